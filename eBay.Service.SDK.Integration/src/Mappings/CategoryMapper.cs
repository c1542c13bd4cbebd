/*
 * Copies category data in both directions between a Category object and a
 * DataSetCategory.categoriesRow, as an IObjectMapper. mapFromDataRow reads each row column into
 * the matching field on the Category or on its CategoryTypeInfo, and creates that inner object
 * only when some column holds a value. mapToDataRow walks the same fields the other way and, for
 * each column, clears it, sets it or leaves it. A null column maps to -1 for the two integer ids,
 * to null for reference fields and to a cleared Specified flag for value fields; the reverse
 * method reads those same markers as absence. Neither method keeps state between calls, and both
 * validate their arguments before changing anything.
 */
using System;
using System.Data;
using eBay.Service.SDK.Integration.DataSets;
using eBay.Service.Core.Soap;

namespace eBay.Service.SDK.Integration.Mappings
{
    /// <summary>
    /// Neither method reads or writes instance fields, so one instance can map any number of rows
    /// in any order.
    /// </summary>
    class CategoryMapper : IObjectMapper
    {
        public CategoryMapper() { }

        #region IObjectMapper Members

        /// <summary>
        /// Fills target from datarow field by field: each nullable column either copies its value
        /// in or, when null, marks the field absent. Every check that can throw runs before the
        /// first assignment, so a rejected call leaves target unchanged.
        /// </summary>
        public void mapFromDataRow(DataRow datarow, object target)
        {
            // Null is tested first because a null argument would also fail the is-tests below and
            // would then be reported as a type mismatch instead of as null.
            if (datarow == null || target == null)
            {
                throw new SdkIntegrationException("datarow or target is null");
            }
            if (!(target is Category))
            {
                throw new SdkIntegrationException("target is not of type Category");
            }

            // The typed row is required so the IsXNull tests and typed column properties used
            // below are available.
            if (!(datarow is DataSetCategory.categoriesRow))
            {
                throw new SdkIntegrationException("datarow is not of type DataSetCategory.categoriesRow");
            }

            Category category = (Category)target;
            DataSetCategory.categoriesRow row = (DataSetCategory.categoriesRow)datarow;

            // -1 is the in-memory marker for a null EnvironmentID, and mapToDataRow turns -1 back
            // into a null column, so a null column survives a round trip. The else-if only avoids
            // a redundant write of -1.
            if (!row.IsEnvironmentIDNull())
            {
                category.EnvironmentDBID = row.EnvironmentID;
            }
            else if (category.EnvironmentDBID != -1)
            {
                category.EnvironmentDBID = -1;
            }

            // Same -1 convention as EnvironmentID. Example: a null SiteID column gives
            // category.SiteID = -1; mapping back with -1 over a column that is already null hits
            // neither branch in mapToDataRow, so the column stays null. As a result, a real SiteID
            // of -1 can't be carried through this mapper.
            if (!row.IsSiteIDNull())
            {
                category.SiteID = row.SiteID;
            }
            else if (category.SiteID != -1)
            {
                category.SiteID = -1;
            }

            // CategoryTypeInfo is created lazily: the first non-null column from here on creates
            // it, and later columns reuse that same instance. If all of these columns are null and
            // the category came in without CategoryTypeInfo, it stays null.
            if (!row.IsCategoryIDNull())
            {
                if (category.CategoryTypeInfo == null)
                {
                    category.CategoryTypeInfo = new CategoryType();
                }

                category.CategoryTypeInfo.CategoryID = row.CategoryID;
            } 
            else if (category.CategoryTypeInfo != null)
            {
                // Reference-typed fields are marked absent by nulling them. This is skipped when
                // there is no CategoryTypeInfo, since nothing exists to clear.
                category.CategoryTypeInfo.CategoryID = null;
            }

            // ID has no null test here or in mapToDataRow, so it is copied unconditionally in both
            // directions, outside the CategoryTypeInfo logic.
            category.DBID = row.ID;

            if (!row.IsAutoPayEnabledNull())
            {
                if (category.CategoryTypeInfo == null)
                {
                    category.CategoryTypeInfo = new CategoryType();
                }

                // The row stores this flag as a number. Convert.ToBoolean treats any non-zero
                // value as true, so 0 gives false and both 1 and 2 give true.
                category.CategoryTypeInfo.AutoPayEnabled = Convert.ToBoolean(row.AutoPayEnabled);
            } 
            else if (category.CategoryTypeInfo != null)
            {
                // Value-typed fields can't be null, so absence is expressed by clearing the
                // Specified flag. The previous AutoPayEnabled value stays in the field but is
                // flagged as unspecified.
                category.CategoryTypeInfo.AutoPayEnabledSpecified = false;
            }

            if (!row.IsCatalogEnabledNull())
            {
                if (category.CategoryTypeInfo == null)
                {
                    category.CategoryTypeInfo = new CategoryType();
                }

                category.CategoryTypeInfo.CatalogEnabled = Convert.ToBoolean(row.CatalogEnabled);
            }
            else if (category.CategoryTypeInfo != null)
            {
                category.CategoryTypeInfo.CatalogEnabledSpecified = false;
            }

            if (!row.IsCategoryLevelNull())
            {
                if (category.CategoryTypeInfo == null)
                {
                    category.CategoryTypeInfo = new CategoryType();
                }

                // The level is copied as is, with no Convert, unlike the flag columns around it.
                category.CategoryTypeInfo.CategoryLevel = row.CategoryLevel;
            }
            else if (category.CategoryTypeInfo != null)
            {
                category.CategoryTypeInfo.CategoryLevelSpecified = false;
            }

            if (!row.IsCategoryNameNull())
            {
                if (category.CategoryTypeInfo == null)
                {
                    category.CategoryTypeInfo = new CategoryType();
                }

                category.CategoryTypeInfo.CategoryName = row.CategoryName;
            }
            else if (category.CategoryTypeInfo != null)
            {
                category.CategoryTypeInfo.CategoryName = null;
            }

            if (!row.IsCategoryParentIDNull())
            {
                if (category.CategoryTypeInfo == null)
                {
                    category.CategoryTypeInfo = new CategoryType();
                }

                // The column holds the parent ids as a single string.
                // MappingUtils.convertStringToStringCollection turns it into the collection, and
                // mapToDataRow uses convertStringCollectionToString to write it back.
                category.CategoryTypeInfo.CategoryParentID = MappingUtils.convertStringToStringCollection(row.CategoryParentID);
            }
            else if (category.CategoryTypeInfo != null)
            {
                category.CategoryTypeInfo.CategoryParentID = null;
            }

            if (!row.IsExpiredNull())
            {
                if (category.CategoryTypeInfo == null)
                {
                    category.CategoryTypeInfo = new CategoryType();
                }

                // Same numeric-flag decoding as AutoPayEnabled: a non-zero column value sets
                // Expired to true.
                category.CategoryTypeInfo.Expired = Convert.ToBoolean(row.Expired);
            }
            else if (category.CategoryTypeInfo != null)
            {
                category.CategoryTypeInfo.ExpiredSpecified = false;
            }

            if (!row.IsLeafCategoryNull())
            {
                if (category.CategoryTypeInfo == null)
                {
                    category.CategoryTypeInfo = new CategoryType();
                }

                // Same numeric-flag pattern as the other boolean columns; a null column clears
                // LeafCategorySpecified instead of changing LeafCategory.
                category.CategoryTypeInfo.LeafCategory = Convert.ToBoolean(row.LeafCategory);
            }
            else if (category.CategoryTypeInfo != null)
            {
                category.CategoryTypeInfo.LeafCategorySpecified = false;
            }

            if (!row.IsVirtualNull())
            {
                if (category.CategoryTypeInfo == null)
                {
                    category.CategoryTypeInfo = new CategoryType();
                }

                category.CategoryTypeInfo.Virtual = Convert.ToBoolean(row.Virtual);
            }
            else if (category.CategoryTypeInfo != null)
            {
                category.CategoryTypeInfo.VirtualSpecified = false;
            }

            if (!row.IsCSTListNull())
            {
                if (category.CategoryTypeInfo == null)
                {
                    category.CategoryTypeInfo = new CategoryType();
                }

                // CSTList is a single string column that MappingUtils decodes into the
                // CharacteristicsSets collection. A null column nulls the whole collection.
                category.CategoryTypeInfo.CharacteristicsSets = MappingUtils.convertStringToCSTypeCollection(row.CSTList);
            }
            else if (category.CategoryTypeInfo != null)
            {
                category.CategoryTypeInfo.CharacteristicsSets = null;
            }

            if (!row.IsB2BVatEnabledNull())
            {
                if (category.CategoryTypeInfo == null)
                {
                    category.CategoryTypeInfo = new CategoryType();
                }

                // The row column is spelled B2BVatEnabled while the field is B2BVATEnabled; they
                // are paired here and again in mapToDataRow.
                category.CategoryTypeInfo.B2BVATEnabled = Convert.ToBoolean(row.B2BVatEnabled);
            }
            else if (category.CategoryTypeInfo != null)
            {
                category.CategoryTypeInfo.B2BVATEnabledSpecified = false;
            }

            if (!row.IsCategoryParentNameNull())
            {
                if (category.CategoryTypeInfo == null)
                {
                    category.CategoryTypeInfo = new CategoryType();
                }

                // Decoded with the same string-to-collection helper as CategoryParentID, but from
                // its own column, so the two lists are filled independently.
                category.CategoryTypeInfo.CategoryParentName = MappingUtils.convertStringToStringCollection(row.CategoryParentName);
            }
            else if (category.CategoryTypeInfo != null)
            {
                category.CategoryTypeInfo.CategoryParentName = null;
            }

            if (!row.IsProductFinderIDNull())
            {
                if (category.CategoryTypeInfo == null)
                {
                    category.CategoryTypeInfo = new CategoryType();
                }

                // ProductFinderID (a single value tracked by a Specified flag) and
                // ProductFinderIDs (a collection, nulled when absent) come from separate columns
                // and don't affect each other.
                category.CategoryTypeInfo.ProductFinderID = row.ProductFinderID;
            }
            else if (category.CategoryTypeInfo != null)
            {
                category.CategoryTypeInfo.ProductFinderIDSpecified = false;
            }

            if (!row.IsProductFinderIDsNull())
            {
                if (category.CategoryTypeInfo == null)
                {
                    category.CategoryTypeInfo = new CategoryType();
                }

                // The collection is decoded by MappingUtils from one string column. mapToDataRow
                // re-encodes it with the matching
                // convertExtendedProductFinderIDTypeCollectionToString.
                category.CategoryTypeInfo.ProductFinderIDs = MappingUtils.convertStringToExtendedProductFinderIDTypeCollection(row.ProductFinderIDs);
            }
            else if (category.CategoryTypeInfo != null)
            {
                category.CategoryTypeInfo.ProductFinderIDs = null;
            }

            if (!row.IsProductSearchPageAvailableNull())
            {
                if (category.CategoryTypeInfo == null)
                {
                    category.CategoryTypeInfo = new CategoryType();
                }

                // Numeric flag decoded with Convert.ToBoolean, so any non-zero value reads as
                // true.
                category.CategoryTypeInfo.ProductSearchPageAvailable = Convert.ToBoolean(row.ProductSearchPageAvailable);
            }
            else if (category.CategoryTypeInfo != null)
            {
                category.CategoryTypeInfo.ProductSearchPageAvailableSpecified = false;
            }

            if (!row.IsProductFinderAvailableNull())
            {
                if (category.CategoryTypeInfo == null)
                {
                    category.CategoryTypeInfo = new CategoryType();
                }

                category.CategoryTypeInfo.ProductFinderAvailable = Convert.ToBoolean(row.ProductFinderAvailable);
            }
            else if (category.CategoryTypeInfo != null)
            {
                category.CategoryTypeInfo.ProductFinderAvailableSpecified = false;
            }

            if (!row.IsIntlAutosFixedCatNull())
            {
                if (category.CategoryTypeInfo == null)
                {
                    category.CategoryTypeInfo = new CategoryType();
                }

                // Same flag pattern; a null column clears IntlAutosFixedCatSpecified and leaves
                // CategoryTypeInfo in place.
                category.CategoryTypeInfo.IntlAutosFixedCat = Convert.ToBoolean(row.IntlAutosFixedCat);
            }
            else if (category.CategoryTypeInfo != null)
            {
                category.CategoryTypeInfo.IntlAutosFixedCatSpecified = false;
            }

            if (!row.IsNumOfItemsNull())
            {
                if (category.CategoryTypeInfo == null)
                {
                    category.CategoryTypeInfo = new CategoryType();
                }

                // Copied directly, like CategoryLevel; absence is shown only by clearing
                // NumOfItemsSpecified.
                category.CategoryTypeInfo.NumOfItems = row.NumOfItems;
            }
            else if (category.CategoryTypeInfo != null)
            {
                category.CategoryTypeInfo.NumOfItemsSpecified = false;
            }

            if (!row.IsSellerGuaranteeEligibleNull())
            {
                if (category.CategoryTypeInfo == null)
                {
                    category.CategoryTypeInfo = new CategoryType();
                }

                // Same non-zero-is-true decoding as the other boolean columns.
                category.CategoryTypeInfo.SellerGuaranteeEligible = Convert.ToBoolean(row.SellerGuaranteeEligible);
            }
            else if (category.CategoryTypeInfo != null)
            {
                category.CategoryTypeInfo.SellerGuaranteeEligibleSpecified = false;
            }

            if (!row.IsORPANull())
            {
                if (category.CategoryTypeInfo == null)
                {
                    category.CategoryTypeInfo = new CategoryType();
                }

                // ORPA, ORRA and LSD follow the same numeric-flag pattern: non-zero reads as true,
                // and null clears the matching Specified flag.
                category.CategoryTypeInfo.ORPA = Convert.ToBoolean(row.ORPA);
            }
            else if (category.CategoryTypeInfo != null)
            {
                category.CategoryTypeInfo.ORPASpecified = false;
            }

            if (!row.IsORRANull())
            {
                if (category.CategoryTypeInfo == null)
                {
                    category.CategoryTypeInfo = new CategoryType();
                }

                category.CategoryTypeInfo.ORRA = Convert.ToBoolean(row.ORRA);
            }
            else if (category.CategoryTypeInfo != null)
            {
                category.CategoryTypeInfo.ORRASpecified = false;
            }

            if (!row.IsLSDNull())
            {
                if (category.CategoryTypeInfo == null)
                {
                    category.CategoryTypeInfo = new CategoryType();
                }

                // This is the last mapped column. The method returns nothing, so its results are
                // visible only through target.
                category.CategoryTypeInfo.LSD = Convert.ToBoolean(row.LSD);
            }
            else if (category.CategoryTypeInfo != null)
            {
                category.CategoryTypeInfo.LSDSpecified = false;
            }
        }

