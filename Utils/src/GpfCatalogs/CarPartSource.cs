using System.Collections.Generic;
using System.IO;
using System.Linq;
using Fds.GpfCatalogs;

namespace Utils.GpfCatalogs
{
    /// <summary>
    /// A vehicle list to import into a catalog: the rows of a CSV file with the catalog's columns (Qualifier,
    /// KeyValue, MasterDataValue; ';' or ',' separated).
    /// </summary>
    public class CarPartSource
    {
        public CarPartSource(string x_File, GpfCatalogsData x_Catalog)
        {
            File = x_File;
            Catalog = x_Catalog;
            Rows = new List<string[]>();
            string[] lines = System.IO.File.ReadAllLines(x_File);
            if (lines.Length == 0)
                return;
            char separator = lines[0].Contains(';') ? ';' : ',';
            List<string> header = lines[0].Split(separator).Select(o => o.Trim().Trim('"')).ToList();
            int[] indexes = GpfCatalogsData.Columns.Select(o => header.IndexOf(o)).ToArray();
            foreach (string line in lines.Skip(1))
            {
                string[] parts = line.Split(separator).Select(o => o.Trim().Trim('"')).ToArray();
                if (indexes.Any(o => o < 0 || o >= parts.Length))
                    continue;
                Rows.Add(indexes.Select(o => parts[o]).ToArray());
            }
        }

        public string File { get; private set; }
        public GpfCatalogsData Catalog { get; private set; }
        public List<string[]> Rows { get; private set; }

        /// <summary>
        /// Creates the catalog folder; gives its full path.
        /// </summary>
        public string CreateGpfDirectory(string x_Directory)
        {
            return Directory.CreateDirectory(x_Directory).FullName;
        }
    }

    /// <summary>
    /// Writes a vehicle list as a catalog file.
    /// </summary>
    public static class Writer
    {
        public static void Write(CarPartSource x_Source, string x_Directory, string x_FileName)
        {
            var lines = new List<string> { string.Join(";", GpfCatalogsData.Columns) };
            lines.AddRange(x_Source.Rows.Select(o => string.Join(";", o)));
            File.WriteAllLines(Path.Combine(x_Directory, x_FileName), lines);
        }
    }
}
