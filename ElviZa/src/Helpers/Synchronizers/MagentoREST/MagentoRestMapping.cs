/*
 * Groups static entry points that turn synchronizer command data (items, images, attribute sets,
 * categories, stock, orders, logins) into strings, plus one that turns a locale into a site ID.
 * Nothing is cached across calls apart from one setting read once when the type is first used. Two
 * private enums give explicit numeric codes for product status and visibility, and only members of
 * this class can see them.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

using ElviZa.DAL.EntityClasses;
using ElviZa.Helpers.Synchronizers.Commands;
using ElviZa.Helpers.Synchronizers.SynchronizerUtils;

namespace ElviZa.Helpers.Synchronizers.MagentoREST
{
    public class MagentoRestMapping
    {
        /// <summary>
        /// Because this is a const, its value is compiled into every calling assembly, so changing
        /// it takes effect only where those assemblies are rebuilt.
        /// </summary>
        public const int DefaultSiteID = 77;
        /// <summary>
        /// Read a single time during type initialization and then held in a static field. A change
        /// to the TransferUniqueUrlKeyForSEO setting made while the process runs is not picked up
        /// until the type is initialized again, which normally means a restart. The field is not
        /// readonly, but no member shown here writes to it.
        /// </summary>
        private static bool _TransferUniqueUrlKeyForSEO = Utils.AppSettings.Get("TransferUniqueUrlKeyForSEO", true);


        /// <summary>
        /// Every method in this class carries NoInlining. The JIT therefore keeps each one as its
        /// own call frame, so these method names stay visible in stack traces and profiler output.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int MapLocaleToSiteID(string x_Locale)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string MapLoginInformations(string x_Username, string x_Password)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string MapVariation(UploadItemCommandData x_Item, MagentoProductAttributeSetData x_AttributeSet, int x_TaxRateClassId)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string MapProductForViewUpload(UploadItemCommandData x_Item, MagentoStoreConfig x_StoreConfig, int x_TaxRateClassId)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string MapProduct(UploadItemCommandData x_Item, MagentoProductAttributeSetData x_AttributeSetData, int x_TaxRateClassId, List<int> x_ExternalCategoryIDs)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string MapImage(ApImagesEntity x_Image, int x_Position)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string MapAttributeSet(string x_AttributeSetName, int x_BasisAttributeSetID)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string MapAttributeGroup(int x_AttributeSetID, string x_AttributeGroupName)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string MapAttribute(string x_AttributeName, string x_AttributeCode)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string MapAttributeAssignment(int x_AttributeSetID, int x_AttributeGroupID, string x_AttributeCode)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string MapAttributeOption(string x_OptionLabel)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string MapInactiveStockitem(string x_SKU)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string MapProductStock(IUploadItemStockCommandData x_UploadData)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string MapCategory(CategoryMappingUtil.CategoryData x_Category, int x_RootCategoryID)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string MapProductCategoryAssign(string x_Sku, int x_CategoryID)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string MapProductWebsiteAssign(string x_Sku, int x_WebsiteID)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string MapOrderState(string x_Status, DateTime x_Date)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string MapOrderShipped(UploadOrderStateData x_UploadData, Dictionary<string, int> x_OrderItemIDBySku)
        {
            return null;
        }

        /// <summary>
        /// Private, like the two helpers after it, so it can only be called from within this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string ProductCreateUrlKey(UploadItemCommandData x_Item, UploadItemCommandSiteData x_Sid)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string CategoryCreateUrlKey(CategoryMappingUtil.CategoryData x_Category, int x_RootCategoryID)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string EscapeUrlKey(string x_UrlKey)
        {
            return null;
        }

        /// <summary>
        /// The members are numbered explicitly from 1 and none has the value 0. As a result,
        /// default(MagentoProductStatus) and an uninitialized field of this type equal 0, which
        /// matches no named member.
        /// </summary>
        private enum MagentoProductStatus
        {
            Active = 1,
            InActive = 2,
        }

        /// <summary>
        /// The four members are numbered 1 to 4 with no zero member. Casting any int outside that
        /// range to this enum still succeeds but gives an unnamed value, so code casting to it
        /// should range-check first.
        /// </summary>
        private enum MagentoProductVisibility
        {
            NotVisibleIndividually = 1,
            Catalog = 2,
            Search = 3,
            CatalogAndSearch = 4,
        }
    }
}
