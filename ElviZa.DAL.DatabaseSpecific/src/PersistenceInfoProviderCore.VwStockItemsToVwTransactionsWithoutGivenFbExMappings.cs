/*
 * Registers with the LLBLGen Pro persistence info provider how four typed views map onto database
 * views: stock items, transactions, transactions without given feedback, and an extended form of
 * that last one. Each Init method first declares the element with its catalog, schema, view name
 * and field count, then adds one field mapping per column, keyed by the same element name string.
 * A field mapping carries the code-side field name, the source column name, nullability, database
 * type, length, two numeric size slots, identity flag, sequence name, an optional type converter,
 * the .NET type of the column value and a zero-based field index. The methods share no state
 * beyond the provider's registrations and do not call one another.
 */
namespace ElviZa.DAL.DatabaseSpecific
{
	using System;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	
	internal partial class PersistenceInfoProviderCore : PersistenceInfoProviderBase
	{
		/// <summary>
		/// Registers the stock items view with 32 fields at indices 0 to 31. The count in the
		/// element call must equal the number of field registrations, so adding a column means
		/// raising the count to 33 and giving the new field index 32.
		/// </summary>
		private void InitVwStockItemsTypedViewMappings()
		{
			// Catalog and schema strings are passed verbatim, the view name is the source object
			// the typed view reads from, and the final argument sizes the field set.
			this.AddElementMapping("VwStockItemsTypedView", @"AUCTIONSTUDIO", @"Default", @"Vw_StockItems", 32);
			// Every field in this view is registered as not nullable and not identity, with an
			// empty sequence name; integer columns pass zeros for length and for both numeric
			// slots.
			this.AddElementFieldMapping("VwStockItemsTypedView", "ID", "ID", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 0);
			// VarChar fields pass their declared maximum length, here 255 for RefCode, and map to
			// System.String.
			this.AddElementFieldMapping("VwStockItemsTypedView", "RefCode", "RefCode", false, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 1);
			this.AddElementFieldMapping("VwStockItemsTypedView", "EnvID", "EnvID", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 2);
			this.AddElementFieldMapping("VwStockItemsTypedView", "Title", "Title", false, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 3);
			// Decimal columns leave length at 0 and put 18 and 4 in the two numeric slots;
			// CostPrice, MinSalePrice and SalesPrice share this shape and map to System.Decimal.
			this.AddElementFieldMapping("VwStockItemsTypedView", "CostPrice", "CostPrice", false, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 4);
			this.AddElementFieldMapping("VwStockItemsTypedView", "MinSalePrice", "MinSalePrice", false, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 5);
			this.AddElementFieldMapping("VwStockItemsTypedView", "Stock", "Stock", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 6);
			// CurrencyCode is VarChar with length 5 here, while the transactions view reads its
			// currency column as VarChar(16).
			this.AddElementFieldMapping("VwStockItemsTypedView", "CurrencyCode", "CurrencyCode", false, "VarChar", 5, 0, 0, false, "", null, typeof(System.String), 7);
			// Double columns map to System.Double with all size slots zero; ItemsInOpenOrders and
			// ActiveListedItems further down are also registered as Double rather than as integer
			// counts.
			this.AddElementFieldMapping("VwStockItemsTypedView", "VatPercent", "VatPercent", false, "Double", 0, 0, 0, false, "", null, typeof(System.Double), 8);
			// Active is a one-character column whose raw value is a System.String; a new
			// BooleanStringConverter instance is attached, so values pass through that converter
			// instead of reaching the typed view as the raw character. ListOnEbay and IsVariation
			// follow the same pattern, each with its own converter instance.
			this.AddElementFieldMapping("VwStockItemsTypedView", "Active", "Active", false, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 9);
			this.AddElementFieldMapping("VwStockItemsTypedView", "ListOnEbay", "ListOnEbay", false, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 10);
			this.AddElementFieldMapping("VwStockItemsTypedView", "ItemsInOpenOrders", "ItemsInOpenOrders", false, "Double", 0, 0, 0, false, "", null, typeof(System.Double), 11);
			this.AddElementFieldMapping("VwStockItemsTypedView", "ActiveListedItems", "ActiveListedItems", false, "Double", 0, 0, 0, false, "", null, typeof(System.Double), 12);
			this.AddElementFieldMapping("VwStockItemsTypedView", "MatchCode", "MatchCode", false, "VarChar", 100, 0, 0, false, "", null, typeof(System.String), 13);
			this.AddElementFieldMapping("VwStockItemsTypedView", "MinStock", "MinStock", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 14);
			this.AddElementFieldMapping("VwStockItemsTypedView", "GroupDBID", "GroupDBID", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 15);
			this.AddElementFieldMapping("VwStockItemsTypedView", "Group2DBID", "Group2DBID", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 16);
			// Text columns record a length of 2147483647, which is Int32.MaxValue; Error and
			// VariationName both use it.
			this.AddElementFieldMapping("VwStockItemsTypedView", "Error", "Error", false, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 17);
			this.AddElementFieldMapping("VwStockItemsTypedView", "Group3DBID", "Group3DBID", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 18);
			this.AddElementFieldMapping("VwStockItemsTypedView", "IsVariation", "IsVariation", false, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 19);
			this.AddElementFieldMapping("VwStockItemsTypedView", "VariationName", "VariationName", false, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 20);
			this.AddElementFieldMapping("VwStockItemsTypedView", "ParentStockItemDBID", "ParentStockItemDBID", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 21);
			this.AddElementFieldMapping("VwStockItemsTypedView", "StockReserved", "StockReserved", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 22);
			this.AddElementFieldMapping("VwStockItemsTypedView", "ShippingCostsCategoryID", "ShippingCostsCategoryID", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 23);
			this.AddElementFieldMapping("VwStockItemsTypedView", "SalesPrice", "SalesPrice", false, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 24);
			// TimeStamp columns record a length of 8 and map to System.DateTime.
			this.AddElementFieldMapping("VwStockItemsTypedView", "LastModified", "LastModified", false, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 25);
			// StockUnderRun is an Integer column with a BooleanNumericConverter, so unlike the
			// other Int32 fields its values go through a converter; the .NET type stays
			// System.Int32, describing the column value before conversion.
			this.AddElementFieldMapping("VwStockItemsTypedView", "StockUnderRun", "StockUnderRun", false, "Integer", 0, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanNumericConverter(), typeof(System.Int32), 26);
			// BigInt and SmallInt map to Int64 and Int16, so ActiveItems, PicturesCount and
			// ProductType are not Int32 like the other numeric columns.
			this.AddElementFieldMapping("VwStockItemsTypedView", "ActiveItems", "ActiveItems", false, "BigInt", 0, 0, 0, false, "", null, typeof(System.Int64), 27);
			this.AddElementFieldMapping("VwStockItemsTypedView", "PicturesCount", "PicturesCount", false, "SmallInt", 0, 0, 0, false, "", null, typeof(System.Int16), 28);
			// HasPartsList is Char(1) like Active but gets no converter, so its value stays the
			// raw string.
			this.AddElementFieldMapping("VwStockItemsTypedView", "HasPartsList", "HasPartsList", false, "Char", 1, 0, 0, false, "", null, typeof(System.String), 29);
			this.AddElementFieldMapping("VwStockItemsTypedView", "ProductType", "ProductType", false, "SmallInt", 0, 0, 0, false, "", null, typeof(System.Int16), 30);
			// The last entry uses index 31, the highest index allowed by the count of 32 declared
			// above.
			this.AddElementFieldMapping("VwStockItemsTypedView", "VariationSpecificsCount", "VariationSpecificsCount", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 31);
		}

