using System;

namespace ElviZa.Helpers
{
    /// <summary>
    /// The members ExternalOrderContainer reads, kept in memory. The CSV line's columns and the exported properties
    /// are not defined: ImportCsvLine reads nothing, and the export has no columns.
    /// </summary>
    partial class ExternalOrderData
    {
        public string RefCode { get; set; }

        public int OrderSource { get; set; }

        public int DbId { get; set; }

        public bool IsDuplicate { get; set; }

        public bool NotLocated { get; set; }

        public int MainImageCount { get; set; }

        public DateTime DateCreated { get; set; }

        public string BillerType { get; set; }

        public void ImportCsvLine(string x_Line)
        {
        }

        public string GetPropertyNamesDelimited(char[] x_Delimiters)
        {
            return "";
        }

        public string GetPropertyDataAsDelimitedString(char x_Delimiter)
        {
            return "";
        }
    }
}
