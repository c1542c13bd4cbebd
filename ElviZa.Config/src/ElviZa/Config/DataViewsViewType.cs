/*
 * Identifies the kind of a data view; the values count up from None (0) to 40 without gaps.
 */
namespace ElviZa.Config
{
    public enum DataViewsViewType
    {
        /// <summary>
        /// None is 0, so it is the value of a field that was never set.
        /// </summary>
        None = 0,
        /// <summary>
        /// Values 1 to 14 name entity lists: orders, stock items, users, messages, mail, suppliers
        /// and the order-related documents.
        /// </summary>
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
        Sales = 15,
        /// <summary>
        /// The data views' own forms (FormMgr.GetFormType); values follow on.
        /// </summary>
        Items_ActiveAndPrivate = 16,
        /// <summary>
        /// Item views run from 16 to 29 and order views from 30 to 35; Overview sits at 36, and the
        /// message folders take 37 to 40.
        /// </summary>
        Items_All = 17,
        Items_AuctionTypeRejections = 18,
        Items_Failed = 19,
        Items_Frozen = 20,
        Items_GTC = 21,
        Items_Idle = 22,
        Items_LowStock = 23,
        Items_OutOfStock = 24,
        Items_Scheduled = 25,
        Items_Sold = 26,
        Items_Unsold = 27,
        Items_WatchList = 28,
        Items_OpenItemsAllDurations = 29,
        Orders_BaseDataView = 30,
        Orders_ActiveAppOrders = 31,
        Orders_All = 32,
        Orders_BuyOrders = 33,
        Orders_ProcessedOrders = 34,
        Orders_TransactionQueue = 35,
        Overview = 36,
        Messages_Received_Inbox = 37,
        Messages_Received_Archive = 38,
        Messages_Sent_Box = 39,
        Messages_Sent_Archive = 40
    }
}
