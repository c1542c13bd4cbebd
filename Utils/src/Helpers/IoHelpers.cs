using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Utils.CsvTool
{
    public static class CsvTool
    {
        /// <summary>
        /// Every file exists and its header (first line, ';' or ',' separated) holds all the columns.
        /// </summary>
        public static bool IsValid(string[] x_Files, List<string> x_Columns)
        {
            foreach (string file in x_Files)
            {
                if (!File.Exists(file))
                    return false;
                string header = File.ReadLines(file).FirstOrDefault() ?? "";
                char separator = header.Contains(';') ? ';' : ',';
                var columns = header.Split(separator).Select(o => o.Trim().Trim('"')).ToList();
                if (x_Columns.Any(o => !columns.Contains(o)))
                    return false;
            }
            return true;
        }
    }
}

namespace Utils.Helpers.IoHelper
{
    /// <summary>
    /// A file path and its folder.
    /// </summary>
    public class FileName
    {
        public static FileName Create(string x_File)
        {
            return new FileName { FullName = x_File, Path = System.IO.Path.GetDirectoryName(x_File) };
        }

        public string FullName { get; private set; }
        public string Path { get; private set; }
    }
}

namespace Utils
{
    public static class DateHelper
    {
        /// <summary>
        /// The whole years from x_From to x_To (a year counts once its day is reached).
        /// </summary>
        public static int YearsBetween(DateTime x_From, DateTime x_To)
        {
            int years = x_To.Year - x_From.Year;
            if (x_To < x_From.AddYears(years))
                years--;
            return years;
        }
    }
}
