/*
 * Builds the database mapping for four entities (statistic transactions, stock items, stock item
 * identifiers and transactions) against an Access database reached through OleDb, using LLBLGen's
 * persistence info types. Each static method creates a fresh PersistenceInfoBucket, adds one
 * FieldPersistenceInfo per entity field under that field's name, and returns the filled bucket.
 * The methods share no state, so every call allocates new metadata objects. Each entry carries the
 * target table and column, whether the column accepts null, the OleDbType, the length, scale and
 * precision, identity details, an optional type converter and the .NET type the value is read
 * into.
 */
using System;
using System.Data.OleDb;

using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.DQE.Access;

using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.TypeClasses;

namespace ElviZa.DAL.DatabaseSpecific
{
    /// <summary>Factory class to produce the persistence info objects discerned by this dataaccess adapter.</summary>
	internal partial class PersistenceInfoFactory
	{
		/// <summary>Creates the persistence info object for the StatisticTransactionEntity</summary>
		private static PersistenceInfoBucket CreateStatisticTransactionEntityBucket()
		{
			// A new bucket is built on every call, so changes to one returned bucket never reach
			// another entity's mapping or a later call's result.
			PersistenceInfoFactory.PersistenceInfoBucket bucket = new PersistenceInfoFactory.PersistenceInfoBucket();
			// Following LLBLGen's constructor order, the arguments are: the field key, "Default",
			// the table or view, the column, a nullability flag, the OleDb type, then length,
			// scale, precision, an identity flag, the identity retrieval text, a type converter
			// and the .NET type. Title has a length of 55, narrower than the 255 used for most
			// other text columns in this source.
			bucket.AddFieldPersistenceInfo("Title", new FieldPersistenceInfo("Default", "Vw_StatisticTransactions", "Title", false, (int)OleDbType.VarWChar, 55, 0, 0, false, "", null, typeof(System.String)));
			bucket.AddFieldPersistenceInfo("Sku", new FieldPersistenceInfo("Default", "Vw_StatisticTransactions", "Sku", false, (int)OleDbType.VarWChar, 255, 0, 0, false, "", null, typeof(System.String)));
			// Integer columns carry precision 10 because the largest Int32, 2,147,483,647, has ten
			// digits; length stays 0 since it applies only to text columns.
			bucket.AddFieldPersistenceInfo("QuantityPurchased", new FieldPersistenceInfo("Default", "Vw_StatisticTransactions", "QuantityPurchased", false, (int)OleDbType.Integer, 0, 0, 10, false, "", null, typeof(System.Int32)));
			// Currency columns map to System.Decimal with precision 19 and scale 0 here, so
			// monetary values are read as decimals rather than floating point.
			bucket.AddFieldPersistenceInfo("TransactionPrice", new FieldPersistenceInfo("Default", "Vw_StatisticTransactions", "TransactionPrice", false, (int)OleDbType.Currency, 0, 0, 19, false, "", null, typeof(System.Decimal)));
			// Hour, Month, Year, YearMonth, KW, YearKW and DayOfWeek are all mapped as
			// 255-character text, not numbers. Any ordering done on these columns compares text,
			// so "10" sorts before "9".
			bucket.AddFieldPersistenceInfo("Hour", new FieldPersistenceInfo("Default", "Vw_StatisticTransactions", "Hour", false, (int)OleDbType.VarWChar, 255, 0, 0, false, "", null, typeof(System.String)));
			bucket.AddFieldPersistenceInfo("Month", new FieldPersistenceInfo("Default", "Vw_StatisticTransactions", "Month", false, (int)OleDbType.VarWChar, 255, 0, 0, false, "", null, typeof(System.String)));
			bucket.AddFieldPersistenceInfo("Year", new FieldPersistenceInfo("Default", "Vw_StatisticTransactions", "Year", false, (int)OleDbType.VarWChar, 255, 0, 0, false, "", null, typeof(System.String)));
			bucket.AddFieldPersistenceInfo("YearMonth", new FieldPersistenceInfo("Default", "Vw_StatisticTransactions", "YearMonth", false, (int)OleDbType.VarWChar, 255, 0, 0, false, "", null, typeof(System.String)));
			bucket.AddFieldPersistenceInfo("KW", new FieldPersistenceInfo("Default", "Vw_StatisticTransactions", "KW", false, (int)OleDbType.VarWChar, 255, 0, 0, false, "", null, typeof(System.String)));
			bucket.AddFieldPersistenceInfo("YearKW", new FieldPersistenceInfo("Default", "Vw_StatisticTransactions", "YearKW", false, (int)OleDbType.VarWChar, 255, 0, 0, false, "", null, typeof(System.String)));
			bucket.AddFieldPersistenceInfo("DayOfWeek", new FieldPersistenceInfo("Default", "Vw_StatisticTransactions", "DayOfWeek", false, (int)OleDbType.VarWChar, 255, 0, 0, false, "", null, typeof(System.String)));
			// CreatedDate is the only date column in this source and maps OleDbType.Date to
			// System.DateTime with no length or precision.
			bucket.AddFieldPersistenceInfo("CreatedDate", new FieldPersistenceInfo("Default", "Vw_StatisticTransactions", "CreatedDate", false, (int)OleDbType.Date, 0, 0, 0, false, "", null, typeof(System.DateTime)));
			bucket.AddFieldPersistenceInfo("ListingType", new FieldPersistenceInfo("Default", "Vw_StatisticTransactions", "ListingType", false, (int)OleDbType.VarWChar, 16, 0, 0, false, "", null, typeof(System.String)));
			// The key and the column name differ here: the entity field is looked up as "Fee",
			// while generated SQL uses the column eBaySellingFee. Renaming either side changes a
			// different thing.
			bucket.AddFieldPersistenceInfo("Fee", new FieldPersistenceInfo("Default", "Vw_StatisticTransactions", "eBaySellingFee", false, (int)OleDbType.Currency, 0, 0, 19, false, "", null, typeof(System.Decimal)));
			// Same pattern as Fee: the key ListingFee refers to the column eBayListingFee.
			bucket.AddFieldPersistenceInfo("ListingFee", new FieldPersistenceInfo("Default", "Vw_StatisticTransactions", "eBayListingFee", false, (int)OleDbType.Currency, 0, 0, 19, false, "", null, typeof(System.Decimal)));
			// Here the key EBayTotalFees and the column eBayTotalFees differ only in the case of
			// the first letter.
			bucket.AddFieldPersistenceInfo("EBayTotalFees", new FieldPersistenceInfo("Default", "Vw_StatisticTransactions", "eBayTotalFees", false, (int)OleDbType.Currency, 0, 0, 19, false, "", null, typeof(System.Decimal)));
			bucket.AddFieldPersistenceInfo("CostPrice", new FieldPersistenceInfo("Default", "Vw_StatisticTransactions", "CostPrice", false, (int)OleDbType.Currency, 0, 0, 19, false, "", null, typeof(System.Decimal)));
			bucket.AddFieldPersistenceInfo("Profit", new FieldPersistenceInfo("Default", "Vw_StatisticTransactions", "Profit", false, (int)OleDbType.Currency, 0, 0, 19, false, "", null, typeof(System.Decimal)));
			bucket.AddFieldPersistenceInfo("StockItemRefCode", new FieldPersistenceInfo("Default", "Vw_StatisticTransactions", "StockItemRefCode", false, (int)OleDbType.VarWChar, 255, 0, 0, false, "", null, typeof(System.String)));
			bucket.AddFieldPersistenceInfo("StockItemTitle", new FieldPersistenceInfo("Default", "Vw_StatisticTransactions", "StockItemTitle", false, (int)OleDbType.VarWChar, 255, 0, 0, false, "", null, typeof(System.String)));
			bucket.AddFieldPersistenceInfo("BidCount", new FieldPersistenceInfo("Default", "Vw_StatisticTransactions", "BidCount", false, (int)OleDbType.Integer, 0, 0, 10, false, "", null, typeof(System.Int32)));
			bucket.AddFieldPersistenceInfo("WatchCount", new FieldPersistenceInfo("Default", "Vw_StatisticTransactions", "WatchCount", false, (int)OleDbType.Integer, 0, 0, 10, false, "", null, typeof(System.Int32)));
			bucket.AddFieldPersistenceInfo("CurrencyCode", new FieldPersistenceInfo("Default", "Vw_StatisticTransactions", "CurrencyCode", false, (int)OleDbType.VarWChar, 16, 0, 0, false, "", null, typeof(System.String)));
			// Every field in this source has the nullability flag false and the identity flag
			// false, and no identity text is given. No field here has its value generated by the
			// database on insert.
			bucket.AddFieldPersistenceInfo("TransactionDBID", new FieldPersistenceInfo("Default", "Vw_StatisticTransactions", "TransactionDBID", false, (int)OleDbType.Integer, 0, 0, 10, false, "", null, typeof(System.Int32)));
			// Dummy1 to Dummy3 are mapped exactly like the other 255-character text columns of
			// this source.
			bucket.AddFieldPersistenceInfo("Dummy1", new FieldPersistenceInfo("Default", "Vw_StatisticTransactions", "Dummy1", false, (int)OleDbType.VarWChar, 255, 0, 0, false, "", null, typeof(System.String)));
			bucket.AddFieldPersistenceInfo("Dummy2", new FieldPersistenceInfo("Default", "Vw_StatisticTransactions", "Dummy2", false, (int)OleDbType.VarWChar, 255, 0, 0, false, "", null, typeof(System.String)));
			bucket.AddFieldPersistenceInfo("Dummy3", new FieldPersistenceInfo("Default", "Vw_StatisticTransactions", "Dummy3", false, (int)OleDbType.VarWChar, 255, 0, 0, false, "", null, typeof(System.String)));
			bucket.AddFieldPersistenceInfo("EnvironmentID", new FieldPersistenceInfo("Default", "Vw_StatisticTransactions", "EnvironmentID", false, (int)OleDbType.Integer, 0, 0, 10, false, "", null, typeof(System.Int32)));
			bucket.AddFieldPersistenceInfo("DbUserID", new FieldPersistenceInfo("Default", "Vw_StatisticTransactions", "DbUserID", false, (int)OleDbType.Integer, 0, 0, 10, false, "", null, typeof(System.Int32)));
			// The finished bucket holds 29 entries, one per AddFieldPersistenceInfo call above.
			return bucket;
		}

