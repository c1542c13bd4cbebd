/*
 * Copies finance-offer data both ways between a FinanceOffer object and a typed financeoffersRow
 * of DataSetFinanceOffer. mapFromDataRow fills the object from the row, and mapToDataRow writes
 * the object back into the row. Both first reject null or wrongly typed arguments with
 * SdkIntegrationException. Database nulls and object-side sentinel values stand for each other: -1
 * for the environment, site and priority, DateTime.MinValue for the two dates, 0 for the rate
 * factor, and null for the strings and the amount. Most fields live on the nested
 * FinanceOfferInfo, which the read side creates only when some column holds a value.
 */
using System;
using eBay.Service.SDK.Integration.DataSets;
using System.Data;

namespace eBay.Service.SDK.Integration.Mappings
{
    /// <summary>
    /// Implements IObjectMapper for finance offers. It has no fields, so one instance can serve any
    /// row and object.
    /// </summary>
    class FinanceOfferMapper : IObjectMapper
    {
        public FinanceOfferMapper()
        { }

        /// <summary>
        /// Overwrites every mapped member of target from datarow, so a reused FinanceOffer keeps no
        /// value from an earlier row. A null column sets the sentinel on an existing
        /// FinanceOfferInfo but never creates one. For example, if a row has FinanceOfferID through
        /// Priority all null and the target has no FinanceOfferInfo, only DBID, EnvironmentDBID and
        /// SiteID change.
        /// </summary>
        public void mapFromDataRow(System.Data.DataRow datarow, object target)
        {
            // Nulls are checked before types, so the exception message reports the first failing
            // condition.
            if (datarow == null || target == null)
            {
                throw new SdkIntegrationException("datarow or target is null");
            }
            if (!(target is FinanceOffer))
            {
                throw new SdkIntegrationException("target is not of type FinanceOffer");
            }
            if (!(datarow is DataSetFinanceOffer.financeoffersRow))
            {
                throw new SdkIntegrationException("datarow is not of type DataSetFinanceOffer.financeoffersRow");
            }
            // The casts cannot fail after the type checks above.
            FinanceOffer fo = (FinanceOffer)target;
            DataSetFinanceOffer.financeoffersRow row = (DataSetFinanceOffer.financeoffersRow)datarow;
            // ID is copied without a null test, unlike every other column.
            fo.DBID = row.ID;
            if (!row.IsEnvironmentIDNull())
            {
                fo.EnvironmentDBID = row.EnvironmentID;
            }
            else
            {
                // -1 marks a missing environment, and mapToDataRow turns it back into a database
                // null.
                if (fo.EnvironmentDBID != -1)
                {
                    fo.EnvironmentDBID = -1;
                }
            }
            if (!row.IsSiteIDNull())
            {
                fo.SiteID = row.SiteID;
            }
            else
            {
                if (fo.SiteID != -1)
                {
                    fo.SiteID = -1;
                }
            }

            // Each column block from here on creates FinanceOfferInfo on demand before assigning
            // to it. Whichever block first meets a non-null column creates it, and the later
            // blocks reuse it.
            if (!row.IsFinanceOfferIDNull())
            {
                if (fo.FinanceOfferInfo == null)
                {
                    fo.FinanceOfferInfo = new Core.Soap.FinanceOfferType();
                }
                fo.FinanceOfferInfo.FinanceOfferID = row.FinanceOfferID;
            }
            else
            {
                if (fo.FinanceOfferInfo != null)
                {
                    fo.FinanceOfferInfo.FinanceOfferID = null;
                }
            }

            if (!row.IsBuyerTermsNull())
            {
                if (fo.FinanceOfferInfo == null)
                {
                    fo.FinanceOfferInfo = new Core.Soap.FinanceOfferType();
                }
                fo.FinanceOfferInfo.BuyerTerms = row.BuyerTerms;
            }
            else
            {
                if (fo.FinanceOfferInfo != null)
                {
                    fo.FinanceOfferInfo.BuyerTerms = null;
                }
            }

            if (!row.IsSellerTermsNull())
            {
                if (fo.FinanceOfferInfo == null)
                {
                    fo.FinanceOfferInfo = new Core.Soap.FinanceOfferType();
                }
                fo.FinanceOfferInfo.SellerTerms = row.SellerTerms;
            }
            else
            {
                if (fo.FinanceOfferInfo != null)
                {
                    fo.FinanceOfferInfo.SellerTerms = null;
                }
            }

            if (!row.IsStartDateNull())
            {
                if (fo.FinanceOfferInfo == null)
                {
                    fo.FinanceOfferInfo = new Core.Soap.FinanceOfferType();
                }
                fo.FinanceOfferInfo.StartDate = row.StartDate;
            }
            else
            {
                if (fo.FinanceOfferInfo != null)
                {
                    // DateTime.MinValue stands for no date. mapToDataRow treats that value as
                    // null, so it round-trips as a null column.
                    fo.FinanceOfferInfo.StartDate = DateTime.MinValue;
                }
            }

            if (!row.IsLastModifiedDateNull())
            {
                if (fo.FinanceOfferInfo == null)
                {
                    fo.FinanceOfferInfo = new Core.Soap.FinanceOfferType();
                }
                fo.FinanceOfferInfo.LastModifiedDate = row.LastModifiedDate;
            }
            else
            {
                if (fo.FinanceOfferInfo != null)
                {
                    fo.FinanceOfferInfo.LastModifiedDate = DateTime.MinValue;
                }
            }

            if (!row.IsMinimumAmountNull())
            {
                if (fo.FinanceOfferInfo == null)
                {
                    fo.FinanceOfferInfo = new Core.Soap.FinanceOfferType();
                }
                // The amount is built through MappingUtils with the currency code USD.
                // mapToDataRow stores only its numeric Value back.
                fo.FinanceOfferInfo.MinimumAmount = MappingUtils.convertDecimalToAmount(row.MinimumAmount, "USD");
            }
            else
            {
                if (fo.FinanceOfferInfo != null)
                {
                    fo.FinanceOfferInfo.MinimumAmount = null;
                }
            }

            if (!row.IsRateFactorNull())
            {
                if (fo.FinanceOfferInfo == null)
                {
                    fo.FinanceOfferInfo = new Core.Soap.FinanceOfferType();
                }
                // The row value passes through float before becoming double, so the object gets
                // float precision. For example, a row value of 0.1 arrives as about 0.10000000149.
                fo.FinanceOfferInfo.RateFactor = (double)(float)row.RateFactor;
            }
            else
            {
                if (fo.FinanceOfferInfo != null)
                {
                    // 0 means no rate factor and is written back as a database null.
                    fo.FinanceOfferInfo.RateFactor = 0;
                }
            }

            if (!row.IsPriorityNull())
            {
                if (fo.FinanceOfferInfo == null)
                {
                    fo.FinanceOfferInfo = new Core.Soap.FinanceOfferType();
                }
                fo.FinanceOfferInfo.Priority = row.Priority;
            }
            else
            {
                if (fo.FinanceOfferInfo != null)
                {
                    // -1 means no priority, matching the test in mapToDataRow.
                    fo.FinanceOfferInfo.Priority = -1;
                }
            }
        }

