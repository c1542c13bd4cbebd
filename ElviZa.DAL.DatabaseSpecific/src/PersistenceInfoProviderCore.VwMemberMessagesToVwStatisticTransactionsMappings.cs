/*
 * Registers how four database views in a Firebird database map onto named elements, through the
 * LLBLGen Pro persistence-info base class. Each private Init method first declares one element
 * with its catalog, schema, source view name and field count, then declares every field with its
 * source column, database type, sizes, optional type converter, .NET type and zero-based index.
 * The methods keep no state of their own and hand everything to the base class through
 * AddElementMapping and AddElementFieldMapping. Inside each method the element comes before its
 * fields, and the field indexes run without gaps from zero up to the declared count minus one.
 */
namespace ElviZa.DAL.DatabaseSpecific {
    using System;
    using System.Data.Common;
    using SD.LLBLGen.Pro.DQE.Firebird;
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using ElviZa.DAL;
    using ElviZa.DAL.TypeClasses.TypeConverters;

    internal partial class PersistenceInfoProviderCore : PersistenceInfoProviderBase {
        /// <summary>
        /// Maps the member-messages view to its 23 columns. Every field here is declared
        /// non-nullable and not an identity, with an empty sequence name.
        /// </summary>
        private void InitVwMemberMessagesTypedViewMappings() {
            // The last argument, 23, matches the field mappings below, whose indexes run from 0 to
            // 22. Adding or removing a column means changing this count and keeping the indexes
            // contiguous.
            base.AddElementMapping("VwMemberMessagesTypedView", @"AUCTIONSTUDIO", @"Default", "Vw_MemberMessages", 23);
            // Argument order: element name, field name, source column, nullable flag, database
            // type name, length, two numeric-size figures, identity flag, sequence name, type
            // converter, .NET type and field index. Integer columns carry a length of 0, while
            // VarChar columns give their character limit, such as 50 for ItemID below.
            base.AddElementFieldMapping("VwMemberMessagesTypedView", "ID", @"ID", false, "Integer", 0, 0, 0, false, "", null, typeof(int), 0);
            base.AddElementFieldMapping("VwMemberMessagesTypedView", "ItemID", @"ItemID", false, "VarChar", 50, 0, 0, false, "", null, typeof(string), 1);
            base.AddElementFieldMapping("VwMemberMessagesTypedView", "ItemDBID", @"ItemDBID", false, "Integer", 0, 0, 0, false, "", null, typeof(int), 2);
            base.AddElementFieldMapping("VwMemberMessagesTypedView", "ParentMsgDBID", @"ParentMsgDBID", false, "Integer", 0, 0, 0, false, "", null, typeof(int), 3);
            base.AddElementFieldMapping("VwMemberMessagesTypedView", "Type", @"Type", false, "Integer", 0, 0, 0, false, "", null, typeof(int), 4);
            base.AddElementFieldMapping("VwMemberMessagesTypedView", "QuestionType", @"QuestionType", false, "Integer", 0, 0, 0, false, "", null, typeof(int), 5);
            base.AddElementFieldMapping("VwMemberMessagesTypedView", "Status", @"Status", false, "Integer", 0, 0, 0, false, "", null, typeof(int), 6);
            base.AddElementFieldMapping("VwMemberMessagesTypedView", "SenderUserID", @"SenderUserID", false, "VarChar", 50, 0, 0, false, "", null, typeof(string), 7);
            base.AddElementFieldMapping("VwMemberMessagesTypedView", "SenderEmail", @"SenderEmail", false, "VarChar", 255, 0, 0, false, "", null, typeof(string), 8);
            base.AddElementFieldMapping("VwMemberMessagesTypedView", "Subject", @"Subject", false, "VarChar", 255, 0, 0, false, "", null, typeof(string), 9);
            // TimeStamp columns are declared with length 8 and mapped to DateTime. The same
            // pattern is used for every date column in all four views.
            base.AddElementFieldMapping("VwMemberMessagesTypedView", "DateCreated", @"DateCreated", false, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 10);
            base.AddElementFieldMapping("VwMemberMessagesTypedView", "LastModified", @"LastModified", false, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 11);
            base.AddElementFieldMapping("VwMemberMessagesTypedView", "Title", @"Title", false, "VarChar", 80, 0, 0, false, "", null, typeof(string), 12);
            base.AddElementFieldMapping("VwMemberMessagesTypedView", "EndTime", @"EndTime", false, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 13);
            base.AddElementFieldMapping("VwMemberMessagesTypedView", "DbUserID", @"DbUserID", false, "Integer", 0, 0, 0, false, "", null, typeof(int), 14);
            base.AddElementFieldMapping("VwMemberMessagesTypedView", "EnvID", @"EnvID", false, "Integer", 0, 0, 0, false, "", null, typeof(int), 15);
            base.AddElementFieldMapping("VwMemberMessagesTypedView", "DateSent", @"DateSent", false, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 16);
            // FolderID is a BigInt mapped to long, unlike the int identifiers around it, so code
            // that reads it into an int needs a range check.
            base.AddElementFieldMapping("VwMemberMessagesTypedView", "FolderID", @"FolderID", false, "BigInt", 0, 0, 0, false, "", null, typeof(long), 17);
            // Single-character flag columns such as Read get a new BooleanStringConverter instance
            // per mapping, while the declared .NET type stays string.
            base.AddElementFieldMapping("VwMemberMessagesTypedView", "Read", @"Read", false, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(string), 18);
            base.AddElementFieldMapping("VwMemberMessagesTypedView", "Replied", @"Replied", false, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(string), 19);
            base.AddElementFieldMapping("VwMemberMessagesTypedView", "HighPriority", @"HighPriority", false, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(string), 20);
            base.AddElementFieldMapping("VwMemberMessagesTypedView", "Flagged", @"Flagged", false, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(string), 21);
            // ExpirationDate closes the list at index 22, one below the count of 23 passed to
            // AddElementMapping.
            base.AddElementFieldMapping("VwMemberMessagesTypedView", "ExpirationDate", @"ExpirationDate", false, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 22);
        }

