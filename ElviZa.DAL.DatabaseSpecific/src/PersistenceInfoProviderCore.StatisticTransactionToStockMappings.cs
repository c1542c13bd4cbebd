/*
 * Registers with the LLBLGen persistence info base how three entities map to database elements in
 * catalog AUCTIONSTUDIO, schema Default: a statistics element, Status and Stock. Each method first
 * declares the element with its field count, then adds one field mapping per field. A field
 * mapping gives the entity field name, source column, nullability, database type, length, numeric
 * settings, generator name, optional type converter, .NET type and field index. In each method the
 * indexes run from 0 to the declared count minus one, so adding or removing a field means changing
 * the count and renumbering together.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.DatabaseSpecific
{
	internal partial class PersistenceInfoProviderCore : PersistenceInfoProviderBase
	{
		/// <summary>Inits StatisticTransactionEntity's mappings</summary>
		private void InitStatisticTransactionEntityMappings()
		{
			// The element is Vw_StatisticTransactions with 32 fields, indexed 0 to 31 below. Every
			// field here is marked not nullable, none has a generator name and none uses a type
			// converter.
			this.AddElementMapping("StatisticTransactionEntity", @"AUCTIONSTUDIO", @"Default", @"Vw_StatisticTransactions", 32, 0);
			// String columns pass their maximum length (1000 here) and zero in both numeric slots,
			// while Integer and Decimal columns pass a length of 0.
			this.AddElementFieldMapping("StatisticTransactionEntity", "Title", "Title", false, "VarChar", 1000, 0, 0, false, "", null, typeof(System.String), 0);
			this.AddElementFieldMapping("StatisticTransactionEntity", "Sku", "Sku", false, "VarChar", 1000, 0, 0, false, "", null, typeof(System.String), 1);
			this.AddElementFieldMapping("StatisticTransactionEntity", "QuantityPurchased", "QuantityPurchased", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 2);
			// Every Decimal column in this element passes 8 and 4 in the two numeric slots and
			// maps to System.Decimal.
			this.AddElementFieldMapping("StatisticTransactionEntity", "TransactionPrice", "TransactionPrice", false, "Decimal", 0, 8, 4, false, "", null, typeof(System.Decimal), 3);
			this.AddElementFieldMapping("StatisticTransactionEntity", "Hour", "Hour", false, "VarChar", 256, 0, 0, false, "", null, typeof(System.String), 4);
			this.AddElementFieldMapping("StatisticTransactionEntity", "Month", "Month", false, "VarChar", 256, 0, 0, false, "", null, typeof(System.String), 5);
			this.AddElementFieldMapping("StatisticTransactionEntity", "Year", "Year", false, "VarChar", 256, 0, 0, false, "", null, typeof(System.String), 6);
			this.AddElementFieldMapping("StatisticTransactionEntity", "YearMonth", "YearMonth", false, "VarChar", 256, 0, 0, false, "", null, typeof(System.String), 7);
			this.AddElementFieldMapping("StatisticTransactionEntity", "KW", "KW", false, "VarChar", 256, 0, 0, false, "", null, typeof(System.String), 8);
			this.AddElementFieldMapping("StatisticTransactionEntity", "YearKW", "YearKW", false, "VarChar", 256, 0, 0, false, "", null, typeof(System.String), 9);
			this.AddElementFieldMapping("StatisticTransactionEntity", "DayOfWeek", "DayOfWeek", false, "VarChar", 256, 0, 0, false, "", null, typeof(System.String), 10);
			// CreatedDate is a TimeStamp column with length 8, read as System.DateTime.
			this.AddElementFieldMapping("StatisticTransactionEntity", "CreatedDate", "CreatedDate", false, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 11);
			this.AddElementFieldMapping("StatisticTransactionEntity", "ListingType", "ListingType", false, "VarChar", 1000, 0, 0, false, "", null, typeof(System.String), 12);
			// The entity field names Fee and ListingFee differ from their source columns
			// eBaySellingFee and eBayListingFee, so code on the entity uses the first name and the
			// generated SQL uses the second. EBayTotalFees differs from its column only in the
			// case of its first letter.
			this.AddElementFieldMapping("StatisticTransactionEntity", "Fee", "eBaySellingFee", false, "Decimal", 0, 8, 4, false, "", null, typeof(System.Decimal), 13);
			this.AddElementFieldMapping("StatisticTransactionEntity", "ListingFee", "eBayListingFee", false, "Decimal", 0, 8, 4, false, "", null, typeof(System.Decimal), 14);
			this.AddElementFieldMapping("StatisticTransactionEntity", "EBayTotalFees", "eBayTotalFees", false, "Decimal", 0, 8, 4, false, "", null, typeof(System.Decimal), 15);
			this.AddElementFieldMapping("StatisticTransactionEntity", "CostPrice", "CostPrice", false, "Decimal", 0, 8, 4, false, "", null, typeof(System.Decimal), 16);
			this.AddElementFieldMapping("StatisticTransactionEntity", "Profit", "Profit", false, "Decimal", 0, 8, 4, false, "", null, typeof(System.Decimal), 17);
			this.AddElementFieldMapping("StatisticTransactionEntity", "ProfitShippingCosts", "ProfitShippingCosts", false, "Decimal", 0, 8, 4, false, "", null, typeof(System.Decimal), 18);
			this.AddElementFieldMapping("StatisticTransactionEntity", "StockItemRefCode", "StockItemRefCode", false, "VarChar", 1000, 0, 0, false, "", null, typeof(System.String), 19);
			this.AddElementFieldMapping("StatisticTransactionEntity", "StockItemTitle", "StockItemTitle", false, "VarChar", 1000, 0, 0, false, "", null, typeof(System.String), 20);
			this.AddElementFieldMapping("StatisticTransactionEntity", "BidCount", "BidCount", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 21);
			this.AddElementFieldMapping("StatisticTransactionEntity", "WatchCount", "WatchCount", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 22);
			this.AddElementFieldMapping("StatisticTransactionEntity", "CurrencyCode", "CurrencyCode", false, "VarChar", 16, 0, 0, false, "", null, typeof(System.String), 23);
			this.AddElementFieldMapping("StatisticTransactionEntity", "TransactionDBID", "TransactionDBID", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 24);
			this.AddElementFieldMapping("StatisticTransactionEntity", "Dummy1", "Dummy1", false, "VarChar", 1000, 0, 0, false, "", null, typeof(System.String), 25);
			this.AddElementFieldMapping("StatisticTransactionEntity", "Dummy2", "Dummy2", false, "VarChar", 1000, 0, 0, false, "", null, typeof(System.String), 26);
			this.AddElementFieldMapping("StatisticTransactionEntity", "Dummy3", "Dummy3", false, "VarChar", 1000, 0, 0, false, "", null, typeof(System.String), 27);
			this.AddElementFieldMapping("StatisticTransactionEntity", "EnvironmentID", "EnvironmentID", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 28);
			this.AddElementFieldMapping("StatisticTransactionEntity", "DbUserID", "DbUserID", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 29);
			this.AddElementFieldMapping("StatisticTransactionEntity", "ListingFeeUnsoldItem", "ListingFeeUnsoldItem", false, "Decimal", 0, 8, 4, false, "", null, typeof(System.Decimal), 30);
			// Index 31 is the last one here, which is the field count 32 minus one.
			this.AddElementFieldMapping("StatisticTransactionEntity", "ListingFeeOfCanceledItems", "ListingFeeOfCanceledItems", false, "Decimal", 0, 8, 4, false, "", null, typeof(System.Decimal), 31);
		}
		
		/// <summary>Inits StatusEntity's mappings</summary>
		private void InitStatusEntityMappings()
		{
			// Status has 9 fields, indexed 0 to 8. Only ID is not nullable, and all the others
			// are.
			this.AddElementMapping("StatusEntity", @"AUCTIONSTUDIO", @"Default", @"Status", 9, 0);
			// ID passes STATUS_ID_GEN as its generator name, with the identity flag set to false.
			this.AddElementFieldMapping("StatusEntity", "ID", "ID", false, "Integer", 0, 0, 0, false, "STATUS_ID_GEN", null, typeof(System.Int32), 0);
			this.AddElementFieldMapping("StatusEntity", "Type", "Type", true, "VarChar", 50, 0, 0, false, "", null, typeof(System.String), 1);
			// IsSystem is stored in a one-character Char column, but its .NET type is String and a
			// BooleanStringConverter is given. Values therefore pass through that converter
			// between the entity and the column, and each mapping creates its own converter
			// instance.
			this.AddElementFieldMapping("StatusEntity", "IsSystem", "IsSystem", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 2);
			this.AddElementFieldMapping("StatusEntity", "Key", "Key", true, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 3);
			this.AddElementFieldMapping("StatusEntity", "Value", "Value", true, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 4);
			this.AddElementFieldMapping("StatusEntity", "Caption", "Caption", true, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 5);
			// Color is a BigInt column read as System.Int64, so values above Int32.MaxValue fit.
			this.AddElementFieldMapping("StatusEntity", "Color", "Color", true, "BigInt", 0, 0, 0, false, "", null, typeof(System.Int64), 6);
			// Text columns pass 2147483647, which is Int32.MaxValue, as their length, so no
			// smaller length limit is set for Icon and Data.
			this.AddElementFieldMapping("StatusEntity", "Icon", "Icon", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 7);
			this.AddElementFieldMapping("StatusEntity", "Data", "Data", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 8);
		}
		
		/// <summary>Inits StockEntity's mappings</summary>
		private void InitStockEntityMappings()
		{
			// Stock has 17 fields with indexes 0 to 16. The count and the indexes must stay in
			// step.
			this.AddElementMapping("StockEntity", @"AUCTIONSTUDIO", @"Default", @"Stock", 17, 0);
			// As in Status, the key field ID is the only non-nullable field, and it passes its own
			// generator name, Stock_ID_GEN.
			this.AddElementFieldMapping("StockEntity", "ID", "ID", false, "Integer", 0, 0, 0, false, "Stock_ID_GEN", null, typeof(System.Int32), 0);
			this.AddElementFieldMapping("StockEntity", "EnvID", "EnvID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 1);
			this.AddElementFieldMapping("StockEntity", "AddressDBID", "AddressDBID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 2);
			this.AddElementFieldMapping("StockEntity", "Name", "Name", true, "VarChar", 100, 0, 0, false, "", null, typeof(System.String), 3);
			this.AddElementFieldMapping("StockEntity", "Email", "Email", true, "VarChar", 100, 0, 0, false, "", null, typeof(System.String), 4);
			// The four Char flags in Stock, at indexes 5, 10, 12 and 16, each get a fresh
			// BooleanStringConverter, as IsSystem does in Status.
			this.AddElementFieldMapping("StockEntity", "DontAutoApprove", "DontAutoApprove", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 5);
			// SortOrder, StockType and MinShippingPriorityClass are SmallInt columns read as
			// System.Int16, so only values from -32768 to 32767 fit.
			this.AddElementFieldMapping("StockEntity", "SortOrder", "SortOrder", true, "SmallInt", 0, 0, 0, false, "", null, typeof(System.Int16), 6);
			this.AddElementFieldMapping("StockEntity", "Notes", "Notes", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 7);
			this.AddElementFieldMapping("StockEntity", "Data", "Data", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 8);
			// The field FullfillmentData reads the source column ConnectorSettings, the same
			// column that the ConnectorSettings field at index 14 reads. A change to that column's
			// name or type therefore touches both fields.
			this.AddElementFieldMapping("StockEntity", "FullfillmentData", "ConnectorSettings", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 9);
			this.AddElementFieldMapping("StockEntity", "SendMail_IsReadyForShipping", "SendMail_IsReadyForShipping", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 10);
			this.AddElementFieldMapping("StockEntity", "StockType", "StockType", true, "SmallInt", 0, 0, 0, false, "", null, typeof(System.Int16), 11);
			this.AddElementFieldMapping("StockEntity", "StockIsNotAvailableForSale", "StockIsNotAvailableForSale", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 12);
			this.AddElementFieldMapping("StockEntity", "SupplierDBID", "SupplierDBID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 13);
			this.AddElementFieldMapping("StockEntity", "ConnectorSettings", "ConnectorSettings", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 14);
			this.AddElementFieldMapping("StockEntity", "MinShippingPriorityClass", "MinShippingPriorityClass", true, "SmallInt", 0, 0, 0, false, "", null, typeof(System.Int16), 15);
			this.AddElementFieldMapping("StockEntity", "IsSystemStock", "IsSystemStock", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 16);
		}
	}
}