		/// <summary>
		/// Registers the transactions view with 30 fields, indices 0 to 29.
		/// </summary>
		private void InitVwTransactionsTypedViewMappings()
		{
			// The element name string here is repeated in every field call below and must match it
			// exactly, since the field registrations are keyed by that string.
			this.AddElementMapping("VwTransactionsTypedView", @"AUCTIONSTUDIO", @"Default", @"Vw_Transactions", 30);
			// The index argument, not the position of the call, is what places each field in the
			// typed view's field set.
			this.AddElementFieldMapping("VwTransactionsTypedView", "ID", "ID", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 0);
			this.AddElementFieldMapping("VwTransactionsTypedView", "DbItemID", "DbItemID", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 1);
			// TransactionID and ItemID are stored as VarChar(48) strings, separate from the
			// integer DbItemID column registered just above.
			this.AddElementFieldMapping("VwTransactionsTypedView", "TransactionID", "TransactionID", false, "VarChar", 48, 0, 0, false, "", null, typeof(System.String), 2);
			this.AddElementFieldMapping("VwTransactionsTypedView", "ItemID", "ItemID", false, "VarChar", 48, 0, 0, false, "", null, typeof(System.String), 3);
			this.AddElementFieldMapping("VwTransactionsTypedView", "ItemTitle", "ItemTitle", false, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 4);
			this.AddElementFieldMapping("VwTransactionsTypedView", "QuantityPurchased", "QuantityPurchased", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 5);
			this.AddElementFieldMapping("VwTransactionsTypedView", "UserID", "UserID", false, "VarChar", 64, 0, 0, false, "", null, typeof(System.String), 6);
			this.AddElementFieldMapping("VwTransactionsTypedView", "AmountPaid", "AmountPaid", false, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 7);
			this.AddElementFieldMapping("VwTransactionsTypedView", "AdjustAmount", "AdjustAmount", false, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 8);
			// Here the field name and column name differ: the field is called Currency but reads
			// the view column CurrencyCode.
			this.AddElementFieldMapping("VwTransactionsTypedView", "Currency", "CurrencyCode", false, "VarChar", 16, 0, 0, false, "", null, typeof(System.String), 9);
			this.AddElementFieldMapping("VwTransactionsTypedView", "CreatedDate", "CreatedDate", false, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 10);
			this.AddElementFieldMapping("VwTransactionsTypedView", "DbUserID", "DbUserID", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 11);
			this.AddElementFieldMapping("VwTransactionsTypedView", "EnvironmentID", "EnvironmentID", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 12);
			this.AddElementFieldMapping("VwTransactionsTypedView", "SiteID", "SiteID", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 13);
			this.AddElementFieldMapping("VwTransactionsTypedView", "TransactionPrice", "TransactionPrice", false, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 14);
			this.AddElementFieldMapping("VwTransactionsTypedView", "OrderDbID", "OrderDbID", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 15);
			this.AddElementFieldMapping("VwTransactionsTypedView", "Email", "Email", false, "VarChar", 64, 0, 0, false, "", null, typeof(System.String), 16);
			this.AddElementFieldMapping("VwTransactionsTypedView", "Name", "Name", false, "VarChar", 64, 0, 0, false, "", null, typeof(System.String), 17);
			this.AddElementFieldMapping("VwTransactionsTypedView", "Fee", "Fee", false, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 18);
			this.AddElementFieldMapping("VwTransactionsTypedView", "ListingFee", "ListingFee", false, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 19);
			this.AddElementFieldMapping("VwTransactionsTypedView", "CostPrice", "CostPrice", false, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 20);
			this.AddElementFieldMapping("VwTransactionsTypedView", "FeedbackLeft", "FeedbackLeft", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 21);
			this.AddElementFieldMapping("VwTransactionsTypedView", "FeedbackReceived", "FeedbackReceived", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 22);
			this.AddElementFieldMapping("VwTransactionsTypedView", "SourceType", "SourceType", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 23);
			// Archived is the only field in this view with a converter: a Char(1) column routed
			// through a BooleanStringConverter.
			this.AddElementFieldMapping("VwTransactionsTypedView", "Archived", "Archived", false, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 24);
			this.AddElementFieldMapping("VwTransactionsTypedView", "StockItemDBID", "StockItemDBID", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 25);
			// The field VatPercent reads the column VATPercent; the third argument, not the
			// second, is the one that names the view's column.
			this.AddElementFieldMapping("VwTransactionsTypedView", "VatPercent", "VATPercent", false, "Double", 0, 0, 0, false, "", null, typeof(System.Double), 26);
			this.AddElementFieldMapping("VwTransactionsTypedView", "Variant", "Variant", false, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 27);
			this.AddElementFieldMapping("VwTransactionsTypedView", "Sku", "Sku", false, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 28);
			// OrderPos closes the list at index 29.
			this.AddElementFieldMapping("VwTransactionsTypedView", "OrderPos", "OrderPos", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 29);
		}

