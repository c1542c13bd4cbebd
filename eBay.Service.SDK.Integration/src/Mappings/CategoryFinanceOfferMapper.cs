/*
 * Copies category finance offer data in both directions between a typed
 * DataSetCategoryFinanceOffer.categoryfinanceoffersRow and a CategoryFinanceOffer object whose
 * details sit in a nested CategoryFinanceOfferType. mapFromDataRow fills the object from the row,
 * and mapToDataRow writes the object into the row. Each method first rejects null or wrongly typed
 * arguments with SdkIntegrationException. EnvironmentID and SiteID use -1 on the object for a null
 * column, and CategoryID maps to a null string. The list of finance offer IDs lives in the row as
 * one string column that MappingUtils converts to and from a collection.
 */
using System;
using System.Data;

using eBay.Service.Core.Soap;
using eBay.Service.SDK.Integration.DataSets;

namespace eBay.Service.SDK.Integration.Mappings
{
    /// <summary>
    /// CategoryFinanceOfferMapper is responsible for all supported mapping operations from datasets to
    /// CategoryFinanceOffer objects.
    /// </summary>
    internal class CategoryFinanceOfferMapper : IObjectMapper
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public CategoryFinanceOfferMapper() { }

        ///<summary>
        ///Maps datarow to CategoryFinanceOffer Object
        ///</summary>
        ///<param name="datarow">an categoryfinanceoffers datarow</param>
        ///<param name="target">an CategoryFinanceOffer object</param>
        ///<returns>none</returns>
        public void mapFromDataRow(DataRow datarow, object target)
        {
            //Check for preconditions...
            if (datarow == null || target == null)
            {
                //"Null operand exception"
                throw new SdkIntegrationException("datarow or target is null");
            }
            // Nulls are checked before types, and the target type before the row type; any failure
            // throws SdkIntegrationException before anything is assigned.
            if (!(target is CategoryFinanceOffer))
            {
                //"Mapping type mismatch exception"
                throw new SdkIntegrationException("target is not of type CategoryFinanceOffer");
            }
            if (!(datarow is DataSetCategoryFinanceOffer.categoryfinanceoffersRow))
            {
                //"Mapping type mismatch exception"
                throw new SdkIntegrationException("datarow is not of type DataSetCategoryFinanceOffer.categoryfinanceoffersRow");
            }

            //Cast appropriately from parameters...
            CategoryFinanceOffer category = (CategoryFinanceOffer)target;
            // DBID comes from ID unconditionally; EnvironmentID and SiteID below map a null column
            // to -1 on the object, so a stored 0 stays 0 and only a null becomes -1.
            DataSetCategoryFinanceOffer.categoryfinanceoffersRow categoryRow = (DataSetCategoryFinanceOffer.categoryfinanceoffersRow)datarow;

            //Map datasets to object...
            category.DBID = categoryRow.ID;
            if (!categoryRow.IsEnvironmentIDNull())
            {
                category.EnvironmentDBID = categoryRow.EnvironmentID;
            }
            else if (category.EnvironmentDBID != -1)
            {
                category.EnvironmentDBID = -1;
            }
            if (!categoryRow.IsSiteIDNull())
            {
                category.SiteID = categoryRow.SiteID;
            }
            else if (category.SiteID != -1)
            {
                category.SiteID = -1;
            }
            // categoryFinanceOfferInfo is created only on the first non-null column; with
            // CategoryID and FinanceOfferIDs both null, an absent instance stays null, while an
            // existing one has both fields cleared.
            if (!categoryRow.IsCategoryIDNull())
            {
                if (category.categoryFinanceOfferInfo == null)
                    category.categoryFinanceOfferInfo = new CategoryFinanceOfferType();
                category.categoryFinanceOfferInfo.CategoryID = categoryRow.CategoryID;
            }
            else if (category.categoryFinanceOfferInfo != null)
            {
                category.categoryFinanceOfferInfo.CategoryID = null;
            }
            if (!categoryRow.IsFinanceOfferIDsNull())
            {
                if (category.categoryFinanceOfferInfo == null)
                    category.categoryFinanceOfferInfo = new CategoryFinanceOfferType();
                // FinanceOfferIDs holds the whole list of offer IDs as a single string;
                // MappingUtils.convertStringToStringCollection turns it into the collection that
                // FinanceOfferID holds.
                category.categoryFinanceOfferInfo.FinanceOfferID =
                    MappingUtils.convertStringToStringCollection(categoryRow.FinanceOfferIDs);
            }
            else if (category.categoryFinanceOfferInfo != null)
            {
                category.categoryFinanceOfferInfo.FinanceOfferID = null;
            }
        }

