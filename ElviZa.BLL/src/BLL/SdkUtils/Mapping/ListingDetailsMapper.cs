/*
 * Static methods pair a ListingdetailsEntity with an eBay SDK ListingDetailsType under a given
 * currency, and the entity direction also takes environment, site and item ids and a flag for
 * empty fields. The void methods leave their arguments unchanged, and IsFieldEmpty returns true
 * for every field.
 */
using eBay.SDK.Model;
using eBay.Service.Core.Soap;
using ElviZa.DAL;
using ElviZa.DAL.EntityClasses;

namespace ElviZa.BLL.SdkUtils.Mapping
{
    public class ListingDetailsMapper
    {
        public static void mapFromEntity(ListingdetailsEntity x_entity, ListingDetailsType x_ListingDetails, CurrencyCodeType x_Currency)
        {
        }


        public static void mapToEntity(ListingDetailsType listingdetail, ListingdetailsEntity x_entity, CurrencyCodeType x_Currency, int x_EnvId, int x_SiteId, int x_ItemDbId, bool x_bResetEmptyFields)
        {
        }


        private static bool IsFieldEmpty(ListingdetailsEntity x_Entity, ListingdetailsFieldIndex x_FieldIndex)
        {
            return true;
        }
    }
}