		/// <summary>
		/// Registers the without-given-feedback view: 19 fields at indices 0 to 18, with the same
		/// argument shape as the views above.
		/// </summary>
		private void InitVwTransactionsWithoutGivenFbTypedViewMappings()
		{
			this.AddElementMapping("VwTransactionsWithoutGivenFbTypedView", @"AUCTIONSTUDIO", @"Default", @"Vw_TransactionsWithoutGivenFb", 19);
			// ID, ItemID, TransactionID and ItemTitle come in a different order than in the
			// transactions view; field indices are local to each element, so the same column name
			// can sit at a different index in each view.
			this.AddElementFieldMapping("VwTransactionsWithoutGivenFbTypedView", "ID", "ID", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 0);
			this.AddElementFieldMapping("VwTransactionsWithoutGivenFbTypedView", "ItemID", "ItemID", false, "VarChar", 48, 0, 0, false, "", null, typeof(System.String), 1);
			this.AddElementFieldMapping("VwTransactionsWithoutGivenFbTypedView", "TransactionID", "TransactionID", false, "VarChar", 48, 0, 0, false, "", null, typeof(System.String), 2);
			this.AddElementFieldMapping("VwTransactionsWithoutGivenFbTypedView", "ItemTitle", "ItemTitle", false, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 3);
			this.AddElementFieldMapping("VwTransactionsWithoutGivenFbTypedView", "CreatedDate", "CreatedDate", false, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 4);
			this.AddElementFieldMapping("VwTransactionsWithoutGivenFbTypedView", "ApAppOrderId", "ApAppOrderId", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 5);
			this.AddElementFieldMapping("VwTransactionsWithoutGivenFbTypedView", "OrderNr", "OrderNr", false, "VarChar", 50, 0, 0, false, "", null, typeof(System.String), 6);
			this.AddElementFieldMapping("VwTransactionsWithoutGivenFbTypedView", "TotalCost", "TotalCost", false, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 7);
			this.AddElementFieldMapping("VwTransactionsWithoutGivenFbTypedView", "AmountPaid", "AmountPaid", false, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 8);
			// AppPaid and AppShipped carry a BooleanStringConverter, while DoNotLeaveFeedback,
			// also Char(1), has none and stays a string.
			this.AddElementFieldMapping("VwTransactionsWithoutGivenFbTypedView", "AppPaid", "AppPaid", false, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 9);
			this.AddElementFieldMapping("VwTransactionsWithoutGivenFbTypedView", "EnvironmentID", "EnvironmentID", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 10);
			this.AddElementFieldMapping("VwTransactionsWithoutGivenFbTypedView", "SiteID", "SiteID", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 11);
			// BuyerUserId is VarChar(100) here, wider than the 64-character UserID in the
			// transactions view.
			this.AddElementFieldMapping("VwTransactionsWithoutGivenFbTypedView", "BuyerUserId", "BuyerUserId", false, "VarChar", 100, 0, 0, false, "", null, typeof(System.String), 12);
			this.AddElementFieldMapping("VwTransactionsWithoutGivenFbTypedView", "DbUserID", "DbUserID", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 13);
			this.AddElementFieldMapping("VwTransactionsWithoutGivenFbTypedView", "FeedbackLeft", "FeedbackLeft", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 14);
			this.AddElementFieldMapping("VwTransactionsWithoutGivenFbTypedView", "FeedbackReceived", "FeedbackReceived", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 15);
			this.AddElementFieldMapping("VwTransactionsWithoutGivenFbTypedView", "AppShipped", "AppShipped", false, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 16);
			this.AddElementFieldMapping("VwTransactionsWithoutGivenFbTypedView", "DoNotLeaveFeedback", "DoNotLeaveFeedback", false, "Char", 1, 0, 0, false, "", null, typeof(System.String), 17);
			// SourceType ends the list at index 18, matching the count of 19.
			this.AddElementFieldMapping("VwTransactionsWithoutGivenFbTypedView", "SourceType", "SourceType", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 18);
		}

