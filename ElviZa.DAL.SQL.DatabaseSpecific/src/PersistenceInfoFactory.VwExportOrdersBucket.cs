/*
 * Builds the mapping between typed-view fields and the columns of the SQL Server view
 * auctionstudio.dbo.Vw_ExportOrders. Its one private static method creates a
 * PersistenceInfoFactory.PersistenceInfoBucket and adds 60 FieldPersistenceInfo entries to it, one
 * per view column, each under a field-name key. Each entry gives the catalog, schema, view and
 * column name, the SqlDbType cast to int, the length, scale and precision, and the .NET type the
 * value is read as. No state is shared: each call returns a newly built bucket that the caller
 * then owns.
 */
namespace ElviZa.DAL.SQL.DatabaseSpecific
{
	#region Using Directives
	using System;
		using System.Data;
		using SD.LLBLGen.Pro.ORMSupportClasses;
		
	#endregion
	/// <summary>
	/// PersistenceInfoFactory class, dynamically creates PersistenceInfoObjects for the project.
	/// </summary>
	internal partial class PersistenceInfoFactory
	{
		/// <summary>
		/// Creates a new PersistenceInfoObject for the TypedView with the name: VwExportOrders
		/// </summary>
		/// <returns>A filled PersistenceInfo object for use with an DataAccessAdapter, ready to fetch data for the typed view.</returns> 
		private static PersistenceInfoFactory.PersistenceInfoBucket CreateVwExportOrdersTypedViewBucket()
		{
			// A fresh bucket is made on every call and nothing is cached, so two calls never hand
			// out the same object and a caller can change its bucket without affecting any other.
			PersistenceInfoFactory.PersistenceInfoBucket toReturn = new PersistenceInfoFactory.PersistenceInfoBucket();
			// After the key, the arguments follow the LLBLGen FieldPersistenceInfo constructor
			// order: catalog, schema, source object (here the view), column name, nullable flag,
			// SQL type as int, maximum length, scale, precision, identity flag, sequence name,
			// type converter and .NET type. Every entry in this method passes false for nullable
			// and identity, an empty sequence name and a null converter. ID is an Int with length
			// 0, scale 0 and precision 10, and it is read as Int32.
			toReturn.AddFieldPersistenceInfo("ID", new FieldPersistenceInfo ("auctionstudio", "dbo", "Vw_ExportOrders", "ID", false, (int)SqlDbType.Int, 0, 0,10, false, "", null, typeof(System.Int32)));
			// For string columns the size goes in the length slot and scale and precision stay 0.
			// OrderId is an NVarChar limited to 64 characters, and BuyerUserId below allows 255.
			toReturn.AddFieldPersistenceInfo("OrderId", new FieldPersistenceInfo ("auctionstudio", "dbo", "Vw_ExportOrders", "OrderId", false, (int)SqlDbType.NVarChar, 64, 0,0, false, "", null, typeof(System.String)));
			// DateTime columns use scale 3 and precision 23, the SQL Server values for datetime:
			// the text form yyyy-mm-dd hh:mm:ss.fff is 23 characters with 3 fractional-second
			// digits. OrderTime, AppShippingDate, AppPaymentReceived and AppLastRemind all use
			// these numbers.
			toReturn.AddFieldPersistenceInfo("OrderTime", new FieldPersistenceInfo ("auctionstudio", "dbo", "Vw_ExportOrders", "OrderTime", false, (int)SqlDbType.DateTime, 0, 3,23, false, "", null, typeof(System.DateTime)));
			// No type converter is given, so OrderStatus comes back as a plain Int32. Any meaning
			// of its values has to be applied by the code that reads it.
			toReturn.AddFieldPersistenceInfo("OrderStatus", new FieldPersistenceInfo ("auctionstudio", "dbo", "Vw_ExportOrders", "OrderStatus", false, (int)SqlDbType.Int, 0, 0,10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("OrderCurrency", new FieldPersistenceInfo ("auctionstudio", "dbo", "Vw_ExportOrders", "OrderCurrency", false, (int)SqlDbType.Int, 0, 0,10, false, "", null, typeof(System.Int32)));
			// Money columns use scale 4 and precision 19 and are read as System.Decimal. That
			// keeps the four fractional digits exact, so 12.3456 does not pick up binary rounding
			// as it could in a double. The five amount columns after this one use the same
			// settings.
			toReturn.AddFieldPersistenceInfo("AdjustmentAmount", new FieldPersistenceInfo ("auctionstudio", "dbo", "Vw_ExportOrders", "AdjustmentAmount", false, (int)SqlDbType.Money, 0, 4,19, false, "", null, typeof(System.Decimal)));
			toReturn.AddFieldPersistenceInfo("SubTotal", new FieldPersistenceInfo ("auctionstudio", "dbo", "Vw_ExportOrders", "SubTotal", false, (int)SqlDbType.Money, 0, 4,19, false, "", null, typeof(System.Decimal)));
			toReturn.AddFieldPersistenceInfo("TotalCost", new FieldPersistenceInfo ("auctionstudio", "dbo", "Vw_ExportOrders", "TotalCost", false, (int)SqlDbType.Money, 0, 4,19, false, "", null, typeof(System.Decimal)));
			toReturn.AddFieldPersistenceInfo("ShippingCost", new FieldPersistenceInfo ("auctionstudio", "dbo", "Vw_ExportOrders", "ShippingCost", false, (int)SqlDbType.Money, 0, 4,19, false, "", null, typeof(System.Decimal)));
			// The column name and the key are spelled the same, and both must stay exactly
			// TotalShippingHanldingCost for the key and the view column to keep matching.
			toReturn.AddFieldPersistenceInfo("TotalShippingHanldingCost", new FieldPersistenceInfo ("auctionstudio", "dbo", "Vw_ExportOrders", "TotalShippingHanldingCost", false, (int)SqlDbType.Money, 0, 4,19, false, "", null, typeof(System.Decimal)));
			toReturn.AddFieldPersistenceInfo("AmountPaid", new FieldPersistenceInfo ("auctionstudio", "dbo", "Vw_ExportOrders", "AmountPaid", false, (int)SqlDbType.Money, 0, 4,19, false, "", null, typeof(System.Decimal)));
			// BuyerDbID, and later DbUserID and EnvID, are Int columns read as Int32. Nothing in
			// this method links them to any other table.
			toReturn.AddFieldPersistenceInfo("BuyerDbID", new FieldPersistenceInfo ("auctionstudio", "dbo", "Vw_ExportOrders", "BuyerDbID", false, (int)SqlDbType.Int, 0, 0,10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("BuyerUserId", new FieldPersistenceInfo ("auctionstudio", "dbo", "Vw_ExportOrders", "BuyerUserId", false, (int)SqlDbType.NVarChar, 255, 0,0, false, "", null, typeof(System.String)));
			// NText takes length 1073741823, which is 2^30 − 1 (1073741824 − 1), the maximum
			// character count SQL Server allows for ntext. It is read as a String.
			toReturn.AddFieldPersistenceInfo("AppNotes", new FieldPersistenceInfo ("auctionstudio", "dbo", "Vw_ExportOrders", "AppNotes", false, (int)SqlDbType.NText, 1073741823, 0,0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("AppShippingDate", new FieldPersistenceInfo ("auctionstudio", "dbo", "Vw_ExportOrders", "AppShippingDate", false, (int)SqlDbType.DateTime, 0, 3,23, false, "", null, typeof(System.DateTime)));
			// AppShippingCarrier is a plain Int32 with no converter, like OrderStatus.
			toReturn.AddFieldPersistenceInfo("AppShippingCarrier", new FieldPersistenceInfo ("auctionstudio", "dbo", "Vw_ExportOrders", "AppShippingCarrier", false, (int)SqlDbType.Int, 0, 0,10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("AppShippingTrackingNumber", new FieldPersistenceInfo ("auctionstudio", "dbo", "Vw_ExportOrders", "AppShippingTrackingNumber", false, (int)SqlDbType.NVarChar, 50, 0,0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("DbUserID", new FieldPersistenceInfo ("auctionstudio", "dbo", "Vw_ExportOrders", "DbUserID", false, (int)SqlDbType.Int, 0, 0,10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("EnvID", new FieldPersistenceInfo ("auctionstudio", "dbo", "Vw_ExportOrders", "EnvID", false, (int)SqlDbType.Int, 0, 0,10, false, "", null, typeof(System.Int32)));
			// Bit columns use precision 1 and are read as System.Boolean. Because the nullable
			// flag is false, this mapping declares that true or false is always present.
			toReturn.AddFieldPersistenceInfo("AppOrderConfirmationSent", new FieldPersistenceInfo ("auctionstudio", "dbo", "Vw_ExportOrders", "AppOrderConfirmationSent", false, (int)SqlDbType.Bit, 0, 0,1, false, "", null, typeof(System.Boolean)));
			toReturn.AddFieldPersistenceInfo("AppPaymentConfirmationSent", new FieldPersistenceInfo ("auctionstudio", "dbo", "Vw_ExportOrders", "AppPaymentConfirmationSent", false, (int)SqlDbType.Bit, 0, 0,1, false, "", null, typeof(System.Boolean)));
			toReturn.AddFieldPersistenceInfo("AppShippingConfirmationSent", new FieldPersistenceInfo ("auctionstudio", "dbo", "Vw_ExportOrders", "AppShippingConfirmationSent", false, (int)SqlDbType.Bit, 0, 0,1, false, "", null, typeof(System.Boolean)));
			// AppReminderLevel and AppOrderProcessingState further down are the same Int mapping
			// as the other integer fields.
			toReturn.AddFieldPersistenceInfo("AppReminderLevel", new FieldPersistenceInfo ("auctionstudio", "dbo", "Vw_ExportOrders", "AppReminderLevel", false, (int)SqlDbType.Int, 0, 0,10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("AppPaid", new FieldPersistenceInfo ("auctionstudio", "dbo", "Vw_ExportOrders", "AppPaid", false, (int)SqlDbType.Bit, 0, 0,1, false, "", null, typeof(System.Boolean)));
			toReturn.AddFieldPersistenceInfo("AppShipped", new FieldPersistenceInfo ("auctionstudio", "dbo", "Vw_ExportOrders", "AppShipped", false, (int)SqlDbType.Bit, 0, 0,1, false, "", null, typeof(System.Boolean)));
			toReturn.AddFieldPersistenceInfo("AppPaymentReceived", new FieldPersistenceInfo ("auctionstudio", "dbo", "Vw_ExportOrders", "AppPaymentReceived", false, (int)SqlDbType.DateTime, 0, 3,23, false, "", null, typeof(System.DateTime)));
			toReturn.AddFieldPersistenceInfo("AppOrderProcessingState", new FieldPersistenceInfo ("auctionstudio", "dbo", "Vw_ExportOrders", "AppOrderProcessingState", false, (int)SqlDbType.Int, 0, 0,10, false, "", null, typeof(System.Int32)));
			// OrderNr is an NVarChar(50) string, a separate field from the 64-character OrderId
			// above.
			toReturn.AddFieldPersistenceInfo("OrderNr", new FieldPersistenceInfo ("auctionstudio", "dbo", "Vw_ExportOrders", "OrderNr", false, (int)SqlDbType.NVarChar, 50, 0,0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("AppLastRemind", new FieldPersistenceInfo ("auctionstudio", "dbo", "Vw_ExportOrders", "AppLastRemind", false, (int)SqlDbType.DateTime, 0, 3,23, false, "", null, typeof(System.DateTime)));
			toReturn.AddFieldPersistenceInfo("AppShippingDiscountOption", new FieldPersistenceInfo ("auctionstudio", "dbo", "Vw_ExportOrders", "AppShippingDiscountOption", false, (int)SqlDbType.Int, 0, 0,10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("SiteId", new FieldPersistenceInfo ("auctionstudio", "dbo", "Vw_ExportOrders", "SiteId", false, (int)SqlDbType.Int, 0, 0,10, false, "", null, typeof(System.Int32)));
			// Approved is another Bit-to-Boolean field. It uses the same pattern as the App*Sent
			// flags.
			toReturn.AddFieldPersistenceInfo("Approved", new FieldPersistenceInfo ("auctionstudio", "dbo", "Vw_ExportOrders", "Approved", false, (int)SqlDbType.Bit, 0, 0,1, false, "", null, typeof(System.Boolean)));
			toReturn.AddFieldPersistenceInfo("PaymentMethodUsed", new FieldPersistenceInfo ("auctionstudio", "dbo", "Vw_ExportOrders", "PaymentMethodUsed", false, (int)SqlDbType.Int, 0, 0,10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("Email", new FieldPersistenceInfo ("auctionstudio", "dbo", "Vw_ExportOrders", "Email", false, (int)SqlDbType.NVarChar, 64, 0,0, false, "", null, typeof(System.String)));
			// From here on the view column names contain a dot (ShipAddress.Name) but the keys
			// leave it out (ShipAddressName). Lookups by field must use the dot-free key, while
			// the fourth argument keeps the dotted column name exactly as the view exposes it.
			toReturn.AddFieldPersistenceInfo("ShipAddressName", new FieldPersistenceInfo ("auctionstudio", "dbo", "Vw_ExportOrders", "ShipAddress.Name", false, (int)SqlDbType.NVarChar, 64, 0,0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("ShipAddressCompany", new FieldPersistenceInfo ("auctionstudio", "dbo", "Vw_ExportOrders", "ShipAddress.Company", false, (int)SqlDbType.NVarChar, 100, 0,0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("ShipAddressPhone", new FieldPersistenceInfo ("auctionstudio", "dbo", "Vw_ExportOrders", "ShipAddress.Phone", false, (int)SqlDbType.NVarChar, 32, 0,0, false, "", null, typeof(System.String)));
			// Street lines allow 128 characters, twice the 64 used for name, city and state.
			toReturn.AddFieldPersistenceInfo("ShipAddressStreet1", new FieldPersistenceInfo ("auctionstudio", "dbo", "Vw_ExportOrders", "ShipAddress.Street1", false, (int)SqlDbType.NVarChar, 128, 0,0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("ShipAddressStreet2", new FieldPersistenceInfo ("auctionstudio", "dbo", "Vw_ExportOrders", "ShipAddress.Street2", false, (int)SqlDbType.NVarChar, 128, 0,0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("ShipAddressCityName", new FieldPersistenceInfo ("auctionstudio", "dbo", "Vw_ExportOrders", "ShipAddress.CityName", false, (int)SqlDbType.NVarChar, 64, 0,0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("ShipAddressStateOrProvince", new FieldPersistenceInfo ("auctionstudio", "dbo", "Vw_ExportOrders", "ShipAddress.StateOrProvince", false, (int)SqlDbType.NVarChar, 64, 0,0, false, "", null, typeof(System.String)));
			// Country allows only 16 characters while CountryName allows 64. Two separate country
			// columns are mapped for each address.
			toReturn.AddFieldPersistenceInfo("ShipAddressCountry", new FieldPersistenceInfo ("auctionstudio", "dbo", "Vw_ExportOrders", "ShipAddress.Country", false, (int)SqlDbType.NVarChar, 16, 0,0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("ShipAddressCountryName", new FieldPersistenceInfo ("auctionstudio", "dbo", "Vw_ExportOrders", "ShipAddress.CountryName", false, (int)SqlDbType.NVarChar, 64, 0,0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("ShipAddressPostalCode", new FieldPersistenceInfo ("auctionstudio", "dbo", "Vw_ExportOrders", "ShipAddress.PostalCode", false, (int)SqlDbType.NVarChar, 32, 0,0, false, "", null, typeof(System.String)));
			// The RegAddress block repeats the ShipAddress columns in the same order with the same
			// lengths (64, 100, 32, 128, 128, 64, 64, 16, 64, 32). It then adds one more field,
			// RegAddressAddressID, that the ship address block lacks.
			toReturn.AddFieldPersistenceInfo("RegAddressName", new FieldPersistenceInfo ("auctionstudio", "dbo", "Vw_ExportOrders", "RegAddress.Name", false, (int)SqlDbType.NVarChar, 64, 0,0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("RegAddressCompany", new FieldPersistenceInfo ("auctionstudio", "dbo", "Vw_ExportOrders", "RegAddress.Company", false, (int)SqlDbType.NVarChar, 100, 0,0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("RegAddressPhone", new FieldPersistenceInfo ("auctionstudio", "dbo", "Vw_ExportOrders", "RegAddress.Phone", false, (int)SqlDbType.NVarChar, 32, 0,0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("RegAddressStreet1", new FieldPersistenceInfo ("auctionstudio", "dbo", "Vw_ExportOrders", "RegAddress.Street1", false, (int)SqlDbType.NVarChar, 128, 0,0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("RegAddressStreet2", new FieldPersistenceInfo ("auctionstudio", "dbo", "Vw_ExportOrders", "RegAddress.Street2", false, (int)SqlDbType.NVarChar, 128, 0,0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("RegAddressCityName", new FieldPersistenceInfo ("auctionstudio", "dbo", "Vw_ExportOrders", "RegAddress.CityName", false, (int)SqlDbType.NVarChar, 64, 0,0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("RegAddressStateOrProvince", new FieldPersistenceInfo ("auctionstudio", "dbo", "Vw_ExportOrders", "RegAddress.StateOrProvince", false, (int)SqlDbType.NVarChar, 64, 0,0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("RegAddressCountry", new FieldPersistenceInfo ("auctionstudio", "dbo", "Vw_ExportOrders", "RegAddress.Country", false, (int)SqlDbType.NVarChar, 16, 0,0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("RegAddressCountryName", new FieldPersistenceInfo ("auctionstudio", "dbo", "Vw_ExportOrders", "RegAddress.CountryName", false, (int)SqlDbType.NVarChar, 64, 0,0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("RegAddressPostalCode", new FieldPersistenceInfo ("auctionstudio", "dbo", "Vw_ExportOrders", "RegAddress.PostalCode", false, (int)SqlDbType.NVarChar, 32, 0,0, false, "", null, typeof(System.String)));
			// Despite its name, RegAddressAddressID is mapped as an NVarChar(32) read as String,
			// not as an integer key.
			toReturn.AddFieldPersistenceInfo("RegAddressAddressID", new FieldPersistenceInfo ("auctionstudio", "dbo", "Vw_ExportOrders", "RegAddress.AddressID", false, (int)SqlDbType.NVarChar, 32, 0,0, false, "", null, typeof(System.String)));
			// Archived is another non-nullable Bit read as Boolean.
			toReturn.AddFieldPersistenceInfo("Archived", new FieldPersistenceInfo ("auctionstudio", "dbo", "Vw_ExportOrders", "Archived", false, (int)SqlDbType.Bit, 0, 0,1, false, "", null, typeof(System.Boolean)));
			toReturn.AddFieldPersistenceInfo("Flag", new FieldPersistenceInfo ("auctionstudio", "dbo", "Vw_ExportOrders", "Flag", false, (int)SqlDbType.Int, 0, 0,10, false, "", null, typeof(System.Int32)));
			// FeedbackLeft and FeedbackReceived are Int32 values, not Booleans, so they can hold
			// more than two states.
			toReturn.AddFieldPersistenceInfo("FeedbackLeft", new FieldPersistenceInfo ("auctionstudio", "dbo", "Vw_ExportOrders", "FeedbackLeft", false, (int)SqlDbType.Int, 0, 0,10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("FeedbackReceived", new FieldPersistenceInfo ("auctionstudio", "dbo", "Vw_ExportOrders", "FeedbackReceived", false, (int)SqlDbType.Int, 0, 0,10, false, "", null, typeof(System.Int32)));
			// The last entry to be added. Any column added to or removed from the view needs a
			// matching line in this list, or that field gets no persistence info in the bucket.
			toReturn.AddFieldPersistenceInfo("AppFeedbackReminderSent", new FieldPersistenceInfo ("auctionstudio", "dbo", "Vw_ExportOrders", "AppFeedbackReminderSent", false, (int)SqlDbType.Bit, 0, 0,1, false, "", null, typeof(System.Boolean)));
			
			// The bucket goes back to the caller holding all 60 entries.
			return toReturn;
		}
	}
}
