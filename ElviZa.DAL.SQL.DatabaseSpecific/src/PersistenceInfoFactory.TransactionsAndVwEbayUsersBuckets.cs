/*
 * Builds the field-to-column mapping buckets for two elements: the transactions table and the
 * Vw_EbayUsers view, both in catalog auctionstudio, schema dbo. Each private static method creates
 * a new PersistenceInfoBucket, registers one FieldPersistenceInfo per field, and returns the
 * bucket, so the two methods share no state and can be called in any order. Each registration
 * pairs the entity-side field name (the first argument) with the database column it reads and
 * writes. It also records the column's nullability, SQL type, length, scale, precision, identity
 * handling, optional type converter and .NET type.
 */
using System;
using System.Data;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL.TypeClasses;
using ElviZa.DAL.TypeClasses.TypeConverters;
using ElviZa.DAL.SQL.FactoryClasses;
using ElviZa.DAL.SQL.RelationClasses;
using ElviZa.DAL.SQL;
using ElviZa.DAL.SQL.DatabaseSpecific;
namespace ElviZa.DAL.SQL.DatabaseSpecific
{
	/// <summary>Factory responsible for generating PersistenceInfo objects</summary>
	internal partial class PersistenceInfoFactory
	{
		/// <summary>Creates a new PersistenceInfo object with projection and mapping info for the Transactions element</summary>
		private static PersistenceInfoBucket CreateTransactionsEntityBucket()
		{
			// A new bucket is built on every call; nothing here caches it, so repeated calls
			// return separate but equal mappings.
			PersistenceInfoBucket toReturn = new PersistenceInfoBucket();
			// The constructor arguments are, in order: catalog, schema, table, column, nullable,
			// SqlDbType, max length, scale, precision, identity flag, identity sequence name, type
			// converter and .NET type. ID is the only field in this table marked as identity, and
			// "@@IDENTITY" names how its new value is read back after an insert.
			toReturn.AddFieldPersistenceInfo("ID", new FieldPersistenceInfo("auctionstudio", "dbo", "transactions", "ID", false, (int)System.Data.SqlDbType.Int, 0, 0, 10, true, "@@IDENTITY", null, typeof(int)));
			// EnvironmentID passes false for nullable and "" for the sequence name, so a row must
			// supply it and no generated value is read back. Int columns use length 0, scale 0 and
			// precision 10, the digit count of the largest 32-bit int, 2147483647.
			toReturn.AddFieldPersistenceInfo("EnvironmentID", new FieldPersistenceInfo("auctionstudio", "dbo", "transactions", "EnvironmentID", false, (int)System.Data.SqlDbType.Int, 0, 0, 10, false, "", null, typeof(int)));
			// A true fifth argument marks the column as accepting NULL, so DbUserID may be left
			// unset on a row, unlike EnvironmentID and SiteID.
			toReturn.AddFieldPersistenceInfo("DbUserID", new FieldPersistenceInfo("auctionstudio", "dbo", "transactions", "DbUserID", true, (int)System.Data.SqlDbType.Int, 0, 0, 10, false, "", null, typeof(int)));
			toReturn.AddFieldPersistenceInfo("SiteID", new FieldPersistenceInfo("auctionstudio", "dbo", "transactions", "SiteID", false, (int)System.Data.SqlDbType.Int, 0, 0, 10, false, "", null, typeof(int)));
			toReturn.AddFieldPersistenceInfo("DbItemID", new FieldPersistenceInfo("auctionstudio", "dbo", "transactions", "DbItemID", true, (int)System.Data.SqlDbType.Int, 0, 0, 10, false, "", null, typeof(int)));
			// Money columns use scale 4 and precision 19, so a value such as 12.5 is stored as
			// 12.5000 with four decimal places. They map to decimal rather than double, which
			// keeps that fixed precision.
			toReturn.AddFieldPersistenceInfo("AmountPaid", new FieldPersistenceInfo("auctionstudio", "dbo", "transactions", "AmountPaid", true, (int)System.Data.SqlDbType.Money, 0, 4, 19, false, "", null, typeof(decimal)));
			toReturn.AddFieldPersistenceInfo("BuyerDBID", new FieldPersistenceInfo("auctionstudio", "dbo", "transactions", "BuyerDBID", true, (int)System.Data.SqlDbType.Int, 0, 0, 10, false, "", null, typeof(int)));
			// For NVarChar columns the seventh argument is the character limit, here 64, and scale
			// and precision stay 0 because they do not apply to text.
			toReturn.AddFieldPersistenceInfo("BuyerID", new FieldPersistenceInfo("auctionstudio", "dbo", "transactions", "BuyerID", true, (int)System.Data.SqlDbType.NVarChar, 64, 0, 0, false, "", null, typeof(string)));
			toReturn.AddFieldPersistenceInfo("ShippingDetailsDBID", new FieldPersistenceInfo("auctionstudio", "dbo", "transactions", "ShippingDetailsDBID", true, (int)System.Data.SqlDbType.Int, 0, 0, 10, false, "", null, typeof(int)));
			toReturn.AddFieldPersistenceInfo("ConvertedAmountPaid", new FieldPersistenceInfo("auctionstudio", "dbo", "transactions", "ConvertedAmountPaid", true, (int)System.Data.SqlDbType.Money, 0, 4, 19, false, "", null, typeof(decimal)));
			toReturn.AddFieldPersistenceInfo("ConvertedTransactionPrice", new FieldPersistenceInfo("auctionstudio", "dbo", "transactions", "ConvertedTransactionPrice", true, (int)System.Data.SqlDbType.Money, 0, 4, 19, false, "", null, typeof(decimal)));
			// DateTime columns carry scale 3 and precision 23, the values SQL Server reports for
			// its datetime type.
			toReturn.AddFieldPersistenceInfo("CreatedDate", new FieldPersistenceInfo("auctionstudio", "dbo", "transactions", "CreatedDate", true, (int)System.Data.SqlDbType.DateTime, 0, 3, 23, false, "", null, typeof(System.DateTime)));
			// Here the field name and the column name differ: the field DepositBasevalue is stored
			// in the column DepositType. Renaming either side means changing only the matching
			// argument.
			toReturn.AddFieldPersistenceInfo("DepositBasevalue", new FieldPersistenceInfo("auctionstudio", "dbo", "transactions", "DepositType", true, (int)System.Data.SqlDbType.NVarChar, 32, 0, 0, false, "", null, typeof(string)));
			toReturn.AddFieldPersistenceInfo("ItemID", new FieldPersistenceInfo("auctionstudio", "dbo", "transactions", "ItemID", false, (int)System.Data.SqlDbType.NVarChar, 48, 0, 0, false, "", null, typeof(string)));
			toReturn.AddFieldPersistenceInfo("ItemTitle", new FieldPersistenceInfo("auctionstudio", "dbo", "transactions", "ItemTitle", true, (int)System.Data.SqlDbType.NVarChar, 255, 0, 0, false, "", null, typeof(string)));
			toReturn.AddFieldPersistenceInfo("QuantityPurchased", new FieldPersistenceInfo("auctionstudio", "dbo", "transactions", "QuantityPurchased", true, (int)System.Data.SqlDbType.Int, 0, 0, 10, false, "", null, typeof(int)));
			// Fields with the Basevalue suffix keep the raw column value, an int here, and the
			// field key adds the suffix while the column keeps the plain ST_eBayPaymentStatus
			// name.
			toReturn.AddFieldPersistenceInfo("ST_eBayPaymentStatusBasevalue", new FieldPersistenceInfo("auctionstudio", "dbo", "transactions", "ST_eBayPaymentStatus", true, (int)System.Data.SqlDbType.Int, 0, 0, 10, false, "", null, typeof(int)));
			toReturn.AddFieldPersistenceInfo("ST_CompleteStatusBasevalue", new FieldPersistenceInfo("auctionstudio", "dbo", "transactions", "ST_CompleteStatus", true, (int)System.Data.SqlDbType.Int, 0, 0, 10, false, "", null, typeof(int)));
			toReturn.AddFieldPersistenceInfo("ST_LastTimeModified", new FieldPersistenceInfo("auctionstudio", "dbo", "transactions", "ST_LastTimeModified", true, (int)System.Data.SqlDbType.DateTime, 0, 3, 23, false, "", null, typeof(System.DateTime)));
			// ST_BuyerPaymentMethodBasevalue follows the same suffix pattern as the other status
			// fields but is held as text of up to 32 characters rather than an int.
			toReturn.AddFieldPersistenceInfo("ST_BuyerPaymentMethodBasevalue", new FieldPersistenceInfo("auctionstudio", "dbo", "transactions", "ST_BuyerPaymentMethod", true, (int)System.Data.SqlDbType.NVarChar, 32, 0, 0, false, "", null, typeof(string)));
			toReturn.AddFieldPersistenceInfo("ST_CheckoutStatusBasevalue", new FieldPersistenceInfo("auctionstudio", "dbo", "transactions", "ST_CheckoutStatus", true, (int)System.Data.SqlDbType.Int, 0, 0, 10, false, "", null, typeof(int)));
			// TransactionID and ItemID are non-nullable NVarChar(48) columns, so both must be
			// present when a row is saved.
			toReturn.AddFieldPersistenceInfo("TransactionID", new FieldPersistenceInfo("auctionstudio", "dbo", "transactions", "TransactionID", false, (int)System.Data.SqlDbType.NVarChar, 48, 0, 0, false, "", null, typeof(string)));
			toReturn.AddFieldPersistenceInfo("TransactionPrice", new FieldPersistenceInfo("auctionstudio", "dbo", "transactions", "TransactionPrice", true, (int)System.Data.SqlDbType.Money, 0, 4, 19, false, "", null, typeof(decimal)));
			// VATPercent is the only Float column in this table; precision 38 with scale 0 is how
			// it is described, and it maps to double, so it does not get the fixed four decimals
			// that Money fields have.
			toReturn.AddFieldPersistenceInfo("VATPercent", new FieldPersistenceInfo("auctionstudio", "dbo", "transactions", "VATPercent", true, (int)System.Data.SqlDbType.Float, 0, 0, 38, false, "", null, typeof(double)));
			toReturn.AddFieldPersistenceInfo("AdjustAmount", new FieldPersistenceInfo("auctionstudio", "dbo", "transactions", "AdjustAmount", true, (int)System.Data.SqlDbType.Money, 0, 4, 19, false, "", null, typeof(decimal)));
			toReturn.AddFieldPersistenceInfo("ConvertedAdjustAmount", new FieldPersistenceInfo("auctionstudio", "dbo", "transactions", "ConvertedAdjustAmount", true, (int)System.Data.SqlDbType.Money, 0, 4, 19, false, "", null, typeof(decimal)));
			// The field CurrencyBasevalue maps to the column CurrencyCode, another case where the
			// key and the column name differ.
			toReturn.AddFieldPersistenceInfo("CurrencyBasevalue", new FieldPersistenceInfo("auctionstudio", "dbo", "transactions", "CurrencyCode", true, (int)System.Data.SqlDbType.NVarChar, 16, 0, 0, false, "", null, typeof(string)));
			toReturn.AddFieldPersistenceInfo("ShippingAddressID", new FieldPersistenceInfo("auctionstudio", "dbo", "transactions", "ShippingAddressID", true, (int)System.Data.SqlDbType.Int, 0, 0, 10, false, "", null, typeof(int)));
			// NText columns pass 1073741823 as the maximum length, the character capacity of the
			// ntext type. Notes and ShippingServiceSelectedBasevalue are the only two fields
			// mapped this way.
			toReturn.AddFieldPersistenceInfo("Notes", new FieldPersistenceInfo("auctionstudio", "dbo", "transactions", "Notes", true, (int)System.Data.SqlDbType.NText, 1073741823, 0, 0, false, "", null, typeof(string)));
			toReturn.AddFieldPersistenceInfo("ShippingServiceSelectedBasevalue", new FieldPersistenceInfo("auctionstudio", "dbo", "transactions", "ShippingServiceSelected", true, (int)System.Data.SqlDbType.NText, 1073741823, 0, 0, false, "", null, typeof(string)));
			toReturn.AddFieldPersistenceInfo("AddressDBID", new FieldPersistenceInfo("auctionstudio", "dbo", "transactions", "AddressDBID", true, (int)System.Data.SqlDbType.Int, 0, 0, 10, false, "", null, typeof(int)));
			toReturn.AddFieldPersistenceInfo("AppShippingCarrier", new FieldPersistenceInfo("auctionstudio", "dbo", "transactions", "AppShippingCarrier", true, (int)System.Data.SqlDbType.Int, 0, 0, 10, false, "", null, typeof(int)));
			toReturn.AddFieldPersistenceInfo("AppShippingDate", new FieldPersistenceInfo("auctionstudio", "dbo", "transactions", "AppShippingDate", true, (int)System.Data.SqlDbType.DateTime, 0, 3, 23, false, "", null, typeof(System.DateTime)));
			toReturn.AddFieldPersistenceInfo("AppShippingTrackingNumber", new FieldPersistenceInfo("auctionstudio", "dbo", "transactions", "AppShippingTrackingNumber", true, (int)System.Data.SqlDbType.NVarChar, 50, 0, 0, false, "", null, typeof(string)));
			toReturn.AddFieldPersistenceInfo("AppModDate", new FieldPersistenceInfo("auctionstudio", "dbo", "transactions", "AppModDate", true, (int)System.Data.SqlDbType.DateTime, 0, 3, 23, false, "", null, typeof(System.DateTime)));
			toReturn.AddFieldPersistenceInfo("Fee", new FieldPersistenceInfo("auctionstudio", "dbo", "transactions", "Fee", true, (int)System.Data.SqlDbType.Money, 0, 4, 19, false, "", null, typeof(decimal)));
			toReturn.AddFieldPersistenceInfo("DisputeID", new FieldPersistenceInfo("auctionstudio", "dbo", "transactions", "DisputeID", true, (int)System.Data.SqlDbType.NVarChar, 50, 0, 0, false, "", null, typeof(string)));
			toReturn.AddFieldPersistenceInfo("ListingFee", new FieldPersistenceInfo("auctionstudio", "dbo", "transactions", "ListingFee", true, (int)System.Data.SqlDbType.Money, 0, 4, 19, false, "", null, typeof(decimal)));
			toReturn.AddFieldPersistenceInfo("CostPrice", new FieldPersistenceInfo("auctionstudio", "dbo", "transactions", "CostPrice", true, (int)System.Data.SqlDbType.Money, 0, 4, 19, false, "", null, typeof(decimal)));
			toReturn.AddFieldPersistenceInfo("FeedbackLeft", new FieldPersistenceInfo("auctionstudio", "dbo", "transactions", "FeedbackLeft", true, (int)System.Data.SqlDbType.Int, 0, 0, 10, false, "", null, typeof(int)));
			toReturn.AddFieldPersistenceInfo("FeedbackReceived", new FieldPersistenceInfo("auctionstudio", "dbo", "transactions", "FeedbackReceived", true, (int)System.Data.SqlDbType.Int, 0, 0, 10, false, "", null, typeof(int)));
			// SourceType is the only field in this file with a type converter,
			// TransactionSourceEnumNumericConverter. Values pass through that converter between
			// the entity field and the Int column; every other field passes null and uses the
			// value as the column gives it.
			toReturn.AddFieldPersistenceInfo("SourceType", new FieldPersistenceInfo("auctionstudio", "dbo", "transactions", "SourceType", true, (int)System.Data.SqlDbType.Int, 0, 0, 10, false, "", new TransactionSourceEnumNumericConverter(), typeof(int)));
			// Archived is a non-nullable Bit column with precision 1 mapped to bool, so every
			// saved row needs an explicit true or false.
			toReturn.AddFieldPersistenceInfo("Archived", new FieldPersistenceInfo("auctionstudio", "dbo", "transactions", "Archived", false, (int)System.Data.SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(bool)));
			toReturn.AddFieldPersistenceInfo("StockItemDBID", new FieldPersistenceInfo("auctionstudio", "dbo", "transactions", "StockItemDBID", true, (int)System.Data.SqlDbType.Int, 0, 0, 10, false, "", null, typeof(int)));
			// ShippingCalcTypeBasevalue holds the raw int of the ShippingCalcType column,
			// following the same suffix pattern as the ST_ status fields.
			toReturn.AddFieldPersistenceInfo("ShippingCalcTypeBasevalue", new FieldPersistenceInfo("auctionstudio", "dbo", "transactions", "ShippingCalcType", true, (int)System.Data.SqlDbType.Int, 0, 0, 10, false, "", null, typeof(int)));
			toReturn.AddFieldPersistenceInfo("Variant", new FieldPersistenceInfo("auctionstudio", "dbo", "transactions", "Variant", true, (int)System.Data.SqlDbType.NVarChar, 255, 0, 0, false, "", null, typeof(string)));
			toReturn.AddFieldPersistenceInfo("SupplierRefCode", new FieldPersistenceInfo("auctionstudio", "dbo", "transactions", "SupplierRefCode", true, (int)System.Data.SqlDbType.NVarChar, 255, 0, 0, false, "", null, typeof(string)));
			// CustomField1 to CustomField3 share the same shape: nullable NVarChar(255) mapped to
			// string.
			toReturn.AddFieldPersistenceInfo("CustomField1", new FieldPersistenceInfo("auctionstudio", "dbo", "transactions", "CustomField1", true, (int)System.Data.SqlDbType.NVarChar, 255, 0, 0, false, "", null, typeof(string)));
			toReturn.AddFieldPersistenceInfo("CustomField2", new FieldPersistenceInfo("auctionstudio", "dbo", "transactions", "CustomField2", true, (int)System.Data.SqlDbType.NVarChar, 255, 0, 0, false, "", null, typeof(string)));
			toReturn.AddFieldPersistenceInfo("CustomField3", new FieldPersistenceInfo("auctionstudio", "dbo", "transactions", "CustomField3", true, (int)System.Data.SqlDbType.NVarChar, 255, 0, 0, false, "", null, typeof(string)));
			// The bucket holds 50 field mappings for the transactions table when it is returned.
			return toReturn;
		}
		