		/// <summary>Creates the persistence info object for the StockItemEntity</summary>
		private static PersistenceInfoBucket CreateStockItemEntityBucket()
		{
			// Fresh bucket for the StockItem table. Unlike the statistic source, most columns here
			// have the nullability flag set to true.
			PersistenceInfoFactory.PersistenceInfoBucket bucket = new PersistenceInfoFactory.PersistenceInfoBucket();
			// ID is marked as identity, with "@@IDENTITY" as the retrieval text. On insert the key
			// is not supplied; Access assigns it, and @@IDENTITY on the same connection is read
			// back to fill the field. ID is also the only non-nullable column of this table.
			bucket.AddFieldPersistenceInfo("ID", new FieldPersistenceInfo("Default", "StockItem", "ID", false, (int)OleDbType.Integer, 0, 0, 10, true, "@@IDENTITY", null, typeof(System.Int32)));
			// EnvID is nullable here, whereas the same-named column of StockItemIdentifier is not.
			bucket.AddFieldPersistenceInfo("EnvID", new FieldPersistenceInfo("Default", "StockItem", "EnvID", true, (int)OleDbType.Integer, 0, 0, 10, false, "", null, typeof(System.Int32)));
			bucket.AddFieldPersistenceInfo("RefCode", new FieldPersistenceInfo("Default", "StockItem", "RefCode", true, (int)OleDbType.VarWChar, 255, 0, 0, false, "", null, typeof(System.String)));
			bucket.AddFieldPersistenceInfo("Title", new FieldPersistenceInfo("Default", "StockItem", "Title", true, (int)OleDbType.VarWChar, 255, 0, 0, false, "", null, typeof(System.String)));
			// Descr and Comment use LongVarWChar with a length of 536870911 instead of VarWChar
			// with 255. The length is what sets them apart from the short text columns.
			bucket.AddFieldPersistenceInfo("Descr", new FieldPersistenceInfo("Default", "StockItem", "Descr", true, (int)OleDbType.LongVarWChar, 536870911, 0, 0, false, "", null, typeof(System.String)));
			bucket.AddFieldPersistenceInfo("Comment", new FieldPersistenceInfo("Default", "StockItem", "Comment", true, (int)OleDbType.LongVarWChar, 536870911, 0, 0, false, "", null, typeof(System.String)));
			bucket.AddFieldPersistenceInfo("CostPrice", new FieldPersistenceInfo("Default", "StockItem", "CostPrice", true, (int)OleDbType.Currency, 0, 0, 19, false, "", null, typeof(System.Decimal)));
			bucket.AddFieldPersistenceInfo("MinSalePrice", new FieldPersistenceInfo("Default", "StockItem", "MinSalePrice", true, (int)OleDbType.Currency, 0, 0, 19, false, "", null, typeof(System.Decimal)));
			// Stock is an Int32 column that accepts null, so a missing count is a separate state
			// from zero.
			bucket.AddFieldPersistenceInfo("Stock", new FieldPersistenceInfo("Default", "StockItem", "Stock", true, (int)OleDbType.Integer, 0, 0, 10, false, "", null, typeof(System.Int32)));
			// CurrencyCode allows only 5 characters in StockItem, while the transaction tables map
			// their currency columns with 16.
			bucket.AddFieldPersistenceInfo("CurrencyCode", new FieldPersistenceInfo("Default", "StockItem", "CurrencyCode", true, (int)OleDbType.VarWChar, 5, 0, 0, false, "", null, typeof(System.String)));
			// Double columns carry precision 15 and map to System.Double, so VatPercent is read as
			// binary floating point, not as decimal like the currency columns.
			bucket.AddFieldPersistenceInfo("VatPercent", new FieldPersistenceInfo("Default", "StockItem", "VatPercent", true, (int)OleDbType.Double, 0, 0, 15, false, "", null, typeof(System.Double)));
			return bucket;
		}

