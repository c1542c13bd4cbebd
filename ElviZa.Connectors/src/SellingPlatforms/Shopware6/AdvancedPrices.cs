/*
 * Carries a price with its currency code, rule ID and a quantity range whose upper end may be
 * null.
 */
using ElviZa.Connectors.Core;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using Utils;
using Utils.Sys;

namespace ElviZa.Connectors.SellingPlatforms.Shopware6
{
    public partial class AdvancedPrices
    {
        public decimal Price { get; set; }
        public string CurrencyCode { get; set; }
        public string RuleId { get; set; }
        public int QuantityStart { get; set; }
        public int? QuantityEnd { get; set; }

    }
}
