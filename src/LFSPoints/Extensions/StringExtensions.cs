using System;
using System.IO;

namespace LFSPoints.Extensions
{
    public static class StringExtensions
    {
        /// <summary>
        /// Shortens a path of more than the given number of parts to its first part, "..." and its last parts.
        /// </summary>
        public static string TruncateFilePath(this string path, int parts)
        {
            string[] names = path.Split(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            if (names.Length <= parts)
                return path;

            string[] kept = new string[parts + 1];
            kept[0] = names[0];
            kept[1] = "...";
            Array.Copy(names, names.Length - (parts - 1), kept, 2, parts - 1);
            return string.Join(Path.DirectorySeparatorChar.ToString(), kept);
        }
    }
}
