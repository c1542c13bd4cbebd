using eBay.Service.Core.Soap;
using eBay.Service.SDK.Integration;
using ElviZa.DAL;
using ElviZa.DAL.EntityClasses;

namespace ElviZa.BLL.SdkUtils.Mapping
{
    public class CategoryMapper
    {
        /// <summary>
        /// Empty body, so the category object is left unchanged.
        /// </summary>
        public static void mapFromEntity(CategoriesEntity x_entity, Category x_category)
        {
        }


        public static void mapToEntity(Category x_category, CategoriesEntity x_entity, bool x_IgnoreProductFields)
        {
        }


        /// <summary>
        /// Empty body, so neither the flag nor the IDs have any effect.
        /// </summary>
        public static void mapToEntity(CategoryType x_category, CategoriesEntity x_entity, bool x_IgnoreProductFields, int x_EnvId, int x_SiteId, int x_DBID)
        {
        }
    }
}
