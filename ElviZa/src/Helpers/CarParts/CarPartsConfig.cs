// Stays in the program (not in Utils, whose namespace it names): its folder is the program's data folder, read
// through ElviZa.Config's Files, which sits above Utils.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ElviZa.Config;

namespace Utils.XmlConfig
{
    /// <summary>
    /// Settings of the car-parts vehicle catalogs (the master vehicle list and its MVL import), as the fitment
    /// dialog (Forms/NonMDI/Item/FCarPartsManualFitment) reads them.
    /// </summary>
    public class CarPartsConfig
    {
        public static readonly CarPartsConfig INSTANCE = new CarPartsConfig();

        /// <summary>
        /// The folder of the catalogs and of the vehicle lists to import (CarParts in the program's data folder).
        /// </summary>
        public string Filename
        {
            get { return Path.Combine(new Files().DirAppData, "CarParts"); }
        }

        /// <summary>
        /// A vehicle list's file name is its version: parts joined by '_', the part at this index being the date
        /// in ImportDateFormat (mvl_20200101.csv).
        /// </summary>
        public int fileNamePatternForMVLList = 1;

        public string ImportDateFormat = "yyyyMMdd";

        public readonly MvlSettings Mvl = new MvlSettings();

        /// <summary>
        /// The MVL file of the catalog folder (its name holds MVL) with one of the extensions; one with the
        /// preferred extension first. Null when there is none.
        /// </summary>
        public string helpFindMvlFile(List<string> x_Extensions, string x_PreferredExtension)
        {
            if (!Directory.Exists(Filename))
                return null;
            var files = Directory.GetFiles(Filename, "*", SearchOption.AllDirectories)
                .Where(x => Path.GetFileName(x).ToUpper().Contains("MVL") && x_Extensions.Any(e => x.EndsWith(e)))
                .ToList();
            return files.FirstOrDefault(x => x.EndsWith(x_PreferredExtension)) ?? files.FirstOrDefault();
        }

        public class MvlSettings
        {
            public readonly CatalogNames Cataloge = new CatalogNames();
            public readonly QualifierColumns Qualifiers = new QualifierColumns();
        }

        /// <summary>
        /// The sub folders of the catalog folder, one per source of vehicle lists (this program's own, FDS, TecDoc).
        /// </summary>
        public class CatalogNames
        {
            public string Auctionstudio = "ElviZa";
            public string Fds = "Fds";
            public string Tecdoc = "Tecdoc";
        }

        /// <summary>
        /// The master vehicle columns (MasterVehicleEntity field names) of the vehicle qualifiers.
        /// </summary>
        public class QualifierColumns
        {
            public string Manufacturer = "Make";
            public string Model = "Model";
            public string Body = "Platform";
            public string Type = "Type";
            public string Engine = "Engine";
            public string FuelType = "FuelType";
            public string Bhp = "KW";
            public readonly QualifierColumns TECDOC30;

            public QualifierColumns() : this(true)
            {
            }

            private QualifierColumns(bool x_WithTecDoc)
            {
                if (x_WithTecDoc)
                    TECDOC30 = new QualifierColumns(false);
            }
        }
    }

    /// <summary>
    /// The same settings under the name the catalog import calls them by.
    /// </summary>
    public static class CarPartConfig
    {
        public static CarPartsConfig INSTANCE
        {
            get { return CarPartsConfig.INSTANCE; }
        }
    }
}