        /// <summary>
        /// Writes source into datarow column by column, with three outcomes per column. The column
        /// is cleared when the category has no value but the column does. It is assigned when the
        /// category has a value that the column lacks or that differs from it. Otherwise it is left
        /// alone. A column that already matches, or that is already null when the category has no
        /// value, gets no write. Argument checks and exceptions mirror mapFromDataRow.
        /// </summary>
        public void mapToDataRow(object source, DataRow datarow)
        {
            if (datarow == null || source == null)
            {
                // All three checks run before the first column write, so a rejected call leaves
                // datarow unchanged.
                throw new SdkIntegrationException("datarow or source is null");
            }
            if (!(source is Category))
            {
                throw new SdkIntegrationException("source is not of type Category");
            }

            if (!(datarow is DataSetCategory.categoriesRow))
            {
                throw new SdkIntegrationException("datarow is not of type DataSetCategory.categoriesRow");
            }

            Category category = (Category)source;
            DataSetCategory.categoriesRow row = (DataSetCategory.categoriesRow)datarow;

            // -1 means absent, mirroring mapFromDataRow: -1 clears a non-null column, and any
            // other value is written unless it already matches. Example: EnvironmentDBID 5 over a
            // column holding 5 writes nothing; 5 over a null column writes 5.
            if (category.EnvironmentDBID == -1 
                && !row.IsEnvironmentIDNull())
            {
                row.SetEnvironmentIDNull();
            }
            else if(category.EnvironmentDBID != -1)
            {
                if (row.IsEnvironmentIDNull()
                    || category.EnvironmentDBID != row.EnvironmentID)
                {
                    row.EnvironmentID = category.EnvironmentDBID;
                }
            }

            // Same -1 convention as EnvironmentID; a -1 SiteID over a null column falls through
            // both branches.
            if (category.SiteID == -1
                && !row.IsSiteIDNull())
            {
                row.SetSiteIDNull();
            }
            else if (category.SiteID != -1)
            {
                if (row.IsSiteIDNull()
                   || category.SiteID != row.SiteID)
                {
                    row.SiteID = category.SiteID;
                }
            }

            // A missing CategoryTypeInfo counts as absence for every column it backs, so a
            // category without it clears all of those columns.
            if ((category.CategoryTypeInfo == null || category.CategoryTypeInfo.CategoryID == null)
                    && !row.IsCategoryIDNull())
            {
                row.SetCategoryIDNull();
            }
            else if (category.CategoryTypeInfo != null && category.CategoryTypeInfo.CategoryID != null)
            {
                // Compared with Equals and written only on a mismatch or a null column, so a
                // column that already holds an equal value isn't reassigned.
                if (row.IsCategoryIDNull()
                   || !category.CategoryTypeInfo.CategoryID.Equals(row.CategoryID))
                {
                    row.CategoryID = category.CategoryTypeInfo.CategoryID;
                }
            }

            // ID always ends up equal to DBID; the comparison only skips a write that would change
            // nothing.
            if (category.DBID != row.ID)
            {
                row.ID = category.DBID;
            }

            // For value fields, the Specified flag decides presence, not the value: an unspecified
            // flag clears the column even if AutoPayEnabled itself is true.
            if ((category.CategoryTypeInfo == null || !category.CategoryTypeInfo.AutoPayEnabledSpecified)
                    && !row.IsAutoPayEnabledNull())
            {
                row.SetAutoPayEnabledNull();
            }
            else if (category.CategoryTypeInfo != null && category.CategoryTypeInfo.AutoPayEnabledSpecified)
            {
                // The stored number is decoded with Convert.ToBoolean before comparing, so a
                // column holding 2 and a field holding true count as equal and the 2 is kept. A
                // write always stores Convert.ToInt32 of the bool, which is 1 or 0.
                if (row.IsAutoPayEnabledNull()
                   || category.CategoryTypeInfo.AutoPayEnabled != Convert.ToBoolean(row.AutoPayEnabled))
                {
                    row.AutoPayEnabled = Convert.ToInt32(category.CategoryTypeInfo.AutoPayEnabled);
                }
            }

            if ((category.CategoryTypeInfo == null || !category.CategoryTypeInfo.CatalogEnabledSpecified) 
                    && !row.IsCatalogEnabledNull())
            {
                row.SetCatalogEnabledNull();
            }
            else if (category.CategoryTypeInfo != null && category.CategoryTypeInfo.CatalogEnabledSpecified)
            {
                if (row.IsCatalogEnabledNull()
                  || category.CategoryTypeInfo.CatalogEnabled != Convert.ToBoolean(row.CatalogEnabled))
                {
                    row.CatalogEnabled = Convert.ToInt32(category.CategoryTypeInfo.CatalogEnabled);
                }
            }

            // The level is compared and stored directly, with no boolean conversion.
            if ((category.CategoryTypeInfo == null || !category.CategoryTypeInfo.CategoryLevelSpecified)
                    && !row.IsCategoryLevelNull())
            {
                row.SetCategoryLevelNull();
            }
            else if (category.CategoryTypeInfo != null && category.CategoryTypeInfo.CategoryLevelSpecified)
            {
                if (row.IsCategoryLevelNull()
                  || category.CategoryTypeInfo.CategoryLevel != row.CategoryLevel)
                {
                    row.CategoryLevel = category.CategoryTypeInfo.CategoryLevel;
                }
            }

            // Here a null CategoryName means absent, since a reference field has no Specified
            // flag.
            if ((category.CategoryTypeInfo == null || category.CategoryTypeInfo.CategoryName == null)
                    && !row.IsCategoryNameNull())
            {
                row.SetCategoryNameNull();
            }
            else if (category.CategoryTypeInfo != null && category.CategoryTypeInfo.CategoryName != null)
            {
                if (row.IsCategoryNameNull()
                  || !category.CategoryTypeInfo.CategoryName.Equals(row.CategoryName))
                {
                    row.CategoryName = category.CategoryTypeInfo.CategoryName;
                }
            }

            if ((category.CategoryTypeInfo == null || category.CategoryTypeInfo.CategoryParentID == null)
                    && !row.IsCategoryParentIDNull())
            {
                row.SetCategoryParentIDNull();
            }
            else if (category.CategoryTypeInfo != null && category.CategoryTypeInfo.CategoryParentID != null)
            {
                // To compare, the stored string is decoded into a new collection and tested with
                // Equals against the category's collection. Whether two collections with equal
                // contents count as equal depends on that collection type's Equals. On a mismatch,
                // the column is rewritten from the re-encoded collection.
                if (row.IsCategoryParentIDNull()
                   || !category.CategoryTypeInfo.CategoryParentID.Equals(MappingUtils.convertStringToStringCollection(row.CategoryParentID)))
                {
                    row.CategoryParentID = MappingUtils.convertStringCollectionToString(category.CategoryTypeInfo.CategoryParentID);
                }
            }

            // Same flag pattern as AutoPayEnabled: ExpiredSpecified decides whether the column is
            // cleared or compared.
            if ((category.CategoryTypeInfo == null || !category.CategoryTypeInfo.ExpiredSpecified)
                    && !row.IsExpiredNull())
            {
                row.SetExpiredNull();
            }
            else if (category.CategoryTypeInfo != null && category.CategoryTypeInfo.ExpiredSpecified)
            {
                if (row.IsExpiredNull()
                   || category.CategoryTypeInfo.Expired != Convert.ToBoolean(row.Expired))
                {
                    row.Expired = Convert.ToInt32(category.CategoryTypeInfo.Expired);
                }
            }

            // Stored as 1 or 0 when written; an existing non-zero column that already decodes to
            // true is left unchanged.
            if ((category.CategoryTypeInfo == null || !category.CategoryTypeInfo.LeafCategorySpecified)
                    && !row.IsLeafCategoryNull())
            {
                row.SetLeafCategoryNull();
            }
            else if (category.CategoryTypeInfo != null && category.CategoryTypeInfo.LeafCategorySpecified)
            {
                if (row.IsLeafCategoryNull()
                   || category.CategoryTypeInfo.LeafCategory != Convert.ToBoolean(row.LeafCategory))
                {
                    row.LeafCategory = Convert.ToInt32(category.CategoryTypeInfo.LeafCategory);
                }
            }

            // Same three-way handling as the other flag columns, driven by VirtualSpecified.
            if ((category.CategoryTypeInfo == null || !category.CategoryTypeInfo.VirtualSpecified)
                    && !row.IsVirtualNull())
            {
                row.SetVirtualNull();
            }
            else if (category.CategoryTypeInfo != null && category.CategoryTypeInfo.VirtualSpecified)
            {
                if (row.IsVirtualNull()
                   || category.CategoryTypeInfo.Virtual != Convert.ToBoolean(row.Virtual))
                {
                    row.Virtual = Convert.ToInt32(category.CategoryTypeInfo.Virtual);
                }
            }

            if ((category.CategoryTypeInfo == null || category.CategoryTypeInfo.CharacteristicsSets == null)
                    && !row.IsCSTListNull())
            {
                row.SetCSTListNull();
            }
            else if (category.CategoryTypeInfo != null && category.CategoryTypeInfo.CharacteristicsSets != null)
            {
                // As with the parent lists, the column is decoded for comparison and re-encoded
                // only when the two differ.
                if (row.IsCSTListNull()
                   || !category.CategoryTypeInfo.CharacteristicsSets.Equals(MappingUtils.convertStringToCSTypeCollection(row.CSTList)))
                {
                    row.CSTList = MappingUtils.convertCSTypeCollectionToString(category.CategoryTypeInfo.CharacteristicsSets);
                }
            }

            // The field B2BVATEnabled maps to the differently cased column B2BVatEnabled.
            if ((category.CategoryTypeInfo == null || !category.CategoryTypeInfo.B2BVATEnabledSpecified)
                    && !row.IsB2BVatEnabledNull())
            {
                row.SetB2BVatEnabledNull();
            }
            else if (category.CategoryTypeInfo != null && category.CategoryTypeInfo.B2BVATEnabledSpecified)
            {
                if (row.IsB2BVatEnabledNull()
                   || category.CategoryTypeInfo.B2BVATEnabled != Convert.ToBoolean(row.B2BVatEnabled))
                {
                    row.B2BVatEnabled = Convert.ToInt32(category.CategoryTypeInfo.B2BVATEnabled);
                }
            }

            // Same decode-compare-encode cycle as CategoryParentID, applied to its own column.
            if ((category.CategoryTypeInfo == null || category.CategoryTypeInfo.CategoryParentName == null)
                && !row.IsCategoryParentNameNull())
            {
                row.SetCategoryParentNameNull();
            }
            else if (category.CategoryTypeInfo != null && category.CategoryTypeInfo.CategoryParentName != null)
            {
                if (row.IsCategoryParentNameNull()
                   || !category.CategoryTypeInfo.CategoryParentName.Equals(MappingUtils.convertStringToStringCollection(row.CategoryParentName)))
                {
                    row.CategoryParentName = MappingUtils.convertStringCollectionToString(category.CategoryTypeInfo.CategoryParentName);
                }
            }

            // Presence comes from ProductFinderIDSpecified, and the value is compared and stored
            // directly.
            if ((category.CategoryTypeInfo == null || !category.CategoryTypeInfo.ProductFinderIDSpecified)
                    && !row.IsProductFinderIDNull())
            {
                row.SetProductFinderIDNull();
            }
            else if (category.CategoryTypeInfo != null && category.CategoryTypeInfo.ProductFinderIDSpecified)
            {
                if (row.IsProductFinderIDNull()
                   || category.CategoryTypeInfo.ProductFinderID != row.ProductFinderID)
                {
                    row.ProductFinderID = category.CategoryTypeInfo.ProductFinderID;
                }
            }

            if ((category.CategoryTypeInfo == null || category.CategoryTypeInfo.ProductFinderIDs == null)
                    && !row.IsProductFinderIDsNull())
            {
                row.SetProductFinderIDsNull();
            }
            else if (category.CategoryTypeInfo != null && category.CategoryTypeInfo.ProductFinderIDs != null)
            {
                // The collection is decoded from the column for comparison and written back
                // through MappingUtils only when it differs.
                if (row.IsProductFinderIDsNull()
                   || !category.CategoryTypeInfo.ProductFinderIDs.Equals(MappingUtils.convertStringToExtendedProductFinderIDTypeCollection(row.ProductFinderIDs)))
                {
                    row.ProductFinderIDs = MappingUtils.convertExtendedProductFinderIDTypeCollectionToString(category.CategoryTypeInfo.ProductFinderIDs);
                }
            }

            // Numeric flag: written as 1 or 0 and compared after Convert.ToBoolean decoding.
            if ((category.CategoryTypeInfo == null || !category.CategoryTypeInfo.ProductSearchPageAvailableSpecified)
                    && !row.IsProductSearchPageAvailableNull())
            {
                row.SetProductSearchPageAvailableNull();
            }
            else if (category.CategoryTypeInfo != null && category.CategoryTypeInfo.ProductSearchPageAvailableSpecified)
            {
                if (row.IsProductSearchPageAvailableNull()
                   || category.CategoryTypeInfo.ProductSearchPageAvailable != Convert.ToBoolean(row.ProductSearchPageAvailable))
                {
                    row.ProductSearchPageAvailable = Convert.ToInt32(category.CategoryTypeInfo.ProductSearchPageAvailable);
                }
            }

            // Same flag handling, keyed on ProductFinderAvailableSpecified.
            if ((category.CategoryTypeInfo == null || !category.CategoryTypeInfo.ProductFinderAvailableSpecified)
                    && !row.IsProductFinderAvailableNull())
            {
                row.SetProductFinderAvailableNull();
            }
            else if (category.CategoryTypeInfo != null && category.CategoryTypeInfo.ProductFinderAvailableSpecified)
            {
                if (row.IsProductFinderAvailableNull()
                   || category.CategoryTypeInfo.ProductFinderAvailable != Convert.ToBoolean(row.ProductFinderAvailable))
                {
                    row.ProductFinderAvailable = Convert.ToInt32(category.CategoryTypeInfo.ProductFinderAvailable);
                }
            }

            // Same flag handling, keyed on IntlAutosFixedCatSpecified.
            if ((category.CategoryTypeInfo == null || !category.CategoryTypeInfo.IntlAutosFixedCatSpecified)
                    && !row.IsIntlAutosFixedCatNull())
            {
                row.SetIntlAutosFixedCatNull();
            }
            else if (category.CategoryTypeInfo != null && category.CategoryTypeInfo.IntlAutosFixedCatSpecified)
            {
                if (row.IsIntlAutosFixedCatNull()
                   || category.CategoryTypeInfo.IntlAutosFixedCat != Convert.ToBoolean(row.IntlAutosFixedCat))
                {
                    row.IntlAutosFixedCat = Convert.ToInt32(category.CategoryTypeInfo.IntlAutosFixedCat);
                }
            }

            // The count is compared and written directly; an unspecified count clears the column.
            if ((category.CategoryTypeInfo == null || !category.CategoryTypeInfo.NumOfItemsSpecified)
                    && !row.IsNumOfItemsNull())
            {
                row.SetNumOfItemsNull();
            }
            else if (category.CategoryTypeInfo != null && category.CategoryTypeInfo.NumOfItemsSpecified)
            {
                if (row.IsNumOfItemsNull()
                   || category.CategoryTypeInfo.NumOfItems != row.NumOfItems)
                {
                    row.NumOfItems = category.CategoryTypeInfo.NumOfItems;
                }
            }

            // Same numeric-flag pattern as the other boolean columns.
            if ((category.CategoryTypeInfo == null || !category.CategoryTypeInfo.SellerGuaranteeEligibleSpecified)
                   && !row.IsSellerGuaranteeEligibleNull())
            {
                row.SetSellerGuaranteeEligibleNull();
            }
            else if (category.CategoryTypeInfo != null && category.CategoryTypeInfo.SellerGuaranteeEligibleSpecified)
            {
                if (row.IsSellerGuaranteeEligibleNull()
                   || category.CategoryTypeInfo.SellerGuaranteeEligible != Convert.ToBoolean(row.SellerGuaranteeEligible))
                {
                    row.SellerGuaranteeEligible = Convert.ToInt32(category.CategoryTypeInfo.SellerGuaranteeEligible);
                }
            }

            // ORPA, ORRA and LSD each write 1 or 0 only when the decoded column value differs or
            // the column is null.
            if ((category.CategoryTypeInfo == null || !category.CategoryTypeInfo.ORPASpecified)
                    && !row.IsORPANull())
            {
                row.SetORPANull();
            }
            else if (category.CategoryTypeInfo != null && category.CategoryTypeInfo.ORPASpecified)
            {
                if (row.IsORPANull()
                   || category.CategoryTypeInfo.ORPA != Convert.ToBoolean(row.ORPA))
                {
                    row.ORPA = Convert.ToInt32(category.CategoryTypeInfo.ORPA);
                }
            }

            if ((category.CategoryTypeInfo == null || !category.CategoryTypeInfo.ORRASpecified)
                    && !row.IsORRANull())
            {
                row.SetORRANull();
            }
            else if (category.CategoryTypeInfo != null && category.CategoryTypeInfo.ORRASpecified)
            {
                if (row.IsORRANull()
                   || category.CategoryTypeInfo.ORRA != Convert.ToBoolean(row.ORRA))
                {
                    row.ORRA = Convert.ToInt32(category.CategoryTypeInfo.ORRA);
                }
            }

            // This is the last mapped column. All changes land in datarow, and columns this method
            // doesn't name are never touched.
            if ((category.CategoryTypeInfo == null || !category.CategoryTypeInfo.LSDSpecified)
                    && !row.IsLSDNull())
            {
                row.SetLSDNull();
            }
            else if (category.CategoryTypeInfo != null && category.CategoryTypeInfo.LSDSpecified)
            {
                if (row.IsLSDNull()
                   || category.CategoryTypeInfo.LSD != Convert.ToBoolean(row.LSD))
                {
                    row.LSD = Convert.ToInt32(category.CategoryTypeInfo.LSD);
                }
            }
        }
        #endregion
    }
}
