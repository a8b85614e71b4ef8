/*
 * Each method hands its path straight to System.IO.File, whose times are local rather than UTC.
 */
using System;
using System.IO;

namespace LordeRa.Utilities.FileUtils
{
    /// <summary>
    /// Reads and stamps a file's creation and last write times.
    /// </summary>
    public static class FileInfoUtils
    {
        /// <summary>
        /// For a missing file, File returns its fixed default time instead of throwing.
        /// </summary>
        public static DateTime GetCreationTime(string path)
        {
            return File.GetCreationTime(path);
        }

        public static DateTime GetLastWriteTime(string path)
        {
            return File.GetLastWriteTime(path);
        }

        /// <summary>
        /// Setting a time on a missing file throws, unlike reading one.
        /// </summary>
        public static void SetCreationTime(string path, DateTime time)
        {
            File.SetCreationTime(path, time);
        }

        public static void SetLastWriteTime(string path, DateTime time)
        {
            File.SetLastWriteTime(path, time);
        }
    }
}