		/// <summary>Creates the persistence info object for the StockItemIdentifierEntity</summary>
		private static PersistenceInfoBucket CreateStockItemIdentifierEntityBucket()
		{
			// Fresh bucket for the StockItemIdentifier table.
			PersistenceInfoFactory.PersistenceInfoBucket bucket = new PersistenceInfoFactory.PersistenceInfoBucket();
			// Identity key read back through @@IDENTITY after an insert, as in the other tables.
			bucket.AddFieldPersistenceInfo("ID", new FieldPersistenceInfo("Default", "StockItemIdentifier", "ID", false, (int)OleDbType.Integer, 0, 0, 10, true, "@@IDENTITY", null, typeof(System.Int32)));
			// EnvID is not nullable in this table, so an insert or update must supply a value.
			bucket.AddFieldPersistenceInfo("EnvID", new FieldPersistenceInfo("Default", "StockItemIdentifier", "EnvID", false, (int)OleDbType.Integer, 0, 0, 10, false, "", null, typeof(System.Int32)));
			// StockItemDBID and ItemTitle are the only nullable columns of this table.
			bucket.AddFieldPersistenceInfo("StockItemDBID", new FieldPersistenceInfo("Default", "StockItemIdentifier", "StockItemDBID", true, (int)OleDbType.Integer, 0, 0, 10, false, "", null, typeof(System.Int32)));
			bucket.AddFieldPersistenceInfo("ItemTitle", new FieldPersistenceInfo("Default", "StockItemIdentifier", "ItemTitle", true, (int)OleDbType.VarWChar, 255, 0, 0, false, "", null, typeof(System.String)));
			// Boolean columns carry a length of 2 and are not nullable here, so UseWildcards
			// always holds true or false in the database.
			bucket.AddFieldPersistenceInfo("UseWildcards", new FieldPersistenceInfo("Default", "StockItemIdentifier", "UseWildcards", false, (int)OleDbType.Boolean, 2, 0, 0, false, "", null, typeof(System.Boolean)));
			// The finished bucket holds the five entries added above.
			return bucket;
		}