		/// <summary>
		/// Extends the previous view's layout: indices 0 to 18 repeat the same field names, column
		/// names, types and converters, and eight buyer feedback fields follow at 19 to 26. If a
		/// shared column changes, both methods need the same edit to keep the two layouts in step.
		/// </summary>
		private void InitVwTransactionsWithoutGivenFbExTypedViewMappings()
		{
			// The field count 27 covers the 19 shared fields plus the 8 added ones.
			this.AddElementMapping("VwTransactionsWithoutGivenFbExTypedView", @"AUCTIONSTUDIO", @"Default", @"Vw_TransactionsWithoutGivenFbEx", 27);
			this.AddElementFieldMapping("VwTransactionsWithoutGivenFbExTypedView", "ID", "ID", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 0);
			this.AddElementFieldMapping("VwTransactionsWithoutGivenFbExTypedView", "ItemID", "ItemID", false, "VarChar", 48, 0, 0, false, "", null, typeof(System.String), 1);
			this.AddElementFieldMapping("VwTransactionsWithoutGivenFbExTypedView", "TransactionID", "TransactionID", false, "VarChar", 48, 0, 0, false, "", null, typeof(System.String), 2);
			this.AddElementFieldMapping("VwTransactionsWithoutGivenFbExTypedView", "ItemTitle", "ItemTitle", false, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 3);
			this.AddElementFieldMapping("VwTransactionsWithoutGivenFbExTypedView", "CreatedDate", "CreatedDate", false, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 4);
			this.AddElementFieldMapping("VwTransactionsWithoutGivenFbExTypedView", "ApAppOrderId", "ApAppOrderId", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 5);
			this.AddElementFieldMapping("VwTransactionsWithoutGivenFbExTypedView", "OrderNr", "OrderNr", false, "VarChar", 50, 0, 0, false, "", null, typeof(System.String), 6);
			this.AddElementFieldMapping("VwTransactionsWithoutGivenFbExTypedView", "TotalCost", "TotalCost", false, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 7);
			this.AddElementFieldMapping("VwTransactionsWithoutGivenFbExTypedView", "AmountPaid", "AmountPaid", false, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 8);
			this.AddElementFieldMapping("VwTransactionsWithoutGivenFbExTypedView", "AppPaid", "AppPaid", false, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 9);
			this.AddElementFieldMapping("VwTransactionsWithoutGivenFbExTypedView", "EnvironmentID", "EnvironmentID", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 10);
			this.AddElementFieldMapping("VwTransactionsWithoutGivenFbExTypedView", "SiteID", "SiteID", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 11);
			this.AddElementFieldMapping("VwTransactionsWithoutGivenFbExTypedView", "BuyerUserId", "BuyerUserId", false, "VarChar", 100, 0, 0, false, "", null, typeof(System.String), 12);
			this.AddElementFieldMapping("VwTransactionsWithoutGivenFbExTypedView", "DbUserID", "DbUserID", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 13);
			this.AddElementFieldMapping("VwTransactionsWithoutGivenFbExTypedView", "FeedbackLeft", "FeedbackLeft", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 14);
			this.AddElementFieldMapping("VwTransactionsWithoutGivenFbExTypedView", "FeedbackReceived", "FeedbackReceived", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 15);
			this.AddElementFieldMapping("VwTransactionsWithoutGivenFbExTypedView", "AppShipped", "AppShipped", false, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 16);
			this.AddElementFieldMapping("VwTransactionsWithoutGivenFbExTypedView", "DoNotLeaveFeedback", "DoNotLeaveFeedback", false, "Char", 1, 0, 0, false, "", null, typeof(System.String), 17);
			this.AddElementFieldMapping("VwTransactionsWithoutGivenFbExTypedView", "SourceType", "SourceType", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 18);
			// From here on the fields exist only in the extended view; they start at index 19,
			// directly after the shared block.
			this.AddElementFieldMapping("VwTransactionsWithoutGivenFbExTypedView", "BuyerAppFeedbackId", "BuyerAppFeedbackId", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 19);
			this.AddElementFieldMapping("VwTransactionsWithoutGivenFbExTypedView", "BuyerFeedbackRole", "BuyerFeedbackRole", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 20);
			this.AddElementFieldMapping("VwTransactionsWithoutGivenFbExTypedView", "BuyerCommentText", "BuyerCommentText", false, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 21);
			this.AddElementFieldMapping("VwTransactionsWithoutGivenFbExTypedView", "BuyerCommentType", "BuyerCommentType", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 22);
			this.AddElementFieldMapping("VwTransactionsWithoutGivenFbExTypedView", "BuyerCommentingUserId", "BuyerCommentingUserId", false, "VarChar", 64, 0, 0, false, "", null, typeof(System.String), 23);
			this.AddElementFieldMapping("VwTransactionsWithoutGivenFbExTypedView", "BuyerFollowup", "BuyerFollowup", false, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 24);
			this.AddElementFieldMapping("VwTransactionsWithoutGivenFbExTypedView", "BuyerResponse", "BuyerResponse", false, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 25);
			// BuyerTimeOfComment is the last field, index 26, mapped like the other TimeStamp
			// columns to System.DateTime.
			this.AddElementFieldMapping("VwTransactionsWithoutGivenFbExTypedView", "BuyerTimeOfComment", "BuyerTimeOfComment", false, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 26);
		}
	}
}
