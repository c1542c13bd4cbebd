/*
 * Static methods pair a DAL CategoryFeaturesEntity with eBay SDK CategoryFeatureType or
 * SiteDefaultsType values, and the overloads that fill the entity also take an environment id and
 * a site id. The void methods leave their arguments unchanged. GetAdditionalData yields null for
 * any entity, and GetListingDurationSetID yields 0 for any collection and listing type, so callers
 * get no mapped data from this class.
 */
using ElviZa.DAL.EntityClasses;
using eBay.Service.Core.Soap;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL;
using ElviZa.BLL.Shared;

namespace ElviZa.BLL.SdkUtils.Mapping
{
    internal class CategoryFeatureMapper
    {
        public static void mapFromEntity(CategoryFeaturesEntity x_entity, CategoryFeatureType x_categoryFeature)
        {
        }


        public static void mapToEntity(CategoryFeatureType x_categoryFeature, CategoryFeaturesEntity x_entity, int x_EnvId, int x_SiteId)
        {
        }

        public static void mapToEntity(SiteDefaultsType x_SiteDefaults, CategoryFeaturesEntity x_entity, int x_EnvId, int x_SiteId)
        {
        }


        #region Private Methods
        private static CategoryFeaturesAdditionalData GetAdditionalData(CategoryFeaturesEntity x_Entity)
        {
            return null;
        }

        private static void SetAdditionalData(CategoryFeaturesEntity x_Entity, CategoryFeaturesAdditionalData x_AdditionalData)
        {
        }

        public static int GetListingDurationSetID(ListingDurationReferenceTypeCollection x_ListingDurationReferenceTypes, ListingTypeCodeType x_ListingType)
        {
            return 0;
        }

        #endregion

    }
}
