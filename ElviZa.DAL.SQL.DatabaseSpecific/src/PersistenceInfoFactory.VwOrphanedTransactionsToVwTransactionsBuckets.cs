/*
 * Tells LLBLGen Pro how the fields of four SQL Server views (Vw_OrphanedTransactions,
 * Vw_StatisticTransactions, Vw_StockItems and Vw_Transactions, in the auctionstudio catalog and
 * dbo schema) map to database columns. Typed-view fetches use this to name columns in their SELECT
 * and to convert each value to a .NET type. Each private static method creates its own
 * PersistenceInfoBucket, adds one FieldPersistenceInfo per field keyed by the field name, and
 * returns it, so no state is shared between calls. Field keys mostly equal column names, but a few
 * fields read columns with other names.
 */
namespace ElviZa.DAL.SQL.DatabaseSpecific
{
	using System;
	using System.Data;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	internal partial class PersistenceInfoFactory
	{
		#region TypedViewBucket Fetch methods

		/// <summary>Creates the PersistenceInfoBucket object necessary to perform a fetch of the requested TypedView type.</summary>
		private static PersistenceInfoBucket CreateVwOrphanedTransactionsTypedViewBucket()
		{
			// A new bucket is built on every call, so changes made to one returned bucket do not
			// reach any other fetch that calls this method.
			var bucket = new PersistenceInfoBucket();
			
			// Arguments, in LLBLGen's order: catalog, schema, view, column, column-is-nullable,
			// SQL type, max length, scale, precision, is-identity, identity sequence name, type
			// converter, .NET type. The first argument to AddFieldPersistenceInfo is the key that
			// typed-view code looks this field up by. Int columns carry precision 10 and no
			// length.
			bucket.AddFieldPersistenceInfo("ID", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_OrphanedTransactions", "ID", false, SqlDbType.Int, 0, 0, 10, false, String.Empty, null, typeof(int)));
			// Read as a plain int; no converter is set, so any meaning of the status numbers lives
			// outside this mapping.
			bucket.AddFieldPersistenceInfo("ST_CompleteStatus", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_OrphanedTransactions", "ST_CompleteStatus", false, SqlDbType.Int, 0, 0, 10, false, String.Empty, null, typeof(int)));
			// The nullable flag is false here, as it is in every entry in these methods. Code
			// reading a row should check for DBNull itself if the view can still return NULL in
			// this column.
			bucket.AddFieldPersistenceInfo("BuyerDBID", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_OrphanedTransactions", "BuyerDBID", false, SqlDbType.Int, 0, 0, 10, false, String.Empty, null, typeof(int)));
			bucket.AddFieldPersistenceInfo("EnvironmentID", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_OrphanedTransactions", "EnvironmentID", false, SqlDbType.Int, 0, 0, 10, false, String.Empty, null, typeof(int)));
			// Bit maps to bool with precision 1. Keep SqlDbType.Bit and typeof(bool) in step,
			// because the last argument sets the CLR type the fetched value is read as.
			bucket.AddFieldPersistenceInfo("Archived", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_OrphanedTransactions", "Archived", false, SqlDbType.Bit, 0, 0, 1, false, String.Empty, null, typeof(bool)));
			bucket.AddFieldPersistenceInfo("SourceType", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_OrphanedTransactions", "SourceType", false, SqlDbType.Int, 0, 0, 10, false, String.Empty, null, typeof(int)));
			// DateTime uses scale 3 and precision 23, matching SQL Server's datetime, which stores
			// milliseconds to three digits.
			bucket.AddFieldPersistenceInfo("CreatedDate", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_OrphanedTransactions", "CreatedDate", false, SqlDbType.DateTime, 0, 3, 23, false, String.Empty, null, typeof(DateTime)));
			// The bucket now holds seven fields.
			return bucket;
		}

		/// <summary>Creates the PersistenceInfoBucket object necessary to perform a fetch of the requested TypedView type.</summary>
		private static PersistenceInfoBucket CreateVwStatisticTransactionsTypedViewBucket()
		{
			// Same pattern as the orphaned-transactions bucket, here for the statistics view with
			// its much wider set of fields.
			var bucket = new PersistenceInfoBucket();
			
			// String columns carry a max length (55 here) and zero scale and precision, the
			// opposite of the numeric entries. The length is recorded as given here.
			bucket.AddFieldPersistenceInfo("Title", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_StatisticTransactions", "Title", false, SqlDbType.NVarChar, 55, 0, 0, false, String.Empty, null, typeof(string)));
			// NVarChar(255). The field key and the column name are the same, so no rename applies.
			bucket.AddFieldPersistenceInfo("Sku", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_StatisticTransactions", "Sku", false, SqlDbType.NVarChar, 255, 0, 0, false, String.Empty, null, typeof(string)));
			bucket.AddFieldPersistenceInfo("QuantityPurchased", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_StatisticTransactions", "QuantityPurchased", false, SqlDbType.Int, 0, 0, 10, false, String.Empty, null, typeof(int)));
			// Money maps to decimal with scale 4 and precision 19, the layout of SQL Server money.
			// The same triple recurs in every money field below.
			bucket.AddFieldPersistenceInfo("TransactionPrice", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_StatisticTransactions", "TransactionPrice", false, SqlDbType.Money, 0, 4, 19, false, String.Empty, null, typeof(decimal)));
			bucket.AddFieldPersistenceInfo("CreatedDate", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_StatisticTransactions", "CreatedDate", false, SqlDbType.DateTime, 0, 3, 23, false, String.Empty, null, typeof(DateTime)));
			// Hour comes back as a two-character varchar string, not an int, so any arithmetic or
			// numeric sorting on it needs parsing first.
			bucket.AddFieldPersistenceInfo("Hour", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_StatisticTransactions", "Hour", false, SqlDbType.VarChar, 2, 0, 0, false, String.Empty, null, typeof(string)));
			// Month is also a varchar(2) string. Sorting these values as text orders them by
			// characters, not by number.
			bucket.AddFieldPersistenceInfo("Month", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_StatisticTransactions", "Month", false, SqlDbType.VarChar, 2, 0, 0, false, String.Empty, null, typeof(string)));
			// Year is a varchar string of up to 10 characters rather than an integer.
			bucket.AddFieldPersistenceInfo("Year", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_StatisticTransactions", "Year", false, SqlDbType.VarChar, 10, 0, 0, false, String.Empty, null, typeof(string)));
			// YearMonth is a varchar(13) string. Its format is decided by the view, not by this
			// mapping.
			bucket.AddFieldPersistenceInfo("YearMonth", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_StatisticTransactions", "YearMonth", false, SqlDbType.VarChar, 13, 0, 0, false, String.Empty, null, typeof(string)));
			// Read as int with precision 10. Nothing else about the value is set here.
			bucket.AddFieldPersistenceInfo("KW", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_StatisticTransactions", "KW", false, SqlDbType.Int, 0, 0, 10, false, String.Empty, null, typeof(int)));
			// Also an int, unlike the string-typed Year and YearMonth fields above.
			bucket.AddFieldPersistenceInfo("YearKW", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_StatisticTransactions", "YearKW", false, SqlDbType.Int, 0, 0, 10, false, String.Empty, null, typeof(int)));
			// Varchar(10) string. Any mapping from this text to System.DayOfWeek would have to
			// happen outside this bucket.
			bucket.AddFieldPersistenceInfo("DayOfWeek", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_StatisticTransactions", "DayOfWeek", false, SqlDbType.VarChar, 10, 0, 0, false, String.Empty, null, typeof(string)));
			bucket.AddFieldPersistenceInfo("ListingType", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_StatisticTransactions", "ListingType", false, SqlDbType.NVarChar, 16, 0, 0, false, String.Empty, null, typeof(string)));
			// The field key Fee reads the view column eBaySellingFee. Renaming either side breaks
			// the link: the key is what callers use, and the column name is what reaches SQL.
			bucket.AddFieldPersistenceInfo("Fee", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_StatisticTransactions", "eBaySellingFee", false, SqlDbType.Money, 0, 4, 19, false, String.Empty, null, typeof(decimal)));
			// The field key ListingFee reads the view column eBayListingFee.
			bucket.AddFieldPersistenceInfo("ListingFee", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_StatisticTransactions", "eBayListingFee", false, SqlDbType.Money, 0, 4, 19, false, String.Empty, null, typeof(decimal)));
			bucket.AddFieldPersistenceInfo("CostPrice", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_StatisticTransactions", "CostPrice", false, SqlDbType.Money, 0, 4, 19, false, String.Empty, null, typeof(decimal)));
			// The key EBayTotalFees and the column eBayTotalFees differ only in letter case. Keep
			// them as written when editing either one.
			bucket.AddFieldPersistenceInfo("EBayTotalFees", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_StatisticTransactions", "eBayTotalFees", false, SqlDbType.Money, 0, 4, 19, false, String.Empty, null, typeof(decimal)));
			// Money read as decimal. The value comes from the view; nothing is computed here.
			bucket.AddFieldPersistenceInfo("Profit", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_StatisticTransactions", "Profit", false, SqlDbType.Money, 0, 4, 19, false, String.Empty, null, typeof(decimal)));
			bucket.AddFieldPersistenceInfo("StockItemRefCode", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_StatisticTransactions", "StockItemRefCode", false, SqlDbType.NVarChar, 255, 0, 0, false, String.Empty, null, typeof(string)));
			bucket.AddFieldPersistenceInfo("StockItemTitle", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_StatisticTransactions", "StockItemTitle", false, SqlDbType.NVarChar, 255, 0, 0, false, String.Empty, null, typeof(string)));
			// Varchar(1) column, mapped like any other string. The name is used exactly as the
			// view defines it.
			bucket.AddFieldPersistenceInfo("Dummy1", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_StatisticTransactions", "Dummy1", false, SqlDbType.VarChar, 1, 0, 0, false, String.Empty, null, typeof(string)));
			bucket.AddFieldPersistenceInfo("BidCount", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_StatisticTransactions", "BidCount", false, SqlDbType.Int, 0, 0, 10, false, String.Empty, null, typeof(int)));
			bucket.AddFieldPersistenceInfo("WatchCount", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_StatisticTransactions", "WatchCount", false, SqlDbType.Int, 0, 0, 10, false, String.Empty, null, typeof(int)));
			// CurrencyCode allows 16 characters in this view but only 5 in Vw_StockItems, so the
			// same field name has different lengths across views.
			bucket.AddFieldPersistenceInfo("CurrencyCode", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_StatisticTransactions", "CurrencyCode", false, SqlDbType.NVarChar, 16, 0, 0, false, String.Empty, null, typeof(string)));
			// An int identifier, distinct from the string-typed TransactionID in Vw_Transactions.
			bucket.AddFieldPersistenceInfo("TransactionDBID", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_StatisticTransactions", "TransactionDBID", false, SqlDbType.Int, 0, 0, 10, false, String.Empty, null, typeof(int)));
			// Another one-character varchar, mapped the same way as Dummy1.
			bucket.AddFieldPersistenceInfo("Dummy2", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_StatisticTransactions", "Dummy2", false, SqlDbType.VarChar, 1, 0, 0, false, String.Empty, null, typeof(string)));
			bucket.AddFieldPersistenceInfo("Dummy3", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_StatisticTransactions", "Dummy3", false, SqlDbType.VarChar, 1, 0, 0, false, String.Empty, null, typeof(string)));
			// EnvironmentID here, as in the orphaned-transactions view. Vw_StockItems names its
			// field EnvID instead.
			bucket.AddFieldPersistenceInfo("EnvironmentID", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_StatisticTransactions", "EnvironmentID", false, SqlDbType.Int, 0, 0, 10, false, String.Empty, null, typeof(int)));
			bucket.AddFieldPersistenceInfo("DbUserID", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_StatisticTransactions", "DbUserID", false, SqlDbType.Int, 0, 0, 10, false, String.Empty, null, typeof(int)));
			// The bucket now holds 27 fields.
			return bucket;
		}

		/// <summary>Creates the PersistenceInfoBucket object necessary to perform a fetch of the requested TypedView type.</summary>
		private static PersistenceInfoBucket CreateVwStockItemsTypedViewBucket()
		{
			// The stock-items bucket is the smallest of the four views apart from the
			// orphaned-transactions one.
			var bucket = new PersistenceInfoBucket();
			
			bucket.AddFieldPersistenceInfo("ID", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_StockItems", "ID", false, SqlDbType.Int, 0, 0, 10, false, String.Empty, null, typeof(int)));
			bucket.AddFieldPersistenceInfo("RefCode", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_StockItems", "RefCode", false, SqlDbType.NVarChar, 255, 0, 0, false, String.Empty, null, typeof(string)));
			// This view exposes EnvID where the other three use EnvironmentID. Code filtering
			// stock items by environment has to use this key.
			bucket.AddFieldPersistenceInfo("EnvID", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_StockItems", "EnvID", false, SqlDbType.Int, 0, 0, 10, false, String.Empty, null, typeof(int)));
			bucket.AddFieldPersistenceInfo("Title", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_StockItems", "Title", false, SqlDbType.NVarChar, 255, 0, 0, false, String.Empty, null, typeof(string)));
			// The cost and minimum sale price fields both use the money layout: decimal, scale 4,
			// precision 19.
			bucket.AddFieldPersistenceInfo("CostPrice", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_StockItems", "CostPrice", false, SqlDbType.Money, 0, 4, 19, false, String.Empty, null, typeof(decimal)));
			bucket.AddFieldPersistenceInfo("MinSalePrice", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_StockItems", "MinSalePrice", false, SqlDbType.Money, 0, 4, 19, false, String.Empty, null, typeof(decimal)));
			bucket.AddFieldPersistenceInfo("Stock", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_StockItems", "Stock", false, SqlDbType.Int, 0, 0, 10, false, String.Empty, null, typeof(int)));
			// NVarChar(5). This is narrower than the 16 characters given for CurrencyCode in the
			// statistics view.
			bucket.AddFieldPersistenceInfo("CurrencyCode", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_StockItems", "CurrencyCode", false, SqlDbType.NVarChar, 5, 0, 0, false, String.Empty, null, typeof(string)));
			// The bucket now holds eight fields.
			return bucket;
		}

		/// <summary>Creates the PersistenceInfoBucket object necessary to perform a fetch of the requested TypedView type.</summary>
		private static PersistenceInfoBucket CreateVwTransactionsTypedViewBucket()
		{
			// The transactions bucket has the largest field set of the four.
			var bucket = new PersistenceInfoBucket();
			
			bucket.AddFieldPersistenceInfo("ID", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_Transactions", "ID", false, SqlDbType.Int, 0, 0, 10, false, String.Empty, null, typeof(int)));
			bucket.AddFieldPersistenceInfo("DbItemID", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_Transactions", "DbItemID", false, SqlDbType.Int, 0, 0, 10, false, String.Empty, null, typeof(int)));
			// TransactionID and ItemID are NVarChar(48) strings. The integer keys for this row are
			// ID and DbItemID.
			bucket.AddFieldPersistenceInfo("TransactionID", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_Transactions", "TransactionID", false, SqlDbType.NVarChar, 48, 0, 0, false, String.Empty, null, typeof(string)));
			bucket.AddFieldPersistenceInfo("ItemID", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_Transactions", "ItemID", false, SqlDbType.NVarChar, 48, 0, 0, false, String.Empty, null, typeof(string)));
			bucket.AddFieldPersistenceInfo("ItemTitle", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_Transactions", "ItemTitle", false, SqlDbType.NVarChar, 255, 0, 0, false, String.Empty, null, typeof(string)));
			bucket.AddFieldPersistenceInfo("QuantityPurchased", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_Transactions", "QuantityPurchased", false, SqlDbType.Int, 0, 0, 10, false, String.Empty, null, typeof(int)));
			// UserID is an NVarChar(64) string, while DbUserID further down is an int, so the two
			// are not interchangeable.
			bucket.AddFieldPersistenceInfo("UserID", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_Transactions", "UserID", false, SqlDbType.NVarChar, 64, 0, 0, false, String.Empty, null, typeof(string)));
			bucket.AddFieldPersistenceInfo("AmountPaid", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_Transactions", "AmountPaid", false, SqlDbType.Money, 0, 4, 19, false, String.Empty, null, typeof(decimal)));
			bucket.AddFieldPersistenceInfo("AdjustAmount", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_Transactions", "AdjustAmount", false, SqlDbType.Money, 0, 4, 19, false, String.Empty, null, typeof(decimal)));
			// The field key Currency reads the column CurrencyCode. This is the only view here
			// where the key and the column name differ for the currency field.
			bucket.AddFieldPersistenceInfo("Currency", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_Transactions", "CurrencyCode", false, SqlDbType.NVarChar, 16, 0, 0, false, String.Empty, null, typeof(string)));
			bucket.AddFieldPersistenceInfo("CreatedDate", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_Transactions", "CreatedDate", false, SqlDbType.DateTime, 0, 3, 23, false, String.Empty, null, typeof(DateTime)));
			bucket.AddFieldPersistenceInfo("DbUserID", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_Transactions", "DbUserID", false, SqlDbType.Int, 0, 0, 10, false, String.Empty, null, typeof(int)));
			bucket.AddFieldPersistenceInfo("EnvironmentID", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_Transactions", "EnvironmentID", false, SqlDbType.Int, 0, 0, 10, false, String.Empty, null, typeof(int)));
			bucket.AddFieldPersistenceInfo("SiteID", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_Transactions", "SiteID", false, SqlDbType.Int, 0, 0, 10, false, String.Empty, null, typeof(int)));
			bucket.AddFieldPersistenceInfo("TransactionPrice", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_Transactions", "TransactionPrice", false, SqlDbType.Money, 0, 4, 19, false, String.Empty, null, typeof(decimal)));
			// An int reference. This bucket only records its type.
			bucket.AddFieldPersistenceInfo("OrderDbID", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_Transactions", "OrderDbID", false, SqlDbType.Int, 0, 0, 10, false, String.Empty, null, typeof(int)));
			bucket.AddFieldPersistenceInfo("Email", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_Transactions", "Email", false, SqlDbType.NVarChar, 64, 0, 0, false, String.Empty, null, typeof(string)));
			bucket.AddFieldPersistenceInfo("Name", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_Transactions", "Name", false, SqlDbType.NVarChar, 64, 0, 0, false, String.Empty, null, typeof(string)));
			bucket.AddFieldPersistenceInfo("Fee", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_Transactions", "Fee", false, SqlDbType.Money, 0, 4, 19, false, String.Empty, null, typeof(decimal)));
			bucket.AddFieldPersistenceInfo("ListingFee", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_Transactions", "ListingFee", false, SqlDbType.Money, 0, 4, 19, false, String.Empty, null, typeof(decimal)));
			bucket.AddFieldPersistenceInfo("CostPrice", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_Transactions", "CostPrice", false, SqlDbType.Money, 0, 4, 19, false, String.Empty, null, typeof(decimal)));
			// The feedback counters are plain ints with no converter applied.
			bucket.AddFieldPersistenceInfo("FeedbackLeft", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_Transactions", "FeedbackLeft", false, SqlDbType.Int, 0, 0, 10, false, String.Empty, null, typeof(int)));
			bucket.AddFieldPersistenceInfo("FeedbackReceived", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_Transactions", "FeedbackReceived", false, SqlDbType.Int, 0, 0, 10, false, String.Empty, null, typeof(int)));
			bucket.AddFieldPersistenceInfo("SourceType", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_Transactions", "SourceType", false, SqlDbType.Int, 0, 0, 10, false, String.Empty, null, typeof(int)));
			// Bit mapped to bool, as in the orphaned-transactions view.
			bucket.AddFieldPersistenceInfo("Archived", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_Transactions", "Archived", false, SqlDbType.Bit, 0, 0, 1, false, String.Empty, null, typeof(bool)));
			bucket.AddFieldPersistenceInfo("StockItemDBID", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_Transactions", "StockItemDBID", false, SqlDbType.Int, 0, 0, 10, false, String.Empty, null, typeof(int)));
			// SQL float maps to double. The value is read in binary floating point, not as a
			// decimal like the money fields.
			bucket.AddFieldPersistenceInfo("VATPercent", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_Transactions", "VATPercent", false, SqlDbType.Float, 0, 0, 38, false, String.Empty, null, typeof(double)));
			bucket.AddFieldPersistenceInfo("Variant", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_Transactions", "Variant", false, SqlDbType.NVarChar, 255, 0, 0, false, String.Empty, null, typeof(string)));
			// The bucket now holds 28 fields.
			return bucket;
		}

		#endregion
	}
}
