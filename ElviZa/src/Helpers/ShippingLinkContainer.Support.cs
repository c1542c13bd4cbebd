using System;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.Helpers
{
    /// <summary>
    /// The older shop's names ExternalOrderContainer reads: the order collection and adapter
    /// over this DAL; the order status is ApOrders' OrderStatusBaseValue. Its shop settings (bon export mode, shipping expert, the
    /// SevenIT web service, the import controller, the PayPal business account, the CSV delimiter) are not held
    /// anywhere and stay unset, and its order lookup by reference code (Shipping_Info) finds nothing: no order is located.
    /// </summary>
    partial class ExternalOrderContainer
    {
        private class ApOrdersCollection : EntityCollection<ApOrdersEntity>
        {
        }

        private static class ApOrdersFields
        {
            public static EntityField2 ExternalRefCode => ElviZa.DAL.HelperClasses.ApOrdersFields.ExternalRefCode;

            public static EntityField2 OrdersStatus => ElviZa.DAL.HelperClasses.ApOrdersFields.OrderStatusBaseValue;
        }

        private static class ShopFactory
        {
            public static DataAccessAdapter GetDataAccessAdapter()
            {
                return new DataAccessAdapter();
            }
        }

        private enum ShippingExpertEnabledType
        {
            auctions = 1
        }

        private static class ConfigurationManager
        {
            public static string CfgSettingOrderBonExportMode { get; set; }

            public static ShippingExpertEnabledType? CfgShopDetailsShippingExpertEnabled { get; set; }

            public static bool CfgUseSevenITWebservice { get; set; }

            public static string CfgImportControllerAPIExactware { get; set; }

            public static string CfgPayPalBusinessAccountName { get; set; }

            public static char CfgShopImportCsvDelimiter { get; set; }
        }

        private static class Shipping_Info
        {
            public static bool ProcessExternalRefCode(string x_ExternalRefCode, string x_RefCode, decimal x_TotalCost, bool x_PayClicked)
            {
                return false;
            }

            public static ApOrdersEntity GetOrderEntity(int x_OrderDBID)
            {
                var order = new ApOrdersEntity(x_OrderDBID);
                using (var adapter = new DataAccessAdapter())
                    adapter.FetchEntity(order);
                return order;
            }

            public static CountryEntry GetCountryEntity(int x_CountryListID)
            {
                return new CountryEntry();
            }

            /// <summary>The older shop's country list is not held here: no name.</summary>
            public class CountryEntry
            {
                public string CountryName { get; set; }
            }
        }
    }
}
