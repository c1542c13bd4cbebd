using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Utils.XmlConfig;

namespace Fds.GpfCatalogs
{
    public enum eCatalogCreation
    {
        DownloadAndCreate
    }

    /// <summary>
    /// A car-parts catalog file (CarPart.mvl in the catalog folder): rows of qualifier, key value (a KType number)
    /// and master data value (the id the key maps to), ';'-separated under a header. Its version is the date the
    /// file was written.
    /// </summary>
    public class GpfCatalogsData
    {
        public const string DefaultFileName = "CarPart.mvl";
        public static readonly string[] Columns = { "Qualifier", "KeyValue", "MasterDataValue" };

        private static GpfCatalogsData _Instance;
        /// <summary>
        /// The catalog of the configured catalog folder.
        /// </summary>
        public static GpfCatalogsData Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new GpfCatalogsData(null);
                    _Instance.Init(CarPartConfig.INSTANCE.Filename);
                }
                return _Instance;
            }
        }

        private readonly object _Owner;
        private readonly List<string[]> _Rows = new List<string[]>();

        public GpfCatalogsData(object x_Owner)
        {
            _Owner = x_Owner;
        }

        public string Directory { get; private set; }
        public string FileName { get; private set; }
        /// <summary>
        /// The date the catalog file was written (yyyy-MM-dd); null while there is no file.
        /// </summary>
        public string Version { get; private set; }

        public List<string[]> Rows
        {
            get { return _Rows; }
        }

        public void Init(string x_Directory)
        {
            Init(x_Directory, DefaultFileName);
        }

        public void Init(string x_Directory, string x_FileName)
        {
            Directory = x_Directory;
            FileName = x_FileName;
            Version = null;
            _Rows.Clear();
            string path = Path.Combine(x_Directory, x_FileName);
            if (!File.Exists(path))
                return;
            Version = File.GetLastWriteTime(path).ToString("yyyy-MM-dd");
            foreach (string line in File.ReadAllLines(path).Skip(1))
            {
                string[] parts = line.Split(';');
                if (parts.Length >= Columns.Length)
                    _Rows.Add(parts);
            }
        }

        /// <summary>
        /// The manufacturer, model and type ids the catalog maps the KType number onto.
        /// </summary>
        public void GetListKts(long x_KType, out List<long> x_ManufacturerIds, out List<long> x_ModelIds, out List<long> x_TypeIds)
        {
            x_ManufacturerIds = GetIds("Manufacturer", x_KType);
            x_ModelIds = GetIds("Model", x_KType);
            x_TypeIds = GetIds("Type", x_KType);
        }

        private List<long> GetIds(string x_Qualifier, long x_KType)
        {
            var ids = new List<long>();
            foreach (string[] row in _Rows.Where(o => o[0] == x_Qualifier && o[1] == x_KType.ToString()))
            {
                long id;
                if (long.TryParse(row[2], out id))
                    ids.Add(id);
            }
            return ids;
        }

        /// <summary>
        /// Creates the TecDoc catalog folder and reads the catalog again. No download address of the TecDoc data
        /// stands in this program, so nothing is fetched: the vehicle lists are put into the folder by hand.
        /// </summary>
        public void GetTecdocData(eCatalogCreation x_Creation)
        {
            string directory = Directory ?? CarPartConfig.INSTANCE.Filename;
            System.IO.Directory.CreateDirectory(Path.Combine(directory, CarPartConfig.INSTANCE.Mvl.Cataloge.Tecdoc));
            Init(directory, FileName ?? DefaultFileName);
        }
    }
}

namespace Utils.GpfCatalogs
{
    using Fds.GpfCatalogs;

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

namespace ElviZa.Connectors.GpfLicence
{
}
