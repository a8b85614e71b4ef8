using System.IO;
using System.Linq;

namespace LordeRa.Utilities
{
    public static class StringUtils
    {
        /// <summary>
        /// Replaces each character a file name cannot hold with "_"; the folder separators stay, so
        /// the subfolders a name carries survive.
        /// </summary>
        public static string PrepareFileName(string name)
        {
            char[] invalid = Path.GetInvalidFileNameChars().Where(c => c != '\\' && c != '/').ToArray();
            return new string(name.Select(c => invalid.Contains(c) ? '_' : c).ToArray());
        }
    }
}
