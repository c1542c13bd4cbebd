/*
 * Static methods pair a SellingstatusEntity with an eBay SDK SellingStatusType under a given
 * currency, and the entity direction also takes environment, site, item and x_HightBidderDbId ids
 * and a flag for empty fields. The void methods leave their arguments unchanged, and IsFieldEmpty
 * returns true for every field.
 */
using eBay.Service.Core.Soap;
using ElviZa.DAL;
using ElviZa.DAL.EntityClasses;

namespace ElviZa.BLL.SdkUtils.Mapping
{
    public class SellingStatusMapper
    {
        public static void mapFromEntity(SellingstatusEntity x_entity, SellingStatusType sellingstatus, CurrencyCodeType x_Currency)
        {
        }


        public static void mapToEntity(SellingStatusType sellingstatus, SellingstatusEntity x_entity, CurrencyCodeType x_Currency, int x_EnvId, int x_SiteId, int x_ItemDbId, int x_HightBidderDbId, bool x_bResetEmptyFields)
        {
        }


        private static bool IsFieldEmpty(SellingstatusEntity x_Entity, SellingstatusFieldIndex x_FieldIndex)
        {
            return true;
        }
    }
}