        /// <summary>
        /// Maps the orders view to 41 columns, mixing money amounts, dates, integer states and
        /// single-character flags.
        /// </summary>
        private void InitVwOrdersTypedViewMappings() {
            // The count 41 matches field indexes 0 through 40 below, so any new column must take
            // index 41 and raise this number to 42.
            base.AddElementMapping("VwOrdersTypedView", @"AUCTIONSTUDIO", @"Default", "Vw_Orders", 41);
            base.AddElementFieldMapping("VwOrdersTypedView", "ID", @"ID", false, "Integer", 0, 0, 0, false, "", null, typeof(int), 0);
            // BuyerUserId allows 100 characters, twice the 50 used for SenderUserID in the
            // messages view, so the two cannot be assumed to hold values of the same size.
            base.AddElementFieldMapping("VwOrdersTypedView", "BuyerUserId", @"BuyerUserId", false, "VarChar", 100, 0, 0, false, "", null, typeof(string), 1);
            // Money columns are Decimal with length 0 and the size figures 18 and 4. AmountPaid,
            // ShippingCost, SubTotal, TotalCost and Volumen all share this pair.
            base.AddElementFieldMapping("VwOrdersTypedView", "AmountPaid", @"AmountPaid", false, "Decimal", 0, 18, 4, false, "", null, typeof(decimal), 2);
            base.AddElementFieldMapping("VwOrdersTypedView", "ShippingCost", @"ShippingCost", false, "Decimal", 0, 18, 4, false, "", null, typeof(decimal), 3);
            base.AddElementFieldMapping("VwOrdersTypedView", "SubTotal", @"SubTotal", false, "Decimal", 0, 18, 4, false, "", null, typeof(decimal), 4);
            base.AddElementFieldMapping("VwOrdersTypedView", "TotalCost", @"TotalCost", false, "Decimal", 0, 18, 4, false, "", null, typeof(decimal), 5);
            base.AddElementFieldMapping("VwOrdersTypedView", "OrderTime", @"OrderTime", false, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 6);
            base.AddElementFieldMapping("VwOrdersTypedView", "AppShippingDate", @"AppShippingDate", false, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 7);
            // OrderCurrency and OrderStatus come through as plain int with no converter, so any
            // meaning given to their values is applied outside this mapping.
            base.AddElementFieldMapping("VwOrdersTypedView", "OrderCurrency", @"OrderCurrency", false, "Integer", 0, 0, 0, false, "", null, typeof(int), 8);
            base.AddElementFieldMapping("VwOrdersTypedView", "OrderStatus", @"OrderStatus", false, "Integer", 0, 0, 0, false, "", null, typeof(int), 9);
            base.AddElementFieldMapping("VwOrdersTypedView", "EnvID", @"EnvID", false, "Integer", 0, 0, 0, false, "", null, typeof(int), 10);
            base.AddElementFieldMapping("VwOrdersTypedView", "DbUserID", @"DbUserID", false, "Integer", 0, 0, 0, false, "", null, typeof(int), 11);
            // The three confirmation-sent flags are single Char columns, each paired with its own
            // BooleanStringConverter instance.
            base.AddElementFieldMapping("VwOrdersTypedView", "AppOrderConfirmationSent", @"AppOrderConfirmationSent", false, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(string), 12);
            base.AddElementFieldMapping("VwOrdersTypedView", "AppPaymentConfirmationSent", @"AppPaymentConfirmationSent", false, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(string), 13);
            base.AddElementFieldMapping("VwOrdersTypedView", "AppShippingConfirmationSent", @"AppShippingConfirmationSent", false, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(string), 14);
            base.AddElementFieldMapping("VwOrdersTypedView", "AppReminderLevel", @"AppReminderLevel", false, "Integer", 0, 0, 0, false, "", null, typeof(int), 15);
            base.AddElementFieldMapping("VwOrdersTypedView", "AppPaid", @"AppPaid", false, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(string), 16);
            base.AddElementFieldMapping("VwOrdersTypedView", "AppShipped", @"AppShipped", false, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(string), 17);
            base.AddElementFieldMapping("VwOrdersTypedView", "SalesCount", @"SalesCount", false, "Integer", 0, 0, 0, false, "", null, typeof(int), 18);
            base.AddElementFieldMapping("VwOrdersTypedView", "AppPaymentReceived", @"AppPaymentReceived", false, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 19);
            base.AddElementFieldMapping("VwOrdersTypedView", "AppOrderProcessingState", @"AppOrderProcessingState", false, "Integer", 0, 0, 0, false, "", null, typeof(int), 20);
            base.AddElementFieldMapping("VwOrdersTypedView", "AppReview", @"AppReview", false, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(string), 21);
            base.AddElementFieldMapping("VwOrdersTypedView", "Approved", @"Approved", false, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(string), 22);
            base.AddElementFieldMapping("VwOrdersTypedView", "OrderNr", @"OrderNr", false, "VarChar", 50, 0, 0, false, "", null, typeof(string), 23);
            // AppError and Summary are Text columns declared with length 2147483647, which is
            // int.MaxValue, rather than a fixed character limit.
            base.AddElementFieldMapping("VwOrdersTypedView", "AppError", @"AppError", false, "Text", 2147483647, 0, 0, false, "", null, typeof(string), 24);
            // Name allows 230 characters and Email 64. These limits are part of the mapping and
            // are separate from the string type used in code.
            base.AddElementFieldMapping("VwOrdersTypedView", "Name", @"Name", false, "VarChar", 230, 0, 0, false, "", null, typeof(string), 25);
            base.AddElementFieldMapping("VwOrdersTypedView", "Email", @"Email", false, "VarChar", 64, 0, 0, false, "", null, typeof(string), 26);
            base.AddElementFieldMapping("VwOrdersTypedView", "Summary", @"Summary", false, "Text", 2147483647, 0, 0, false, "", null, typeof(string), 27);
            base.AddElementFieldMapping("VwOrdersTypedView", "Archived", @"Archived", false, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(string), 28);
            base.AddElementFieldMapping("VwOrdersTypedView", "Flag", @"Flag", false, "Integer", 0, 0, 0, false, "", null, typeof(int), 29);
            base.AddElementFieldMapping("VwOrdersTypedView", "AppFeedbackReminderSent", @"AppFeedbackReminderSent", false, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(string), 30);
            base.AddElementFieldMapping("VwOrdersTypedView", "Country", @"Country", false, "VarChar", 16, 0, 0, false, "", null, typeof(string), 31);
            base.AddElementFieldMapping("VwOrdersTypedView", "IsCanceled", @"IsCanceled", false, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(string), 32);
            base.AddElementFieldMapping("VwOrdersTypedView", "UsedPaymentType", @"UsedPaymentType", false, "Integer", 0, 0, 0, false, "", null, typeof(int), 33);
            base.AddElementFieldMapping("VwOrdersTypedView", "IsBackOrder", @"IsBackOrder", false, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(string), 34);
            base.AddElementFieldMapping("VwOrdersTypedView", "IsCustomerActionAwaiting", @"IsCustomerActionAwaiting", false, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(string), 35);
            base.AddElementFieldMapping("VwOrdersTypedView", "IsReadyForShipping", @"IsReadyForShipping", false, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(string), 36);
            base.AddElementFieldMapping("VwOrdersTypedView", "HasBuyerMessage", @"HasBuyerMessage", false, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(string), 37);
            base.AddElementFieldMapping("VwOrdersTypedView", "NeedsApprovalBeforeShipping", @"NeedsApprovalBeforeShipping", false, "Char", 1, 0, 0, false, "", null, typeof(string), 38);
            base.AddElementFieldMapping("VwOrdersTypedView", "Volumen", @"Volumen", false, "Decimal", 0, 18, 4, false, "", null, typeof(decimal), 39);
            // IsPackingInitiated ends the list at index 40, one below the declared count of 41.
            base.AddElementFieldMapping("VwOrdersTypedView", "IsPackingInitiated", @"IsPackingInitiated", false, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(string), 40);
        }