        ///<summary>
        ///Maps CategoryFinanceOffer Object to datarow
        ///</summary>
        ///<param name="source">an CategoryFinanceOffer object</param>
        ///<param name="datarow">an categoryfinanceoffers datarow</param>
        ///<returns>none</returns>
        public void mapToDataRow(object source, DataRow datarow)
        {
            //Check for preconditions...
            if (datarow == null || source == null)
            {
                //"Null operand exception"
                throw new SdkIntegrationException("datarow or source is null");
            }
            if (!(source is CategoryFinanceOffer))
            {
                //"Mapping type mismatch exception"
                throw new SdkIntegrationException("source is not of type CategoryFinanceOffer");
            }
            if (!(datarow is DataSetCategoryFinanceOffer.categoryfinanceoffersRow))
            {
                //"Mapping type mismatch exception"
                throw new SdkIntegrationException("datarow is not of type DataSetCategoryFinanceOffer.categoryfinanceoffersRow");
            }

            //Cast appropriately from parameters...
            CategoryFinanceOffer category = (CategoryFinanceOffer)source;
            DataSetCategoryFinanceOffer.categoryfinanceoffersRow categoryRow = (DataSetCategoryFinanceOffer.categoryfinanceoffersRow)datarow;

            // Columns are written only when the object's value differs from the row's or the
            // column is null, so matching fields leave the row untouched.
            if (category.DBID != categoryRow.ID)
            {
                categoryRow.ID = category.DBID;
            }
            // -1 on the object nulls the column: EnvironmentDBID -1 against a stored 4 sets the
            // column to null, 9 against a null column writes 9, and -1 against a null column
            // changes nothing.
            if (category.EnvironmentDBID == -1
                && !categoryRow.IsEnvironmentIDNull())
            {
                categoryRow.SetEnvironmentIDNull();
            }
            else if (category.EnvironmentDBID != -1)
            {
                // The null test comes first so the typed getter is read only when the column has a
                // value.
                if (categoryRow.IsEnvironmentIDNull()
                    || category.EnvironmentDBID != categoryRow.EnvironmentID)
                {
                    categoryRow.EnvironmentID = category.EnvironmentDBID;
                }
            }
            if (category.SiteID == -1
                && !categoryRow.IsSiteIDNull())
            {
                categoryRow.SetSiteIDNull();
            }
            else if (category.SiteID != -1)
            {
                if (categoryRow.IsSiteIDNull()
                    || category.SiteID != categoryRow.SiteID)
                {
                    categoryRow.SiteID = category.SiteID;
                }
            }
            // A missing categoryFinanceOfferInfo is treated like null fields, so it nulls both
            // CategoryID and FinanceOfferIDs in the row.
            if ((category.categoryFinanceOfferInfo == null || category.categoryFinanceOfferInfo.CategoryID == null))
            {
                if (!categoryRow.IsCategoryIDNull())
                    categoryRow.SetCategoryIDNull();
            }
            else if (category.categoryFinanceOfferInfo != null && category.categoryFinanceOfferInfo.CategoryID != null)
            {
                if (categoryRow.IsCategoryIDNull()
                     || !category.categoryFinanceOfferInfo.CategoryID.Equals(categoryRow.CategoryID))
                {
                    categoryRow.CategoryID = category.categoryFinanceOfferInfo.CategoryID;
                }
            }
            if ((category.categoryFinanceOfferInfo == null || category.categoryFinanceOfferInfo.FinanceOfferID == null))
            {
                if (!categoryRow.IsFinanceOfferIDsNull())
                    categoryRow.SetFinanceOfferIDsNull();
            }
            else if (category.categoryFinanceOfferInfo != null && category.categoryFinanceOfferInfo.FinanceOfferID != null)
            {
                // The stored string is converted back into a collection and compared with
                // FinanceOfferID using that collection's Equals. When they differ, or the column
                // is null, convertStringCollectionToString turns the object's collection back into
                // one string and stores it.
                if (categoryRow.IsFinanceOfferIDsNull()
                     || !category.categoryFinanceOfferInfo.FinanceOfferID.Equals(
                     MappingUtils.convertStringToStringCollection(categoryRow.FinanceOfferIDs)))
                {
                    categoryRow.FinanceOfferIDs = MappingUtils.convertStringCollectionToString(
                        category.categoryFinanceOfferInfo.FinanceOfferID);
                }
            }
        }
    }
}
