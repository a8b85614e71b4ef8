using System.IO;

namespace LordeRa.Utilities.FileUtils
{
    public static class FileNameUtils
    {
        /// <summary>
        /// A free name beside the given file, for example "settings.xml" gives "settings.xml.tmp",
        /// then "settings.xml.1.tmp" when that one is taken.
        /// </summary>
        public static string GetFileTempName(string path)
        {
            string tempName = path + ".tmp";
            for (int i = 1; File.Exists(tempName); ++i)
            {
                tempName = path + "." + i + ".tmp";
            }
            return tempName;
        }
    }
}
