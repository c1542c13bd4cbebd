/*
 * Static, stateless helpers for the Actindo export. Each Map method takes a DAL entity, an eBay
 * country code, a payment type or a salutation. It either fills the webservice parameter object it
 * is given in place or returns the string to send. GetSku and MapPaymentType also take a
 * caller-supplied default.
 */
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.TypeClasses;

namespace ElviZa.Modules.AutoExport.Plugins
{
    internal static class AutoExportActindoPluginHelper
    {
        public static string GetSku(TransactionsEntity x_sale, string x_DefaultSKU)
        {
            return null;
        }

        public static void MapToAddressGeneral(ActindoWebservice.dk_params x_Parameter, ApOrdersEntity x_Order)
        {
        }

        public static string MapCountryCode(eBay.Service.Core.Soap.CountryCodeType x_CountryCodeType)
        {
            return null;
        }

        public static void MapToAddress(ActindoWebservice.dk_params x_AdressParameter, AddressEntity x_Address)
        {
        }

        public static void MapToProduct(ActindoWebservice.product_params x_productParam, TransactionsEntity x_sale)
        {
        }

        public static string MapPaymentType(PaymentType x_PaymentType, string x_DefaultActindoPaymentType)
        {
            return null;
        }

        public static string MapSalutation(string x_salutation)
        {
            return null;
        }
    }
}
