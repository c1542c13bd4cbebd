namespace ElviZa.DAL.EntityClasses
{
    // The older order-line members the Bratavan supplier connector writes into its order file. No column holds them:
    // they stay in memory, the document and the user IDs set when the supplier connectors' DB_DAO loads the lines.
    public partial class TransactionsEntity
    {
        /// <summary>The document (supplier order) the line belongs to; no navigator of this DAL reaches a supplier order.</summary>
        public DocumentEntity Document { get; set; }

        /// <summary>The user ID of the document's buyer (for a supplier order: the supplier).</summary>
        public string ExternBuyerID { get; set; }

        /// <summary>The eBay user of the seller account the document belongs to.</summary>
        public string EbaySellerID { get; set; }

        public decimal? TaxRate { get; set; }

        public long AuctionID { get; set; }

        public int DiscountMode { get; set; }
    }
}
