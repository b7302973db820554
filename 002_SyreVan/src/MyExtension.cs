using System;
using System.IO;

namespace SyreVan
{
    /// <summary>Small helpers the program calls on files and enums.</summary>
    public static class MyExtension
    {
        /// <summary>Makes sure the folder of the given file (or folder) path exists; false when it can't be made.</summary>
        public static bool CreateDirectoryIfNotExit(string path)
        {
            try
            {
                string dir = Path.HasExtension(path) ? Path.GetDirectoryName(path) : path;
                Directory.CreateDirectory(dir);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>The member's display name (its EnumName).</summary>
        public static string Name(this Enum value)
        {
            return clEnumNames.Name(value);
        }
    }
}
