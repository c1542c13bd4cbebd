/*
 * Copies a selling status in both directions between a SellingStatus object and a typed
 * sellingstatus row of DataSetSellingStatus, through the IObjectMapper pair mapFromDataRow and
 * mapToDataRow. Both methods first reject null or wrongly typed arguments with
 * SdkIntegrationException, then cast both arguments and copy field by field. A null row column
 * matches -1 for the id fields, null for ItemID, HighBidderUserID and the amount fields, and a
 * false Specified flag for the counts and booleans inside SellingStatusInfo. Each method writes
 * these markers the way the other reads them. Amounts gain the currency code USD when read from
 * the row, and only their numeric value goes back.
 */
using System;
using System.Data;
using eBay.Service.SDK.Integration.DataSets;
using eBay.Service.Core.Soap;

namespace eBay.Service.SDK.Integration.Mappings
{
    /// <summary>
    /// Maps between service datatypes and the data layer 
    /// objects.
    /// </summary>
    internal class SellingStatusMapper : IObjectMapper
    {
        /// <summary>
        /// Class constructor
        /// </summary>
        public SellingStatusMapper()
        {
        }

        #region IObjectMapper Members

        /// <summary>
        /// Maps the data row to the object specified by the
        /// target parameter
        /// </summary>
        /// <param name="datarow">
        /// Data row to obtain data from
        /// </param>
        /// <param name="target">
        /// Target object to map the data row to
        /// </param>
        public void mapFromDataRow(System.Data.DataRow datarow, object target)
        {
            //---------------------------------------------------------
            // make sure values are not null
            //---------------------------------------------------------
            if (datarow == null || target == null)
            {
                // Row-to-object direction. The target is updated in place, not replaced, so every
                // branch below must also clear any value a null column would otherwise leave
                // behind in a reused object. The checks run in this order: null, then object type,
                // then row type. The first failing check throws before anything on the target has
                // changed.
                throw new SdkIntegrationException("datarow or target is null");
            }

            //---------------------------------------------------------
            // make sure the target is a SellingStatus type
            //---------------------------------------------------------
            if (!(target is SellingStatus))
            {
                // This is an is test, so an instance of a type derived from SellingStatus passes
                // as well.
                throw new SdkIntegrationException("target is not of type SellingStatus");
            }

            //---------------------------------------------------------
            // make sure the data row is an expected value
            //---------------------------------------------------------
            if (!(datarow is DataSets.DataSetSellingStatus.sellingstatusRow))
            {
                // Rows from any other table are refused, even if their column names match, because
                // the code below reads only through this typed row's accessors.
                throw new SdkIntegrationException("datarow is not of type DataSetSellingStatus.sellingstatusRow");
            }

            //---------------------------------------------------------
            // cast value argument to the appropiate type
            //---------------------------------------------------------
            SellingStatus sellingStatus = (SellingStatus)target;

            //---------------------------------------------------------
            // cast datarow to typed datarow
            //---------------------------------------------------------
            DataSets.DataSetSellingStatus.sellingstatusRow sellingstatus =
                (DataSets.DataSetSellingStatus.sellingstatusRow)datarow;

            //---------------------------------------------------------
            // set or reset attribute values based on the data layer
            //---------------------------------------------------------
            sellingStatus.DBID = sellingstatus.ID;

            // Each id field follows one pattern: copy a non-null column, otherwise store -1, which
            // mapToDataRow turns back into a null column. The inner != -1 test only skips an
            // assignment that would change nothing. Example: a null EnvironmentID on a target
            // holding 7 leaves EnvironmentDBID at -1.
            if (!sellingstatus.IsEnvironmentIDNull())
            {
                sellingStatus.EnvironmentDBID = sellingstatus.EnvironmentID;
            }
            else if (sellingStatus.EnvironmentDBID != -1)
            {
                sellingStatus.EnvironmentDBID = -1;
            }

            // On the way back, mapToDataRow writes any SiteID of -1 as a null column.
            if (!sellingstatus.IsSiteIDNull())
            {
                sellingStatus.SiteID = sellingstatus.SiteID;
            }
            else if (sellingStatus.SiteID != -1)
            {
                sellingStatus.SiteID = -1;
            }

            // ItemDBID and HighBidderDBID below use the same -1 marker as EnvironmentDBID.
            if (!sellingstatus.IsItemDBIDNull())
            {
                sellingStatus.ItemDBID = sellingstatus.ItemDBID;
            }
            else if (sellingStatus.ItemDBID != -1)
            {
                sellingStatus.ItemDBID = -1;
            }
        
            // ItemID uses null rather than -1 as its missing marker, so a null column clears any
            // id left on the target.
            if (!sellingstatus.IsItemIDNull())
            {
                sellingStatus.ItemID = sellingstatus.ItemID;
            }
            else if (sellingStatus.ItemID != null)
            {
                sellingStatus.ItemID = null;
            }

            if (!sellingstatus.IsHighBidderDBIDNull())
            {
                sellingStatus.HighBidderDBID = sellingstatus.HighBidderDBID;
            }
            else if (sellingStatus.HighBidderDBID != -1)
            {
                sellingStatus.HighBidderDBID = -1;
            }

            // HighBidderUserID follows the same null-marker pattern as ItemID.
            if (!sellingstatus.IsHighBidderUserIDNull())
            {
                sellingStatus.HighBidderUserID = sellingstatus.HighBidderUserID;
            }
            else if (sellingStatus.HighBidderUserID != null)
            {
                sellingStatus.HighBidderUserID = null;
            }

            #region sellingStatus.SelligStatusInfo

            // SellingStatusInfo is created lazily by the first non-null column of this block. A
            // row whose nine columns here are all null leaves a null SellingStatusInfo untouched.
            // Once the object exists, each later null column clears its field. Example: a target
            // with a null SellingStatusInfo and a row with only BidCount = 3 set. The object is
            // created and BidCount becomes 3. The following null columns then null the four
            // amounts and set the other four Specified flags to false.
            if (!sellingstatus.IsBidCountNull())
            {
                // This check repeats in every branch because any one of the nine columns may be
                // the first non-null one.
                if (sellingStatus.SellingStatusInfo == null)
                {
                    sellingStatus.SellingStatusInfo = new SellingStatusType();
                }
                // Only the value is assigned here. mapToDataRow decides whether this column gets a
                // value by reading BidCountSpecified, not BidCount.
                sellingStatus.SellingStatusInfo.BidCount =
                    sellingstatus.BidCount;
            }
            else if (sellingStatus.SellingStatusInfo != null)
            {
                // A null column clears a count or boolean field by turning off its Specified flag.
                // The number itself is left as it was.
                sellingStatus.SellingStatusInfo.BidCountSpecified = false;
            }

            if (!sellingstatus.IsBidIncrementNull())
            {
                if (sellingStatus.SellingStatusInfo == null)
                {
                    sellingStatus.SellingStatusInfo = new SellingStatusType();
                }
                // The decimal column becomes an amount tagged with USD. On the way back,
                // mapToDataRow stores only the numeric value and drops the currency.
                sellingStatus.SellingStatusInfo.BidIncrement =
                    MappingUtils.convertDecimalToAmount(sellingstatus.BidIncrement, "USD") ;
            }
            else if (sellingStatus.SellingStatusInfo != null)
            {
                // The amount fields accept null, so a null column clears them directly.
                sellingStatus.SellingStatusInfo.BidIncrement = null;
            }

            if (!sellingstatus.IsConvertedCurrentPriceNull())
            {
                if (sellingStatus.SellingStatusInfo == null)
                {
                    sellingStatus.SellingStatusInfo = new SellingStatusType();
                }
                // Same decimal-to-USD conversion as BidIncrement.
                sellingStatus.SellingStatusInfo.ConvertedCurrentPrice =
                    MappingUtils.convertDecimalToAmount(sellingstatus.ConvertedCurrentPrice, "USD");
            }
            else if (sellingStatus.SellingStatusInfo != null)
            {
                sellingStatus.SellingStatusInfo.ConvertedCurrentPrice = null;
            }

            if (!sellingstatus.IsCurrentPriceNull())
            {
                if (sellingStatus.SellingStatusInfo == null)
                {
                    sellingStatus.SellingStatusInfo = new SellingStatusType();
                }
                // Same decimal-to-USD conversion as BidIncrement.
                sellingStatus.SellingStatusInfo.CurrentPrice =
                    MappingUtils.convertDecimalToAmount(sellingstatus.CurrentPrice, "USD");
            }
            else if (sellingStatus.SellingStatusInfo != null)
            {
                sellingStatus.SellingStatusInfo.CurrentPrice = null;
            }

            if (!sellingstatus.IsLeadCountNull())
            {
                if (sellingStatus.SellingStatusInfo == null)
                {
                    sellingStatus.SellingStatusInfo = new SellingStatusType();
                }
                // LeadCount follows the BidCount pattern: assign the value, or turn off
                // LeadCountSpecified when the column is null.
                sellingStatus.SellingStatusInfo.LeadCount =
                    sellingstatus.LeadCount;
            }
            else if (sellingStatus.SellingStatusInfo != null)
            {
                sellingStatus.SellingStatusInfo.LeadCountSpecified = false;
            }

            if (!sellingstatus.IsMinimumToBidNull())
            {
                if (sellingStatus.SellingStatusInfo == null)
                {
                    sellingStatus.SellingStatusInfo = new SellingStatusType();
                }
                // Same decimal-to-USD conversion as BidIncrement.
                sellingStatus.SellingStatusInfo.MinimumToBid =
                    MappingUtils.convertDecimalToAmount(sellingstatus.MinimumToBid, "USD");
            }
            else if (sellingStatus.SellingStatusInfo != null)
            {
                sellingStatus.SellingStatusInfo.MinimumToBid = null;
            }

            if (!sellingstatus.IsQuantitySoldNull())
            {
                if (sellingStatus.SellingStatusInfo == null)
                {
                    sellingStatus.SellingStatusInfo = new SellingStatusType();
                }
                // QuantitySold follows the BidCount pattern.
                sellingStatus.SellingStatusInfo.QuantitySold =
                    sellingstatus.QuantitySold;
            }
            else if (sellingStatus.SellingStatusInfo != null)
            {
                sellingStatus.SellingStatusInfo.QuantitySoldSpecified = false;
            }

            if (!sellingstatus.IsReserveMetNull())
            {
                if (sellingStatus.SellingStatusInfo == null)
                {
                    sellingStatus.SellingStatusInfo = new SellingStatusType();
                }
                // The column holds an integer flag. Convert.ToBoolean maps 0 to false and any
                // other value, such as 1 or 2, to true. mapToDataRow writes 1 for true and 0 for
                // false.
                sellingStatus.SellingStatusInfo.ReserveMet =
                    Convert.ToBoolean(sellingstatus.ReserveMet);
            }
            else if (sellingStatus.SellingStatusInfo != null)
            {
                sellingStatus.SellingStatusInfo.ReserveMetSpecified = false;
            }

            if (!sellingstatus.IsSecondChanceEligibleNull())
            {
                if (sellingStatus.SellingStatusInfo == null)
                {
                    sellingStatus.SellingStatusInfo = new SellingStatusType();
                }
                // Same integer-to-boolean reading as ReserveMet.
                sellingStatus.SellingStatusInfo.SecondChanceEligible =
                    Convert.ToBoolean(sellingstatus.SecondChanceEligible);
            }
            else if (sellingStatus.SellingStatusInfo != null)
            {
                // This is the last field of the block. This method touches no field of
                // SellingStatusInfo outside these nine.
                sellingStatus.SellingStatusInfo.SecondChanceEligibleSpecified = false;
            }

            #endregion
        }

