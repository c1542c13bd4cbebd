/*
 * Builds the LLBLGen Pro persistence metadata for three entities, mapping each entity field name
 * to a SQL Server catalog, schema, table or view, column, column type, size and identity setting.
 * Each private static method creates a new PersistenceInfoBucket, adds one FieldPersistenceInfo
 * per field and returns it. The methods share no state and have no required call order. The
 * statistic entity is mapped onto a view with no identity column, while the stock item and stock
 * item identifier entities are mapped onto tables keyed by an identity ID.
 */
using System;
using System.Data;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.SQL.DatabaseSpecific {
	/// <summary>Factory which creates the persistence info for every typed entity class.</summary>
	internal partial class PersistenceInfoFactory
	{
		/// <summary>Creates the PersistenceInfoBucket for the StatisticTransactionEntity type</summary>
		private static PersistenceInfoBucket CreateStatisticTransactionEntityBucket()
		{
		    // The bucket maps every field onto the view Vw_StatisticTransactions. Each field
		    // passes false for nullability and false for identity, so no field here is flagged as
		    // an identity to be read back after an insert. The constructor arguments run: catalog,
		    // schema, object, column, nullable flag, SqlDbType cast to int, maximum length, scale,
		    // precision, identity flag, identity retrieval text, type converter, .NET type.
		    PersistenceInfoBucket toReturn = new PersistenceInfoBucket();
			// String columns carry only a maximum length (55 characters here) and leave scale and
			// precision at 0.
			toReturn.AddFieldPersistenceInfo("Title", new FieldPersistenceInfo( "auctionstudio", "dbo", "Vw_StatisticTransactions", "Title", false, (int)SqlDbType.NVarChar, 55, 0, 0, false, "", null, typeof(System.String) ));
			toReturn.AddFieldPersistenceInfo("Sku", new FieldPersistenceInfo( "auctionstudio", "dbo", "Vw_StatisticTransactions", "Sku", false, (int)SqlDbType.NVarChar, 255, 0, 0, false, "", null, typeof(System.String) ));
			toReturn.AddFieldPersistenceInfo("QuantityPurchased", new FieldPersistenceInfo( "auctionstudio", "dbo", "Vw_StatisticTransactions", "QuantityPurchased", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32) ));
			// Money columns pass length 0 with scale 4 and precision 19, the fixed size of SQL
			// Server money, and map to System.Decimal.
			toReturn.AddFieldPersistenceInfo("TransactionPrice", new FieldPersistenceInfo( "auctionstudio", "dbo", "Vw_StatisticTransactions", "TransactionPrice", false, (int)SqlDbType.Money, 0, 4, 19, false, "", null, typeof(System.Decimal) ));
			// Hour and Month are two-character varchar strings rather than integers, so any
			// ordering on them compares text: "10" sorts before "9" unless the values are
			// zero-padded.
			toReturn.AddFieldPersistenceInfo("Hour", new FieldPersistenceInfo( "auctionstudio", "dbo", "Vw_StatisticTransactions", "Hour", false, (int)SqlDbType.VarChar, 2, 0, 0, false, "", null, typeof(System.String) ));
			toReturn.AddFieldPersistenceInfo("Month", new FieldPersistenceInfo( "auctionstudio", "dbo", "Vw_StatisticTransactions", "Month", false, (int)SqlDbType.VarChar, 2, 0, 0, false, "", null, typeof(System.String) ));
			toReturn.AddFieldPersistenceInfo("Year", new FieldPersistenceInfo( "auctionstudio", "dbo", "Vw_StatisticTransactions", "Year", false, (int)SqlDbType.VarChar, 10, 0, 0, false, "", null, typeof(System.String) ));
			toReturn.AddFieldPersistenceInfo("YearMonth", new FieldPersistenceInfo( "auctionstudio", "dbo", "Vw_StatisticTransactions", "YearMonth", false, (int)SqlDbType.VarChar, 13, 0, 0, false, "", null, typeof(System.String) ));
			// KW and YearKW are Int columns with precision 10, unlike Year and YearMonth, which
			// are mapped as varchar strings of length 10 and 13.
			toReturn.AddFieldPersistenceInfo("KW", new FieldPersistenceInfo( "auctionstudio", "dbo", "Vw_StatisticTransactions", "KW", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32) ));
			toReturn.AddFieldPersistenceInfo("YearKW", new FieldPersistenceInfo( "auctionstudio", "dbo", "Vw_StatisticTransactions", "YearKW", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32) ));
			toReturn.AddFieldPersistenceInfo("DayOfWeek", new FieldPersistenceInfo( "auctionstudio", "dbo", "Vw_StatisticTransactions", "DayOfWeek", false, (int)SqlDbType.VarChar, 10, 0, 0, false, "", null, typeof(System.String) ));
			// DateTime is given scale 3 and precision 23, the sizes SQL Server reports for
			// datetime.
			toReturn.AddFieldPersistenceInfo("CreatedDate", new FieldPersistenceInfo( "auctionstudio", "dbo", "Vw_StatisticTransactions", "CreatedDate", false, (int)SqlDbType.DateTime, 0, 3, 23, false, "", null, typeof(System.DateTime) ));
			toReturn.AddFieldPersistenceInfo("ListingType", new FieldPersistenceInfo( "auctionstudio", "dbo", "Vw_StatisticTransactions", "ListingType", false, (int)SqlDbType.NVarChar, 16, 0, 0, false, "", null, typeof(System.String) ));
			// The field name (first argument) and the column name (fourth argument) differ here
			// and in the next line. The first is the key the field is registered under in the
			// bucket; the fourth is the column name used in SQL. Changing one of them leaves the
			// other side unaffected.
			toReturn.AddFieldPersistenceInfo("Fee", new FieldPersistenceInfo( "auctionstudio", "dbo", "Vw_StatisticTransactions", "eBaySellingFee", false, (int)SqlDbType.Money, 0, 4, 19, false, "", null, typeof(System.Decimal) ));
			toReturn.AddFieldPersistenceInfo("ListingFee", new FieldPersistenceInfo( "auctionstudio", "dbo", "Vw_StatisticTransactions", "eBayListingFee", false, (int)SqlDbType.Money, 0, 4, 19, false, "", null, typeof(System.Decimal) ));
			// This field name and its column name differ only in the case of the first letter.
			toReturn.AddFieldPersistenceInfo("EBayTotalFees", new FieldPersistenceInfo( "auctionstudio", "dbo", "Vw_StatisticTransactions", "eBayTotalFees", false, (int)SqlDbType.Money, 0, 4, 19, false, "", null, typeof(System.Decimal) ));
			toReturn.AddFieldPersistenceInfo("CostPrice", new FieldPersistenceInfo( "auctionstudio", "dbo", "Vw_StatisticTransactions", "CostPrice", false, (int)SqlDbType.Money, 0, 4, 19, false, "", null, typeof(System.Decimal) ));
			toReturn.AddFieldPersistenceInfo("Profit", new FieldPersistenceInfo( "auctionstudio", "dbo", "Vw_StatisticTransactions", "Profit", false, (int)SqlDbType.Money, 0, 4, 19, false, "", null, typeof(System.Decimal) ));
			toReturn.AddFieldPersistenceInfo("StockItemRefCode", new FieldPersistenceInfo( "auctionstudio", "dbo", "Vw_StatisticTransactions", "StockItemRefCode", false, (int)SqlDbType.NVarChar, 255, 0, 0, false, "", null, typeof(System.String) ));
			toReturn.AddFieldPersistenceInfo("StockItemTitle", new FieldPersistenceInfo( "auctionstudio", "dbo", "Vw_StatisticTransactions", "StockItemTitle", false, (int)SqlDbType.NVarChar, 255, 0, 0, false, "", null, typeof(System.String) ));
			toReturn.AddFieldPersistenceInfo("BidCount", new FieldPersistenceInfo( "auctionstudio", "dbo", "Vw_StatisticTransactions", "BidCount", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32) ));
			toReturn.AddFieldPersistenceInfo("WatchCount", new FieldPersistenceInfo( "auctionstudio", "dbo", "Vw_StatisticTransactions", "WatchCount", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32) ));
			toReturn.AddFieldPersistenceInfo("CurrencyCode", new FieldPersistenceInfo( "auctionstudio", "dbo", "Vw_StatisticTransactions", "CurrencyCode", false, (int)SqlDbType.NVarChar, 16, 0, 0, false, "", null, typeof(System.String) ));
			// TransactionDBID is mapped as a plain non-nullable Int. It is not flagged as
			// identity, because this mapping targets a view.
			toReturn.AddFieldPersistenceInfo("TransactionDBID", new FieldPersistenceInfo( "auctionstudio", "dbo", "Vw_StatisticTransactions", "TransactionDBID", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32) ));
			toReturn.AddFieldPersistenceInfo("Dummy1", new FieldPersistenceInfo( "auctionstudio", "dbo", "Vw_StatisticTransactions", "Dummy1", false, (int)SqlDbType.VarChar, 1, 0, 0, false, "", null, typeof(System.String) ));
			toReturn.AddFieldPersistenceInfo("Dummy2", new FieldPersistenceInfo( "auctionstudio", "dbo", "Vw_StatisticTransactions", "Dummy2", false, (int)SqlDbType.VarChar, 1, 0, 0, false, "", null, typeof(System.String) ));
			toReturn.AddFieldPersistenceInfo("Dummy3", new FieldPersistenceInfo( "auctionstudio", "dbo", "Vw_StatisticTransactions", "Dummy3", false, (int)SqlDbType.VarChar, 1, 0, 0, false, "", null, typeof(System.String) ));
			// This view names its environment column EnvironmentID, while both tables below use
			// EnvID.
			toReturn.AddFieldPersistenceInfo("EnvironmentID", new FieldPersistenceInfo( "auctionstudio", "dbo", "Vw_StatisticTransactions", "EnvironmentID", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32) ));
			toReturn.AddFieldPersistenceInfo("DbUserID", new FieldPersistenceInfo( "auctionstudio", "dbo", "Vw_StatisticTransactions", "DbUserID", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32) ));
			return toReturn;
		}
		/// <summary>Creates the PersistenceInfoBucket for the StockItemEntity type</summary>
		private static PersistenceInfoBucket CreateStockItemEntityBucket()
		{
		    // The StockItem table marks every field except ID and EnvID as nullable, so those two
		    // are the only columns declared as requiring a value.
		    PersistenceInfoBucket toReturn = new PersistenceInfoBucket();
			// The identity flag with "@@IDENTITY" tells the framework that the database generates
			// ID on insert. The new value is read back through @@IDENTITY, so the caller does not
			// supply it.
			toReturn.AddFieldPersistenceInfo("ID", new FieldPersistenceInfo( "auctionstudio", "dbo", "StockItem", "ID", false, (int)SqlDbType.Int, 0, 0, 10, true, "@@IDENTITY", null, typeof(System.Int32) ));
			toReturn.AddFieldPersistenceInfo("EnvID", new FieldPersistenceInfo( "auctionstudio", "dbo", "StockItem", "EnvID", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32) ));
			toReturn.AddFieldPersistenceInfo("RefCode", new FieldPersistenceInfo( "auctionstudio", "dbo", "StockItem", "RefCode", true, (int)SqlDbType.NVarChar, 255, 0, 0, false, "", null, typeof(System.String) ));
			toReturn.AddFieldPersistenceInfo("Title", new FieldPersistenceInfo( "auctionstudio", "dbo", "StockItem", "Title", true, (int)SqlDbType.NVarChar, 255, 0, 0, false, "", null, typeof(System.String) ));
			// NText length 1073741823 is 2^30 − 1, the largest number of characters an ntext
			// column can hold. The same size is used for Comment on the next line.
			toReturn.AddFieldPersistenceInfo("Descr", new FieldPersistenceInfo( "auctionstudio", "dbo", "StockItem", "Descr", true, (int)SqlDbType.NText, 1073741823, 0, 0, false, "", null, typeof(System.String) ));
			toReturn.AddFieldPersistenceInfo("Comment", new FieldPersistenceInfo( "auctionstudio", "dbo", "StockItem", "Comment", true, (int)SqlDbType.NText, 1073741823, 0, 0, false, "", null, typeof(System.String) ));
			toReturn.AddFieldPersistenceInfo("CostPrice", new FieldPersistenceInfo( "auctionstudio", "dbo", "StockItem", "CostPrice", true, (int)SqlDbType.Money, 0, 4, 19, false, "", null, typeof(System.Decimal) ));
			toReturn.AddFieldPersistenceInfo("MinSalePrice", new FieldPersistenceInfo( "auctionstudio", "dbo", "StockItem", "MinSalePrice", true, (int)SqlDbType.Money, 0, 4, 19, false, "", null, typeof(System.Decimal) ));
			toReturn.AddFieldPersistenceInfo("Stock", new FieldPersistenceInfo( "auctionstudio", "dbo", "StockItem", "Stock", true, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32) ));
			// CurrencyCode is limited to 5 characters in this table but declared as 16 characters
			// in the statistic view above. A value longer than 5 characters fits the view's
			// mapping but not this column.
			toReturn.AddFieldPersistenceInfo("CurrencyCode", new FieldPersistenceInfo( "auctionstudio", "dbo", "StockItem", "CurrencyCode", true, (int)SqlDbType.NVarChar, 5, 0, 0, false, "", null, typeof(System.String) ));
			// Float is mapped with precision 38 and scale 0 and read as System.Double, so
			// VatPercent is a binary floating value rather than a fixed decimal.
			toReturn.AddFieldPersistenceInfo("VatPercent", new FieldPersistenceInfo( "auctionstudio", "dbo", "StockItem", "VatPercent", true, (int)SqlDbType.Float, 0, 0, 38, false, "", null, typeof(System.Double) ));
			return toReturn;
		}
		/// <summary>Creates the PersistenceInfoBucket for the StockItemIdentifierEntity type</summary>
		private static PersistenceInfoBucket CreateStockItemIdentifierEntityBucket()
		{
		    // Same pattern as the stock item bucket: the table StockItemIdentifier has an identity
		    // ID read back through @@IDENTITY and a non-nullable EnvID.
		    PersistenceInfoBucket toReturn = new PersistenceInfoBucket();
			toReturn.AddFieldPersistenceInfo("ID", new FieldPersistenceInfo( "auctionstudio", "dbo", "StockItemIdentifier", "ID", false, (int)SqlDbType.Int, 0, 0, 10, true, "@@IDENTITY", null, typeof(System.Int32) ));
			toReturn.AddFieldPersistenceInfo("EnvID", new FieldPersistenceInfo( "auctionstudio", "dbo", "StockItemIdentifier", "EnvID", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32) ));
			// StockItemDBID is a nullable Int, so a row in this table can be stored without a
			// value in that column.
			toReturn.AddFieldPersistenceInfo("StockItemDBID", new FieldPersistenceInfo( "auctionstudio", "dbo", "StockItemIdentifier", "StockItemDBID", true, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32) ));
			toReturn.AddFieldPersistenceInfo("ItemTitle", new FieldPersistenceInfo( "auctionstudio", "dbo", "StockItemIdentifier", "ItemTitle", true, (int)SqlDbType.NVarChar, 255, 0, 0, false, "", null, typeof(System.String) ));
			// UseWildcards is a non-nullable Bit with precision 1, mapped to System.Boolean, so
			// every row must carry true or false.
			toReturn.AddFieldPersistenceInfo("UseWildcards", new FieldPersistenceInfo( "auctionstudio", "dbo", "StockItemIdentifier", "UseWildcards", false, (int)SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean) ));
			return toReturn;
		}
	}
}
