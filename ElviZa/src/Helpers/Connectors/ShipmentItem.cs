using ElviZa.Config;
using ElviZa.DAL.EntityClasses;

namespace ElviZa.Helpers.Connectors
{
    public class ShipmentItem
    {
        public ShipmentItem()
        {
        }

        /// <summary>
        /// A line of the shipment as the order line holds it.
        /// </summary>
        public ShipmentItem(TransactionsEntity x_Trans)
        {
            this.Sku = x_Trans.Sku;
            this.Quantity = x_Trans.QuantityPurchased;
            this.Title = x_Trans.ItemTitle;
            this.CustomsTariffNr = x_Trans.CustomsTariffNr;
            this.TransactionID = x_Trans.TransactionID;
            this.ItemID = x_Trans.ItemID;
            this.UnitValue = x_Trans.TransactionPrice;
        }

        public string Sku { get; set; }
        public int Quantity { get; set; }
        public string Title { get; set; }
        public string TitleEN { get; set; }
        public string CustomsTariffNr { get; set; }

        public string TransactionID { get; set; }
        public string ItemID { get; set; }
        /// <summary>
        /// The value per single unit. The line total is UnitValue × Quantity, e.g. 2.50 × 4 =
        /// 10.00.
        /// </summary>
        public decimal UnitValue { get; set; }
        public string CountryOfOrigin { get; set; }
        /// <summary>
        /// The item's EAN (bar code) and condition text, as the marketplace's label service asks for them.
        /// </summary>
        public string Ean { get; set; }
        public string ConditionDescription { get; set; }
    }
}
