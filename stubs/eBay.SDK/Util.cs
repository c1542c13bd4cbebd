// Stand-in for the older eBay SDK: only the types and members this project calls.
using System;
using System.Collections.Generic;
using eBay.SDK.Model;
using eBay.SDK.Model.Item;
using eBay.SDK.Model.Sale;
using eBay.SDK.Model.User;
using eBay.SDK.Model.Feedback;
using eBay.SDK.Model.Catalog;
using eBay.SDK.Model.Attributes;
using eBay.SDK.Util;

namespace eBay.SDK.Util
{
    public class Country
    {
        /// <summary>The formats (numbers, dates) of the country's own culture, e.g. de-DE for DE.</summary>
        public static System.Globalization.CultureInfo GetFormat(CountryCodeEnum x_Country) { foreach (System.Globalization.CultureInfo c in System.Globalization.CultureInfo.GetCultures(System.Globalization.CultureTypes.SpecificCultures)) if (new System.Globalization.RegionInfo(c.Name).TwoLetterISORegionName == x_Country.ToString() && c.TwoLetterISOLanguageName == x_Country.ToString().ToLower()) return c; return System.Globalization.CultureInfo.InvariantCulture; }
    }
    public class Uuid
    {
        public Uuid(string x_Value) { Value = x_Value; }
        public string Value { get; }
        public override string ToString() { return Value; }
    }
}
