using System;
using System.Collections.Generic;
using System.Globalization;

namespace ElviZa.ActindoWebservice
{
    /// <summary>
    /// The product parameters as the older calls of Modules/AutoExport's Actindo plugin give them:
    /// product id, sku, name, article number and ean.
    /// </summary>
    public partial class product_params
    {
        public product_params() { }

        /// <summary>
        /// The article number is the product id when one is given, else the sku, else the article
        /// number (the older call ignores the sku when a product id is given).
        /// </summary>
        public product_params(string x_ProductId, string x_Sku, string x_Name, string x_ArticleNumber, string x_Ean)
        {
            this.art_nr = x_ProductId ?? x_Sku ?? x_ArticleNumber;
            this.art_name = x_Name;
            this.ean = x_Ean;
        }
    }

    /// <summary>
    /// A reply of the older calls: its data, read by the plugin as key at index 0 and value at
    /// index 2.
    /// </summary>
    public class actindo_result
    {
        public object data;
    }

    public class taxclass_list_result
    {
        public taxclass_list_data data;
    }

    public class taxclass_list_data
    {
        public taxclass[] items;
    }

    /// <summary>
    /// One tax class of the service: its tax key and its rate in percent (19 for 19 %).
    /// </summary>
    public class taxclass
    {
        public int tax_key;
        public double tax_rate;
    }

    /// <summary>
    /// The older Actindo calls Modules/AutoExport/Plugins/AutoExportActindoPlugin makes (taxclass_list,
    /// bill_create, bill_position_add), made through this client's calls.
    /// </summary>
    public static class actindoOlderCalls
    {
        /// <summary>
        /// The tax classes, read from the client's tax keys (product__get_all_relevant_stkeys) in the
        /// layout of the older replies: per class its key at index 0 and its rate at index 2 of three
        /// entries. No reply gives no classes.
        /// </summary>
        public static taxclass_list_result taxclass_list(this actindo x_Client, string x_Sid)
        {
            var x_Items = new List<taxclass>();
            string[] x_Reply = x_Client.product__get_all_relevant_stkeys(x_Sid);
            for (int i = 0; x_Reply != null && i + 2 < x_Reply.Length; i += 3)
            {
                x_Items.Add(new taxclass() { tax_key = Convert.ToInt32(x_Reply[i], CultureInfo.InvariantCulture), tax_rate = Convert.ToDouble(x_Reply[i + 2], CultureInfo.InvariantCulture) });
            }
            return new taxclass_list_result() { data = new taxclass_list_data() { items = x_Items.ToArray() } };
        }

        /// <summary>
        /// Creates the bill (bill__create with the journal as its type and the order number as its
        /// number); once the reply names a bill_id, sets its customer from the billing address, its
        /// delivery address when the options ask for an own one ("use_own_shipping_address") and its
        /// currency. The address arrays are positional as the plugin builds them (billing: number,
        /// company, first name, last name, street, zip code, city, email, country, date of birth,
        /// phone; shipping: number, company, first name, last name, street, zip code, city, country,
        /// phone). The exchange rate has no place in these calls.
        /// </summary>
        public static actindo_result bill_create(this actindo x_Client, string x_Sid, string x_BelegNr, object[] x_BillingAddress, object[] x_ShippingAddress, string x_Journal, string x_Currency, decimal x_ExchangeRate, Dictionary<string, object> x_Options)
        {
            string[] x_Reply = x_Client.bill__create(x_Sid, x_Journal, x_BelegNr);
            int x_BillId = x_Reply != null && x_Reply.Length > 2 && x_Reply[0] == "bill_id" ? Convert.ToInt32(x_Reply[2], CultureInfo.InvariantCulture) : 0;
            if (x_BillId != 0)
            {
                x_Client.bill__set_customer(x_Sid, x_BillId, 0, new dk_params()
                {
                    firma = Convert.ToString(x_BillingAddress[1]),
                    vorname = Convert.ToString(x_BillingAddress[2]),
                    name = Convert.ToString(x_BillingAddress[3]),
                    adresse = Convert.ToString(x_BillingAddress[4]),
                    plz = Convert.ToString(x_BillingAddress[5]),
                    ort = Convert.ToString(x_BillingAddress[6]),
                    email = Convert.ToString(x_BillingAddress[7]),
                    land = Convert.ToString(x_BillingAddress[8]),
                    tel = Convert.ToString(x_BillingAddress[10])
                });
                if (x_Options != null && x_Options.TryGetValue("use_own_shipping_address", out object x_OwnAddress) && true.Equals(x_OwnAddress))
                {
                    x_Client.bill__set_delivery(x_Sid, x_BillId, 0, new dk_params()
                    {
                        firma = Convert.ToString(x_ShippingAddress[1]),
                        vorname = Convert.ToString(x_ShippingAddress[2]),
                        name = Convert.ToString(x_ShippingAddress[3]),
                        adresse = Convert.ToString(x_ShippingAddress[4]),
                        plz = Convert.ToString(x_ShippingAddress[5]),
                        ort = Convert.ToString(x_ShippingAddress[6]),
                        land = Convert.ToString(x_ShippingAddress[7]),
                        tel = Convert.ToString(x_ShippingAddress[8])
                    });
                }
                x_Client.bill__set_currency(x_Sid, x_BillId, x_Currency);
            }
            return new actindo_result() { data = x_Reply };
        }

        /// <summary>
        /// Adds a position through bill__position_add: the article number is the given one, else the
        /// product parameters'; name, unit price, gross flag (is_net false) and tax key go into the
        /// product parameters. The older call's other arguments (types, position, options, warehouse,
        /// batch and history switches) have no place in this call.
        /// </summary>
        public static actindo_result bill_position_add(this actindo x_Client, string x_Sid, int x_BillId, product_params x_ProductParams, string x_ArticleNumber, string x_Description, decimal x_Quantity, decimal x_Price, bool x_IsNet, int x_TaxKey, int x_Type, int x_Position, int x_Type2, int x_TotalOption, object x_Options, bool x_DetectAmazonVoucher, int x_WarehouseId, bool x_CreateBatchAllocationEntry, object x_BatchOptions, object x_BatchNumbers, object x_BatchOptionsRetailer, bool x_SkipHistoryEntry, object x_Rrp, object x_Gtin, object x_RevenueAccountId, bool x_UpdateValues)
        {
            string x_ArtNr = string.IsNullOrEmpty(x_ArticleNumber) ? x_ProductParams.art_nr : x_ArticleNumber;
            x_ProductParams.art_name = x_Description;
            x_ProductParams.grundpreis = (float)x_Price;
            x_ProductParams.grundpreisSpecified = true;
            x_ProductParams.is_brutto = x_IsNet ? 0 : 1;
            x_ProductParams.is_bruttoSpecified = true;
            x_ProductParams.mwst_stkey = x_TaxKey;
            x_ProductParams.mwst_stkeySpecified = true;
            return new actindo_result() { data = x_Client.bill__position_add(x_Sid, x_BillId, x_ArtNr, (float)x_Quantity, x_ProductParams, null) };
        }
    }
}
