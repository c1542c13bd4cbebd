/*
 * Numeric IDs of the navigation folders. Below 2000, each top-level folder sits on a multiple of
 * 100 and its sub-folders take the values that follow it; from 2000 on, the named folders form a
 * flat block. Because the numbers carry the hierarchy, integer division by 100 maps a sub-folder
 * back to its parent, so OfflineOrders_Shipped (614) gives 6, which is OfflineOrders (600).
 */
using System.Reflection;

namespace ElviZa.Config
{
    [Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
    [Remotesoft.ObfuscatorAttribute(Obfuscate = false)]
    public enum AuctionFolders
    {
        /// <summary>
        /// No folder: the default of a navigation node that stands for no folder of its own.
        /// </summary>
        NONE = -1,
        /// <summary>
        /// StartPage has the value 0, so a default-initialized AuctionFolders field selects the
        /// start page and not NONE.
        /// </summary>
        StartPage = 0,
        /// <summary>
        /// Item folders occupy 100 to 112: the parent is 100 and each state takes the next number.
        /// </summary>
        Items = 100,
        Items_Saved = 101,
        Items_Pending = 102,
        Items_Scheduled = 103,
        Items_Planned = 104,
        Items_Active = 105,
        Items_Unsold = 106,
        Items_Sold = 107,
        Items_Templates = 108,
        Items_Relistable = 109,
        Items_Archived = 110,
        Items_TemplatesStockItems = 111,
        Items_ActiveWithRules = 112,
        /// <summary>
        /// Sales and Buyers each have a single archive sub-folder at the parent value plus one.
        /// </summary>
        Sales = 200,
        Sales_Archived = 201,
        Buyers = 300,
        Buyers_Archived = 301,
        /// <summary>
        /// Summary has no sub-folders, and no member uses 400.
        /// </summary>
        Summary = 500,
        /// <summary>
        /// The order block is the largest, 600 to 618; the ReadyForShipping and Shipped groups keep
        /// their sub-states as flat neighbouring values, not as a deeper level of numbering.
        /// </summary>
        OfflineOrders = 600,
        OfflineOrders_New = 601,
        OfflineOrders_Unpaid = 602,
        OfflineOrders_Paid = 603,
        OfflineOrders_Completed = 604,
        OfflineOrders_FollowUp = 605,
        OfflineOrders_Archived = 606,
        OfflineOrders_PartiallyPaid = 607,
        OfflineOrders_Canceled = 608,
        OfflineOrders_ReadyForShipping = 609,
        OfflineOrders_ReadyForShipping_Paid = 610,
        OfflineOrders_ReadyForShipping_Unpaid = 611,
        OfflineOrders_ReadyForShipping_NoStock = 612,
        OfflineOrders_ReadyForShipping_CustomerActionAwaiting = 613,
        OfflineOrders_Shipped = 614,
        OfflineOrders_Shipped_Paid = 615,
        OfflineOrders_Shipped_Unpaid = 616,
        OfflineOrders_CustomFolders = 617,
        OfflineOrders_CustomFolder = 618,
        /// <summary>
        /// The payment folders run from 700 to 705: the incoming states first, then deleted and
        /// outgoing.
        /// </summary>
        Payments = 700,
        Payments_IncomingNew = 701,
        Payments_IncomingPartialAssigned = 702,
        Payments_IncomingCompleted = 703,
        Payments_Deleted = 704,
        Payments_Outgoing = 705,
        Statistic = 800,
        /// <summary>
        /// The message sub-folders run from 901 to 905 under the parent 900.
        /// </summary>
        Messages = 900,
        Messages_Unanswered = 901,
        Messages_Answered = 902,
        Messgens_Pending = 903,
        Messages_Sent = 904,
        Messages_Deleted = 905,
        /// <summary>
        /// Feedbacks and its three sub-folders use 1000 to 1003.
        /// </summary>
        Feedbacks = 1000,
        Feedbacks_Received = 1001,
        Feedbacks_Pending = 1002,
        Feedbacks_Sent = 1003,
        Archive = 1100,
        /// <summary>
        /// StockItems (1200) has one sub-folder, StockItems_Items at 1201.
        /// </summary>
        StockItems = 1200,
        StockItems_Items = 1201,
        /// <summary>
        /// The dashboard views share the 1300 block but have no parent member of their own:
        /// Dashboard_ProfitOverview takes 1300, so dividing by 100 lands on it.
        /// </summary>
        Dashboard_ProfitOverview = 1300,
        Dashboard_ProfitDistribution = 1301,
        Dashboard_ProfitCustomerProportion = 1302,
        Dashboard_ProfitProfit = 1303,
        Dashboard_FinancialStatement = 1304,
        /// <summary>
        /// Folders the business layer names; they form their own block from 2000.
        /// </summary>
        AccountingCloud = 2000,
        AmazonBuyer = 2001,
        Amazon_Customer = 2002,
        Bought_Amazon_Orders = 2003,
        Bought_Amazon_Orders_Shipped = 2004,
        Buy_NotBought = 2005,
        Buy_NotPayed = 2006,
        Buy_NotPayed_Amazon = 2007,
        Buy_PayedWaitFilter = 2008,
        Buy_PayedWaitFilter_Amazon = 2009,
        Buy_PayedWaitForShipping = 2010,
        Buy_PayedWaitForShipping_Amazon = 2011,
        Buy_Shipped = 2012,
        Buy_ShippedSelfShipped = 2013,
        Buy_ShippedSelfShipped_Amazon = 2014,
        Buy_Shipped_Amazon = 2015,
        Customer = 2016,
        Customs = 2017,
        Feedback = 2018,
        Freight = 2019,
        Home_Electronics = 2020,
        Home_Office = 2021,
        Home_PCandCo = 2022,
        Home_SmartHome = 2023,
        PurchaseMessage_NotSent = 2024,
        SaleMsgReceived = 2025,
        SaleMsgSent = 2026,
        Sell_Closed = 2027,
        Sell_Payed = 2028,
        Sell_Payed_Amazon = 2029,
        Sell_Shipped = 2030,
        Sell_ShippedSelfPing = 2031,
        Sell_Shipped_Amazon = 2032,
        Sell_Unpayed = 2033,
        Sell_Unpayed_Amazon = 2034,
        Sold_Amazon_Orders = 2035,
        Sold_Stock = 2036,
        StockItem = 2037,
        StockItem_Archived = 2038,
        Supplier = 2039,
        TradingCards = 2040,
        Trading_Items = 2041,
        /// <summary>
        /// The folders of the business layer's item state machine.
        /// </summary>
        Active = 2042,
        New = 2043,
        Closed = 2044,
        /// <summary>
        /// The folders the data views (FormMgr) name; they follow on in the same block.
        /// </summary>
        BuyOrders = 2045,
        /// <summary>
        /// These values follow on without gaps up to WatchList at 2054, the highest value in the
        /// enum.
        /// </summary>
        Failed = 2046,
        Frozen = 2047,
        GTC = 2048,
        Idle = 2049,
        LowStock = 2050,
        OutOfStock = 2051,
        OverView = 2052,
        Processed = 2053,
        WatchList = 2054
    }
}
