/*
 * Loads country records from three tab-separated files on first use and answers code conversions
 * and lookups from them. Init reads the ISO country file first and builds one CountryInfo per
 * line, indexed by 2-letter, 3-letter, numeric code and name. The airport and currency files are
 * then read, and each of their lines is resolved through the 2-letter index, so that file must be
 * loaded before the other two. Static callers go through the lazily created Current instance, and
 * sorting goes through CountryInfoSorter on a copy of the list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace Utils
{
    /// <summary>
    /// Summary description for CountryCodeHelper.
    /// </summary>
    public partial class CountryCodeHelper
    {
        #region Data members
        /// <summary>
        /// Keyed by the first token of each ISO line; the airport and currency loaders and several
        /// converters look records up here, so an unknown key throws KeyNotFoundException.
        /// </summary>
        private Dictionary<string, CountryInfo> htCountryInfoBy2LetterCode;
        private Dictionary<string, CountryInfo> htCountryInfoBy3LetterCode;
        private Dictionary<string, CountryInfo> htCountryInfoByNumericCode;
        private Dictionary<string, CountryInfo> htCountryInfoByName;
        /// <summary>
        /// Maps an airport code to the same CountryInfo object held in the other tables, not to a
        /// copy.
        /// </summary>
        private Dictionary<string, CountryInfo> htCountryInfoByAirportCode;
        /// <summary>
        /// Holds the records in file order; the two static-style converters scan this list rather
        /// than the dictionaries.
        /// </summary>
        private List<CountryInfo> _CountryInfos;
        private static CountryCodeHelper _Instance;
        #endregion Data members

        #region Constructors
        /// <summary>
        /// The constructor reads all three files, so every new instance, not only Current, pays the
        /// full load and throws if a file is missing or malformed.
        /// </summary>
        public CountryCodeHelper()
        {
            Init();
        }

        /// <summary>
        /// Shared instance, created on first use.
        /// </summary>
        public static CountryCodeHelper Current
        {
            get
            {
                // If Init throws, _Instance stays null and the next access retries the whole load.
                if (_Instance == null)
                {
                    _Instance = new CountryCodeHelper();
                }

                return _Instance;
            }
        }
        #endregion Constructors

        #region Public methods
        /// <summary>
        /// Only converts a 2-digit country code into a 3-digit code.
        /// </summary>
        /// <param name="x_CountryCode2Digi"></param>
        /// <returns></returns>
        public static string ConvertCountryCode2DigitInto3Digit(string x_CountryCode2Digi, string x_Default = "")
        {
            // Static, so it always works on the shared instance and triggers the file load on
            // first call.
            CountryCodeHelper cch = CountryCodeHelper.Current;

            // Linear scan with an exact, case-sensitive match; the first record in file order
            // wins, e.g. "de" does not match "DE" and returns x_Default.
            foreach (CountryInfo curInfo in cch._CountryInfos)
            {
                if (curInfo.Code2Letter == x_CountryCode2Digi)
                {
                    return curInfo.Code3Letter;
                }
            }

            return x_Default;
        }

        /// <summary>
        /// Only converts a 3-digit country code into a 2-digit code.
        /// </summary>
        /// <param name="x_CountryCode3Digi"></param>
        /// <returns></returns>
        public string ConvertCountryCode3DigitInto2Digit(string x_CountryCode3Digi, string x_Default = "")
        {
            // Same scan as the 2-to-3 converter but on this instance's list, returning Code2Letter
            // for the first exact Code3Letter match.
            foreach (CountryInfo curInfo in _CountryInfos)
            {
                if (curInfo.Code3Letter == x_CountryCode3Digi)
                {
                    return curInfo.Code2Letter;
                }
            }

            return x_Default;
        }

        /// <summary>
        /// Loads the country, airport and currency code tables.
        /// </summary>
        private void Init()
        {
            // Every table is recreated here, so a call always starts from empty collections.
            _CountryInfos = new List<CountryInfo>();
            htCountryInfoBy2LetterCode = new Dictionary<string, CountryInfo>();
            htCountryInfoBy3LetterCode = new Dictionary<string, CountryInfo>();
            htCountryInfoByNumericCode = new Dictionary<string, CountryInfo>();
            htCountryInfoByName = new Dictionary<string, CountryInfo>();
            htCountryInfoByAirportCode = new Dictionary<string, CountryInfo>();

            // 2-letter code, 3-letter code, numeric code
            string strLine;
            // Columns used: 0 = 2-letter, 1 = 3-letter, 2 = numeric, 14 = name; the other columns
            // are ignored.
            using (TextReader trIsoCodes = new StreamReader(FilesAndFolder.CountryCodesFilePath))
            {
                strLine = trIsoCodes.ReadLine();

                while (strLine != null)
                {
                    // Only lines beginning with ';' are skipped; any other line, an empty one
                    // included, must have at least 15 tab-separated fields or indexing throws
                    // IndexOutOfRangeException.
                    if (strLine.StartsWith(";") == false)
                    {
                        // we are only interested in these fields:
                        // name Name =, Code2Letter =, Code3Letter = , CodeNumeric =

                        char[] achDelimiter = { '\t' };
                        string[] astrTokens = strLine.Split(achDelimiter);

                        CountryInfo ci = new CountryInfo();
                        ci.Name = astrTokens[14];
                        ci.Code2Letter = astrTokens[0];
                        ci.Code3Letter = astrTokens[1];
                        ci.CodeNumeric = astrTokens[2];

                        // The record is added to the list before the dictionaries, so if a later
                        // Add throws, the list already holds this record.
                        _CountryInfos.Add(ci);

                        // Dictionary.Add throws ArgumentException on a repeated key, so 2-letter,
                        // 3-letter, numeric codes and names must each be unique across the file.
                        htCountryInfoBy2LetterCode.Add(ci.Code2Letter, ci);
                        htCountryInfoBy3LetterCode.Add(ci.Code3Letter, ci);
                        htCountryInfoByNumericCode.Add(ci.CodeNumeric, ci);
                        htCountryInfoByName.Add(ci.Name, ci);
                    }
                    strLine = trIsoCodes.ReadLine();
                }
            }

            // airport code, 2-letter code, numeric code, name
            using (TextReader trAirports = new StreamReader(FilesAndFolder.AirportCodesFilePath))
            {
                // Airport lines need at least four fields: 0 = airport code, 1 = 2-letter code, 2
                // = numeric code, 3 = name.
                strLine = trAirports.ReadLine();

                while (strLine != null)
                {
                    if (strLine.StartsWith(";") == false)
                    {
                        char[] achDelimiter = { '\t' };
                        string[] astrTokens = strLine.Split(achDelimiter);

                        CountryInfo ci = new CountryInfo();
                        ci.Code2Letter = astrTokens[1];
                        ci.CodeNumeric = astrTokens[2];
                        ci.Name = astrTokens[3];

                        // The freshly filled object is replaced by the record already loaded for
                        // that 2-letter code, so the numeric code and name read from the airport
                        // line are not kept; an unknown 2-letter code throws here.
                        ci = (CountryInfo)htCountryInfoBy2LetterCode[ci.Code2Letter];

                        // Indexer assignment, unlike Add, lets a repeated airport code overwrite
                        // the earlier entry, so the last line wins.
                        htCountryInfoByAirportCode[astrTokens[0]] = ci;
                    }
                    strLine = trAirports.ReadLine();
                }
            }

            // currency codes
            using (TextReader trCurrencyCodes = new StreamReader(FilesAndFolder.CurrencyCodesFilePath))
            {
                strLine = trCurrencyCodes.ReadLine();

                while (strLine != null)
                {
                    if (strLine.StartsWith(";") == false)
                    {
                        // Currency lines use 0 = currency code and 1 = 2-letter country code.
                        string[] astrTokens = strLine.Split('\t');
                        CountryInfo ci = (CountryInfo)htCountryInfoBy2LetterCode[astrTokens[1]];

                        // Writes onto the shared record, so the currency becomes visible through
                        // every table and the list; a later line for the same country overwrites
                        // the earlier currency.
                        ci.CurrencyCode = astrTokens[0];
                    }
                    strLine = trCurrencyCodes.ReadLine();
                }
            }

        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="x_AirportCode"></param>
        /// <returns></returns>
        public string ConvertAirportCodeTo2LetterCode(string x_AirportCode)
        {
            // Throws KeyNotFoundException for an unknown airport code and ArgumentNullException
            // for null, rather than returning a default.
            CountryInfo ci = (CountryInfo)htCountryInfoByAirportCode[x_AirportCode];
            return ci.Code2Letter;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="x_2LetterCode"></param>
        /// <returns></returns>
        public string Convert2LetterCodeTo3LetterCode(string x_2LetterCode)
        {
            // Indexer lookup: exact, case-sensitive, and throwing for unknown or null codes,
            // unlike the scanning converters that return a default.
            CountryInfo ci = (CountryInfo)htCountryInfoBy2LetterCode[x_2LetterCode];
            return ci.Code3Letter;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="x_2LetterCode"></param>
        /// <returns></returns>
        public string Convert2LetterCodeToNumericCode(string x_2LetterCode)
        {
            CountryInfo ci = (CountryInfo)htCountryInfoBy2LetterCode[x_2LetterCode];
            return ci.CodeNumeric;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="x_2LetterCode"></param>
        /// <returns></returns>
        public string GetUsedCurrencyCodeInCountry(string x_2LetterCode)
        {
            // Returns null when the country exists but no currency line named it, since
            // CurrencyCode is never set otherwise.
            CountryInfo ci = (CountryInfo)htCountryInfoBy2LetterCode[x_2LetterCode];
            return ci.CurrencyCode;
        }

        /// <summary>
        /// Returns a copy, the original list is unchanged
        /// </summary>
        /// <param name="x_SortField"></param>
        public List<CountryInfo> GetSortedCountryInfos(CountryInfoSortField x_SortField)
        {
            // The new list copies references only, so changing a CountryInfo in the sorted result
            // also changes the record held by this helper.
            List<CountryInfo> listSortedCountryInfos = new List<CountryInfo>(_CountryInfos);
            CountryInfoSorter cis = new CountryInfoSorter(x_SortField);
            // List.Sort is not stable, so records that compare equal may come back in any order
            // relative to each other.
            listSortedCountryInfos.Sort(cis);
            return listSortedCountryInfos;
        }
        #endregion Public methods

        #region Public properties
        /// <summary>
        /// 
        /// </summary>
        public List<CountryInfo> CountryInfos
        {
            get
            {
                // Returns the internal list itself; adding or removing items changes what the
                // scanning converters see but not the dictionaries.
                return _CountryInfos;
            }
        }
        #endregion Public properties

        #region Internal methods
        /// <summary>
        /// 
        /// </summary>
        /// <param name="x_CountryBaseValue"></param>
        /// <returns></returns>
        public static bool IsCountryInEU(string x_CountryBaseValue)
        {
            // Each comparison ignores case, so "de" and "DE" both match; null compares unequal to
            // every entry and yields false.
            if (string.Compare(x_CountryBaseValue, "DE", true) == 0 // Deutschland
                ||
                string.Compare(x_CountryBaseValue, "AT", true) == 0 // Oesterreich
                ||
                string.Compare(x_CountryBaseValue, "BE", true) == 0 // Belgium
                ||
                string.Compare(x_CountryBaseValue, "IE", true) == 0 // Ireland
                ||
                string.Compare(x_CountryBaseValue, "DK", true) == 0 // Denmark
                ||
                string.Compare(x_CountryBaseValue, "ES", true) == 0 // Spain
                ||
                string.Compare(x_CountryBaseValue, "FR", true) == 0 // France
                ||
                string.Compare(x_CountryBaseValue, "GB", true) == 0 // Great Britan
                ||
                string.Compare(x_CountryBaseValue, "GF", true) == 0 // French Guiana
                ||
                string.Compare(x_CountryBaseValue, "GR", true) == 0 // Greece
                ||
                string.Compare(x_CountryBaseValue, "IT", true) == 0 // Italy
                ||
                string.Compare(x_CountryBaseValue, "LU", true) == 0 // Luxembourg
                ||
                string.Compare(x_CountryBaseValue, "MQ", true) == 0 // Martynique
                ||
                string.Compare(x_CountryBaseValue, "NL", true) == 0 // Netherland
                ||
                string.Compare(x_CountryBaseValue, "PT", true) == 0 // Portugal
                ||
                string.Compare(x_CountryBaseValue, "RE", true) == 0 // La Runion
                ||
                string.Compare(x_CountryBaseValue, "SF", true) == 0 // South Finland
                ||
                string.Compare(x_CountryBaseValue, "SE", true) == 0 // Sweden
                ||
                string.Compare(x_CountryBaseValue, "CH", true) == 0 // Switzerland
                ||
                string.Compare(x_CountryBaseValue, "TN", true) == 0 // South Tyrol
                ||
                string.Compare(x_CountryBaseValue, "BG", true) == 0 // Bulgaria
                ||
                string.Compare(x_CountryBaseValue, "EE", true) == 0 // Estonia
                ||
                string.Compare(x_CountryBaseValue, "FI", true) == 0 // Finland
                ||
                string.Compare(x_CountryBaseValue, "GI", true) == 0 // Gibraltar
                ||
                string.Compare(x_CountryBaseValue, "GP", true) == 0 // Guadaloupe
                ||
                string.Compare(x_CountryBaseValue, "HR", true) == 0 // Croatia
                ||
                string.Compare(x_CountryBaseValue, "LI", true) == 0 // Lichtenstein
                ||
                string.Compare(x_CountryBaseValue, "PL", true) == 0 // Poland
                ||
                string.Compare(x_CountryBaseValue, "RO", true) == 0 // Romania
                ||
                string.Compare(x_CountryBaseValue, "LT", true) == 0 // Lithuania
                ||
                string.Compare(x_CountryBaseValue, "IS", true) == 0	// Iceland
                )
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="x_CountryBaseValue"></param>
        /// <returns></returns>
        public static bool IsCountryInEurope(string x_CountryBaseValue)
        {
            // Case-insensitive like the EU check, and the value "EU" itself also counts; this list
            // is separate, so a code may be in one check and not the other.
            if (string.Compare(x_CountryBaseValue, "EU", true) == 0 // Europa
                ||
                string.Compare(x_CountryBaseValue, "DE", true) == 0 // Deutschland
                ||
                string.Compare(x_CountryBaseValue, "AT", true) == 0 // Oesterreich
                ||
                string.Compare(x_CountryBaseValue, "BE", true) == 0 // Belgium
                ||
                string.Compare(x_CountryBaseValue, "BY", true) == 0 // Belarus
                ||
                string.Compare(x_CountryBaseValue, "IE", true) == 0 // Ireland
                ||
                string.Compare(x_CountryBaseValue, "DK", true) == 0 // Denmark
                ||
                string.Compare(x_CountryBaseValue, "ES", true) == 0 // Spain
                ||
                string.Compare(x_CountryBaseValue, "FR", true) == 0 // France
                ||
                string.Compare(x_CountryBaseValue, "GB", true) == 0 // Great Britan
                ||
                string.Compare(x_CountryBaseValue, "GF", true) == 0 // French Guiana
                ||
                string.Compare(x_CountryBaseValue, "GR", true) == 0 // Greece
                ||
                string.Compare(x_CountryBaseValue, "I", true) == 0 // Italy
                ||
                string.Compare(x_CountryBaseValue, "LU", true) == 0 // Luxembourg
                ||
                string.Compare(x_CountryBaseValue, "MQ", true) == 0 // Martynique
                ||
                string.Compare(x_CountryBaseValue, "NL", true) == 0 // Netherland
                ||
                string.Compare(x_CountryBaseValue, "P", true) == 0 // Portugal
                ||
                string.Compare(x_CountryBaseValue, "RE", true) == 0 // La Runion
                ||
                string.Compare(x_CountryBaseValue, "SF", true) == 0 // South Finland
                ||
                string.Compare(x_CountryBaseValue, "SWE", true) == 0 // Sweden
                ||
                string.Compare(x_CountryBaseValue, "CH", true) == 0 // Switzerland
                ||
                string.Compare(x_CountryBaseValue, "TN", true) == 0 // South Tyrol
                ||
                string.Compare(x_CountryBaseValue, "BG", true) == 0 // Bulgaria
                ||
                string.Compare(x_CountryBaseValue, "EE", true) == 0 // Estonia
                ||
                string.Compare(x_CountryBaseValue, "FI", true) == 0 // Finland
                ||
                string.Compare(x_CountryBaseValue, "GI", true) == 0 // Gibraltar
                ||
                string.Compare(x_CountryBaseValue, "GP", true) == 0 // Guadaloupe
                ||
                string.Compare(x_CountryBaseValue, "HR", true) == 0 // Croatia
                ||
                string.Compare(x_CountryBaseValue, "LI", true) == 0 // Lichtenstein
                ||
                string.Compare(x_CountryBaseValue, "PL", true) == 0 // Poland
                ||
                string.Compare(x_CountryBaseValue, "RO", true) == 0 // Romania
                ||
                string.Compare(x_CountryBaseValue, "LT", true) == 0 // Lithuania
                ||
                string.Compare(x_CountryBaseValue, "NO", true) == 0)   // Norway
            {
                return true;
            }

            return false;
        }

        public bool Country3LetterCodeExists(string x_3LetterCode)
        {
            // Exact, case-sensitive key test on the 3-letter table; null throws
            // ArgumentNullException.
            return (htCountryInfoBy3LetterCode.ContainsKey(x_3LetterCode));
        }
        #endregion Internal and private methods

        #region Nested types
        /// <summary>
        /// Codes and name of a single country.
        /// </summary>
        public partial class CountryInfo
        {
            /// <summary>
            /// Plain data holder; the same instance is shared by the list and every lookup table,
            /// so a setter call is seen through all of them.
            /// </summary>
            private string _Name;
            private string _Code2Letter;
            private string _Code3Letter;
            private string _CodeNumeric;
            private string _CurrencyCode;

            public CountryInfo()
            {
            }

            public string Name
            {
                get
                {
                    return _Name;
                }
                set
                {
                    _Name = value;
                }
            }

            public string Code2Letter
            {
                get
                {
                    return _Code2Letter;
                }
                set
                {
                    _Code2Letter = value;
                }
            }

            public string Code3Letter
            {
                get
                {
                    return _Code3Letter;
                }
                set
                {
                    _Code3Letter = value;
                }
            }

            public string CodeNumeric
            {
                get
                {
                    return _CodeNumeric;
                }
                set
                {
                    _CodeNumeric = value;
                }
            }

            public string CurrencyCode
            {
                get
                {
                    return _CurrencyCode;
                }
                set
                {
                    _CurrencyCode = value;
                }
            }
        }

        /// <summary>
        /// Sorts CountryInfos by the given field; codes in the top list come first.
        /// </summary>
        public class CountryInfoSorter : IComparer<CountryInfo>
        {
            private CountryInfoSortField _SortField;
            /// <summary>
            /// Codes listed here sort ahead of all others, in list order; as constructed it is
            /// empty, so the field-based comparison decides.
            /// </summary>
            private List<string> listTopSortedCode2Letters;

            public CountryInfoSorter(CountryInfoSortField x_SortField)
            {
                _SortField = x_SortField;
                listTopSortedCode2Letters = new List<string>();
            }

            /// <summary>
            /// Top-list position is checked first; only when neither code is listed does the chosen
            /// field decide.
            /// </summary>
            public int Compare(CountryInfo x, CountryInfo y)
            {
                int iTopX = listTopSortedCode2Letters.IndexOf(x.Code2Letter);
                int iTopY = listTopSortedCode2Letters.IndexOf(y.Code2Letter);

                // Example with a list of ["DE","AT"]: DE vs AT gives 0 vs 1, so -1; AT vs FR gives
                // 1 vs -1, so FR returns 1 from the first branch and AT sorts first.
                if (iTopX >= 0 || iTopY >= 0)
                {
                    if (iTopX < 0)
                    {
                        return 1;
                    }
                    if (iTopY < 0)
                    {
                        return -1;
                    }
                    // Both codes are listed, so their positions in the list decide the order.
                    return iTopX.CompareTo(iTopY);
                }

                // Field values compare with the culture-sensitive, case-sensitive string.Compare,
                // where null sorts before any string, e.g. a missing CurrencyCode comes first.
                switch (_SortField)
                {
                    case CountryInfoSortField.Code2Letter:
                        return string.Compare(x.Code2Letter, y.Code2Letter);
                    case CountryInfoSortField.Code3Letter:
                        return string.Compare(x.Code3Letter, y.Code3Letter);
                    case CountryInfoSortField.CodeNumeric:
                        return string.Compare(x.CodeNumeric, y.CodeNumeric);
                    case CountryInfoSortField.CurrencyCode:
                        return string.Compare(x.CurrencyCode, y.CurrencyCode);
                    default:
                        // Name is also the fallback for any value outside the named members.
                        return string.Compare(x.Name, y.Name);
                }
            }
        }

        /// <summary>
        /// Selects the field CountryInfoSorter compares; Name = 0 is the default value of the enum.
        /// </summary>
        public enum CountryInfoSortField
        {
            Name = 0,
            Code2Letter = 1,
            Code3Letter = 2,
            CodeNumeric = 3,
            CurrencyCode = 4,
        }
        #endregion Nested types
    }



}
