// Stand-in for the FDS GPF vehicle-catalog library (Fds.GpfCatalogs, a vendor's library, not this product's): only
// the members ElviZa FCarPartsManualFitment and Utils' GpfCatalogs import call. The catalog is a plain ';'-separated
// file; the vendor's TecDoc download can't be had.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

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
        /// The catalog last read (Init); an empty one until a catalog is read. The program reads one on its catalog
        /// folder before it asks this one.
        /// </summary>
        public static GpfCatalogsData Instance
        {
            get
            {
                if (_Instance == null)
                    _Instance = new GpfCatalogsData(null);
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
            _Instance = this;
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
        /// Reads the catalog again. The vendor's TecDoc download can't be had, so nothing is fetched: the vehicle
        /// lists are put into the catalog folder by hand.
        /// </summary>
        public void GetTecdocData(eCatalogCreation x_Creation)
        {
            if (Directory != null)
                Init(Directory, FileName);
        }
    }
}
