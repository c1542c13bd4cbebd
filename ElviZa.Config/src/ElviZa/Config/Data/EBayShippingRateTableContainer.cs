/*
 * Holds one rate table per eBay site and answers lookups against them. A site's table is found by
 * matching EBaySiteId with List.Find, which takes the first table with that id, so later tables
 * with the same id are never reached. UpdateShippingRateTable trims a site's rows to a
 * caller-supplied set, and GetShippingRatesForSite hands out the stored table itself.
 * GetShippingCosts picks a row for an address in two passes: a minimum-cost search over candidate
 * rows selects a continent, then a postal-code match inside that continent selects the row whose
 * cost is returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using eBay.SDK.Model;

using ElviZa.DAL.EntityClasses;
namespace ElviZa.Config.Data
{
    #region starter class

    public class EBayShippingRateTableContainer
    {
        /// <summary>
        /// List with containers for all supported ebay sites to dynamically resolve shipping costs
        /// </summary>
        public System.Collections.Generic.List<EBayShippingRateTable> ShippingRateTables { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        public EBayShippingRateTableContainer() { }

        #region methods

        /// <summary>
        /// Update the Shippingrate Table for the passed site
        /// </summary>
        /// <param name="x_EbaySiteId"></param>
        /// <param name="x_RowsToSave"></param>
        public void UpdateShippingRateTable(SiteIdEnum x_EbaySiteId, List<EBayShippingRateTableRow> x_RowsToSave)
        {
            // When no table exists for the site, nothing is changed.
            EBayShippingRateTable l_RetVal = ShippingRateTables.Find(item => item.EBaySiteId == x_EbaySiteId);
            if (l_RetVal != null)
            {
                // Rows are matched by reference, since EBayShippingRateTableRow does not override
                // Equals, so every stored row that is not the same object as one in x_RowsToSave
                // is collected. The query is turned into a list with ToList before anything is
                // removed, because removing from the list while the Where query is still
                // enumerating it would throw InvalidOperationException.
                List<EBayShippingRateTableRow> l_RowsToRemove =
                   l_RetVal.ShippingRateTableRows.Where(item => x_RowsToSave.Contains(item) == false).ToList();
                foreach (EBayShippingRateTableRow l_RowToRemove in l_RowsToRemove)
                {
                    l_RetVal.ShippingRateTableRows.Remove(l_RowToRemove);
                }
                // Rows in x_RowsToSave that were never part of this table find no match and are
                // not added.
                foreach (EBayShippingRateTableRow v_RowToChange in x_RowsToSave)
                {
                    // This lookup returns the kept row that matches v_RowToChange by reference.
                    EBayShippingRateTableRow l_RowToChange =
                        l_RetVal.ShippingRateTableRows.Find(item => item == v_RowToChange);
                    if (l_RowToChange != null)
                    {
                        l_RowToChange.ShippingCostsEconomy = v_RowToChange.ShippingCostsEconomy;
                        l_RowToChange.ShippingCostsStandard = v_RowToChange.ShippingCostsStandard;
                        l_RowToChange.ShippingCostsExpress = v_RowToChange.ShippingCostsExpress;
                    }
                }
            }
        }

        /// <summary>
        /// Return a eBayShippingRateTable to the respective ebay site id
        /// </summary>
        /// <param name="x_SiteId"></param>
        /// <returns></returns>
        public EBayShippingRateTable GetShippingRatesForSite(SiteIdEnum x_SiteId)
        {
            // Returns null when no table exists for the site. The returned object is the stored
            // instance, so changes the caller makes to it affect this container.
            EBayShippingRateTable l_RetVal = ShippingRateTables.Find(item => item.EBaySiteId == x_SiteId);
            return l_RetVal;
        }

        /// <summary>
        /// Use the Continents to calculate the shipping costs
        /// e.g.: Northamerica is 11,99 Euro Standard or Europe is 0,00
        /// </summary>
        /// <param name="x_SiteID"></param>
        /// <param name="x_Category"></param>
        /// <param name="x_Address"></param>
        /// <returns></returns>
        public double? GetShippingCosts(SiteIdEnum x_SiteID, EBayShippingRateTableCategory x_Category, AddressEntity x_Address)
        {
            double? l_RetVal = null;

            // An unknown site yields null.
            EBayShippingRateTable l_SiteRateTable = ShippingRateTables.Find(item => item.EBaySiteId == x_SiteID);
            if (l_SiteRateTable != null)
            {
                string l_CountryCodeByTwoLetters = x_Address.CountryCodeByTwoLetters;
                string l_CountryName = x_Address.CountryName;

                // Candidates are rows with an empty CountryCode, which includes continent-level
                // rows and default-constructed rows, plus rows whose CountryCode equals the
                // address's two-letter code. Rows for other countries drop out.
                List<EBayShippingRateTableRow> l_CorrectItems = new List<EBayShippingRateTableRow>();

                // First find Continent with same Name as million
                l_CorrectItems = l_SiteRateTable.ShippingRateTableRows.FindAll
                        (item => item.CountryCode == string.Empty || item.CountryCode == l_CountryCodeByTwoLetters);

                // When any candidate is non-domestic, l_IsMillion becomes true. The first
                // non-domestic candidate is then appended a second time, unless some candidate is
                // named "Million 6". In the loop, non-domestic rows named "Million 6" are left out
                // of the minimum search.
                bool l_IsMillion = false;
                EBayShippingRateTableRow l_MillionItem = l_CorrectItems.Find(item => item.IsDomestic == false);
                if (l_MillionItem != null)
                {
                    l_IsMillion = true;
                    if (l_CorrectItems.Exists(item => item.CountryOrContinentName == "Million 6") == false)
                    {
                        l_CorrectItems.Add(l_MillionItem);
                    }
                }

                // Starting value for the minimum search; any row cost in the chosen service can be
                // selected.
                double l_ForceValue = double.MaxValue;
                string l_Continent = "";
                string l_Country = "";
                foreach (EBayShippingRateTableRow l_Row in l_CorrectItems)
                {
                    if (l_Row.IsDomestic == false &&
                        l_IsMillion == true &&
                        l_Row.CountryOrContinentName == "Million 6") continue;

                    double l_CompareValue;
                    switch (x_Category)
                    {
                        case EBayShippingRateTableCategory.ShipEconomics:
                            {
                                l_CompareValue = Convert.ToDouble(l_Row.ShippingCostsEconomy);
                                break;
                            }
                        case EBayShippingRateTableCategory.ShipStandard:
                            {
                                l_CompareValue = Convert.ToDouble(l_Row.ShippingCostsStandard);
                                break;
                            }
                        case EBayShippingRateTableCategory.ShipExpress:
                            {
                                l_CompareValue = Convert.ToDouble(l_Row.ShippingCostsExpress);
                                break;
                            }
                        // Any other category value is priced by the Standard cost, both here and
                        // in the return below.
                        default:
                            {
                                l_CompareValue = Convert.ToDouble(l_Row.ShippingCostsStandard);
                                break;
                            }
                    }
                    if (l_ForceValue >= l_CompareValue)
                    {
                        l_ForceValue = l_CompareValue;
                        l_Continent = l_Row.ParentContinent;
                        l_Country = l_Row.CountryOrContinentName;
                    }
                }

                // No matching row was found, so no cost can be given.
                if (l_Continent == string.Empty) return null;
                else
                {
                    // The winning row itself has this ParentContinent, so the list holds at least
                    // that row and index 0 below always exists.
                    List<EBayShippingRateTableRow> l_Countries = l_SiteRateTable.ShippingRateTableRows.FindAll
                            (item => item.ParentContinent == l_Continent);

                    if (l_Countries != null)
                    {
                        // A row matches when its PostalCodes contains the address's exact
                        // PostalCode string, and the first match in table order is used.
                        // PostalCodes is XmlIgnore, so rows loaded through XmlSerializer carry
                        // empty postal lists and never match here.
                        var l_PostalCodesMatch = from l_Country_L in l_Countries
                                                 from L_Codes in l_Country_L.PostalCodes
                                                 where L_Codes == x_Address.PostalCode
                                                 select l_Country_L;

                        EBayShippingRateTableRow l_FinalItem = null;
                        if (l_PostalCodesMatch != null && l_PostalCodesMatch.Count() > 0) l_FinalItem = l_PostalCodesMatch.ToList()[0];

                        // Without a postal match, the continent's first row in table order is
                        // taken. This need not be the row that won the cost search: with Europe
                        // 9.99 listed before Germany 4.99, the result is 9.99.
                        if (l_FinalItem == null) l_FinalItem = l_Countries[0];

                        // The cost is read from the final row and may be null when that row has no
                        // value for the service.
                        switch (x_Category)
                        {
                            case EBayShippingRateTableCategory.ShipEconomics:
                                {
                                    return l_FinalItem.ShippingCostsEconomy;
                                }
                            case EBayShippingRateTableCategory.ShipStandard:
                                {
                                    l_RetVal = l_FinalItem.ShippingCostsStandard;
                                    break;
                                }
                            case EBayShippingRateTableCategory.ShipExpress:
                                {
                                    l_RetVal = l_FinalItem.ShippingCostsExpress;
                                    break;
                                }
                            default:
                                {
                                    return l_FinalItem.ShippingCostsStandard;
                                }
                        }
                    }
                }
            }
            else l_RetVal = null;

            return l_RetVal;
        }

        #endregion
    }
    #endregion
}
