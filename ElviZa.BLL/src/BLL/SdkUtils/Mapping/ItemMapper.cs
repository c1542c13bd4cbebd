/*
 * Static methods pair a DAL ItemsEntity with eBay SDK item shapes. IItem goes both ways, ItemType
 * and VariationsType go into the entity, and the entity goes into an IItem's variations through
 * two overloads, one with an extra boolean. The ItemType overload also takes environment, site,
 * item, user and seller database ids and a flag for empty fields. Private helpers cover field
 * emptiness, the minimum national shipping cost, compatibility lists and name-value lists, and a
 * public helper takes ship-to locations. The void methods leave their arguments unchanged,
 * IsFieldEmpty returns true for every field, the cost helper returns 0 and MapToElviZaVariations
 * returns null.
 */
using eBay.Service.Core.Soap;
using eBay.Service.SDK.Integration;

using ElviZa.DAL;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.BLL.Shared;
using eBay.SDK.Util;
using ElviZa.DAL.TypeClasses;
using System.Web;
using eBay.SDK.Model;
using StringCollection = eBay.Service.Core.Soap.StringCollection;

namespace ElviZa.BLL.SdkUtils.Mapping
{
    public class ItemMapper
    {
        public static void mapFromEntity(ItemsEntity x_ItemEntity, IItem item)
        {
        }


        public static void mapToEntity(VariationsType x_Variations, ItemsEntity x_ItemEntity)
        {
        }
        private static ItemVariations MapToElviZaVariations(VariationsType x_Variations, ItemsEntity x_Item)
        {
            return null;
        }


        public static void mapFromEntityToVariation(ItemsEntity x_ItemEntity, IItem item)
        {
        }


        public static void mapFromEntityToVariation(ItemsEntity x_ItemEntity, IItem item, bool x_SubtractSoldQuantityFromQuantity)
        {
        }


        public static void mapToEntity(IItem item, ItemsEntity x_ItemEntity)
        {
        }

        public static void mapToEntity(ItemType item, ItemsEntity x_ItemEntity, int x_EnvId, int x_SiteId, int x_ItemDbId, int x_DbUserId, int x_SellerDbId, bool x_bResetEmptyFields)
        {
        }

        public static void FixShipToLocations(StringCollection x_ShipToLocations)
        {
        }

        #region Private Methods

        private static bool IsFieldEmpty(ItemsEntity x_Entity, ItemsFieldIndex x_FieldIndex)
        {
            return true;
        }

        private static decimal GetItemMinShippingCostsNational(ShippingServiceOptionsTypeCollection ssos)
        {
            return 0m;
        }

        private static void MapCmpatibilityListToEntity(ItemsEntity x_ToEntity, ItemType x_FromItem)
        {
        }

        private static void MapCompatibilityListFromEntity(ItemsEntity x_FromEntity, IItem x_ToItem)
        {
        }

        private static void AddToNameValueList(NameValueListTypeCollection x_Nvl, string x_SearchName, string x_Value)
        {
        }
        #endregion
    }
}
