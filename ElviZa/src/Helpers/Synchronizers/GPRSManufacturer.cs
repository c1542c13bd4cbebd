using System;

namespace ElviZa.Helpers.Synchronizers
{
    /// <summary>
    /// The manufacturer data of the product safety (GPSR) import: name, brand, address and
    /// language; looked up by name, brand and language.
    /// </summary>
    public class GPRSManufacturer
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public string Brand { get; set; }
        public string Address { get; set; }
        public string Language { get; set; }

        /// <summary>
        /// A manufacturer needs a name and an address.
        /// </summary>
        public bool IsValid
        {
            get { return !String.IsNullOrEmpty(Name) && !String.IsNullOrEmpty(Address); }
        }

        public string NameLanguageKey
        {
            get { return GenerateNameLanguageKey(Name, Brand, Language); }
        }

        public static string GenerateNameLanguageKey(string x_Name, string x_Brand, string x_Language)
        {
            return ((x_Name ?? "").Trim() + "|" + (x_Brand ?? "").Trim() + "|" + (x_Language ?? "").Trim()).ToLowerInvariant();
        }
    }
}
