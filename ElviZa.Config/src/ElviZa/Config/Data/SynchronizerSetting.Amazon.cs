/*
 * Adds Amazon values to the synchronizer setting. Each is marked XmlIgnore, so XmlSerializer
 * neither writes nor reads them, and each string starts as null until a caller sets it. The rule
 * and tax members are get-only and created together with the setting, so callers change their
 * fields in place instead of replacing them. The three nested classes hold plain flags, decimals
 * and code strings, and they check none of them.
 */
using System.Xml.Serialization;

namespace ElviZa.Config.Data
{
    /// <summary>
    /// The older setting's Amazon account values the Amazon synchronizer (ElviZa AmazonSynchronizer) reads: no column
    /// or setting field holds them, so they are kept in memory (unset).
    /// </summary>
    public partial class SynchronizerSetting
    {
        /// <summary>
        /// Together with the following strings, this is a plain auto-property with no validation,
        /// so an empty or null value reaches the reader as it is.
        /// </summary>
        [XmlIgnore] public string ItemPrefix { get; set; }
        [XmlIgnore] public string AmazonSellerId { get; set; }
        [XmlIgnore] public string ServLanguageNationISO { get; set; }
        [XmlIgnore] public string IdConnect { get; set; }
        [XmlIgnore] public string AmazonCountryCode { get; set; }
        [XmlIgnore] public string AmazonDefOrderSourceName { get; set; }
        [XmlIgnore] public string DefCurrencyCode { get; set; }
        /// <summary>The discount item: prefix, availability flag, code.</summary>
        [XmlIgnore] public string[] DiscountItem { get; set; }
        [XmlIgnore] public string Cfg_tax_pic_amazon_path { get; set; }
        [XmlIgnore] public string Cfg_template_path { get; set; }
        [XmlIgnore] public string Cfg_download_path { get; set; }
        /// <summary>
        /// Because of the initializer, every SynchronizerSetting gets its own instance that is
        /// never null. Callers set CountAsEbay on it and cannot assign a new object.
        /// </summary>
        [XmlIgnore] public AmazonAccountRuleSetting AccountRule { get; } = new AmazonAccountRuleSetting();
        [XmlIgnore] public AmazonTaxRateSetting TaxRate { get; } = new AmazonTaxRateSetting();
        /// <summary>
        /// These four members share the AmazonCountriesRuleSetting type but are separate instances,
        /// so changing one rule's codes leaves the others untouched.
        /// </summary>
        [XmlIgnore] public AmazonCountriesRuleSetting TaxInvoice2BuyerCountriesMax3Rule { get; } = new AmazonCountriesRuleSetting();
        [XmlIgnore] public AmazonCountriesRuleSetting TaxInvoice2BuyerCountriesMax6Rule { get; } = new AmazonCountriesRuleSetting();
        [XmlIgnore] public AmazonCountriesRuleSetting RestrictedCountriesProcessInvoiceQue { get; } = new AmazonCountriesRuleSetting();
        [XmlIgnore] public AmazonCountriesRuleSetting RestrictedCurrenciesProcessInvoiceQue { get; } = new AmazonCountriesRuleSetting();

        public class AmazonAccountRuleSetting
        {
            public bool CountAsEbay { get; set; }
        }

        public class AmazonTaxRateSetting
        {
            public bool DoIncludeTax { get; set; }
            public bool DoSurchargeShipmentCost { get; set; }
            /// <summary>
            /// Nothing here keeps TaxRateMin, TaxRateReq and TaxRateMax in any order. All four
            /// decimals start at 0.
            /// </summary>
            public decimal TaxRateMin { get; set; }
            public decimal TaxRateReq { get; set; }
            public decimal TaxRateMax { get; set; }
            public decimal TaxRateLimit { get; set; }
        }

        /// <summary>A rule's country (or currency) codes.</summary>
        public class AmazonCountriesRuleSetting
        {
            /// <summary>
            /// The codes are held as one unsplit string. Nothing here enforces how many codes it
            /// holds, and any splitting is up to the reader.
            /// </summary>
            public string CountryCodesMax3 { get; set; }
            public string CountryCodesMax6 { get; set; }
            public string CurrenciesMax6 { get; set; }
        }
    }
}
