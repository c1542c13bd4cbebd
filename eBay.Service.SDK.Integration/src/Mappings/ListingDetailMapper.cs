/*
 * Copies a listing-detail record between a typed dataset row and a ListingDetail object, in both
 * directions, as one implementation of IObjectMapper. mapFromDataRow reads the row into the
 * object, and mapToDataRow writes the object back into the row. Both methods check their arguments
 * and cast them before they touch any field. Database nulls and missing object values follow one
 * fixed convention: -1 for the integer identifiers, null for strings and amounts, and a cleared
 * Specified flag for the booleans and times in the nested ListingDetailsType. Amounts are rebuilt
 * with the currency "USD" on read, and only their numeric value is stored on write, so an amount
 * read back from a row is always in USD whatever currency it had before.
 */
using System;
using eBay.Service.Core.Soap;

namespace eBay.Service.SDK.Integration.Mappings
{
    /// <summary>
    /// Holds no fields, so one instance can map any number of rows; the parameterless constructor
    /// does nothing.
    /// </summary>
    class ListingDetailMapper : IObjectMapper
    {
        public ListingDetailMapper()
        {
        }

        #region IObjectMapper Members

        /// <summary>
        /// Fills target from datarow by overwriting the fields already on it rather than building a
        /// new object. Each column is handled on its own: a non-null value is copied, and a null
        /// value resets the matching field so that nothing from a previous mapping is left behind.
        /// The nested ListingDetailInfo is created only when the first non-null detail column is
        /// met. If every detail column is null and target had no info object, it stays null.
        /// </summary>
        public void mapFromDataRow(System.Data.DataRow datarow, object target)
        {
            // The null checks run first so the type checks below never see a null, and every
            // argument failure is reported as SdkIntegrationException.
            if (datarow == null || target == null)
            {
                throw new SdkIntegrationException("datarow or target is null");
            }

            // The is test accepts ListingDetail or any type derived from it.
            if (!(target is ListingDetail))
            {
                throw new SdkIntegrationException("target is not of type ListingDetail");
            }

            // The row must be the typed listingdetailsRow, whose Is...Null accessors are used
            // below to tell a database null from a real value.
            if (!(datarow is DataSets.DataSetListingDetail.listingdetailsRow))
            {
                throw new SdkIntegrationException("datarow is not of type DataSetListingDetail.listingdetailsRow");
            }

            ListingDetail theListingDetail = (ListingDetail)target;
            DataSets.DataSetListingDetail.listingdetailsRow r = (DataSets.DataSetListingDetail.listingdetailsRow)datarow;

            // ID is read without a null test, so this column is treated as always present, and
            // DBID is replaced unconditionally.
            theListingDetail.DBID = r.ID;

            // A null EnvironmentID becomes the marker -1, the same value mapToDataRow turns back
            // into a null column; the inner test only avoids assigning -1 when it is already
            // there. A stored id of -1 therefore reads the same as a null and is written back as a
            // null.
            if (!r.IsEnvironmentIDNull())
            {
                theListingDetail.EnvironmentDBID = r.EnvironmentID;
            }
            else if (theListingDetail.EnvironmentDBID != -1)
            {
                theListingDetail.EnvironmentDBID = -1;
            }

            // SiteID, and ItemDBID below, follow the same -1 convention as EnvironmentID.
            if (!r.IsSiteIDNull())
            {
                theListingDetail.SiteID = r.SiteID;
            }
            else if (theListingDetail.SiteID != -1)
            {
                theListingDetail.SiteID = -1;
            }

            if (!r.IsItemDBIDNull())
            {
                theListingDetail.ItemDBID = r.ItemDBID;
            }
            else if (theListingDetail.ItemDBID != -1)
            {
                theListingDetail.ItemDBID = -1;
            }

            // ItemID uses null instead of -1 as its empty marker, which matches the null test in
            // mapToDataRow.
            if (!r.IsItemIDNull()) {
                theListingDetail.ItemID = r.ItemID;
            } else if (theListingDetail.ItemID != null) {
                theListingDetail.ItemID = null;
            }

            #region map listing detail info
            // Each detail block below has the same shape: make sure ListingDetailInfo exists, then
            // copy the column. On a null column it resets only that one field and leaves the other
            // fields of an existing info object as they were.
            if (!r.IsAdultNull())
            {
                if (theListingDetail.ListingDetailInfo == null)
                {
                    theListingDetail.ListingDetailInfo = new ListingDetailsType();
                }
                // The column holds a number, and Convert.ToBoolean turns zero into false and any
                // other value into true; for example a stored 2 reads as true.
                theListingDetail.ListingDetailInfo.Adult = Convert.ToBoolean(r.Adult);
            }
            else if (theListingDetail.ListingDetailInfo != null)
            {
                // For value-typed fields the Adult value itself is left as it was and only
                // AdultSpecified is cleared. mapToDataRow reads that flag, not the value, to
                // decide whether the column should be null. The other boolean and time fields
                // below work the same way.
                theListingDetail.ListingDetailInfo.AdultSpecified = false;
            }

            if (!r.IsBindingAuctionNull())
            {
                if (theListingDetail.ListingDetailInfo == null)
                {
                    theListingDetail.ListingDetailInfo = new ListingDetailsType();
                }
                theListingDetail.ListingDetailInfo.BindingAuction = Convert.ToBoolean(r.BindingAuction);
            }
            else if (theListingDetail.ListingDetailInfo != null)
            {
                theListingDetail.ListingDetailInfo.BindingAuctionSpecified = false;
            }

            if (!r.IsCheckoutEnabledNull())
            {
                if (theListingDetail.ListingDetailInfo == null)
                {
                    theListingDetail.ListingDetailInfo = new ListingDetailsType();
                }
                theListingDetail.ListingDetailInfo.CheckoutEnabled = Convert.ToBoolean(r.CheckoutEnabled);
            }
            else if (theListingDetail.ListingDetailInfo != null)
            {
                theListingDetail.ListingDetailInfo.CheckoutEnabledSpecified = false;
            }

            if (!r.IsConvertedBuyItNowPriceNull())
            {
                if (theListingDetail.ListingDetailInfo == null)
                {
                    theListingDetail.ListingDetailInfo = new ListingDetailsType();
                }
                // The row stores only a decimal, so the currency is always set to "USD" here,
                // regardless of what currency the amount had when it was saved.
                theListingDetail.ListingDetailInfo.ConvertedBuyItNowPrice = MappingUtils.convertDecimalToAmount(r.ConvertedBuyItNowPrice, "USD");
            }
            else if (theListingDetail.ListingDetailInfo != null)
            {
                // Amounts, strings and item ids are reference fields, so a null column is shown by
                // a null field instead of a Specified flag.
                theListingDetail.ListingDetailInfo.ConvertedBuyItNowPrice = null;
            }

            if (!r.IsConvertedStartPriceNull())
            {
                if (theListingDetail.ListingDetailInfo == null)
                {
                    theListingDetail.ListingDetailInfo = new ListingDetailsType();
                }
                theListingDetail.ListingDetailInfo.ConvertedStartPrice = MappingUtils.convertDecimalToAmount(r.ConvertedStartPrice, "USD");
            }
            else if (theListingDetail.ListingDetailInfo != null)
            {
                theListingDetail.ListingDetailInfo.ConvertedStartPrice = null;
            }

            if (!r.IsConvertedReservePriceNull())
            {
                if (theListingDetail.ListingDetailInfo == null)
                {
                    theListingDetail.ListingDetailInfo = new ListingDetailsType();
                }
                theListingDetail.ListingDetailInfo.ConvertedReservePrice = MappingUtils.convertDecimalToAmount(r.ConvertedReservePrice, "USD");
            }
            else if (theListingDetail.ListingDetailInfo != null)
            {
                theListingDetail.ListingDetailInfo.ConvertedReservePrice = null;
            }

            if (!r.IsHasReservePriceNull())
            {
                if (theListingDetail.ListingDetailInfo == null)
                {
                    theListingDetail.ListingDetailInfo = new ListingDetailsType();
                }
                theListingDetail.ListingDetailInfo.HasReservePrice = Convert.ToBoolean(r.HasReservePrice);
            }
            else if (theListingDetail.ListingDetailInfo != null)
            {
                theListingDetail.ListingDetailInfo.HasReservePriceSpecified = false;
            }

            if (!r.IsRegionNameNull())
            {
                if (theListingDetail.ListingDetailInfo == null)
                {
                    theListingDetail.ListingDetailInfo = new ListingDetailsType();
                }
                theListingDetail.ListingDetailInfo.RegionName = r.RegionName;
            }
            else if (theListingDetail.ListingDetailInfo != null)
            {
                theListingDetail.ListingDetailInfo.RegionName = null;
            }

            if (!r.IsRelistedItemIDNull())
            {
                if (theListingDetail.ListingDetailInfo == null)
                {
                    theListingDetail.ListingDetailInfo = new ListingDetailsType();
                }
                theListingDetail.ListingDetailInfo.RelistedItemID = r.RelistedItemID;
            }
            else if (theListingDetail.ListingDetailInfo != null)
            {
                theListingDetail.ListingDetailInfo.RelistedItemID = null;
            }

            if (!r.IsSecondChanceOriginalItemIDNull())
            {
                if (theListingDetail.ListingDetailInfo == null)
                {
                    theListingDetail.ListingDetailInfo = new ListingDetailsType();
                }
                theListingDetail.ListingDetailInfo.SecondChanceOriginalItemID = r.SecondChanceOriginalItemID;
            }
            else if (theListingDetail.ListingDetailInfo != null)
            {
                theListingDetail.ListingDetailInfo.SecondChanceOriginalItemID = null;
            }

            if (!r.IsStartTimeNull())
            {
                if (theListingDetail.ListingDetailInfo == null)
                {
                    theListingDetail.ListingDetailInfo = new ListingDetailsType();
                }
                // StartTime and EndTime are copied as stored, with no time-zone conversion in this
                // code.
                theListingDetail.ListingDetailInfo.StartTime = r.StartTime;
            }
            else if (theListingDetail.ListingDetailInfo != null)
            {
                theListingDetail.ListingDetailInfo.StartTimeSpecified = false;
            }

            if (!r.IsEndTimeNull())
            {
                if (theListingDetail.ListingDetailInfo == null)
                {
                    theListingDetail.ListingDetailInfo = new ListingDetailsType();
                }
                theListingDetail.ListingDetailInfo.EndTime = r.EndTime;
            }
            else if (theListingDetail.ListingDetailInfo != null)
            {
                theListingDetail.ListingDetailInfo.EndTimeSpecified = false;
            }

            if (!r.IsViewItemUrlNull())
            {
                if (theListingDetail.ListingDetailInfo == null)
                {
                    theListingDetail.ListingDetailInfo = new ListingDetailsType();
                }
                theListingDetail.ListingDetailInfo.ViewItemURL = r.ViewItemUrl;
            }
            else if (theListingDetail.ListingDetailInfo != null)
            {
                theListingDetail.ListingDetailInfo.ViewItemURL = null;
            }

            if (!r.IsHasUnansweredQuestionsNull())
            {
                if (theListingDetail.ListingDetailInfo == null)
                {
                    theListingDetail.ListingDetailInfo = new ListingDetailsType();
                }
                theListingDetail.ListingDetailInfo.HasUnansweredQuestions = Convert.ToBoolean(r.HasUnansweredQuestions);
            }
            else if (theListingDetail.ListingDetailInfo != null)
            {
                theListingDetail.ListingDetailInfo.HasUnansweredQuestionsSpecified = false;
            }

            // HasPublicMessages is the last detail column read. Any field of ListingDetailInfo
            // that has no column here keeps whatever value target already had.
            if (!r.IsHasPublicMessagesNull())
            {
                if (theListingDetail.ListingDetailInfo == null)
                {
                    theListingDetail.ListingDetailInfo = new ListingDetailsType();
                }
                theListingDetail.ListingDetailInfo.HasPublicMessages = Convert.ToBoolean(r.HasPublicMessages);
            }
            else if (theListingDetail.ListingDetailInfo != null)
            {
                theListingDetail.ListingDetailInfo.HasPublicMessagesSpecified = false;
            }
            #endregion
        }