        /// <summary>
        /// Maps the value of the source object to the data row 
        /// specified by the datarow parameter
        /// </summary>
        /// <param name="source">
        /// Source object to obtain data from
        /// </param>
        /// <param name="datarow">
        /// Target data row to map the source object to
        /// </param>
        public void mapToDataRow(object source, System.Data.DataRow datarow)
        {
            //---------------------------------------------------------
            // make sure values are not null
            //---------------------------------------------------------
            if (datarow == null || source == null)
            {

                // Object-to-row direction, the inverse of mapFromDataRow. It validates in the same
                // order, then brings each column in line with the object. A column is assigned
                // only when it is null or holds a different value, and set to null only when it
                // currently holds a value.
                throw new SdkIntegrationException("datarow or source is null");
            }

            //---------------------------------------------------------
            // make sure the source is a SellingStatus type
            //---------------------------------------------------------
            if (!(source is SellingStatus))
            {
                throw new SdkIntegrationException("source is not of type SellingStatus");
            }

            //---------------------------------------------------------
            // make sure the datarow is an expected value
            //---------------------------------------------------------
            if (!(datarow is DataSets.DataSetSellingStatus.sellingstatusRow))
            {
                throw new SdkIntegrationException("datarow is not of type DataSetSellingStatus.sellingstatusRow");
            }

            //---------------------------------------------------------
            // cast value argument to the appropiate type
            //---------------------------------------------------------
            SellingStatus sellingStatus = (SellingStatus)source;

            //---------------------------------------------------------
            // cast datarow to typed datarow
            //---------------------------------------------------------
            DataSets.DataSetSellingStatus.sellingstatusRow sellingstatus =
                (DataSets.DataSetSellingStatus.sellingstatusRow)datarow;

            //---------------------------------------------------------
            // set or reset attribute values based on attribute
            // value instances
            //---------------------------------------------------------
            if (sellingStatus.DBID != sellingstatus.ID)
            {
                // The key column is copied from DBID whenever the two differ. It has no -1 marker,
                // unlike the id columns below.
                sellingstatus.ID = sellingStatus.DBID;
            }

            // Each id has three outcomes. A -1 on the object nulls a non-null column. Any other
            // value is written if the column is null or different. A -1 with an already null
            // column changes nothing. Example: EnvironmentDBID 5 against a column holding 5 makes
            // no assignment, while 6 overwrites it.
            if ((sellingStatus.EnvironmentDBID == -1) &&
                !sellingstatus.IsEnvironmentIDNull())
            {
                sellingstatus.SetEnvironmentIDNull();
            }
            else if (sellingStatus.EnvironmentDBID != -1)
            {
                // The null test comes first so the typed EnvironmentID accessor is read only when
                // the column has a value. A typed row accessor throws when read on a null column.
                if (sellingstatus.IsEnvironmentIDNull() ||
                    sellingStatus.EnvironmentDBID != sellingstatus.EnvironmentID)
                {
                    sellingstatus.EnvironmentID =
                        sellingStatus.EnvironmentDBID;
                }
            }

            // SiteID follows the EnvironmentDBID pattern, with -1 meaning a null column.
            if ((sellingStatus.SiteID == -1) &&
                !sellingstatus.IsSiteIDNull())
            {
                sellingstatus.SetSiteIDNull();
            }
            else if (sellingStatus.SiteID != -1)
            {
                if (sellingstatus.IsSiteIDNull() ||
                    sellingStatus.SiteID != sellingstatus.SiteID)
                {
                    sellingstatus.SiteID =
                        sellingStatus.SiteID;
                }
            }

            // ItemDBID follows the same -1 pattern.
            if ((sellingStatus.ItemDBID == -1) &&
                !sellingstatus.IsItemDBIDNull())
            {
                sellingstatus.SetItemDBIDNull();
            }
            else if (sellingStatus.ItemDBID != -1)
            {
                if (sellingstatus.IsItemDBIDNull() ||
                    sellingStatus.ItemDBID != sellingstatus.ItemDBID)
                {
                    sellingstatus.ItemDBID =
                        sellingStatus.ItemDBID;
                }
            }

            // ItemID uses null as its missing marker. Equals is called on the object's value,
            // which the else-if below guarantees is non-null.
            if ((sellingStatus.ItemID == null) &&
                !sellingstatus.IsItemIDNull())
            {
                sellingstatus.SetItemIDNull();
            }
            else if (sellingStatus.ItemID != null)
            {
                if (sellingstatus.IsItemIDNull() ||
                    !sellingStatus.ItemID.Equals(sellingstatus.ItemID))
                {
                    sellingstatus.ItemID =
                        sellingStatus.ItemID;
                }
            }

            // HighBidderDBID follows the same -1 pattern.
            if ((sellingStatus.HighBidderDBID == -1) &&
                !sellingstatus.IsHighBidderDBIDNull())
            {
                sellingstatus.SetHighBidderDBIDNull();
            }
            else if (sellingStatus.HighBidderDBID != -1)
            {
                if (sellingstatus.IsHighBidderDBIDNull() ||
                    sellingStatus.HighBidderDBID != sellingstatus.HighBidderDBID)
                {
                    sellingstatus.HighBidderDBID =
                        sellingStatus.HighBidderDBID;
                }
            }

            // HighBidderUserID follows the ItemID pattern, with null as the marker and Equals
            // called on the non-null object value.
            if ((sellingStatus.HighBidderUserID == null) &&
                !sellingstatus.IsHighBidderUserIDNull())
            {
                sellingstatus.SetHighBidderUserIDNull();
            }
            else if (sellingStatus.HighBidderUserID != null)
            {
                if (sellingstatus.IsHighBidderUserIDNull() ||
                    !sellingStatus.HighBidderUserID.Equals(sellingstatus.HighBidderUserID))
                {
                    sellingstatus.HighBidderUserID =
                        sellingStatus.HighBidderUserID;
                }
            }

            #region sellingStatus.sellingStatusInfo
            // For the nested fields, a missing SellingStatusInfo counts the same as an unset
            // field. So when the object has no SellingStatusInfo, every one of the nine columns
            // holding a value is nulled. The paired ifs test opposite conditions, so at most one
            // runs per field.
            if ((sellingStatus.SellingStatusInfo == null || 
                !sellingStatus.SellingStatusInfo.BidCountSpecified) && !sellingstatus.IsBidCountNull())
            {
                sellingstatus.SetBidCountNull();
            }
            if (sellingStatus.SellingStatusInfo != null &&
                sellingStatus.SellingStatusInfo.BidCountSpecified)
            {
                // Again the null test comes first, so BidCount is read only from a non-null
                // column.
                if (sellingstatus.IsBidCountNull() ||
                    sellingStatus.SellingStatusInfo.BidCount != sellingstatus.BidCount)
                {
                    sellingstatus.BidCount =
                        sellingStatus.SellingStatusInfo.BidCount;
                }
            }

            if ((sellingStatus.SellingStatusInfo == null ||
                sellingStatus.SellingStatusInfo.BidIncrement == null) && !sellingstatus.IsBidIncrementNull())
            {
                sellingstatus.SetBidIncrementNull();
            }
            if (sellingStatus.SellingStatusInfo != null &&
                sellingStatus.SellingStatusInfo.BidIncrement != null)
            {
                // The stored decimal is converted to a USD amount and compared with Equals against
                // the object's amount, so the outcome depends on how that amount type defines
                // equality. When they differ, only the numeric Value is written, cast to decimal.
                if (sellingstatus.IsBidIncrementNull() ||
                    !sellingStatus.SellingStatusInfo.BidIncrement.Equals(
                    MappingUtils.convertDecimalToAmount(sellingstatus.BidIncrement, "USD")))
                {
                    sellingstatus.BidIncrement =
                        (decimal)sellingStatus.SellingStatusInfo.BidIncrement.Value;
                }
            }

            if ((sellingStatus.SellingStatusInfo == null ||
                sellingStatus.SellingStatusInfo.ConvertedCurrentPrice == null) && !sellingstatus.IsConvertedCurrentPriceNull())
            {
                sellingstatus.SetConvertedCurrentPriceNull();
            }
            if (sellingStatus.SellingStatusInfo != null &&
                sellingStatus.SellingStatusInfo.ConvertedCurrentPrice != null)
            {
                // Same amount comparison as BidIncrement, applied to ConvertedCurrentPrice.
                if (sellingstatus.IsConvertedCurrentPriceNull() ||
                    !sellingStatus.SellingStatusInfo.ConvertedCurrentPrice.Equals(
                    MappingUtils.convertDecimalToAmount(sellingstatus.ConvertedCurrentPrice, "USD")))
                {
                    sellingstatus.ConvertedCurrentPrice =
                        (decimal)sellingStatus.SellingStatusInfo.ConvertedCurrentPrice.Value;
                }
            }

            if ((sellingStatus.SellingStatusInfo == null ||
                sellingStatus.SellingStatusInfo.CurrentPrice == null) && !sellingstatus.IsCurrentPriceNull())
            {
                sellingstatus.SetCurrentPriceNull();
            }
            if (sellingStatus.SellingStatusInfo != null &&
                sellingStatus.SellingStatusInfo.CurrentPrice != null)
            {
                // Same amount comparison as BidIncrement, applied to CurrentPrice.
                if (sellingstatus.IsCurrentPriceNull() ||
                    !sellingStatus.SellingStatusInfo.CurrentPrice.Equals(
                    MappingUtils.convertDecimalToAmount(sellingstatus.CurrentPrice, "USD")))
                {
                    sellingstatus.CurrentPrice =
                        (decimal)sellingStatus.SellingStatusInfo.CurrentPrice.Value;
                }
            }

            // LeadCount follows the BidCount pattern, keyed on LeadCountSpecified.
            if ((sellingStatus.SellingStatusInfo == null ||
                !sellingStatus.SellingStatusInfo.LeadCountSpecified) && !sellingstatus.IsLeadCountNull())
            {
                sellingstatus.SetLeadCountNull();
            }
            if (sellingStatus.SellingStatusInfo != null &&
                sellingStatus.SellingStatusInfo.LeadCountSpecified)
            {
                if (sellingstatus.IsLeadCountNull() ||
                    sellingStatus.SellingStatusInfo.LeadCount != sellingstatus.LeadCount)
                {
                    sellingstatus.LeadCount =
                        sellingStatus.SellingStatusInfo.LeadCount;
                }
            }

            if ((sellingStatus.SellingStatusInfo == null ||
                sellingStatus.SellingStatusInfo.MinimumToBid == null) && !sellingstatus.IsMinimumToBidNull())
            {
                sellingstatus.SetMinimumToBidNull();
            }
            if (sellingStatus.SellingStatusInfo != null &&
                sellingStatus.SellingStatusInfo.MinimumToBid != null)
            {
                // Same amount comparison as BidIncrement, applied to MinimumToBid.
                if (sellingstatus.IsMinimumToBidNull() ||
                    !sellingStatus.SellingStatusInfo.MinimumToBid.Equals(
                    MappingUtils.convertDecimalToAmount(sellingstatus.MinimumToBid, "USD")))
                {
                    sellingstatus.MinimumToBid =
                        (decimal)sellingStatus.SellingStatusInfo.MinimumToBid.Value;
                }
            }

            // QuantitySold follows the BidCount pattern, keyed on QuantitySoldSpecified.
            if ((sellingStatus.SellingStatusInfo == null ||
                !sellingStatus.SellingStatusInfo.QuantitySoldSpecified) && !sellingstatus.IsQuantitySoldNull())
            {
                sellingstatus.SetQuantitySoldNull();
            }
            if (sellingStatus.SellingStatusInfo != null &&
                sellingStatus.SellingStatusInfo.QuantitySoldSpecified)
            {
                if (sellingstatus.IsQuantitySoldNull() ||
                    sellingStatus.SellingStatusInfo.QuantitySold != sellingstatus.QuantitySold)
                {
                    sellingstatus.QuantitySold =
                        sellingStatus.SellingStatusInfo.QuantitySold;
                }
            }

            if ((sellingStatus.SellingStatusInfo == null ||
                !sellingStatus.SellingStatusInfo.ReserveMetSpecified) && !sellingstatus.IsReserveMetNull())
            {
                sellingstatus.SetReserveMetNull();
            }
            if (sellingStatus.SellingStatusInfo != null &&
                sellingStatus.SellingStatusInfo.ReserveMetSpecified)
            {
                // The stored integer is compared as a boolean. A column holding 2 and an object
                // value of true count as equal, so the column keeps 2. Otherwise Convert.ToInt32
                // writes 1 for true and 0 for false.
                if (sellingstatus.IsReserveMetNull() ||
                    sellingStatus.SellingStatusInfo.ReserveMet !=
                    Convert.ToBoolean(sellingstatus.ReserveMet))
                {
                    sellingstatus.ReserveMet =
                        Convert.ToInt32(sellingStatus.SellingStatusInfo.ReserveMet);
                }
            }

            if ((sellingStatus.SellingStatusInfo == null ||
                !sellingStatus.SellingStatusInfo.SecondChanceEligibleSpecified) && !sellingstatus.IsSecondChanceEligibleNull())
            {
                sellingstatus.SetSecondChanceEligibleNull();
            }
            if (sellingStatus.SellingStatusInfo != null &&
                sellingStatus.SellingStatusInfo.SecondChanceEligibleSpecified)
            {
                if (sellingstatus.IsSecondChanceEligibleNull() ||
                    sellingStatus.SellingStatusInfo.SecondChanceEligible !=
                    Convert.ToBoolean(sellingstatus.SecondChanceEligible))
                {
                    // Same 0/1 encoding and boolean comparison as ReserveMet.
                    sellingstatus.SecondChanceEligible =
                        Convert.ToInt32(sellingStatus.SellingStatusInfo.SecondChanceEligible);
                }
            }
            #endregion
        }

        #endregion
    }
}
