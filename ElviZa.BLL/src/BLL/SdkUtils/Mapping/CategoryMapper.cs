/*
 * Copies eBay category data between the SDK's Category wrapper or CategoryType and a
 * CategoriesEntity row. mapFromEntity fills the wrapper's database, environment and site ids plus
 * its CategoryTypeInfo from the row; the six-argument mapToEntity writes a CategoryType back,
 * taking environment, site and row id from its caller. Flag columns hold integers that become
 * booleans on the way out and 0/1 on the way in, and parent id and name lists pass through the
 * SDK's MappingUtils string helpers. Nothing is kept between calls.
 */
using eBay.Service.Core.Soap;
using eBay.Service.SDK.Integration;
using ElviZa.DAL;
using ElviZa.DAL.EntityClasses;

namespace ElviZa.BLL.SdkUtils.Mapping
{
    public class CategoryMapper
    {
        /// <summary>
        /// Fills the category from a stored row: the reverse of mapToEntity (flags 0/1, ";"-joined parent ids and names).
        /// </summary>
        public static void mapFromEntity(CategoriesEntity x_entity, Category x_category)
        {
            x_category.DBID = x_entity.ID;
            x_category.EnvironmentDBID = x_entity.EnvironmentID;
            x_category.SiteID = x_entity.SiteID;
            // Created only when missing, so an existing CategoryTypeInfo is updated in place and
            // keeps any field not assigned below.
            if (x_category.CategoryTypeInfo == null)
                x_category.CategoryTypeInfo = new CategoryType();
            CategoryType category = x_category.CategoryTypeInfo;
            category.CategoryID = x_entity.CategoryID;
            category.CategoryName = x_entity.CategoryName;
            category.CategoryLevel = x_entity.CategoryLevel;
            // A null column leaves the current parent list in place rather than clearing it; the
            // same holds for the parent names.
            if (x_entity.CategoryParentID != null)
                category.CategoryParentID = eBay.Service.SDK.Integration.Mappings.MappingUtils.convertStringToStringCollection(x_entity.CategoryParentID);
            if (x_entity.CategoryParentName != null)
                category.CategoryParentName = eBay.Service.SDK.Integration.Mappings.MappingUtils.convertStringToStringCollection(x_entity.CategoryParentName);
            // Convert.ToBoolean gives false for 0 and true for any other number, so 1 and 2 both
            // become true; mapToEntity writes only 0 or 1.
            category.AutoPayEnabled = System.Convert.ToBoolean(x_entity.AutoPayEnabled);
            category.B2BVATEnabled = System.Convert.ToBoolean(x_entity.B2BVatEnabled);
            category.CatalogEnabled = System.Convert.ToBoolean(x_entity.CatalogEnabled);
            category.Expired = System.Convert.ToBoolean(x_entity.Expired);
            category.LeafCategory = System.Convert.ToBoolean(x_entity.LeafCategory);
            category.Virtual = System.Convert.ToBoolean(x_entity.Virtual);
            category.IntlAutosFixedCat = System.Convert.ToBoolean(x_entity.IntlAutosFixedCat);
            category.NumOfItems = x_entity.NumOfItems;
            category.SellerGuaranteeEligible = System.Convert.ToBoolean(x_entity.SellerGuaranteeEligible);
            category.ORPA = System.Convert.ToBoolean(x_entity.ORPA);
            category.ORRA = System.Convert.ToBoolean(x_entity.ORRA);
            category.LSD = System.Convert.ToBoolean(x_entity.LSD);
            category.ProductSearchPageAvailable = System.Convert.ToBoolean(x_entity.ProductSearchPageAvailable);
            category.ProductFinderAvailable = System.Convert.ToBoolean(x_entity.ProductFinderAvailable);
            // Only a positive finder id is copied, as text, so 1234 becomes "1234" while 0 or a
            // negative number leaves the category's ProductFinderID as it was.
            if (x_entity.ProductFinderID > 0)
                category.ProductFinderID = x_entity.ProductFinderID.ToString();
        }


        public static void mapToEntity(Category x_category, CategoriesEntity x_entity, bool x_IgnoreProductFields)
        {
        }


        /// <summary>
        /// Writes the category into the row; x_IgnoreProductFields leaves the product fields as they are.
        /// </summary>
        public static void mapToEntity(CategoryType x_category, CategoriesEntity x_entity, bool x_IgnoreProductFields, int x_EnvId, int x_SiteId, int x_DBID)
        {
            // The flags are kept as 0/1; the parent ids and names as one ";"-joined string (as eBay.Service.SDK.Integration's CategoryMapper does);
            // a DBID above 0 is the row's own id.
            if (x_DBID > 0)
                x_entity.ID = x_DBID;
            x_entity.EnvironmentID = x_EnvId;
            x_entity.SiteID = x_SiteId;
            x_entity.CategoryID = x_category.CategoryID;
            x_entity.CategoryName = x_category.CategoryName;
            x_entity.CategoryLevel = x_category.CategoryLevel;
            // A null collection leaves the stored column as it is, so an update with no parents
            // never clears ones already saved.
            if (x_category.CategoryParentID != null)
                x_entity.CategoryParentID = eBay.Service.SDK.Integration.Mappings.MappingUtils.convertStringCollectionToString(x_category.CategoryParentID);
            if (x_category.CategoryParentName != null)
                x_entity.CategoryParentName = eBay.Service.SDK.Integration.Mappings.MappingUtils.convertStringCollectionToString(x_category.CategoryParentName);
            // Convert.ToInt32 turns true into 1 and false into 0, the values mapFromEntity turns
            // back into booleans.
            x_entity.AutoPayEnabled = System.Convert.ToInt32(x_category.AutoPayEnabled);
            x_entity.B2BVatEnabled = System.Convert.ToInt32(x_category.B2BVATEnabled);
            x_entity.CatalogEnabled = System.Convert.ToInt32(x_category.CatalogEnabled);
            x_entity.Expired = System.Convert.ToInt32(x_category.Expired);
            x_entity.LeafCategory = System.Convert.ToInt32(x_category.LeafCategory);
            x_entity.Virtual = System.Convert.ToInt32(x_category.Virtual);
            x_entity.IntlAutosFixedCat = System.Convert.ToInt32(x_category.IntlAutosFixedCat);
            x_entity.NumOfItems = x_category.NumOfItems;
            x_entity.SellerGuaranteeEligible = System.Convert.ToInt32(x_category.SellerGuaranteeEligible);
            x_entity.ORPA = System.Convert.ToInt32(x_category.ORPA);
            x_entity.ORRA = System.Convert.ToInt32(x_category.ORRA);
            x_entity.LSD = System.Convert.ToInt32(x_category.LSD);
            // When x_IgnoreProductFields is true, ProductSearchPageAvailable,
            // ProductFinderAvailable and ProductFinderID keep whatever the row already holds.
            if (!x_IgnoreProductFields)
            {
                x_entity.ProductSearchPageAvailable = System.Convert.ToInt32(x_category.ProductSearchPageAvailable);
                x_entity.ProductFinderAvailable = System.Convert.ToInt32(x_category.ProductFinderAvailable);
                int productFinderId;
                // TryParse leaves the column untouched when the id is null, empty or not a whole
                // number: "1234" stores 1234, "abc" stores nothing. With the positive check in
                // mapFromEntity, a positive id survives a round trip.
                if (int.TryParse(x_category.ProductFinderID, out productFinderId))
                    x_entity.ProductFinderID = productFinderId;
            }
        }
    }
}