        /// <summary>
        /// Maps the orphaned-transactions view, the smallest of the four, to 8 columns.
        /// </summary>
        private void InitVwOrphanedTransactionsTypedViewMappings() {
            // The count 8 matches field indexes 0 through 7.
            base.AddElementMapping("VwOrphanedTransactionsTypedView", @"AUCTIONSTUDIO", @"Default", "Vw_OrphanedTransactions", 8);
            base.AddElementFieldMapping("VwOrphanedTransactionsTypedView", "ID", @"ID", false, "Integer", 0, 0, 0, false, "", null, typeof(int), 0);
            // ST_CompleteStatus keeps its underscore in both the field name and the column name.
            base.AddElementFieldMapping("VwOrphanedTransactionsTypedView", "ST_CompleteStatus", @"ST_CompleteStatus", false, "Integer", 0, 0, 0, false, "", null, typeof(int), 1);
            base.AddElementFieldMapping("VwOrphanedTransactionsTypedView", "BuyerDBID", @"BuyerDBID", false, "Integer", 0, 0, 0, false, "", null, typeof(int), 2);
            // This view names the environment column EnvironmentID, while the messages and orders
            // views call it EnvID. Code that is shared across views cannot use a single field name
            // for it.
            base.AddElementFieldMapping("VwOrphanedTransactionsTypedView", "EnvironmentID", @"EnvironmentID", false, "Integer", 0, 0, 0, false, "", null, typeof(int), 3);
            // Archived uses the same single-character flag pattern with a BooleanStringConverter
            // as the orders view.
            base.AddElementFieldMapping("VwOrphanedTransactionsTypedView", "Archived", @"Archived", false, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(string), 4);
            base.AddElementFieldMapping("VwOrphanedTransactionsTypedView", "SourceType", @"SourceType", false, "Integer", 0, 0, 0, false, "", null, typeof(int), 5);
            base.AddElementFieldMapping("VwOrphanedTransactionsTypedView", "CreatedDate", @"CreatedDate", false, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 6);
            base.AddElementFieldMapping("VwOrphanedTransactionsTypedView", "DbUserID", @"DbUserID", false, "Integer", 0, 0, 0, false, "", null, typeof(int), 7);
        }

