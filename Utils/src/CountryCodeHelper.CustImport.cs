using System;
using System.Collections.Generic;
using System.Globalization;

namespace Utils
{
    /// <summary>
    /// The country list by name that ElviZa's customer import reads: each country of the common settings' country
    /// list (3-letter code; 2-letter code; numeric code; German name; currency) with its German name, its English
    /// name (the framework's region name of the code) and its 2-letter code.
    /// </summary>
    public partial class CountryCodeHelper
    {
        private static List<CountryInfo> _CountryCodesByName;

        public static List<CountryInfo> DT_COUNTRY_CODES
        {
            get
            {
                if (_CountryCodesByName == null)
                {
                    var list = new List<CountryInfo>();

                    foreach (string line in PropertiesCommon.Default.CountryCodes.Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        string[] tokens = line.Split(';');

                        var ci = new CountryInfo();
                        ci.Code3Letter = tokens[0];
                        ci.Code2Letter = tokens[1];
                        ci.CodeNumeric = tokens[2];
                        ci.Name = tokens[3];
                        ci.CurrencyCode = tokens[4];
                        ci.Name_German = tokens[3];
                        ci.Name_English = GetEnglishName(tokens[1]);
                        ci.GermanCountryCode = tokens[1];

                        list.Add(ci);
                    }

                    _CountryCodesByName = list;
                }

                return _CountryCodesByName;
            }
        }

        /// <summary>
        /// The 2-letter code of the country of that German or English name; null when no country has it.
        /// </summary>
        public static string GetCountryCodeByCountryName(string x_CountryName)
        {
            CountryInfo ci = DT_COUNTRY_CODES.Find(c => c.Name_German.Equals(x_CountryName, StringComparison.InvariantCultureIgnoreCase) ||
                                                        c.Name_English.Equals(x_CountryName, StringComparison.InvariantCultureIgnoreCase));

            return ci == null ? null : ci.GermanCountryCode;
        }

        private static string GetEnglishName(string x_Code2Letter)
        {
            try
            {
                return new RegionInfo(x_Code2Letter).EnglishName;
            }
            catch (ArgumentException)
            {
                return string.Empty;
            }
        }

        public partial class CountryInfo
        {
            public string Name_German { get; set; }

            public string Name_English { get; set; }

            public string GermanCountryCode { get; set; }
        }
    }
}
