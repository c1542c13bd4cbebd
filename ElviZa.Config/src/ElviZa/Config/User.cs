using System.Collections.Generic;
using ElviZa.Config.Data;

namespace ElviZa.Config
{
    /// <summary>
    /// The seller's own configuration.
    /// </summary>
    public static class User
    {
        /// <summary>
        /// The seller's tax data per country (the rows the country tax data editor edits); empty until
        /// the tax settings fill it.
        /// </summary>
        public static List<CountryTaxData> CfCountry { get; } = new List<CountryTaxData>();
    }
}
