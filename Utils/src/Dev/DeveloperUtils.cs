using System;
using System.Globalization;
using System.IO;

namespace Utils.Dev
{
    public static class DeveloperUtils
    {
        /// <summary>
        /// A sub folder of the temp folder (the temp folder itself for an empty path), made when it
        /// is missing.
        /// </summary>
        public static string TempDirSubDir(string x_SubPath)
        {
            string dir = string.IsNullOrEmpty(x_SubPath) ? Path.GetTempPath() : Path.Combine(Path.GetTempPath(), x_SubPath.TrimStart('/', '\\'));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>
        /// The English name of the country with the two-letter ISO code (e.g. "Germany" for "DE");
        /// "" for an unknown code.
        /// </summary>
        public static string GetCountryNameByISOCode(string x_Iso2)
        {
            try
            {
                return string.IsNullOrWhiteSpace(x_Iso2) ? "" : new RegionInfo(x_Iso2.Trim()).EnglishName;
            }
            catch (ArgumentException)
            {
                return "";
            }
        }
    }
}
