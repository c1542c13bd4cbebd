/*
 * Represents one line of an eBay shipping rate table: a domestic flag, the parent continent, a
 * country or continent name, an optional two-letter country code, three nullable costs for
 * economy, standard and express service, nested country rows and postal codes. Equals is not
 * overridden, so other code that compares rows compares object references. Clone produces an
 * independent deep copy.
 */
using System.Collections.Generic;
using System.Xml.Serialization;


namespace ElviZa.Config.Data
{
    #region class EBayShippingRateTableRow

    public class EBayShippingRateTableRow
    {
        #region Constructor

        /// <summary>
        /// Default constructor
        /// </summary>
        public EBayShippingRateTableRow()
        {
            // All strings start empty and all lists start non-null. The costs start at 0.0 rather
            // than null, so a default row counts as having a cost for every service.
            this.IsDomestic = false;
            this.ParentContinent = string.Empty;
            this.CountryOrContinentName = string.Empty;
            this.CountryCode = string.Empty;
            this.CountrySpecificShippingRates = new List<EBayShippingRateTableRow>();
            this.ShippingCostsEconomy = 0.0;
            this.ShippingCostsExpress = 0.0;
            this.ShippingCostsStandard = 0.0;
            this.PostalCodes = new List<string>();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="x_IsDomestic"></param>
        /// <param name="x_ParentContinent"></param>
        /// <param name="x_CountryOrContinentName"></param>
        /// <param name="x_CountryCode"></param>
        /// <param name="x_ShippingCostsEconomy"></param>
        /// <param name="x_ShippingCostsStandard"></param>
        /// <param name="x_ShippingCostsExpress"></param>
        /// <param name="x_CountrySpecificShippingRates"></param>
        /// <param name="x_PostalCodes"></param>
        public EBayShippingRateTableRow(bool x_IsDomestic, string x_ParentContinent, string x_CountryOrContinentName, string x_CountryCode,
            double? x_ShippingCostsEconomy, double? x_ShippingCostsStandard, double? x_ShippingCostsExpress, List<EBayShippingRateTableRow> x_CountrySpecificShippingRates = null,
            List<string> x_PostalCodes = null)
        {
            this.IsDomestic = x_IsDomestic;
            this.ParentContinent = x_ParentContinent;
            this.CountryOrContinentName = x_CountryOrContinentName;
            this.CountryCode = x_CountryCode;

            // Passed lists are kept by reference, not copied; only null is replaced by a new empty
            // list.
            if (x_CountrySpecificShippingRates == null) this.CountrySpecificShippingRates = new List<EBayShippingRateTableRow>();
            else this.CountrySpecificShippingRates = x_CountrySpecificShippingRates;

            if (x_PostalCodes == null) this.PostalCodes = new List<string>();
            else this.PostalCodes = x_PostalCodes;

            // Costs are stored as given, so null here means no value for that service, unlike the
            // 0.0 set by the default constructor.
            this.ShippingCostsEconomy = x_ShippingCostsEconomy;
            this.ShippingCostsExpress = x_ShippingCostsExpress;
            this.ShippingCostsStandard = x_ShippingCostsStandard;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Clone the instance manual
        /// </summary>
        /// <returns></returns>
        public EBayShippingRateTableRow Clone()
        {
            EBayShippingRateTableRow l_RetVal = new EBayShippingRateTableRow();

            // Nested rows are cloned recursively and the postal list is copied into a new list.
            // Clone throws NullReferenceException if either list property has been set to null.
            foreach (EBayShippingRateTableRow l_SubItem in this.CountrySpecificShippingRates)
            {
                l_RetVal.CountrySpecificShippingRates.Add(l_SubItem.Clone());
            }
            l_RetVal.CountryCode = this.CountryCode;
            l_RetVal.CountryOrContinentName = this.CountryOrContinentName;
            l_RetVal.IsDomestic = this.IsDomestic;
            l_RetVal.ParentContinent = this.ParentContinent;
            l_RetVal.ShippingCostsEconomy = this.ShippingCostsEconomy;
            l_RetVal.ShippingCostsExpress = this.ShippingCostsExpress;
            l_RetVal.ShippingCostsStandard = this.ShippingCostsStandard;
            l_RetVal.PostalCodes = new List<string>(this.PostalCodes);
            return l_RetVal;
        }
        #endregion

        #region Properties

        public bool IsDomestic { get; set; }

        public string ParentContinent { get; set; }

        public string CountryOrContinentName { get; set; }

        public string CountryCode { get; set; }

        public double? ShippingCostsEconomy { get; set; }

        public double? ShippingCostsStandard { get; set; }

        public double? ShippingCostsExpress { get; set; }

        public List<EBayShippingRateTableRow> CountrySpecificShippingRates { get; set; }

        /// <summary>
        /// XmlSerializer skips this list, so a deserialized row keeps the empty list from the
        /// default constructor.
        /// </summary>
        [XmlIgnore]
        public List<string> PostalCodes { get; set; }

        #endregion
    }
    #endregion
}
