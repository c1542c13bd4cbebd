using System;
using System.Collections.Generic;

using eBay.SDK.Model;

namespace ElviZa.Config.Data
{
    #region class EBayShippingRateTable
    /// <summary>
    /// Rate table for one eBay site; rows are either continent entries or country entries grouped
    /// under a ParentContinent.
    /// </summary>
    public class EBayShippingRateTable
    {
        #region Properties

        /// <summary>
        /// eBay site id which identifies the marketplace owning the shiping rates which are included in this object
        /// </summary>
        public SiteIdEnum EBaySiteId { get; set; }

        /// <summary>
        /// Rows with shipping rates instances.
        /// - Not every row includes a value for each type of service (Economy, Standard, Express)
        /// - Rows can be flagged domestic or none domestic
        /// - Rows can include the cost for a complete continent or for only one country (as example US)
        ///   The rows which are grouped in a continent have CountryOrContinentName = EmptyString
        /// </summary>
        public System.Collections.Generic.List<EBayShippingRateTableRow> ShippingRateTableRows { get; set; }

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor 
        /// </summary>
        public EBayShippingRateTable() { }

        #endregion

        #region methods

        /// <summary>
        /// Adds a new entry to the ShippingRateTableRows list based on the passed parameters.
        /// </summary>
        /// <param name="x_IsDomestic"></param>
        /// <param name="x_Continent"></param>
        /// <param name="x_CountrySpecificShippingRates"></param>
        /// <param name="x_PostalCodes"></param>
        private void AddEntryToRateTable(bool x_IsDomestic, string x_Continent,
            string x_CountrySpecificShippingRates,
            List<string> x_PostalCodes)
        {
            // The rate list argument is not passed on; only continent, domestic flag and postal
            // codes reach the new row.
            AddEntryToRateTable(x_IsDomestic, x_Continent, string.Empty, string.Empty, null, null, 
                null, null, x_PostalCodes);
        }

        /// <summary>
        /// Simplify work with the instance list, which represent a rate table for ebay shipping rates
        /// Use the plain values insted of an object instance.
        /// </summary>
        /// <param name="x_IsDomestic"></param>
        /// <param name="x_Continent"></param>
        /// <param name="x_Country"></param>
        /// <param name="x_CountryCode"></param>
        /// <param name="x_Economy"></param>
        /// <param name="x_Standard"></param>
        /// <param name="x_Express"></param>
        /// <param name="x_CountrySpecificShippingRates"></param>
        /// <param name="x_PostalCodes"></param>
        private void AddEntryToRateTable(bool x_IsDomestic, string x_Continent, string x_Country = "", string x_CountryCode = "",
            double? x_Economy = null, double? x_Standard = null, double? x_Express = null, List<EBayShippingRateTableRow> x_CountrySpecificShippingRates = null,
            List<string> x_PostalCodes = null)                                                          
        {
            EBayShippingRateTableRow l_Row = new EBayShippingRateTableRow();
            l_Row.IsDomestic = x_IsDomestic;
            l_Row.ParentContinent = x_Continent;
            // With no country given, the row is named after its continent, so continent rows carry
            // a non-empty CountryOrContinentName.
            if (x_Country != string.Empty) l_Row.CountryOrContinentName = x_Country;
            else l_Row.CountryOrContinentName = x_Continent;
            if (x_CountryCode != string.Empty) l_Row.CountryCode = x_CountryCode;
            // Null costs leave the row defaults of 0.0 in place rather than null.
            if (x_Economy != null) l_Row.ShippingCostsEconomy = x_Economy;
            if (x_Standard != null) l_Row.ShippingCostsStandard = x_Standard;
            if (x_Express != null) l_Row.ShippingCostsExpress = x_Express;
            if (x_CountrySpecificShippingRates != null) l_Row.CountrySpecificShippingRates = x_CountrySpecificShippingRates;
            if (x_PostalCodes != null) l_Row.PostalCodes = x_PostalCodes;

            // Add throws only if the list is null, i.e. before FillListWithStandardEntries; the
            // row is then silently lost.
            try
            {
                ShippingRateTableRows.Add(l_Row);
            }
            catch (Exception x_Exec)
            {
                // Exception is not important
            }
        }

        private void AddEntryToRateTable(EBayShippingRateTableRow x_CountrySpecificShippingRate)
        {
            // Only rows whose ParentContinent is "Europe" are accepted; all others are ignored
            // without notice.
            if (x_CountrySpecificShippingRate.ParentContinent != "Europe") return;
            if (ShippingRateTableRows == null) ShippingRateTableRows = new List<EBayShippingRateTableRow>();
            try
            {
                ShippingRateTableRows.Add(x_CountrySpecificShippingRate);
            }
            catch (Exception x_Exec)
            {
                // Exception is not important
            }
        }

