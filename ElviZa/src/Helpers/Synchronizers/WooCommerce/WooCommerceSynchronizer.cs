/*
 * Imports WooCommerce orders as sales and wires the shop's stock and order-state upload commands.
 * RetrieveSales gets every order since the last sync date from DownloadOrderXml as one <orders>
 * document. It turns each order line into an Import transaction for the configured seller, skips
 * lines already stored, and resolves the stock item through the connector's mappings. The newest
 * order creation time is then saved as the next start.
 */
using System;
using ElviZa;
using ElviZa.BLL;
using ElviZa.Connectors;
using ElviZa.DAL;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.Helpers.Synchronizers.Commands;
using ElviZa.Helpers.Synchronizers.SynchronizerUtils;
using ElviZa.Helpers.Synchronizers.Virtuemart;
using ElviZa.Helpers.Synchronizers.WooCommerce;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Utils;
using Utils.Sys;

namespace ElviZa.Helpers.Synchronizers.WooCommerce
{
    /// <summary>
    /// WooCommerce synchronizer; fetches shop orders as sales.
    /// </summary>
    public class WooCommerceSynchronizer : SynchronizerBase
    {
        /// <summary>
        /// Each command gets a back reference to this synchronizer, through which it reads Core
        /// settings to build its REST client.
        /// </summary>
        public WooCommerceSynchronizer()
        {
           
            CommandUploadModifiedStock = new WooCommerceUploadStockCommand() { IsBeta = IsUploadModifiedStockBeta, Synchronizer = this };
            CommandUploadModifiedShippedState = new WooCommerceUploadOrderStateCommand() { IsBeta = IsUploadOrderStateBeta, Synchronizer = this };
           
        }

        /// <summary>
        /// Number of sales retrieved (new sales imported).
        /// </summary>
        public override int RetrieveSales(StatusPublisherHelper x_Sph)
        {
            // The shop's orders since the last sync, each order line a sale of the setting's DbUser (its product linked
            // to the stock item mapped to it); a line imported before (same order and line id) is left as it is. The
            // newest order's time is kept as the next start. Returns the number of new sales.
            DateTime from = Core.GetLastSyncDate();
            var doc = new System.Xml.XmlDocument();
            // The download comes back as XML text and is parsed again here; with no orders it is
            // an <orders> root with no children.
            doc.LoadXml(DownloadOrderXml(from));
            var seller = new DbuserEntity(Core.Settings.DBUserID);
            using (var adapter = new DataAccessAdapter()) adapter.FetchEntity(seller);
            var transMgr = new ElviZa.BLL.Managers.TransactionManager(EbaySessionMgr);
            int count = 0;
            DateTime newest = from;
            foreach (System.Xml.XmlNode order in doc.SelectNodes("/orders/order"))
            {
                string orderId = order.SelectSingleNode("id")?.InnerText;
                // A missing or unparsable date_created falls back to the current time, which then
                // also becomes the next sync start through newest.
                DateTime created = XmlDate(order, "date_created") ?? DateTime.Now;
                if (created > newest) newest = created;
                // JSON arrays become repeated XML elements, so each line_items element is one
                // order line.
                foreach (System.Xml.XmlNode line in order.SelectNodes("line_items"))
                {
                    string lineId = line.SelectSingleNode("id")?.InnerText;
                    // A line counts as imported when an Import transaction with the same order id
                    // and line id exists, so orders fetched again on a later run are not
                    // duplicated.
                    if (transMgr.GetTransactionDBIDs(new RelationPredicateBucket(TransactionsFields.ExternalOrderID == orderId & TransactionsFields.TransactionID == lineId & TransactionsFields.SourceType == (int)ElviZa.DAL.TypeClasses.TransactionSourceTypeCode.Import)).Count > 0)
                        continue;
                    var t = new TransactionsEntity { SourceType = ElviZa.DAL.TypeClasses.TransactionSourceTypeCode.Import, EnvironmentID = seller.EnvironmentID, DbUserID = seller.ID, SiteID = (int)Core.Settings.Site };
                    t.ExternalOrderID = orderId;
                    t.TransactionID = lineId;
                    t.ItemID = line.SelectSingleNode("product_id")?.InnerText;
                    t.ItemTitle = line.SelectSingleNode("name")?.InnerText;
                    t.Sku = line.SelectSingleNode("sku")?.InnerText;
                    // Quantity, price and total read as 0 when missing or unparsable; AmountPaid
                    // takes the line total.
                    t.QuantityPurchased = XmlInt(line, "quantity");
                    t.TransactionPrice = XmlDecimal(line, "price");
                    t.AmountPaid = XmlDecimal(line, "total");
                    t.CreatedDate = created;
                    t.BuyerID = order.SelectSingleNode("billing/email")?.InnerText;
                    DateTime? paid = XmlDate(order, "date_paid");
                    // Only orders with a date_paid get a SellerPaidDate.
                    if (paid.HasValue) t.SellerPaidDate = paid.Value;
                    // Yields 0 when no mapping exists for the product or variation.
                    t.StockItemDBID = MappedStockItemDBID(t.ItemID, line.SelectSingleNode("variation_id")?.InnerText);
                    transMgr.SaveTransaction(t, true);
                    count++;
                }
            }
            // Saved only after every line is processed; with no orders newest still equals from,
            // so the start date is unchanged.
            Core.SaveLastSyncDate(newest);
            return count;
        }

