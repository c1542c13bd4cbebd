/*
 * Builds the persistence metadata for two SQL Server views in the auctionstudio catalog's dbo
 * schema, Vw_ExportTransactions and Vw_ExtOrderList. Each is returned as a
 * PersistenceInfoFactory.PersistenceInfoBucket. Each builder method creates an empty bucket and
 * registers one FieldPersistenceInfo per view column under a field name. It then hands the filled
 * bucket back to its caller inside this partial class. The two methods share no state and never
 * call each other, so they can run in any order, and each call yields a new bucket. Every
 * FieldPersistenceInfo pairs a source column (catalog, schema, view, column, SqlDbType, length,
 * scale, precision) with the .NET type its values are read into.
 */
using System;
using System.Data;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.SQL.DatabaseSpecific
{
	/// <summary>Generic factory for creating FieldPersistenceInfo and EntityMappingInfo objects</summary>
	internal partial class PersistenceInfoFactory
	{
		#region Class Member Declarations

		/// <summary>
		/// Maps the 46 columns of dbo.Vw_ExportTransactions, one AddFieldPersistenceInfo call per
		/// column, into a new bucket. The method is private and static, so only code inside
		/// PersistenceInfoFactory can reach it. It reads no fields, so repeated calls give equal
		/// but separate buckets. Every entry passes false for nullability and for identity, an
		/// empty sequence name and no type converter. The only values that vary between entries are
		/// the field key, the column name, the SqlDbType with its size figures and the .NET type.
		/// </summary>
		private static PersistenceInfoFactory.PersistenceInfoBucket CreateVwExportTransactionsTypedViewBucket()
		{
			// Starts from an empty bucket, so the bucket holds exactly the entries added below and
			// nothing from any earlier call.
			PersistenceInfoFactory.PersistenceInfoBucket toReturn = new PersistenceInfoFactory.PersistenceInfoBucket();
			// The first argument is the key callers use to find this field. The
			// FieldPersistenceInfo arguments are, in order: catalog, schema, view, column name,
			// nullable flag, SqlDbType as int, max length, scale, precision, identity flag,
			// identity sequence name, type converter and .NET type. For Int the length is 0
			// because the size is fixed. The precision is 10 because the largest Int,
			// 2,147,483,647, has ten digits.
			toReturn.AddFieldPersistenceInfo("ID", new FieldPersistenceInfo("auctionstudio", @"dbo", "Vw_ExportTransactions", "ID", false, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("EnvironmentID", new FieldPersistenceInfo("auctionstudio", @"dbo", "Vw_ExportTransactions", "EnvironmentID", false, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("DbUserID", new FieldPersistenceInfo("auctionstudio", @"dbo", "Vw_ExportTransactions", "DbUserID", false, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("SiteID", new FieldPersistenceInfo("auctionstudio", @"dbo", "Vw_ExportTransactions", "SiteID", false, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("DbItemID", new FieldPersistenceInfo("auctionstudio", @"dbo", "Vw_ExportTransactions", "DbItemID", false, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));
			// Money columns use scale 4 and precision 19, that is up to 15 digits before the point
			// and 4 after it. They map to System.Decimal, which holds those values without the
			// rounding a double would bring. AmountPaid, TransactionPrice, AdjustAmount, Fee,
			// ListingFee and CostPrice all use these figures.
			toReturn.AddFieldPersistenceInfo("AmountPaid", new FieldPersistenceInfo("auctionstudio", @"dbo", "Vw_ExportTransactions", "AmountPaid", false, (int)SqlDbType.Money, 0, (byte)4, (byte)19, false, "", null, typeof(System.Decimal)));
			// For NVarChar the third number after the type is the maximum length in characters,
			// here 64. Scale and precision are 0 because they do not apply to text. Changing the
			// view column's width means changing this number too, or the mapping and the view
			// disagree on the size.
			toReturn.AddFieldPersistenceInfo("BuyerID", new FieldPersistenceInfo("auctionstudio", @"dbo", "Vw_ExportTransactions", "BuyerID", false, (int)SqlDbType.NVarChar, 64, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			// DateTime is described with precision 23 and scale 3, the three digits being the
			// fractional seconds. AppShippingDate uses the same figures.
			toReturn.AddFieldPersistenceInfo("CreatedDate", new FieldPersistenceInfo("auctionstudio", @"dbo", "Vw_ExportTransactions", "CreatedDate", false, (int)SqlDbType.DateTime, 0, (byte)3, (byte)23, false, "", null, typeof(System.DateTime)));
			// ItemID and TransactionID are text columns (NVarChar 48) that map to strings, while
			// DbItemID and ID above are Int columns. The string and numeric identifiers are
			// therefore separate fields with different .NET types.
			toReturn.AddFieldPersistenceInfo("ItemID", new FieldPersistenceInfo("auctionstudio", @"dbo", "Vw_ExportTransactions", "ItemID", false, (int)SqlDbType.NVarChar, 48, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("ItemTitle", new FieldPersistenceInfo("auctionstudio", @"dbo", "Vw_ExportTransactions", "ItemTitle", false, (int)SqlDbType.NVarChar, 255, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("Sku", new FieldPersistenceInfo("auctionstudio", @"dbo", "Vw_ExportTransactions", "Sku", false, (int)SqlDbType.NVarChar, 255, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("QuantityPurchased", new FieldPersistenceInfo("auctionstudio", @"dbo", "Vw_ExportTransactions", "QuantityPurchased", false, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("TransactionID", new FieldPersistenceInfo("auctionstudio", @"dbo", "Vw_ExportTransactions", "TransactionID", false, (int)SqlDbType.NVarChar, 48, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("TransactionPrice", new FieldPersistenceInfo("auctionstudio", @"dbo", "Vw_ExportTransactions", "TransactionPrice", false, (int)SqlDbType.Money, 0, (byte)4, (byte)19, false, "", null, typeof(System.Decimal)));
			// VATPercent is the only Float column in this view and maps to System.Double rather
			// than decimal. Code that reads it gets binary floating-point values, unlike the
			// Money-based amount fields around it.
			toReturn.AddFieldPersistenceInfo("VATPercent", new FieldPersistenceInfo("auctionstudio", @"dbo", "Vw_ExportTransactions", "VATPercent", false, (int)SqlDbType.Float, 0, (byte)0, (byte)38, false, "", null, typeof(System.Double)));
			toReturn.AddFieldPersistenceInfo("AdjustAmount", new FieldPersistenceInfo("auctionstudio", @"dbo", "Vw_ExportTransactions", "AdjustAmount", false, (int)SqlDbType.Money, 0, (byte)4, (byte)19, false, "", null, typeof(System.Decimal)));
			// CurrencyCode is stored here as NVarChar(16) text. The order list view below instead
			// exposes its currency as the Int column OrderCurrency, so the two views carry
			// currency in different forms.
			toReturn.AddFieldPersistenceInfo("CurrencyCode", new FieldPersistenceInfo("auctionstudio", @"dbo", "Vw_ExportTransactions", "CurrencyCode", false, (int)SqlDbType.NVarChar, 16, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			// NText columns report a max length of 1073741823 characters, which is 2^30 − 1. Notes
			// is the only NText field in this view and maps to a plain string.
			toReturn.AddFieldPersistenceInfo("Notes", new FieldPersistenceInfo("auctionstudio", @"dbo", "Vw_ExportTransactions", "Notes", false, (int)SqlDbType.NText, 1073741823, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			// AppShippingCarrier is an Int column, so the carrier comes back as a number, not a
			// name.
			toReturn.AddFieldPersistenceInfo("AppShippingCarrier", new FieldPersistenceInfo("auctionstudio", @"dbo", "Vw_ExportTransactions", "AppShippingCarrier", false, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("AppShippingDate", new FieldPersistenceInfo("auctionstudio", @"dbo", "Vw_ExportTransactions", "AppShippingDate", false, (int)SqlDbType.DateTime, 0, (byte)3, (byte)23, false, "", null, typeof(System.DateTime)));
			toReturn.AddFieldPersistenceInfo("AppShippingTrackingNumber", new FieldPersistenceInfo("auctionstudio", @"dbo", "Vw_ExportTransactions", "AppShippingTrackingNumber", false, (int)SqlDbType.NVarChar, 50, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("Fee", new FieldPersistenceInfo("auctionstudio", @"dbo", "Vw_ExportTransactions", "Fee", false, (int)SqlDbType.Money, 0, (byte)4, (byte)19, false, "", null, typeof(System.Decimal)));
			// The key ShipAddressName has no dot, but the column name passed is "ShipAddress.Name"
			// with the dot inside it. The view exposes it as a single column name, and the key is
			// what callers look the field up by. The same key-to-column pattern covers every
			// ShipAddress and RegAddress entry that follows. When renaming, the key and the column
			// string have to be changed independently.
			toReturn.AddFieldPersistenceInfo("ShipAddressName", new FieldPersistenceInfo("auctionstudio", @"dbo", "Vw_ExportTransactions", "ShipAddress.Name", false, (int)SqlDbType.NVarChar, 64, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("ShipAddressCompany", new FieldPersistenceInfo("auctionstudio", @"dbo", "Vw_ExportTransactions", "ShipAddress.Company", false, (int)SqlDbType.NVarChar, 100, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("ShipAddressPhone", new FieldPersistenceInfo("auctionstudio", @"dbo", "Vw_ExportTransactions", "ShipAddress.Phone", false, (int)SqlDbType.NVarChar, 32, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("ShipAddressStreet1", new FieldPersistenceInfo("auctionstudio", @"dbo", "Vw_ExportTransactions", "ShipAddress.Street1", false, (int)SqlDbType.NVarChar, 128, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("ShipAddressStreet2", new FieldPersistenceInfo("auctionstudio", @"dbo", "Vw_ExportTransactions", "ShipAddress.Street2", false, (int)SqlDbType.NVarChar, 128, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("ShipAddressCityName", new FieldPersistenceInfo("auctionstudio", @"dbo", "Vw_ExportTransactions", "ShipAddress.CityName", false, (int)SqlDbType.NVarChar, 64, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("ShipAddressStateOrProvince", new FieldPersistenceInfo("auctionstudio", @"dbo", "Vw_ExportTransactions", "ShipAddress.StateOrProvince", false, (int)SqlDbType.NVarChar, 64, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			// Country is NVarChar(16) while CountryName is NVarChar(64), so the view carries a
			// short country value and a longer display name side by side.
			toReturn.AddFieldPersistenceInfo("ShipAddressCountry", new FieldPersistenceInfo("auctionstudio", @"dbo", "Vw_ExportTransactions", "ShipAddress.Country", false, (int)SqlDbType.NVarChar, 16, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("ShipAddressCountryName", new FieldPersistenceInfo("auctionstudio", @"dbo", "Vw_ExportTransactions", "ShipAddress.CountryName", false, (int)SqlDbType.NVarChar, 64, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("ShipAddressPostalCode", new FieldPersistenceInfo("auctionstudio", @"dbo", "Vw_ExportTransactions", "ShipAddress.PostalCode", false, (int)SqlDbType.NVarChar, 32, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			// The RegAddress block repeats the ShipAddress block column for column, with the same
			// lengths (Name 64, Company 100, Phone 32, Street1 and Street2 128, CityName 64,
			// StateOrProvince 64, Country 16, CountryName 64, PostalCode 32). Only the prefix
			// changes, in both the key and the column name.
			toReturn.AddFieldPersistenceInfo("RegAddressName", new FieldPersistenceInfo("auctionstudio", @"dbo", "Vw_ExportTransactions", "RegAddress.Name", false, (int)SqlDbType.NVarChar, 64, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("RegAddressCompany", new FieldPersistenceInfo("auctionstudio", @"dbo", "Vw_ExportTransactions", "RegAddress.Company", false, (int)SqlDbType.NVarChar, 100, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("RegAddressPhone", new FieldPersistenceInfo("auctionstudio", @"dbo", "Vw_ExportTransactions", "RegAddress.Phone", false, (int)SqlDbType.NVarChar, 32, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("RegAddressStreet1", new FieldPersistenceInfo("auctionstudio", @"dbo", "Vw_ExportTransactions", "RegAddress.Street1", false, (int)SqlDbType.NVarChar, 128, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("RegAddressStreet2", new FieldPersistenceInfo("auctionstudio", @"dbo", "Vw_ExportTransactions", "RegAddress.Street2", false, (int)SqlDbType.NVarChar, 128, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("RegAddressCityName", new FieldPersistenceInfo("auctionstudio", @"dbo", "Vw_ExportTransactions", "RegAddress.CityName", false, (int)SqlDbType.NVarChar, 64, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("RegAddressStateOrProvince", new FieldPersistenceInfo("auctionstudio", @"dbo", "Vw_ExportTransactions", "RegAddress.StateOrProvince", false, (int)SqlDbType.NVarChar, 64, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("RegAddressCountry", new FieldPersistenceInfo("auctionstudio", @"dbo", "Vw_ExportTransactions", "RegAddress.Country", false, (int)SqlDbType.NVarChar, 16, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("RegAddressCountryName", new FieldPersistenceInfo("auctionstudio", @"dbo", "Vw_ExportTransactions", "RegAddress.CountryName", false, (int)SqlDbType.NVarChar, 64, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("RegAddressPostalCode", new FieldPersistenceInfo("auctionstudio", @"dbo", "Vw_ExportTransactions", "RegAddress.PostalCode", false, (int)SqlDbType.NVarChar, 32, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			// Email is NVarChar(64) in both views built in this file.
			toReturn.AddFieldPersistenceInfo("Email", new FieldPersistenceInfo("auctionstudio", @"dbo", "Vw_ExportTransactions", "Email", false, (int)SqlDbType.NVarChar, 64, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			// Bit columns have length 0 and precision 1 and map to System.Boolean. Archived is the
			// only Bit column in this view.
			toReturn.AddFieldPersistenceInfo("Archived", new FieldPersistenceInfo("auctionstudio", @"dbo", "Vw_ExportTransactions", "Archived", false, (int)SqlDbType.Bit, 0, (byte)0, (byte)1, false, "", null, typeof(System.Boolean)));
			toReturn.AddFieldPersistenceInfo("ListingFee", new FieldPersistenceInfo("auctionstudio", @"dbo", "Vw_ExportTransactions", "ListingFee", false, (int)SqlDbType.Money, 0, (byte)4, (byte)19, false, "", null, typeof(System.Decimal)));
			toReturn.AddFieldPersistenceInfo("CostPrice", new FieldPersistenceInfo("auctionstudio", @"dbo", "Vw_ExportTransactions", "CostPrice", false, (int)SqlDbType.Money, 0, (byte)4, (byte)19, false, "", null, typeof(System.Decimal)));
			// Hands back the filled bucket. Nothing is cached here, so whatever keeps the result
			// is up to the caller.
			return toReturn;
		}
		/// <summary>
		/// Maps the 40 columns of dbo.Vw_ExtOrderList into a new bucket, in the same way and with
		/// the same fixed arguments as the export view method above. It is independent of that
		/// method and reads no shared state. Several keys, such as ID, AmountPaid, AppShippingDate,
		/// DbUserID, Email and Archived, also occur in the other bucket. They do not clash because
		/// each bucket is separate and every entry names its own view.
		/// </summary>
		private static PersistenceInfoFactory.PersistenceInfoBucket CreateVwExtOrderListTypedViewBucket()
		{
			// A new empty bucket per call, so entries from the export view never mix into this
			// one.
			PersistenceInfoFactory.PersistenceInfoBucket toReturn = new PersistenceInfoFactory.PersistenceInfoBucket();
			// ID is an Int column with precision 10 and maps to System.Int32, as in the export
			// view.
			toReturn.AddFieldPersistenceInfo("ID", new FieldPersistenceInfo("auctionstudio", @"dbo", "Vw_ExtOrderList", "ID", false, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));
			// BuyerUserId is NVarChar(255), while the export view's BuyerID is NVarChar(64). The
			// two fields differ in both key spelling and width.
			toReturn.AddFieldPersistenceInfo("BuyerUserId", new FieldPersistenceInfo("auctionstudio", @"dbo", "Vw_ExtOrderList", "BuyerUserId", false, (int)SqlDbType.NVarChar, 255, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("AmountPaid", new FieldPersistenceInfo("auctionstudio", @"dbo", "Vw_ExtOrderList", "AmountPaid", false, (int)SqlDbType.Money, 0, (byte)4, (byte)19, false, "", null, typeof(System.Decimal)));
			// ShippingCost, SubTotal and TotalCost, like AmountPaid above, are Money columns with
			// scale 4 and precision 19 read as decimals. No relation between them is computed or
			// checked here; each value comes straight from its view column.
			toReturn.AddFieldPersistenceInfo("ShippingCost", new FieldPersistenceInfo("auctionstudio", @"dbo", "Vw_ExtOrderList", "ShippingCost", false, (int)SqlDbType.Money, 0, (byte)4, (byte)19, false, "", null, typeof(System.Decimal)));
			toReturn.AddFieldPersistenceInfo("SubTotal", new FieldPersistenceInfo("auctionstudio", @"dbo", "Vw_ExtOrderList", "SubTotal", false, (int)SqlDbType.Money, 0, (byte)4, (byte)19, false, "", null, typeof(System.Decimal)));
			toReturn.AddFieldPersistenceInfo("TotalCost", new FieldPersistenceInfo("auctionstudio", @"dbo", "Vw_ExtOrderList", "TotalCost", false, (int)SqlDbType.Money, 0, (byte)4, (byte)19, false, "", null, typeof(System.Decimal)));
			// OrderTime and AppShippingDate share the DateTime figures of precision 23 and scale
			// 3.
			toReturn.AddFieldPersistenceInfo("OrderTime", new FieldPersistenceInfo("auctionstudio", @"dbo", "Vw_ExtOrderList", "OrderTime", false, (int)SqlDbType.DateTime, 0, (byte)3, (byte)23, false, "", null, typeof(System.DateTime)));
			toReturn.AddFieldPersistenceInfo("AppShippingDate", new FieldPersistenceInfo("auctionstudio", @"dbo", "Vw_ExtOrderList", "AppShippingDate", false, (int)SqlDbType.DateTime, 0, (byte)3, (byte)23, false, "", null, typeof(System.DateTime)));
			// OrderCurrency and OrderStatus are Int columns. Their values arrive as plain
			// integers, and no conversion to another type is set up here, since the type converter
			// argument is null.
			toReturn.AddFieldPersistenceInfo("OrderCurrency", new FieldPersistenceInfo("auctionstudio", @"dbo", "Vw_ExtOrderList", "OrderCurrency", false, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("OrderStatus", new FieldPersistenceInfo("auctionstudio", @"dbo", "Vw_ExtOrderList", "OrderStatus", false, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));
			// The key and column here are EnvID, while the export view names the same kind of
			// field EnvironmentID. Code reading both buckets has to use each key as written.
			toReturn.AddFieldPersistenceInfo("EnvID", new FieldPersistenceInfo("auctionstudio", @"dbo", "Vw_ExtOrderList", "EnvID", false, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("DbUserID", new FieldPersistenceInfo("auctionstudio", @"dbo", "Vw_ExtOrderList", "DbUserID", false, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));
			// Order, payment and shipping confirmation flags are Bit columns read as booleans. The
			// later App* flags (AppPaid, AppShipped, AppReview, AppFeedbackReminderSent and
			// AppNoAutoUpdate) use the same figures.
			toReturn.AddFieldPersistenceInfo("AppOrderConfirmationSent", new FieldPersistenceInfo("auctionstudio", @"dbo", "Vw_ExtOrderList", "AppOrderConfirmationSent", false, (int)SqlDbType.Bit, 0, (byte)0, (byte)1, false, "", null, typeof(System.Boolean)));
			toReturn.AddFieldPersistenceInfo("AppPaymentConfirmationSent", new FieldPersistenceInfo("auctionstudio", @"dbo", "Vw_ExtOrderList", "AppPaymentConfirmationSent", false, (int)SqlDbType.Bit, 0, (byte)0, (byte)1, false, "", null, typeof(System.Boolean)));
			toReturn.AddFieldPersistenceInfo("AppShippingConfirmationSent", new FieldPersistenceInfo("auctionstudio", @"dbo", "Vw_ExtOrderList", "AppShippingConfirmationSent", false, (int)SqlDbType.Bit, 0, (byte)0, (byte)1, false, "", null, typeof(System.Boolean)));
			// AppReminderLevel is an Int, not a Bit, so it holds a count or level rather than a
			// yes/no flag.
			toReturn.AddFieldPersistenceInfo("AppReminderLevel", new FieldPersistenceInfo("auctionstudio", @"dbo", "Vw_ExtOrderList", "AppReminderLevel", false, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("AppPaid", new FieldPersistenceInfo("auctionstudio", @"dbo", "Vw_ExtOrderList", "AppPaid", false, (int)SqlDbType.Bit, 0, (byte)0, (byte)1, false, "", null, typeof(System.Boolean)));
			toReturn.AddFieldPersistenceInfo("AppShipped", new FieldPersistenceInfo("auctionstudio", @"dbo", "Vw_ExtOrderList", "AppShipped", false, (int)SqlDbType.Bit, 0, (byte)0, (byte)1, false, "", null, typeof(System.Boolean)));
			toReturn.AddFieldPersistenceInfo("SalesCount", new FieldPersistenceInfo("auctionstudio", @"dbo", "Vw_ExtOrderList", "SalesCount", false, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));
			// AppPaymentReceived is a DateTime despite sitting among boolean App* flags, so it
			// maps to System.DateTime and carries a time value, not true/false.
			toReturn.AddFieldPersistenceInfo("AppPaymentReceived", new FieldPersistenceInfo("auctionstudio", @"dbo", "Vw_ExtOrderList", "AppPaymentReceived", false, (int)SqlDbType.DateTime, 0, (byte)3, (byte)23, false, "", null, typeof(System.DateTime)));
			toReturn.AddFieldPersistenceInfo("AppOrderProcessingState", new FieldPersistenceInfo("auctionstudio", @"dbo", "Vw_ExtOrderList", "AppOrderProcessingState", false, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("AppReview", new FieldPersistenceInfo("auctionstudio", @"dbo", "Vw_ExtOrderList", "AppReview", false, (int)SqlDbType.Bit, 0, (byte)0, (byte)1, false, "", null, typeof(System.Boolean)));
			toReturn.AddFieldPersistenceInfo("Approved", new FieldPersistenceInfo("auctionstudio", @"dbo", "Vw_ExtOrderList", "Approved", false, (int)SqlDbType.Bit, 0, (byte)0, (byte)1, false, "", null, typeof(System.Boolean)));
			toReturn.AddFieldPersistenceInfo("OrderNr", new FieldPersistenceInfo("auctionstudio", @"dbo", "Vw_ExtOrderList", "OrderNr", false, (int)SqlDbType.NVarChar, 50, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			// AppError is one of two NText columns in this view, the other being AppNotes at the
			// end. Both report the 1073741823-character length.
			toReturn.AddFieldPersistenceInfo("AppError", new FieldPersistenceInfo("auctionstudio", @"dbo", "Vw_ExtOrderList", "AppError", false, (int)SqlDbType.NText, 1073741823, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			// Name and Email here are flat columns of the view with no address prefix, unlike the
			// dotted address columns of the export view.
			toReturn.AddFieldPersistenceInfo("Name", new FieldPersistenceInfo("auctionstudio", @"dbo", "Vw_ExtOrderList", "Name", false, (int)SqlDbType.NVarChar, 64, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("Email", new FieldPersistenceInfo("auctionstudio", @"dbo", "Vw_ExtOrderList", "Email", false, (int)SqlDbType.NVarChar, 64, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("Summary", new FieldPersistenceInfo("auctionstudio", @"dbo", "Vw_ExtOrderList", "Summary", false, (int)SqlDbType.NVarChar, 255, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("Archived", new FieldPersistenceInfo("auctionstudio", @"dbo", "Vw_ExtOrderList", "Archived", false, (int)SqlDbType.Bit, 0, (byte)0, (byte)1, false, "", null, typeof(System.Boolean)));
			toReturn.AddFieldPersistenceInfo("Flag", new FieldPersistenceInfo("auctionstudio", @"dbo", "Vw_ExtOrderList", "Flag", false, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("AppFeedbackReminderSent", new FieldPersistenceInfo("auctionstudio", @"dbo", "Vw_ExtOrderList", "AppFeedbackReminderSent", false, (int)SqlDbType.Bit, 0, (byte)0, (byte)1, false, "", null, typeof(System.Boolean)));
			// FeedbackRatingStar is text (NVarChar 32), not a number, so it reaches callers as a
			// string.
			toReturn.AddFieldPersistenceInfo("FeedbackRatingStar", new FieldPersistenceInfo("auctionstudio", @"dbo", "Vw_ExtOrderList", "FeedbackRatingStar", false, (int)SqlDbType.NVarChar, 32, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			// The key and the column name are the same string, so the spelling has to match the
			// view column exactly. It also has to stay identical to whatever key callers look it
			// up by.
			toReturn.AddFieldPersistenceInfo("TotalShippingHanldingCost", new FieldPersistenceInfo("auctionstudio", @"dbo", "Vw_ExtOrderList", "TotalShippingHanldingCost", false, (int)SqlDbType.Money, 0, (byte)4, (byte)19, false, "", null, typeof(System.Decimal)));
			// ApplyShippingDiscount and AppShippingDiscountOption are Int columns, not Bit, so
			// they hold integer values.
			toReturn.AddFieldPersistenceInfo("ApplyShippingDiscount", new FieldPersistenceInfo("auctionstudio", @"dbo", "Vw_ExtOrderList", "ApplyShippingDiscount", false, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));
			// SalesTaxAmount and AdjustmentAmount use the Money figures of scale 4 and precision
			// 19. The export view names its matching field AdjustAmount, so the keys differ
			// between the views.
			toReturn.AddFieldPersistenceInfo("SalesTaxAmount", new FieldPersistenceInfo("auctionstudio", @"dbo", "Vw_ExtOrderList", "SalesTaxAmount", false, (int)SqlDbType.Money, 0, (byte)4, (byte)19, false, "", null, typeof(System.Decimal)));
			toReturn.AddFieldPersistenceInfo("AdjustmentAmount", new FieldPersistenceInfo("auctionstudio", @"dbo", "Vw_ExtOrderList", "AdjustmentAmount", false, (int)SqlDbType.Money, 0, (byte)4, (byte)19, false, "", null, typeof(System.Decimal)));
			toReturn.AddFieldPersistenceInfo("AppLastRemind", new FieldPersistenceInfo("auctionstudio", @"dbo", "Vw_ExtOrderList", "AppLastRemind", false, (int)SqlDbType.DateTime, 0, (byte)3, (byte)23, false, "", null, typeof(System.DateTime)));
			toReturn.AddFieldPersistenceInfo("AppShippingDiscountOption", new FieldPersistenceInfo("auctionstudio", @"dbo", "Vw_ExtOrderList", "AppShippingDiscountOption", false, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("AppNoAutoUpdate", new FieldPersistenceInfo("auctionstudio", @"dbo", "Vw_ExtOrderList", "AppNoAutoUpdate", false, (int)SqlDbType.Bit, 0, (byte)0, (byte)1, false, "", null, typeof(System.Boolean)));
			// AppNotes is the last column registered and the second NText column.
			toReturn.AddFieldPersistenceInfo("AppNotes", new FieldPersistenceInfo("auctionstudio", @"dbo", "Vw_ExtOrderList", "AppNotes", false, (int)SqlDbType.NText, 1073741823, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			// Returns the bucket with all 40 order list fields registered.
			return toReturn;
		}
		#endregion
	}
}