        /// <summary>
        /// Clone the instance manual
        /// </summary>
        /// <returns></returns>
        public EBayShippingRateTable Clone()
        {
            EBayShippingRateTable l_RetVal = new EBayShippingRateTable();
            l_RetVal.EBaySiteId = this.EBaySiteId;
            // The clone always gets a list, even when the source list is null, and each row is
            // copied deeply.
            l_RetVal.ShippingRateTableRows = new List<EBayShippingRateTableRow>();
            if (this.ShippingRateTableRows != null)
            {
                foreach (EBayShippingRateTableRow l_Row in this.ShippingRateTableRows)
                {
                    l_RetVal.ShippingRateTableRows.Add(l_Row.Clone());
                }
            }
            return l_RetVal;
        }

        /// <summary>
        /// Reset the list and fill it with the standard entries for domestic or international shipping
        /// </summary>
        /// <param name="x_IsDomestic"></param>
        public void FillListWithStandardEntries(bool x_IsDomestic)
        {
            // Replaces the existing list, so all earlier rows and costs are discarded.
            ShippingRateTableRows = new List<EBayShippingRateTableRow>();
            if (x_IsDomestic) AddStandardDomesticRateTables();
            else AddStandardInternationalRateTables();
        }

        /// <summary>
        /// Add the standard entries for domestic shipping
        /// </summary>
        private void AddStandardDomesticRateTables()
        {
            AddEntryToRateTable(true, "Alaska/Hawaii");
            AddEntryToRateTable(true, "US Protectorates");
            AddEntryToRateTable(true, "APO/FPO");
        }

        /// <summary>
        /// Add the standard entries for international shipping
        /// </summary>
        private void AddStandardInternationalRateTables()
        {
            AddEntryToRateTable(false, "Africa");
            AddEntryToRateTable(false, "Asia");
            AddEntryToRateTable(false, "Central America and Caribbean");
            AddEntryToRateTable(false, "Europe");
            AddEntryToRateTable(false, "Middle East");
            AddEntryToRateTable(false, "North America");
            AddEntryToRateTable(false, "Oceania");
            AddEntryToRateTable(false, "Southeast Asia");
            AddEntryToRateTable(false, "South America");
        }

        /// <summary>
        /// Updates the costs of an existing list-entry, which matches the continents-name and value of the passed objectinstance.
        /// </summary>
        /// <param name="x_ContinentName"></param>
        /// <param name="x_Value"></param>
        /// <param name="xRateTableCategory"></param>
        public void UpdateCostsForContinent(string x_ContinentName, double x_Value, EBayShippingRateTableCategory xRateTableCategory)
        {
            // Only the first row of the continent changes; any further country rows of the same
            // continent keep their costs. An unknown category changes nothing.
            EBayShippingRateTableRow l_Row = ShippingRateTableRows.Find(item => item.ParentContinent == x_ContinentName);
            if (l_Row != null)
            {
                switch (xRateTableCategory)
                {
                    case EBayShippingRateTableCategory.ShipEconomics:
                        {
                            l_Row.ShippingCostsEconomy = x_Value;
                            break;
                        }
                    case EBayShippingRateTableCategory.ShipStandard:
                        {
                            l_Row.ShippingCostsStandard = x_Value;
                            break;
                        }
                    case EBayShippingRateTableCategory.ShipExpress:
                        {
                            l_Row.ShippingCostsExpress = x_Value;
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Special handling for europe; list contains country instances instead of continent instance
        /// </summary>
        /// <param name="x_IsDomestic"></param>
        /// <param name="x_CountrySpecificShippingRate"></param>
        public void AddShippingRowsToContainer(bool x_IsDomestic, List<EBayShippingRateTableRow> x_CountrySpecificShippingRate)
        {
            // The domestic flag is not used; each row is filtered by AddEntryToRateTable to Europe
            // only.
            foreach (EBayShippingRateTableRow l_CountrySpecificCostsRow in x_CountrySpecificShippingRate)
            {
                AddEntryToRateTable(l_CountrySpecificCostsRow);
            }
        }

        /// <summary>
        /// Return all rows which include a value for at least one type of service
        /// </summary>
        /// <returns></returns>
        public List<EBayShippingRateTableRow> GetShippingRowsWithCosts()
        {
            if (ShippingRateTableRows == null) return new List<EBayShippingRateTableRow>();
            // The standard entries default to 0.0, not null, so they count as rows with costs
            // here.
            return ShippingRateTableRows.FindAll(item => item.ShippingCostsEconomy != null ||
                                                         item.ShippingCostsStandard != null ||
                                                         item.ShippingCostsExpress != null);
        }

        #endregion
    }
    #endregion
}