        /// <summary>
        /// Writes the object into datarow. A column is assigned only when its value differs or its
        /// nullness changes, so columns that already match are left untouched. A missing
        /// FinanceOfferInfo clears every column from FinanceOfferID to Priority.
        /// </summary>
        public void mapToDataRow(object source, System.Data.DataRow datarow)
        {
            if (datarow == null || source == null)
            {
                throw new SdkIntegrationException("datarow or source is null");
            }
            if (!(source is FinanceOffer))
            {
                throw new SdkIntegrationException("source is not of type FinanceOffer");
            }
            if (!(datarow is DataSetFinanceOffer.financeoffersRow))
            {
                throw new SdkIntegrationException("datarow is not of type DataSetFinanceOffer.financeoffersRow");
            }

            FinanceOffer fo = (FinanceOffer)source;
            DataSetFinanceOffer.financeoffersRow row = (DataSetFinanceOffer.financeoffersRow)datarow;

            // ID has no sentinel and is copied whenever it differs.
            if (fo.DBID != row.ID)
            {
                row.ID = fo.DBID;
            }

            if (fo.EnvironmentDBID == -1)
            {
                if (!row.IsEnvironmentIDNull())
                {
                    row.SetEnvironmentIDNull();
                }
            }
            else
            {
                // The null test comes first, so the typed EnvironmentID accessor is read only when
                // the column holds a value.
                if (row.IsEnvironmentIDNull() || fo.EnvironmentDBID != row.EnvironmentID)
                {
                    row.EnvironmentID = fo.EnvironmentDBID;
                }
            }

            if (fo.SiteID == -1)
            {
                if (!row.IsSiteIDNull())
                {
                    row.SetSiteIDNull();
                }
            }
            else
            {
                // Same pattern as the environment: -1 clears the column, and any other site is
                // copied when it differs.
                if (row.IsSiteIDNull() || fo.SiteID != row.SiteID)
                {
                    row.SiteID = fo.SiteID;
                }
            }

            // Each field below uses two complementary tests, and exactly one of them runs. The
            // first clears the column when the object has no value, and the second copies a
            // present value.
            if ((fo.FinanceOfferInfo == null) || (fo.FinanceOfferInfo.FinanceOfferID == null))
            {
                if (!row.IsFinanceOfferIDNull())
                {
                    row.SetFinanceOfferIDNull();
                }
            }
            if (fo.FinanceOfferInfo != null && fo.FinanceOfferInfo.FinanceOfferID != null)
            {
                // String Equals compares by value, so an equal string already in the row is not
                // reassigned.
                if (row.IsFinanceOfferIDNull() || !fo.FinanceOfferInfo.FinanceOfferID.Equals(row.FinanceOfferID))
                {
                    row.FinanceOfferID = fo.FinanceOfferInfo.FinanceOfferID;
                }
            }

            if ((fo.FinanceOfferInfo == null) || (fo.FinanceOfferInfo.BuyerTerms == null))
            {
                if (!row.IsBuyerTermsNull())
                {
                    row.SetBuyerTermsNull();
                }
            }
            if (fo.FinanceOfferInfo != null && fo.FinanceOfferInfo.BuyerTerms != null)
            {
                if (row.IsBuyerTermsNull() || !fo.FinanceOfferInfo.BuyerTerms.Equals(row.BuyerTerms))
                {
                    row.BuyerTerms = fo.FinanceOfferInfo.BuyerTerms;
                }
            }

            if ((fo.FinanceOfferInfo == null) || (fo.FinanceOfferInfo.SellerTerms == null))
            {
                if (!row.IsSellerTermsNull())
                {
                    row.SetSellerTermsNull();
                }
            }
            if (fo.FinanceOfferInfo != null && fo.FinanceOfferInfo.SellerTerms != null)
            {
                if (row.IsSellerTermsNull() || !fo.FinanceOfferInfo.SellerTerms.Equals(row.SellerTerms))
                {
                    row.SellerTerms = fo.FinanceOfferInfo.SellerTerms;
                }
            }

            // A date equal to DateTime.MinValue clears the column, the inverse of mapFromDataRow.
            if ((fo.FinanceOfferInfo == null) || (fo.FinanceOfferInfo.StartDate == DateTime.MinValue))
            {
                if (!row.IsStartDateNull())
                {
                    row.SetStartDateNull();
                }
            }
            if (fo.FinanceOfferInfo != null && fo.FinanceOfferInfo.StartDate != DateTime.MinValue)
            {
                if (row.IsStartDateNull() || fo.FinanceOfferInfo.StartDate != row.StartDate)
                {
                    row.StartDate = fo.FinanceOfferInfo.StartDate;
                }
            }

            if ((fo.FinanceOfferInfo == null) || (fo.FinanceOfferInfo.LastModifiedDate == DateTime.MinValue))
            {
                if (!row.IsLastModifiedDateNull())
                {
                    row.SetLastModifiedDateNull();
                }
            }
            if (fo.FinanceOfferInfo != null && fo.FinanceOfferInfo.LastModifiedDate != DateTime.MinValue)
            {
                if (row.IsLastModifiedDateNull() || fo.FinanceOfferInfo.LastModifiedDate != row.LastModifiedDate)
                {
                    row.LastModifiedDate = fo.FinanceOfferInfo.LastModifiedDate;
                }
            }

            if ((fo.FinanceOfferInfo == null) || (fo.FinanceOfferInfo.MinimumAmount == null))
            {
                if (!row.IsMinimumAmountNull())
                {
                    row.SetMinimumAmountNull();
                }
            }
            if (fo.FinanceOfferInfo != null && fo.FinanceOfferInfo.MinimumAmount != null)
            {
                // The row amount is rebuilt with USD for the comparison, the same way
                // mapFromDataRow builds it.
                if (row.IsMinimumAmountNull() || !fo.FinanceOfferInfo.MinimumAmount.Equals(MappingUtils.convertDecimalToAmount(row.MinimumAmount, "USD")))
                {
                    // Only the numeric Value is stored, going through double to decimal; the
                    // currency code is not kept in the row.
                    row.MinimumAmount = (decimal)(double)fo.FinanceOfferInfo.MinimumAmount.Value;
                }
            }

            // A rate factor of 0 clears the column, mirroring how mapFromDataRow reads a null
            // rate.
            if ((fo.FinanceOfferInfo == null) || (fo.FinanceOfferInfo.RateFactor == 0))
            {
                if (!row.IsRateFactorNull())
                {
                    row.SetRateFactorNull();
                }
            }
            if (fo.FinanceOfferInfo != null && fo.FinanceOfferInfo.RateFactor != 0)
            {
                // The comparison narrows the row value to float, matching the float step in
                // mapFromDataRow. A factor read from this same row therefore compares equal and is
                // not rewritten.
                if (row.IsRateFactorNull() || fo.FinanceOfferInfo.RateFactor != (float)row.RateFactor)
                {
                    row.RateFactor = (double)fo.FinanceOfferInfo.RateFactor;
                }
            }
            // A priority of -1 clears the column, the inverse of mapFromDataRow.
            if ((fo.FinanceOfferInfo == null) || (fo.FinanceOfferInfo.Priority == -1))
            {
                if (!row.IsPriorityNull())
                {
                    row.SetPriorityNull();
                }
            }
            if (fo.FinanceOfferInfo != null && fo.FinanceOfferInfo.Priority != -1)
            {
                // The null test guards the typed Priority accessor, as with the other columns.
                if (row.IsPriorityNull() || fo.FinanceOfferInfo.Priority != row.Priority)
                {
                    row.Priority = fo.FinanceOfferInfo.Priority;
                }
            }
        }
    }
}
