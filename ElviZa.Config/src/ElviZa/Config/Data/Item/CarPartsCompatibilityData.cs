using System;
using System.Collections.Generic;
using Utils.DataTypes;
using Utils.DataManipulation;

namespace ElviZa.Config.Data.Item
{
    /// <summary>
    /// Enthält KTypNumbers für Fahrzeugkompatibilität
    /// </summary>
    public partial class CarPartsCompatibilityData : SerializeableObject
    {
        public CarPartsCompatibilityData()
        {
        }

        /// <summary>
        /// The data stored as XML text (GetXml); null or empty text gives empty data.
        /// </summary>
        public CarPartsCompatibilityData(string x_Xml)
        {
            CarPartsCompatibilityData stored = Serializer.Deserialize<CarPartsCompatibilityData>(x_Xml);
            if (stored == null)
                return;
            _CompatibleKTypNumbers = stored._CompatibleKTypNumbers;
            _CompatibleVehiclesData = stored._CompatibleVehiclesData;
            _CompatibelEPIDs = stored._CompatibelEPIDs;
            _NotesByKTypNumber = stored._NotesByKTypNumber;
            Quality = stored.Quality;
            Locale = stored.Locale;
            Notes = stored.Notes;
            Any = stored.Any;
        }

        public string GetXml()
        {
            return Serializer.Serialize(this);
        }

        /// <summary>
        /// Starts as an empty list, but the setter accepts null, so consumers cannot assume
        /// non-null after deserialization.
        /// </summary>
        List<long> _CompatibleKTypNumbers = new List<long>();
        /// <summary>
        /// Kompatible KTypNumber-Werte
        /// </summary>
        public List<long> CompatibleKTypNumbers
        {
            get { return _CompatibleKTypNumbers; }
            set { _CompatibleKTypNumbers = value; }
        }

        /// <summary>
        /// Unlike the other members this starts as null and must be created before AddCarData is
        /// used.
        /// </summary>
        VehicleDataList _CompatibleVehiclesData;
        /// <summary>
        /// Liste der kompatiblen Fahrzeuge
        /// </summary>
        public VehicleDataList CompatibleVehiclesData
        {
            get { return _CompatibleVehiclesData; }
            set { _CompatibleVehiclesData = value; }
        }

        List<long> _CompatibelEPIDs = new List<long>();
        /// <summary>
        /// Kompatible EPID-Werte
        /// </summary>
        public List<long> CompatibelEPIDs
        {
            get { return _CompatibelEPIDs; }
            set { _CompatibelEPIDs = value; }
        }

        /// <summary>
        /// Keys are KType numbers; a number with no entry simply has no notes.
        /// </summary>
        SerializableDictionary<long, string> _NotesByKTypNumber = new SerializableDictionary<long, string>();
        /// <summary>
        /// Aufteilung der Notes anhand KTypNumber
        /// </summary>
        public SerializableDictionary<long, string> NotesByKTypNumber
        {
            get { return _NotesByKTypNumber; }
            set { _NotesByKTypNumber = value; }
        }
    }

    /// <summary>
    /// The fitment dialog's (ElviZa FCarPartsManualFitment) state of the data: the catalog its vehicles come from, the
    /// vehicle list's locale, the note, and the vehicle last picked in its dropdowns (the picked fields and the
    /// production-period filter are the dialog's own and are not stored).
    /// </summary>
    public partial class CarPartsCompatibilityData
    {
        /// <summary>
        /// Where the compatible vehicles were picked: by hand from the master vehicle list, or from a TecDoc/FDS
        /// 3.0 catalog.
        /// </summary>
        public enum QualityTyp
        {
            Manual,
            TecDoc30,
            Fds30
        }

        public QualityTyp Quality { get; set; }

        /// <summary>
        /// The locale of the vehicle list the numbers belong to; the master vehicle list (KType numbers, HSN/TSN)
        /// is the German one.
        /// </summary>
        public string Locale { get; set; } = "DE";