        /// <summary>The stock item mapped to the shop's product (its variation when it has one), else 0.</summary>
        private int MappedStockItemDBID(string x_ProductID, string x_VariationID)
        {
            // An empty or "0" variation id means the plain product: product 15 with variation 0
            // looks up "15", with variation 42 it looks up "42".
            string externalID = string.IsNullOrEmpty(x_VariationID) || x_VariationID == "0" ? x_ProductID : x_VariationID;
            var mappings = new EntityCollection<ShopConnectorStockItemMappingsEntity>();
            using (var adapter = new DataAccessAdapter())
                adapter.FetchEntityCollection(mappings, new RelationPredicateBucket(ShopConnectorStockItemMappingsFields.ConnectorID == Core.Settings.ConnectorID & ShopConnectorStockItemMappingsFields.ExternalItemID == externalID), 1);
            return mappings.Count > 0 ? mappings[0].StockItemDBID : 0;
        }

        private static DateTime? XmlDate(System.Xml.XmlNode x_Node, string x_Name)
        {
            DateTime value;
            string text = x_Node.SelectSingleNode(x_Name)?.InnerText;
            // A missing node gives null text, which TryParse rejects, so the result is null
            // instead of an exception.
            return DateTime.TryParse(text, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out value) ? value : (DateTime?)null;
        }

        private static int XmlInt(System.Xml.XmlNode x_Node, string x_Name)
        {
            int value;
            // The out value is 0 whenever parsing fails.
            int.TryParse(x_Node.SelectSingleNode(x_Name)?.InnerText, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out value);
            return value;
        }

        private static decimal XmlDecimal(System.Xml.XmlNode x_Node, string x_Name)
        {
            decimal value;
            decimal.TryParse(x_Node.SelectSingleNode(x_Name)?.InnerText, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out value);
            return value;
        }

        /// <summary>
        /// Order XML from x_From onward: the shop's pages of 100 orders as one <orders> document.
        /// </summary>
        private string DownloadOrderXml(DateTime x_From)
        {
            var settings = Core.Settings;
            WooCommerceRestClient client = WooCommerceRestClientFactory.CreateLatestSupportedClient(settings.Log, Core.LogFile, settings.Url, settings.Username, settings.Password);
            var all = new System.Xml.XmlDocument();
            all.AppendChild(all.CreateElement("orders"));
            for (int page = 1; ; page++)
            {
                // GetOrdersXML throws on a refused call, which aborts the whole download.
                System.Xml.XmlNodeList orders = client.GetOrdersXML(x_From, page, 100).SelectNodes("/orders/order");
                foreach (System.Xml.XmlNode order in orders)
                    all.DocumentElement.AppendChild(all.ImportNode(order, true));
                // A short page ends the loop: 230 orders come as 100, 100 and 30, stopping after
                // page 3; exactly 200 fetches an empty page 3 and stops there.
                if (orders.Count < 100) break;
            }
            return all.OuterXml;
        }
    }
}
