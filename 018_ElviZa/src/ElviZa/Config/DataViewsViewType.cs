namespace ElviZa.Config
{
    /// <summary>
    /// Which entity list a data view shows; None means no type.
    /// </summary>
    public enum DataViewsViewType
    {
        None = 0,
        Orders = 1,
        StockItem = 2,
        EbayUser = 3,
        MemberMessages = 4,
        MailInbox = 5,
        MailOutbox = 6,
        SupplierOrders = 7,
        Suppliers = 8,
        Offers = 9,
        ReturnedOrders = 10,
        Payments = 11,
        Refunds = 12,
        CreditNotes = 13,
        ShippingNotes = 14,
        /// <summary>
        /// Names the business layer uses; values follow on from the ones above.
        /// </summary>
        Sales = 15
    }
}