		/// <summary>Creates a new PersistenceInfo object with projection and mapping info for the VwEbayUsersTypedView element</summary>
		private static PersistenceInfoBucket CreateVwEbayUsersTypedViewBucket()
		{
			// Builds the mapping for the Vw_EbayUsers view the same way as the table mapping
			// above, with a new bucket on every call.
			PersistenceInfoBucket toReturn = new PersistenceInfoBucket();
			// In this view mapping ID is not flagged as identity and has no sequence name, so no
			// generated value is read back for it. All 11 view fields are marked non-nullable.
			toReturn.AddFieldPersistenceInfo("ID", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_EbayUsers", "ID", false, (int)System.Data.SqlDbType.Int, 0, 0, 10, false, "", null, typeof(int)));
			// UserID and Email are both NVarChar(64), so values longer than 64 characters do not
			// fit the declared column size.
			toReturn.AddFieldPersistenceInfo("UserID", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_EbayUsers", "UserID", false, (int)System.Data.SqlDbType.NVarChar, 64, 0, 0, false, "", null, typeof(string)));
			toReturn.AddFieldPersistenceInfo("Email", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_EbayUsers", "Email", false, (int)System.Data.SqlDbType.NVarChar, 64, 0, 0, false, "", null, typeof(string)));
			// RegistrationDate uses the same datetime scale 3 and precision 23 as the date columns
			// of the transactions table.
			toReturn.AddFieldPersistenceInfo("RegistrationDate", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_EbayUsers", "RegistrationDate", false, (int)System.Data.SqlDbType.DateTime, 0, 3, 23, false, "", null, typeof(System.DateTime)));
			toReturn.AddFieldPersistenceInfo("IDVerified", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_EbayUsers", "IDVerified", false, (int)System.Data.SqlDbType.Int, 0, 0, 10, false, "", null, typeof(int)));
			toReturn.AddFieldPersistenceInfo("NewUser", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_EbayUsers", "NewUser", false, (int)System.Data.SqlDbType.Int, 0, 0, 10, false, "", null, typeof(int)));
			toReturn.AddFieldPersistenceInfo("FeedbackPrivate", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_EbayUsers", "FeedbackPrivate", false, (int)System.Data.SqlDbType.Int, 0, 0, 10, false, "", null, typeof(int)));
			toReturn.AddFieldPersistenceInfo("FeedbackScore", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_EbayUsers", "FeedbackScore", false, (int)System.Data.SqlDbType.Int, 0, 0, 10, false, "", null, typeof(int)));
			// FeedbackRatingStar is text of up to 32 characters, while the other feedback fields
			// in this view are ints.
			toReturn.AddFieldPersistenceInfo("FeedbackRatingStar", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_EbayUsers", "FeedbackRatingStar", false, (int)System.Data.SqlDbType.NVarChar, 32, 0, 0, false, "", null, typeof(string)));
			toReturn.AddFieldPersistenceInfo("DbUserRole", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_EbayUsers", "DbUserRole", false, (int)System.Data.SqlDbType.Int, 0, 0, 10, false, "", null, typeof(int)));
			// EnvironmentID appears in both mappings with the same Int shape, non-nullable in
			// both.
			toReturn.AddFieldPersistenceInfo("EnvironmentID", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_EbayUsers", "EnvironmentID", false, (int)System.Data.SqlDbType.Int, 0, 0, 10, false, "", null, typeof(int)));
			// The bucket holds 11 field mappings for the view when it is returned.
			return toReturn;
		}
}
}