        public string Notes { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public string Manufacturer { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public string Model { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public string Type { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public string Body { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public string Engine { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public string FuelType { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public string Bhp { get; set; }

        /// <summary>
        /// The production period to filter the master vehicle list by, on the column named PeriodPrefix + "From";
        /// null filters nothing.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public ProductionPeriod ProductionPeriod { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public string PeriodPrefix { get; set; }

        /// <summary>
        /// The period text starts with the year (yyyy%MM) rather than the month (MM%yyyy).
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool IsYear { get; set; }
    }

    /// <summary>
    /// A production period from/to.
    /// </summary>
    public class ProductionPeriod
    {
        public DateTime From { get; set; }
        public DateTime To { get; set; }
    }

    /// <summary>
    /// Abbildung der Liste mit Fahrzeugdaten aus dem KAKA
    /// </summary>
    public class VehicleDataList : List<VehicleData>
    {
        /// <summary>
        /// The KType number the listed vehicle data belong to.
        /// </summary>
        public long Ktype { get; set; }

        /// <summary>
        /// Sucht den Index für das angegebene Fahrzeug.
        /// </summary>
        /// <param name="x_CarData">Fahrzeugdaten für die gesucht wird.</param>
        /// <returns></returns>
        public int IndexOf(VehicleData x_CarData)
        {
            for (int index = 0; index < Count; index++)
            {
                if (this[index].Equals(x_CarData))
                {
                    return index;
                }
            }

            return -1;
        }

        /// <summary>
        /// Fügt die Fahrzeugdaten zur Liste hinzu
        /// </summary>
        /// <param name="x_CarData">Fahrzeugdaten</param>
        public void AddCarData(VehicleData x_CarData)
        {
            // Skips the add when any existing entry loosely matches, so a vehicle with fewer
            // filled fields is treated as a duplicate of a more detailed one.
            if (IndexOf(x_CarData) == -1)
            {
                this.Add(x_CarData);
            }
        }
    }

    /// <summary>
    /// Hält die Fahrzeugdaten anhand der KTypNummer
    /// </summary>
    public class VehicleData : SerializeableObject
    {
        string _Make;
        /// <summary>
        /// Hersteller
        /// </summary>
        public string Make
        {
            get { return _Make; }
            set { _Make = value; }
        }

        string _Model;
        /// <summary>
        /// Modell
        /// </summary>
        public string Model
        {
            get { return _Model; }
            set { _Model = value; }
        }

        string _Platform;
        /// <summary>
        /// Plattform
        /// </summary>
        public string Platform
        {
            get { return _Platform; }
            set { _Platform = value; }
        }

        string _Type;
        /// <summary>
        /// Typ
        /// </summary>
        public string Type
        {
            get { return _Type; }
            set { _Type = value; }
        }

        string _Engine;
        /// <summary>
        /// Motor
        /// </summary>
        public string Engine
        {
            get { return _Engine; }
            set { _Engine = value; }
        }

        DateTime _ProductionFrom;
        /// <summary>
        /// Produktionsdatum von
        /// </summary>
        public DateTime ProductionFrom
        {
            get { return _ProductionFrom; }
            set { _ProductionFrom = value; }
        }

        DateTime _ProductionTo;
        /// <summary>
        /// Produktionsdatum bis
        /// </summary>
        public DateTime ProductionTo
        {
            get { return _ProductionTo; }
            set { _ProductionTo = value; }
        }

        string _Notes;
        /// <summary>
        /// Notizen zum Fahrzeug
        /// </summary>
        public string Notes
        {
            get { return _Notes; }
            set { _Notes = value; }
        }

        /// <summary>
        /// Kraftstoff
        /// </summary>
        public string FuelType { get; set; }

        /// <summary>
        /// Leistung
        /// </summary>
        public string Bhp { get; set; }

        /// <summary>
        /// Production from/to as the picked text (the master vehicle list's ProductionFrom/ProductionTo).
        /// </summary>
        public string Begin { get; set; }
        public string End { get; set; }

        /// <summary>
        /// The field under a master vehicle column key (MasterVehicleEntity's field names, as the fitment dialog's
        /// dropdowns are tagged); an unknown key gives null.
        /// </summary>
        public string GetValue(string x_ColumnKey)
        {
            switch (x_ColumnKey)
            {
                case "Make": return Make;
                case "Model": return Model;
                case "Platform": return Platform;
                case "Type": return Type;
                case "Engine": return Engine;
                case "FuelType": return FuelType;
                case "KW": return Bhp;
                case "ProductionFrom": return Begin;
                case "ProductionTo": return End;
                default: return null;
            }
        }

        /// <summary>
        /// Sets the field under a master vehicle column key; an unknown key throws when x_ThrowOnUnknownKey, else
        /// is passed over.
        /// </summary>
        public void SetValue(string x_ColumnKey, string x_Value, bool x_ThrowOnUnknownKey)
        {
            switch (x_ColumnKey)
            {
                case "Make": Make = x_Value; break;
                case "Model": Model = x_Value; break;
                case "Platform": Platform = x_Value; break;
                case "Type": Type = x_Value; break;
                case "Engine": Engine = x_Value; break;
                case "FuelType": FuelType = x_Value; break;
                case "KW": Bhp = x_Value; break;
                case "ProductionFrom": Begin = x_Value; break;
                case "ProductionTo": End = x_Value; break;
                default:
                    if (x_ThrowOnUnknownKey)
                        throw new ArgumentException(x_ColumnKey, "x_ColumnKey");
                    break;
            }
        }

        /// <summary>
        /// Initialisiert die Klasse.
        /// </summary>
        public VehicleData()
        {
        }

        /// <summary>
        /// Vergleich zweier Instanzen
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            if (obj is VehicleData)
            {
                VehicleData other = (VehicleData)obj;
                if (IsEqual(other.Make, this.Make) && 
                    IsEqual(other.Model, this.Model) && 
                    IsEqual(other.Platform, this.Platform) && 
                    IsEqual(other.Type, this.Type) &&
                    IsEqual(other.Engine, this.Engine) &&
                    IsEqual(other.ProductionFrom, this.ProductionFrom) &&
                    IsEqual(other.ProductionTo, this.ProductionTo))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Erzeugt eine Fahrzeugdatenstruktur mit den Eingaben aus der überreichten Zeichenkette (parst).
        /// </summary>
        /// <param name="x_LineData">Zeichenkette zum Parsen.</param>
        /// <returns></returns>
        public static VehicleData ParseLine(string x_LineData)
        {
            // Returns null when the line has the wrong field count or every compared field is
            // empty.
            VehicleData newCarData = new VehicleData();
            if (Parse(x_LineData, ref newCarData))
            {
                return newCarData;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Parst eine Zeichenkette in eine VehicleData-Struktur.
        /// </summary>
        /// <param name="x_LineData">Zeichenkette zum Parsen.</param>
        /// <param name="x_VehicleData">Fahrzeugdatenstuktur, in die geparst wird.</param>
        /// <returns></returns>
        static bool Parse(string x_LineData, ref VehicleData x_VehicleData)
        {
            // Vehicle fields start at column 9; the line must split into exactly 20 parts.
            const int MakeIndex = 9;
            // Empty fields are kept, so a line with blanks keeps its columns in place for the
            // count check of 20.
            string[] lineParts = x_LineData.Split(new string[]{"~"}, StringSplitOptions.None);
            if (lineParts.Length == 20)
            {
                x_VehicleData.Make = lineParts[MakeIndex + 0];
                x_VehicleData.Model = lineParts[MakeIndex + 1];
                x_VehicleData.Platform = lineParts[MakeIndex + 2];
                // Type is two adjacent columns joined with no separator.
                x_VehicleData.Type = lineParts[MakeIndex + 3] + lineParts[MakeIndex + 4]; ;
                x_VehicleData.Engine = lineParts[MakeIndex + 5];
                string prodFrom = lineParts[MakeIndex + 6];
                if (!string.IsNullOrEmpty(prodFrom))
                {
                    // Parsed with the current culture; an unparseable date throws instead of
                    // returning false.
                    x_VehicleData.ProductionFrom = DateTime.Parse(prodFrom);
                }
                string prodTo = lineParts[MakeIndex + 7];
                if (!string.IsNullOrEmpty(prodTo))
                {
                    x_VehicleData.ProductionTo = DateTime.Parse(prodTo);
                }
                x_VehicleData.Notes = lineParts[MakeIndex + 8];

                // prüfen auf leere Werte
                if (x_VehicleData.IsEmpty())
                {
                    // Clears the caller's reference via ref, though ParseLine returns null either
                    // way.
                    x_VehicleData = null;
                    return false;
                }

                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Prüft, ob alle Werte (außer den Notizen) leer sind.
        /// </summary>
        /// <returns>Die Werte sind leer.</returns>
        public bool IsEmpty()
        {
            // Concatenation means all five strings must be null or empty; Notes is not considered.
            return (string.IsNullOrEmpty(Make + Model + Platform + Type + Engine) && 
                ProductionFrom == DateTime.MinValue && ProductionTo == DateTime.MinValue);
        }

        string Caption
        {
            get
            {
                const string Seperator = " / ";
                const string ProductionFromCaption = "PS";
                const string ProductionToCaption = "PB";
                const string NotesCaption = "N";

                // Fifteen format slots are filled from sixteen arguments, so the final notes
                // argument is never shown.
                return string.Format("{0}{1}{2}{3}{4}{5}{6}{7}{8}{9}{10}{11}{12}{13}{14}", Make, Seperator, Model, Seperator, Platform, Seperator, Type, Seperator, Engine,
                    Seperator, ProductionFromCaption, ProductionFrom.ToString("dd.MM.yyyy"), Seperator, ProductionToCaption, Seperator + ProductionTo.ToString("dd.MM.yyyy"), Seperator, NotesCaption + Notes);
            }
        }

        /// <summary>
        /// Umwandeln in lesbaren Text.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Dates are rendered with the current culture's default format, so this text is not
            // the column layout ParseLine reads.
            return Make + "~" + Model + "~" + Platform + "~" + Type + "~" + Engine + "~" + ProductionFrom + "~" + ProductionTo + "~" + Notes;
        }

        /// <summary>
        /// prüft die Gleichheit
        /// </summary>
        /// <param name="s1">Zeichenkette 1</param>
        /// <param name="s2">Zeichenkette 2</param>
        /// <returns>bool</returns>
        bool IsEqual(string s1, string s2)
        {
            // Empty on either side counts as a match, making the field a wildcard.
            if (string.IsNullOrEmpty(s1) || string.IsNullOrEmpty(s2))
                return true;
            else
                return s1 == s2;
        }
        
        /// <summary>
        /// prüft die Gleichheit
        /// </summary>
        /// <param name="s1">Zeichenkette1 </param>
        /// <param name="s2">Zeichenkette2 </param>
        /// <returns>bool</returns>
        bool IsEqual(DateTime s1, DateTime s2)
        {
            // MinValue means an unset date and matches any date.
            if (s1 == DateTime.MinValue || s2 == DateTime.MinValue)
                return true;
            else
                return s1 == s2;
        }
    }
}