        /// <summary>
        /// Maps the transaction-statistics view to 32 columns. Its field list starts with Title at
        /// index 0 rather than an ID column.
        /// </summary>
        private void InitVwStatisticTransactionsTypedViewMappings() {
            // The count 32 matches field indexes 0 through 31.
            base.AddElementMapping("VwStatisticTransactionsTypedView", @"AUCTIONSTUDIO", @"Default", "Vw_StatisticTransactions", 32);
            base.AddElementFieldMapping("VwStatisticTransactionsTypedView", "Title", @"Title", false, "VarChar", 1000, 0, 0, false, "", null, typeof(string), 0);
            base.AddElementFieldMapping("VwStatisticTransactionsTypedView", "Sku", @"Sku", false, "VarChar", 1000, 0, 0, false, "", null, typeof(string), 1);
            base.AddElementFieldMapping("VwStatisticTransactionsTypedView", "QuantityPurchased", @"QuantityPurchased", false, "Integer", 0, 0, 0, false, "", null, typeof(int), 2);
            // Decimal columns in this view use the size figures 8 and 4, narrower than the 18 and
            // 4 used for order amounts. Every money field from TransactionPrice onward shares this
            // pair.
            base.AddElementFieldMapping("VwStatisticTransactionsTypedView", "TransactionPrice", @"TransactionPrice", false, "Decimal", 0, 8, 4, false, "", null, typeof(decimal), 3);
            base.AddElementFieldMapping("VwStatisticTransactionsTypedView", "CreatedDate", @"CreatedDate", false, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 4);
            // Hour, Month, Year, YearMonth, KW, YearKW and DayOfWeek are VarChar 256 mapped to
            // string. Ordering or comparing them is therefore textual: if the values are digits,
            // "10" sorts before "9".
            base.AddElementFieldMapping("VwStatisticTransactionsTypedView", "Hour", @"Hour", false, "VarChar", 256, 0, 0, false, "", null, typeof(string), 5);
            base.AddElementFieldMapping("VwStatisticTransactionsTypedView", "Month", @"Month", false, "VarChar", 256, 0, 0, false, "", null, typeof(string), 6);
            base.AddElementFieldMapping("VwStatisticTransactionsTypedView", "Year", @"Year", false, "VarChar", 256, 0, 0, false, "", null, typeof(string), 7);
            base.AddElementFieldMapping("VwStatisticTransactionsTypedView", "YearMonth", @"YearMonth", false, "VarChar", 256, 0, 0, false, "", null, typeof(string), 8);
            base.AddElementFieldMapping("VwStatisticTransactionsTypedView", "KW", @"KW", false, "VarChar", 256, 0, 0, false, "", null, typeof(string), 9);
            base.AddElementFieldMapping("VwStatisticTransactionsTypedView", "YearKW", @"YearKW", false, "VarChar", 256, 0, 0, false, "", null, typeof(string), 10);
            base.AddElementFieldMapping("VwStatisticTransactionsTypedView", "DayOfWeek", @"DayOfWeek", false, "VarChar", 256, 0, 0, false, "", null, typeof(string), 11);
            base.AddElementFieldMapping("VwStatisticTransactionsTypedView", "ListingType", @"ListingType", false, "VarChar", 1000, 0, 0, false, "", null, typeof(string), 12);
            // The field name Fee differs from its source column name in the third argument. Code
            // refers to the field name, while the column name is what the view provides, so
            // renaming the column means changing only that argument.
            base.AddElementFieldMapping("VwStatisticTransactionsTypedView", "Fee", @"eBaySellingFee", false, "Decimal", 0, 8, 4, false, "", null, typeof(decimal), 13);
            // ListingFee also maps to a differently named source column, as Fee does above.
            base.AddElementFieldMapping("VwStatisticTransactionsTypedView", "ListingFee", @"eBayListingFee", false, "Decimal", 0, 8, 4, false, "", null, typeof(decimal), 14);
            base.AddElementFieldMapping("VwStatisticTransactionsTypedView", "CostPrice", @"CostPrice", false, "Decimal", 0, 8, 4, false, "", null, typeof(decimal), 15);
            // EBayTotalFees differs from its source column only in the case of its first letter.
            // Each name must stay as written on its own side.
            base.AddElementFieldMapping("VwStatisticTransactionsTypedView", "EBayTotalFees", @"eBayTotalFees", false, "Decimal", 0, 8, 4, false, "", null, typeof(decimal), 16);
            base.AddElementFieldMapping("VwStatisticTransactionsTypedView", "Profit", @"Profit", false, "Decimal", 0, 8, 4, false, "", null, typeof(decimal), 17);
            base.AddElementFieldMapping("VwStatisticTransactionsTypedView", "ProfitShippingCosts", @"ProfitShippingCosts", false, "Decimal", 0, 8, 4, false, "", null, typeof(decimal), 18);
            // StockItemRefCode and StockItemTitle share the 1000-character limit used by the other
            // free-text columns in this view.
            base.AddElementFieldMapping("VwStatisticTransactionsTypedView", "StockItemRefCode", @"StockItemRefCode", false, "VarChar", 1000, 0, 0, false, "", null, typeof(string), 19);
            base.AddElementFieldMapping("VwStatisticTransactionsTypedView", "StockItemTitle", @"StockItemTitle", false, "VarChar", 1000, 0, 0, false, "", null, typeof(string), 20);
            base.AddElementFieldMapping("VwStatisticTransactionsTypedView", "Dummy1", @"Dummy1", false, "VarChar", 1000, 0, 0, false, "", null, typeof(string), 21);
            base.AddElementFieldMapping("VwStatisticTransactionsTypedView", "BidCount", @"BidCount", false, "Integer", 0, 0, 0, false, "", null, typeof(int), 22);
            base.AddElementFieldMapping("VwStatisticTransactionsTypedView", "WatchCount", @"WatchCount", false, "Integer", 0, 0, 0, false, "", null, typeof(int), 23);
            // CurrencyCode is a short VarChar of 16 characters, the same limit Country has in the
            // orders view.
            base.AddElementFieldMapping("VwStatisticTransactionsTypedView", "CurrencyCode", @"CurrencyCode", false, "VarChar", 16, 0, 0, false, "", null, typeof(string), 24);
            base.AddElementFieldMapping("VwStatisticTransactionsTypedView", "TransactionDBID", @"TransactionDBID", false, "Integer", 0, 0, 0, false, "", null, typeof(int), 25);
            base.AddElementFieldMapping("VwStatisticTransactionsTypedView", "Dummy2", @"Dummy2", false, "VarChar", 1000, 0, 0, false, "", null, typeof(string), 26);
            base.AddElementFieldMapping("VwStatisticTransactionsTypedView", "Dummy3", @"Dummy3", false, "VarChar", 1000, 0, 0, false, "", null, typeof(string), 27);
            // EnvironmentID and DbUserID sit at indexes 28 and 29, after the transaction columns,
            // rather than near the start as in the other views.
            base.AddElementFieldMapping("VwStatisticTransactionsTypedView", "EnvironmentID", @"EnvironmentID", false, "Integer", 0, 0, 0, false, "", null, typeof(int), 28);
            base.AddElementFieldMapping("VwStatisticTransactionsTypedView", "DbUserID", @"DbUserID", false, "Integer", 0, 0, 0, false, "", null, typeof(int), 29);
            // ListingFeeUnsoldItem and ListingFeeOfCanceledItems take the last two indexes, 30 and
            // 31. A column added after them must take index 32, and the count on AddElementMapping
            // must rise to 33.
            base.AddElementFieldMapping("VwStatisticTransactionsTypedView", "ListingFeeUnsoldItem", @"ListingFeeUnsoldItem", false, "Decimal", 0, 8, 4, false, "", null, typeof(decimal), 30);
            base.AddElementFieldMapping("VwStatisticTransactionsTypedView", "ListingFeeOfCanceledItems", @"ListingFeeOfCanceledItems", false, "Decimal", 0, 8, 4, false, "", null, typeof(decimal), 31);
        }
    }
}
