using System.IO;

namespace LordeRa.Utilities.FileUtils
{
    /// <summary>
    /// Thin file system helpers used by the application data paths.
    /// </summary>
    public static class InputOutputUtilities
    {
        public static bool DirectoryExists(string path)
        {
            return Directory.Exists(path);
        }

        public static void CreateDirectory(string path)
        {
            Directory.CreateDirectory(path);
        }

        public static void DeleteFile(string path)
        {
            File.Delete(path);
        }

        /// <summary>
        /// Overwrites an existing destination file.
        /// </summary>
        public static void CopyFile(string source, string destination)
        {
            File.Copy(source, destination, true);
        }
    }
}