		/// <summary>Creates the persistence info object for the TransactionsEntity</summary>
		private static PersistenceInfoBucket CreateTransactionsEntityBucket()
		{
			// Fresh bucket for the table named "transactions", which has the most entries of the
			// four.
			PersistenceInfoFactory.PersistenceInfoBucket bucket = new PersistenceInfoFactory.PersistenceInfoBucket();
			// Identity key filled from @@IDENTITY after insert, as with StockItem.ID.
			bucket.AddFieldPersistenceInfo("ID", new FieldPersistenceInfo("Default", "transactions", "ID", false, (int)OleDbType.Integer, 0, 0, 10, true, "@@IDENTITY", null, typeof(System.Int32)));
			// The non-nullable columns of this table are ID, EnvironmentID, SiteID, ItemID,
			// TransactionID and Archived; every other column accepts null.
			bucket.AddFieldPersistenceInfo("EnvironmentID", new FieldPersistenceInfo("Default", "transactions", "EnvironmentID", false, (int)OleDbType.Integer, 0, 0, 10, false, "", null, typeof(System.Int32)));
			bucket.AddFieldPersistenceInfo("DbUserID", new FieldPersistenceInfo("Default", "transactions", "DbUserID", true, (int)OleDbType.Integer, 0, 0, 10, false, "", null, typeof(System.Int32)));
			bucket.AddFieldPersistenceInfo("SiteID", new FieldPersistenceInfo("Default", "transactions", "SiteID", false, (int)OleDbType.Integer, 0, 0, 10, false, "", null, typeof(System.Int32)));
			bucket.AddFieldPersistenceInfo("DbItemID", new FieldPersistenceInfo("Default", "transactions", "DbItemID", true, (int)OleDbType.Integer, 0, 0, 10, false, "", null, typeof(System.Int32)));
			bucket.AddFieldPersistenceInfo("AmountPaid", new FieldPersistenceInfo("Default", "transactions", "AmountPaid", true, (int)OleDbType.Currency, 0, 0, 19, false, "", null, typeof(System.Decimal)));
			bucket.AddFieldPersistenceInfo("BuyerDBID", new FieldPersistenceInfo("Default", "transactions", "BuyerDBID", true, (int)OleDbType.Integer, 0, 0, 10, false, "", null, typeof(System.Int32)));
			// BuyerID is text limited to 64 characters, while BuyerDBID above is an Int32. The two
			// hold different kinds of value.
			bucket.AddFieldPersistenceInfo("BuyerID", new FieldPersistenceInfo("Default", "transactions", "BuyerID", true, (int)OleDbType.VarWChar, 64, 0, 0, false, "", null, typeof(System.String)));
			bucket.AddFieldPersistenceInfo("ShippingDetailsDBID", new FieldPersistenceInfo("Default", "transactions", "ShippingDetailsDBID", true, (int)OleDbType.Integer, 0, 0, 10, false, "", null, typeof(System.Int32)));
			bucket.AddFieldPersistenceInfo("ConvertedAmountPaid", new FieldPersistenceInfo("Default", "transactions", "ConvertedAmountPaid", true, (int)OleDbType.Currency, 0, 0, 19, false, "", null, typeof(System.Decimal)));
			bucket.AddFieldPersistenceInfo("ConvertedTransactionPrice", new FieldPersistenceInfo("Default", "transactions", "ConvertedTransactionPrice", true, (int)OleDbType.Currency, 0, 0, 19, false, "", null, typeof(System.Decimal)));
			bucket.AddFieldPersistenceInfo("CreatedDate", new FieldPersistenceInfo("Default", "transactions", "CreatedDate", true, (int)OleDbType.Date, 0, 0, 0, false, "", null, typeof(System.DateTime)));
			// The key DepositBasevalue refers to the column DepositType. Fields whose key ends in
			// "Basevalue" map to a column without that suffix, so the SQL column name is the third
			// string, not the key.
			bucket.AddFieldPersistenceInfo("DepositBasevalue", new FieldPersistenceInfo("Default", "transactions", "DepositType", true, (int)OleDbType.VarWChar, 32, 0, 0, false, "", null, typeof(System.String)));
			// ItemID and TransactionID are non-nullable 48-character text columns, not integers.
			bucket.AddFieldPersistenceInfo("ItemID", new FieldPersistenceInfo("Default", "transactions", "ItemID", false, (int)OleDbType.VarWChar, 48, 0, 0, false, "", null, typeof(System.String)));
			bucket.AddFieldPersistenceInfo("ItemTitle", new FieldPersistenceInfo("Default", "transactions", "ItemTitle", true, (int)OleDbType.VarWChar, 255, 0, 0, false, "", null, typeof(System.String)));
			bucket.AddFieldPersistenceInfo("QuantityPurchased", new FieldPersistenceInfo("Default", "transactions", "QuantityPurchased", true, (int)OleDbType.Integer, 0, 0, 10, false, "", null, typeof(System.Int32)));
			// For ST_eBayPaymentStatusBasevalue, ST_CompleteStatusBasevalue and
			// ST_CheckoutStatusBasevalue, the column names drop the "Basevalue" suffix and the
			// values are stored as Int32.
			bucket.AddFieldPersistenceInfo("ST_eBayPaymentStatusBasevalue", new FieldPersistenceInfo("Default", "transactions", "ST_eBayPaymentStatus", true, (int)OleDbType.Integer, 0, 0, 10, false, "", null, typeof(System.Int32)));
			bucket.AddFieldPersistenceInfo("ST_CompleteStatusBasevalue", new FieldPersistenceInfo("Default", "transactions", "ST_CompleteStatus", true, (int)OleDbType.Integer, 0, 0, 10, false, "", null, typeof(System.Int32)));
			// ST_LastTimeModified has no "Basevalue" suffix, so its key and column name match.
			bucket.AddFieldPersistenceInfo("ST_LastTimeModified", new FieldPersistenceInfo("Default", "transactions", "ST_LastTimeModified", true, (int)OleDbType.Date, 0, 0, 0, false, "", null, typeof(System.DateTime)));
			// ST_BuyerPaymentMethodBasevalue is stored as 32-character text, unlike the integer
			// status fields around it.
			bucket.AddFieldPersistenceInfo("ST_BuyerPaymentMethodBasevalue", new FieldPersistenceInfo("Default", "transactions", "ST_BuyerPaymentMethod", true, (int)OleDbType.VarWChar, 32, 0, 0, false, "", null, typeof(System.String)));
			bucket.AddFieldPersistenceInfo("ST_CheckoutStatusBasevalue", new FieldPersistenceInfo("Default", "transactions", "ST_CheckoutStatus", true, (int)OleDbType.Integer, 0, 0, 10, false, "", null, typeof(System.Int32)));
			bucket.AddFieldPersistenceInfo("TransactionID", new FieldPersistenceInfo("Default", "transactions", "TransactionID", false, (int)OleDbType.VarWChar, 48, 0, 0, false, "", null, typeof(System.String)));
			bucket.AddFieldPersistenceInfo("TransactionPrice", new FieldPersistenceInfo("Default", "transactions", "TransactionPrice", true, (int)OleDbType.Currency, 0, 0, 19, false, "", null, typeof(System.Decimal)));
			bucket.AddFieldPersistenceInfo("VATPercent", new FieldPersistenceInfo("Default", "transactions", "VATPercent", true, (int)OleDbType.Double, 0, 0, 15, false, "", null, typeof(System.Double)));
			bucket.AddFieldPersistenceInfo("AdjustAmount", new FieldPersistenceInfo("Default", "transactions", "AdjustAmount", true, (int)OleDbType.Currency, 0, 0, 19, false, "", null, typeof(System.Decimal)));
			bucket.AddFieldPersistenceInfo("ConvertedAdjustAmount", new FieldPersistenceInfo("Default", "transactions", "ConvertedAdjustAmount", true, (int)OleDbType.Currency, 0, 0, 19, false, "", null, typeof(System.Decimal)));
			// The key CurrencyBasevalue maps to the column CurrencyCode, stored as 16-character
			// text.
			bucket.AddFieldPersistenceInfo("CurrencyBasevalue", new FieldPersistenceInfo("Default", "transactions", "CurrencyCode", true, (int)OleDbType.VarWChar, 16, 0, 0, false, "", null, typeof(System.String)));
			bucket.AddFieldPersistenceInfo("ShippingAddressID", new FieldPersistenceInfo("Default", "transactions", "ShippingAddressID", true, (int)OleDbType.Integer, 0, 0, 10, false, "", null, typeof(System.Int32)));
			// Notes and ShippingServiceSelected both use the long text type with length 536870911,
			// unlike the 255-character VarWChar columns.
			bucket.AddFieldPersistenceInfo("Notes", new FieldPersistenceInfo("Default", "transactions", "Notes", true, (int)OleDbType.LongVarWChar, 536870911, 0, 0, false, "", null, typeof(System.String)));
			bucket.AddFieldPersistenceInfo("ShippingServiceSelectedBasevalue", new FieldPersistenceInfo("Default", "transactions", "ShippingServiceSelected", true, (int)OleDbType.LongVarWChar, 536870911, 0, 0, false, "", null, typeof(System.String)));
			bucket.AddFieldPersistenceInfo("AddressDBID", new FieldPersistenceInfo("Default", "transactions", "AddressDBID", true, (int)OleDbType.Integer, 0, 0, 10, false, "", null, typeof(System.Int32)));
			// AppShippingCarrier is stored as a nullable Int32, while the tracking number below is
			// 50-character text.
			bucket.AddFieldPersistenceInfo("AppShippingCarrier", new FieldPersistenceInfo("Default", "transactions", "AppShippingCarrier", true, (int)OleDbType.Integer, 0, 0, 10, false, "", null, typeof(System.Int32)));
			bucket.AddFieldPersistenceInfo("AppShippingDate", new FieldPersistenceInfo("Default", "transactions", "AppShippingDate", true, (int)OleDbType.Date, 0, 0, 0, false, "", null, typeof(System.DateTime)));
			bucket.AddFieldPersistenceInfo("AppShippingTrackingNumber", new FieldPersistenceInfo("Default", "transactions", "AppShippingTrackingNumber", true, (int)OleDbType.VarWChar, 50, 0, 0, false, "", null, typeof(System.String)));
			bucket.AddFieldPersistenceInfo("AppModDate", new FieldPersistenceInfo("Default", "transactions", "AppModDate", true, (int)OleDbType.Date, 0, 0, 0, false, "", null, typeof(System.DateTime)));
			bucket.AddFieldPersistenceInfo("Fee", new FieldPersistenceInfo("Default", "transactions", "Fee", true, (int)OleDbType.Currency, 0, 0, 19, false, "", null, typeof(System.Decimal)));
			bucket.AddFieldPersistenceInfo("DisputeID", new FieldPersistenceInfo("Default", "transactions", "DisputeID", true, (int)OleDbType.VarWChar, 50, 0, 0, false, "", null, typeof(System.String)));
			bucket.AddFieldPersistenceInfo("ListingFee", new FieldPersistenceInfo("Default", "transactions", "ListingFee", true, (int)OleDbType.Currency, 0, 0, 19, false, "", null, typeof(System.Decimal)));
			bucket.AddFieldPersistenceInfo("CostPrice", new FieldPersistenceInfo("Default", "transactions", "CostPrice", true, (int)OleDbType.Currency, 0, 0, 19, false, "", null, typeof(System.Decimal)));
			bucket.AddFieldPersistenceInfo("FeedbackLeft", new FieldPersistenceInfo("Default", "transactions", "FeedbackLeft", true, (int)OleDbType.Integer, 0, 0, 10, false, "", null, typeof(System.Int32)));
			bucket.AddFieldPersistenceInfo("FeedbackReceived", new FieldPersistenceInfo("Default", "transactions", "FeedbackReceived", true, (int)OleDbType.Integer, 0, 0, 10, false, "", null, typeof(System.Int32)));
			// SourceType is the only field in this source with a type converter. The converter is
			// applied between the Int32 stored in the column and the value the entity field holds,
			// so the database only ever sees the integer.
			bucket.AddFieldPersistenceInfo("SourceType", new FieldPersistenceInfo("Default", "transactions", "SourceType", true, (int)OleDbType.Integer, 0, 0, 10, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.TransactionSourceEnumNumericConverter(), typeof(System.Int32)));
			// Archived is a non-nullable Boolean, so every row stores true or false.
			bucket.AddFieldPersistenceInfo("Archived", new FieldPersistenceInfo("Default", "transactions", "Archived", false, (int)OleDbType.Boolean, 2, 0, 0, false, "", null, typeof(System.Boolean)));
			bucket.AddFieldPersistenceInfo("StockItemDBID", new FieldPersistenceInfo("Default", "transactions", "StockItemDBID", true, (int)OleDbType.Integer, 0, 0, 10, false, "", null, typeof(System.Int32)));
			// ShippingCalcTypeBasevalue follows the suffix pattern: its column is ShippingCalcType
			// and the value is stored as Int32.
			bucket.AddFieldPersistenceInfo("ShippingCalcTypeBasevalue", new FieldPersistenceInfo("Default", "transactions", "ShippingCalcType", true, (int)OleDbType.Integer, 0, 0, 10, false, "", null, typeof(System.Int32)));
			bucket.AddFieldPersistenceInfo("Variant", new FieldPersistenceInfo("Default", "transactions", "Variant", true, (int)OleDbType.VarWChar, 255, 0, 0, false, "", null, typeof(System.String)));
			bucket.AddFieldPersistenceInfo("SupplierRefCode", new FieldPersistenceInfo("Default", "transactions", "SupplierRefCode", true, (int)OleDbType.VarWChar, 255, 0, 0, false, "", null, typeof(System.String)));
			// CustomField1 to CustomField3 are nullable 255-character text columns.
			bucket.AddFieldPersistenceInfo("CustomField1", new FieldPersistenceInfo("Default", "transactions", "CustomField1", true, (int)OleDbType.VarWChar, 255, 0, 0, false, "", null, typeof(System.String)));
			bucket.AddFieldPersistenceInfo("CustomField2", new FieldPersistenceInfo("Default", "transactions", "CustomField2", true, (int)OleDbType.VarWChar, 255, 0, 0, false, "", null, typeof(System.String)));
			bucket.AddFieldPersistenceInfo("CustomField3", new FieldPersistenceInfo("Default", "transactions", "CustomField3", true, (int)OleDbType.VarWChar, 255, 0, 0, false, "", null, typeof(System.String)));
			bucket.AddFieldPersistenceInfo("Sku", new FieldPersistenceInfo("Default", "transactions", "Sku", true, (int)OleDbType.VarWChar, 255, 0, 0, false, "", null, typeof(System.String)));
			// The finished bucket holds 51 entries, one per AddFieldPersistenceInfo call above.
			return bucket;
		}
    }
}