        /// <summary>
        /// Writes source into datarow, the mirror of mapFromDataRow. A column is assigned only when
        /// its value differs from what the row holds, and set to database null only when it is not
        /// null already, so matching columns are not assigned at all. Object values count as empty
        /// under the same markers that mapFromDataRow produces: -1, null, or a cleared Specified
        /// flag.
        /// </summary>
        public void mapToDataRow(object source, System.Data.DataRow datarow)
        {
            if (datarow == null || source == null)
            {
                throw new SdkIntegrationException("datarow or source is null");
            }

            if (!(source is ListingDetail))
            {
                throw new SdkIntegrationException("source is not of type ListingDetail");
            }

            if (!(datarow is DataSets.DataSetListingDetail.listingdetailsRow))
            {
                throw new SdkIntegrationException("datarow is not of type DataSetListingDetail.listingdetailsRow");
            }

            ListingDetail theListingDetail = (ListingDetail)source;
            DataSets.DataSetListingDetail.listingdetailsRow r = (DataSets.DataSetListingDetail.listingdetailsRow)datarow;

            // ID is overwritten only when DBID differs from it, and it has no null handling, which
            // matches the read side.
            if (theListingDetail.DBID != r.ID)
            {
                r.ID = theListingDetail.DBID;
            }

            // -1 means no environment and clears the column; any other value is written when the
            // column is null or holds a different number. For example, EnvironmentDBID 3 against a
            // stored 3 writes nothing, against a stored 5 writes 3, and -1 against a stored 5
            // clears the column.
            if (theListingDetail.EnvironmentDBID == -1
                && !r.IsEnvironmentIDNull())
            {
                r.SetEnvironmentIDNull();
            }
            else if (theListingDetail.EnvironmentDBID != -1)
            {
                if (r.IsEnvironmentIDNull()
                    || theListingDetail.EnvironmentDBID != r.EnvironmentID)
                {
                    r.EnvironmentID = theListingDetail.EnvironmentDBID;
                }
            }

            // SiteID, and ItemDBID below, use the same -1 rule as EnvironmentDBID.
            if (theListingDetail.SiteID == -1
                && !r.IsSiteIDNull())
            {
                r.SetSiteIDNull();
            }
            else if (theListingDetail.SiteID != -1)
            {
                if (r.IsSiteIDNull()
                    || theListingDetail.SiteID != r.SiteID)
                {
                    r.SiteID = theListingDetail.SiteID;
                }
            }

            if (theListingDetail.ItemDBID == -1
                && !r.IsItemDBIDNull())
            {
                r.SetItemDBIDNull();
            }
            else if (theListingDetail.ItemDBID != -1)
            {
                if (r.IsItemDBIDNull()
                    || theListingDetail.ItemDBID != r.ItemDBID)
                {
                    r.ItemDBID = theListingDetail.ItemDBID;
                }
            }

            // ItemID uses null as its empty marker; Equals is only called on it after the null
            // test has ruled that case out.
            if (theListingDetail.ItemID == null
                && !r.IsItemIDNull())
            {
                r.SetItemIDNull();
            }
            else if (theListingDetail.ItemID != null)
            {
                if (r.IsItemIDNull()
                    || !theListingDetail.ItemID.Equals(r.ItemID))
                {
                    r.ItemID = theListingDetail.ItemID;
                }
            }

            #region detail data

            // Each detail field is handled by two separate ifs. The first clears the column when
            // there is no info object or the field is unset, and the second writes the value when
            // the field is set. Their conditions exclude each other, so at most one of them acts.
            if ((theListingDetail.ListingDetailInfo == null || !theListingDetail.ListingDetailInfo.AdultSpecified) && !r.IsAdultNull())
            {
                r.SetAdultNull();
            }
            if (theListingDetail.ListingDetailInfo != null && theListingDetail.ListingDetailInfo.AdultSpecified)
            {
                if (r.IsAdultNull()
                    || theListingDetail.ListingDetailInfo.Adult != Convert.ToBoolean(r.Adult))
                {
                    // A boolean is stored as 1 or 0 through Convert.ToInt32. The comparison reads
                    // the stored value through Convert.ToBoolean, so a stored 2 and a true value
                    // count as equal, and the 2 is kept rather than rewritten as 1.
                    r.Adult = Convert.ToInt32(theListingDetail.ListingDetailInfo.Adult);
                }
            }

            if ((theListingDetail.ListingDetailInfo == null || !theListingDetail.ListingDetailInfo.BindingAuctionSpecified) && !r.IsBindingAuctionNull())
            {
                r.SetBindingAuctionNull();
            }
            if (theListingDetail.ListingDetailInfo != null && theListingDetail.ListingDetailInfo.BindingAuctionSpecified)
            {
                if (r.IsBindingAuctionNull()
                    || theListingDetail.ListingDetailInfo.BindingAuction != Convert.ToBoolean(r.BindingAuction))
                {
                    r.BindingAuction = Convert.ToInt32(theListingDetail.ListingDetailInfo.BindingAuction);
                }
            }

            if ((theListingDetail.ListingDetailInfo == null || !theListingDetail.ListingDetailInfo.CheckoutEnabledSpecified) && !r.IsCheckoutEnabledNull())
            {
                r.SetCheckoutEnabledNull();
            }
            if (theListingDetail.ListingDetailInfo != null && theListingDetail.ListingDetailInfo.CheckoutEnabledSpecified)
            {
                if (r.IsCheckoutEnabledNull()
                    || theListingDetail.ListingDetailInfo.CheckoutEnabled != Convert.ToBoolean(r.CheckoutEnabled))
                {
                    r.CheckoutEnabled = Convert.ToInt32(theListingDetail.ListingDetailInfo.CheckoutEnabled);
                }
            }

            if ((theListingDetail.ListingDetailInfo == null || theListingDetail.ListingDetailInfo.ConvertedBuyItNowPrice == null) && !r.IsConvertedBuyItNowPriceNull())
            {
                r.SetConvertedBuyItNowPriceNull();
            }
            if (theListingDetail.ListingDetailInfo != null && theListingDetail.ListingDetailInfo.ConvertedBuyItNowPrice != null)
            {
                // The stored decimal is wrapped as a "USD" amount before the comparison, so
                // whether a write happens depends on how the amount type implements Equals. When
                // the two differ, only the numeric Value is written and the object's currency is
                // dropped.
                if (r.IsConvertedBuyItNowPriceNull()
                    || !theListingDetail.ListingDetailInfo.ConvertedBuyItNowPrice
                        .Equals(
                            MappingUtils.convertDecimalToAmount(
                                r.ConvertedBuyItNowPrice, "USD")))
                {
                    r.ConvertedBuyItNowPrice = (decimal)theListingDetail.ListingDetailInfo.ConvertedBuyItNowPrice.Value;
                }
            }

            if ((theListingDetail.ListingDetailInfo == null || theListingDetail.ListingDetailInfo.ConvertedStartPrice == null) && !r.IsConvertedStartPriceNull())
            {
                r.SetConvertedStartPriceNull();
            }
            if (theListingDetail.ListingDetailInfo != null && theListingDetail.ListingDetailInfo.ConvertedStartPrice != null)
            {
                if (r.IsConvertedStartPriceNull()
                    || !theListingDetail.ListingDetailInfo.ConvertedStartPrice
                        .Equals(
                            MappingUtils.convertDecimalToAmount(
                                r.ConvertedStartPrice, "USD")))
                {
                    r.ConvertedStartPrice = (decimal)theListingDetail.ListingDetailInfo.ConvertedStartPrice.Value;
                }
            }

            if ((theListingDetail.ListingDetailInfo == null || theListingDetail.ListingDetailInfo.ConvertedReservePrice == null) && !r.IsConvertedReservePriceNull())
            {
                r.SetConvertedReservePriceNull();
            }
            if (theListingDetail.ListingDetailInfo != null && theListingDetail.ListingDetailInfo.ConvertedReservePrice != null)
            {
                if (r.IsConvertedReservePriceNull()
                    || !theListingDetail.ListingDetailInfo.ConvertedReservePrice
                        .Equals(
                            MappingUtils.convertDecimalToAmount(
                                r.ConvertedReservePrice, "USD")))
                {
                    r.ConvertedReservePrice = (decimal)theListingDetail.ListingDetailInfo.ConvertedReservePrice.Value;
                }
            }

            if ((theListingDetail.ListingDetailInfo == null || !theListingDetail.ListingDetailInfo.HasReservePriceSpecified) && !r.IsHasReservePriceNull())
            {
                r.SetHasReservePriceNull();
            }
            if (theListingDetail.ListingDetailInfo != null && theListingDetail.ListingDetailInfo.HasReservePriceSpecified)
            {
                if (r.IsHasReservePriceNull()
                    || theListingDetail.ListingDetailInfo.HasReservePrice != Convert.ToBoolean(r.HasReservePrice))
                {
                    r.HasReservePrice = Convert.ToInt32(theListingDetail.ListingDetailInfo.HasReservePrice);
                }
            }

            // Only a null RegionName clears the column; any non-null string is written as it is
            // when it differs from the stored one.
            if ((theListingDetail.ListingDetailInfo == null || theListingDetail.ListingDetailInfo.RegionName == null) && !r.IsRegionNameNull())
            {
                r.SetRegionNameNull();
            }
            if (theListingDetail.ListingDetailInfo != null && theListingDetail.ListingDetailInfo.RegionName != null)
            {
                if (r.IsRegionNameNull()
                    || !theListingDetail.ListingDetailInfo.RegionName.Equals(r.RegionName))
                {
                    r.RegionName = theListingDetail.ListingDetailInfo.RegionName;
                }
            }

            if ((theListingDetail.ListingDetailInfo == null || theListingDetail.ListingDetailInfo.RelistedItemID == null) && !r.IsRelistedItemIDNull())
            {
                r.SetRelistedItemIDNull();
            }
            if (theListingDetail.ListingDetailInfo != null && theListingDetail.ListingDetailInfo.RelistedItemID != null)
            {
                if (r.IsRelistedItemIDNull()
                    || !theListingDetail.ListingDetailInfo.RelistedItemID.Equals(r.RelistedItemID))
                {
                    r.RelistedItemID = theListingDetail.ListingDetailInfo.RelistedItemID;
                }
            }

            if ((theListingDetail.ListingDetailInfo == null || theListingDetail.ListingDetailInfo.SecondChanceOriginalItemID == null) && !r.IsSecondChanceOriginalItemIDNull())
            {
                r.SetSecondChanceOriginalItemIDNull();
            }
            if (theListingDetail.ListingDetailInfo != null && theListingDetail.ListingDetailInfo.SecondChanceOriginalItemID != null)
            {
                if (r.IsSecondChanceOriginalItemIDNull()
                    || !theListingDetail.ListingDetailInfo.SecondChanceOriginalItemID.Equals(r.SecondChanceOriginalItemID))
                {
                    r.SecondChanceOriginalItemID = theListingDetail.ListingDetailInfo.SecondChanceOriginalItemID;
                }
            }

            if ((theListingDetail.ListingDetailInfo == null || !theListingDetail.ListingDetailInfo.StartTimeSpecified) && !r.IsStartTimeNull())
            {
                r.SetStartTimeNull();
            }
            if (theListingDetail.ListingDetailInfo != null && theListingDetail.ListingDetailInfo.StartTimeSpecified)
            {
                // Times are compared with DateTime's != operator, which compares ticks only. Two
                // values that differ only in Kind therefore count as equal and are not rewritten.
                if (r.IsStartTimeNull()
                    || theListingDetail.ListingDetailInfo.StartTime != r.StartTime)
                {
                    r.StartTime = theListingDetail.ListingDetailInfo.StartTime;
                }
            }

            if ((theListingDetail.ListingDetailInfo == null || !theListingDetail.ListingDetailInfo.EndTimeSpecified) && !r.IsEndTimeNull())
            {
                r.SetEndTimeNull();
            }
            if (theListingDetail.ListingDetailInfo != null && theListingDetail.ListingDetailInfo.EndTimeSpecified)
            {
                if (r.IsEndTimeNull()
                    || theListingDetail.ListingDetailInfo.EndTime != r.EndTime)
                {
                    r.EndTime = theListingDetail.ListingDetailInfo.EndTime;
                }
            }

            if ((theListingDetail.ListingDetailInfo == null || theListingDetail.ListingDetailInfo.ViewItemURL == null) && !r.IsViewItemUrlNull())
            {
                r.SetViewItemUrlNull();
            }
            if (theListingDetail.ListingDetailInfo != null && theListingDetail.ListingDetailInfo.ViewItemURL != null)
            {
                if (r.IsViewItemUrlNull()
                    || !theListingDetail.ListingDetailInfo.ViewItemURL.Equals(r.ViewItemUrl))
                {
                    r.ViewItemUrl = theListingDetail.ListingDetailInfo.ViewItemURL;
                }
            }

            // HasUnansweredQuestions and HasPublicMessages follow the same flag-and-integer
            // pattern as Adult.
            if ((theListingDetail.ListingDetailInfo == null || !theListingDetail.ListingDetailInfo.HasUnansweredQuestionsSpecified) && !r.IsHasUnansweredQuestionsNull())
            {
                r.SetHasUnansweredQuestionsNull();
            }
            if (theListingDetail.ListingDetailInfo != null && theListingDetail.ListingDetailInfo.HasUnansweredQuestionsSpecified)
            {
                if (r.IsHasUnansweredQuestionsNull()
                    || theListingDetail.ListingDetailInfo.HasUnansweredQuestions != Convert.ToBoolean(r.HasUnansweredQuestions))
                {
                    r.HasUnansweredQuestions = Convert.ToInt32(theListingDetail.ListingDetailInfo.HasUnansweredQuestions);
                }
            }

            if ((theListingDetail.ListingDetailInfo == null || !theListingDetail.ListingDetailInfo.HasPublicMessagesSpecified) && !r.IsHasPublicMessagesNull())
            {
                r.SetHasPublicMessagesNull();
            }
            // This is the last field. Nothing in the method accepts or saves the changes; it only
            // edits the row in memory.
            if (theListingDetail.ListingDetailInfo != null && theListingDetail.ListingDetailInfo.HasPublicMessagesSpecified)
            {
                if (r.IsHasPublicMessagesNull()
                    || theListingDetail.ListingDetailInfo.HasPublicMessages != Convert.ToBoolean(r.HasPublicMessages))
                {
                    r.HasPublicMessages = Convert.ToInt32(theListingDetail.ListingDetailInfo.HasPublicMessages);
                }
            }
            #endregion

        }

        #endregion
    }
}
