/*
 * Maps each field of two typed views, Vw_EbayUsers and Vw_ExportOrders, onto its database column,
 * with one method building the map for each view. Each method creates a new PersistenceInfoBucket,
 * registers one FieldPersistenceInfo per field under a field-name key, and returns the filled
 * bucket. No state is shared between calls, so calling either method twice yields two independent
 * buckets. Neither method takes input or branches: the view, column, OleDb type, size and CLR type
 * of every field are fixed in the code.
 */
using System;
using System.Data.OleDb;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.DatabaseSpecific
{ 
	/// <summary>
	/// Factory for creating PersistenceInfoObject instances.
	/// </summary>
	internal partial class PersistenceInfoFactory
	{
		/// <summary>
		/// Creates the persistence info object for the typed view of "VwEbayUsers"<br/><br/>
		/// </summary>
		/// <returns>Ready to use IPersistenceInfo implementation, which contains the persistence information for the specified typed view</returns>
		private static PersistenceInfoBucket CreateVwEbayUsersTypedViewBucket()
		{
			// Each call starts from an empty bucket, so changes made to a returned bucket never
			// reach later calls.
			PersistenceInfoBucket toReturn = new PersistenceInfoBucket();
			// Every entry has the same shape: the key (here "ID"), then the constant "Default",
			// the view name and the column name, a false flag, the OleDbType cast to int, three
			// size numbers, another false, an empty string, null, and the CLR type the value is
			// read as. For Integer columns the size numbers are 0, 0, 10, so only the third is
			// set, a precision of 10 digits. That matches Int32, whose largest value, 2147483647,
			// has 10 digits.
			toReturn.AddFieldPersistenceInfo("ID", new FieldPersistenceInfo("Default", "Vw_EbayUsers", "ID", false, (int)OleDbType.Integer, 0, 0, 10, false, "", null, typeof(System.Int32)));
			// For text columns the first size number is a character length instead, and the
			// precision stays 0: UserID allows up to 64 characters.
			toReturn.AddFieldPersistenceInfo("UserID", new FieldPersistenceInfo("Default", "Vw_EbayUsers", "UserID", false, (int)OleDbType.VarWChar, 64, 0, 0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("Email", new FieldPersistenceInfo("Default", "Vw_EbayUsers", "Email", false, (int)OleDbType.VarWChar, 64, 0, 0, false, "", null, typeof(System.String)));
			// Date columns carry no size at all (0, 0, 0) and are read as System.DateTime.
			toReturn.AddFieldPersistenceInfo("RegistrationDate", new FieldPersistenceInfo("Default", "Vw_EbayUsers", "RegistrationDate", false, (int)OleDbType.Date, 0, 0, 0, false, "", null, typeof(System.DateTime)));
			toReturn.AddFieldPersistenceInfo("IDVerified", new FieldPersistenceInfo("Default", "Vw_EbayUsers", "IDVerified", false, (int)OleDbType.Integer, 0, 0, 10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("NewUser", new FieldPersistenceInfo("Default", "Vw_EbayUsers", "NewUser", false, (int)OleDbType.Integer, 0, 0, 10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("FeedbackPrivate", new FieldPersistenceInfo("Default", "Vw_EbayUsers", "FeedbackPrivate", false, (int)OleDbType.Integer, 0, 0, 10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("FeedbackScore", new FieldPersistenceInfo("Default", "Vw_EbayUsers", "FeedbackScore", false, (int)OleDbType.Integer, 0, 0, 10, false, "", null, typeof(System.Int32)));
			// FeedbackRatingStar is kept as text of up to 32 characters rather than as a number,
			// so callers get a string back.
			toReturn.AddFieldPersistenceInfo("FeedbackRatingStar", new FieldPersistenceInfo("Default", "Vw_EbayUsers", "FeedbackRatingStar", false, (int)OleDbType.VarWChar, 32, 0, 0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("DbUserRole", new FieldPersistenceInfo("Default", "Vw_EbayUsers", "DbUserRole", false, (int)OleDbType.Integer, 0, 0, 10, false, "", null, typeof(System.Int32)));
			// This view names the column EnvironmentID, while Vw_ExportOrders uses EnvID, so the
			// two keys are not interchangeable between the buckets.
			toReturn.AddFieldPersistenceInfo("EnvironmentID", new FieldPersistenceInfo("Default", "Vw_EbayUsers", "EnvironmentID", false, (int)OleDbType.Integer, 0, 0, 10, false, "", null, typeof(System.Int32)));
		
			// The returned bucket holds exactly the eleven fields added above.
			return toReturn;
		}

		/// <summary>
		/// Creates the persistence info object for the typed view of "VwExportOrders"<br/><br/>
		/// </summary>
		/// <returns>Ready to use IPersistenceInfo implementation, which contains the persistence information for the specified typed view</returns>
		private static PersistenceInfoBucket CreateVwExportOrdersTypedViewBucket()
		{
			// Same pattern as the users view, applied to Vw_ExportOrders; the bucket again starts
			// empty on every call.
			PersistenceInfoBucket toReturn = new PersistenceInfoBucket();
			// ID and Email occur in both views under the same key, but each method fills its own
			// bucket, so the two entries never meet.
			toReturn.AddFieldPersistenceInfo("ID", new FieldPersistenceInfo("Default", "Vw_ExportOrders", "ID", false, (int)OleDbType.Integer, 0, 0, 10, false, "", null, typeof(System.Int32)));
			// OrderId is text of up to 64 characters, not a number; the later OrderNr is also
			// text, of up to 50.
			toReturn.AddFieldPersistenceInfo("OrderId", new FieldPersistenceInfo("Default", "Vw_ExportOrders", "OrderId", false, (int)OleDbType.VarWChar, 64, 0, 0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("OrderTime", new FieldPersistenceInfo("Default", "Vw_ExportOrders", "OrderTime", false, (int)OleDbType.Date, 0, 0, 0, false, "", null, typeof(System.DateTime)));
			toReturn.AddFieldPersistenceInfo("OrderStatus", new FieldPersistenceInfo("Default", "Vw_ExportOrders", "OrderStatus", false, (int)OleDbType.Integer, 0, 0, 10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("OrderCurrency", new FieldPersistenceInfo("Default", "Vw_ExportOrders", "OrderCurrency", false, (int)OleDbType.Integer, 0, 0, 10, false, "", null, typeof(System.Int32)));
			// Money columns use OleDbType.Currency, read as System.Decimal, with size numbers 0,
			// 0, 19. Currency is a 64-bit fixed-point value with four decimal places, and its
			// largest value, 9223372036854775807 before scaling, has 19 digits. Decimal holds it
			// without rounding.
			toReturn.AddFieldPersistenceInfo("AdjustmentAmount", new FieldPersistenceInfo("Default", "Vw_ExportOrders", "AdjustmentAmount", false, (int)OleDbType.Currency, 0, 0, 19, false, "", null, typeof(System.Decimal)));
			toReturn.AddFieldPersistenceInfo("SubTotal", new FieldPersistenceInfo("Default", "Vw_ExportOrders", "SubTotal", false, (int)OleDbType.Currency, 0, 0, 19, false, "", null, typeof(System.Decimal)));
			toReturn.AddFieldPersistenceInfo("TotalCost", new FieldPersistenceInfo("Default", "Vw_ExportOrders", "TotalCost", false, (int)OleDbType.Currency, 0, 0, 19, false, "", null, typeof(System.Decimal)));
			toReturn.AddFieldPersistenceInfo("ShippingCost", new FieldPersistenceInfo("Default", "Vw_ExportOrders", "ShippingCost", false, (int)OleDbType.Currency, 0, 0, 19, false, "", null, typeof(System.Decimal)));
			// The key and the column name are spelled identically, TotalShippingHanldingCost, so
			// that spelling is what the bucket holds for this field.
			toReturn.AddFieldPersistenceInfo("TotalShippingHanldingCost", new FieldPersistenceInfo("Default", "Vw_ExportOrders", "TotalShippingHanldingCost", false, (int)OleDbType.Currency, 0, 0, 19, false, "", null, typeof(System.Decimal)));
			toReturn.AddFieldPersistenceInfo("AmountPaid", new FieldPersistenceInfo("Default", "Vw_ExportOrders", "AmountPaid", false, (int)OleDbType.Currency, 0, 0, 19, false, "", null, typeof(System.Decimal)));
			toReturn.AddFieldPersistenceInfo("BuyerDbID", new FieldPersistenceInfo("Default", "Vw_ExportOrders", "BuyerDbID", false, (int)OleDbType.Integer, 0, 0, 10, false, "", null, typeof(System.Int32)));
			// BuyerUserId allows 255 characters, while UserID in the users view allows only 64.
			toReturn.AddFieldPersistenceInfo("BuyerUserId", new FieldPersistenceInfo("Default", "Vw_ExportOrders", "BuyerUserId", false, (int)OleDbType.VarWChar, 255, 0, 0, false, "", null, typeof(System.String)));
			// AppNotes is the only long-text column (OleDbType.LongVarWChar), and its length value
			// is far above any other in this file. It is still read as a plain System.String.
			toReturn.AddFieldPersistenceInfo("AppNotes", new FieldPersistenceInfo("Default", "Vw_ExportOrders", "AppNotes", false, (int)OleDbType.LongVarWChar, 536870911, 0, 0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("AppShippingDate", new FieldPersistenceInfo("Default", "Vw_ExportOrders", "AppShippingDate", false, (int)OleDbType.Date, 0, 0, 0, false, "", null, typeof(System.DateTime)));
			toReturn.AddFieldPersistenceInfo("AppShippingCarrier", new FieldPersistenceInfo("Default", "Vw_ExportOrders", "AppShippingCarrier", false, (int)OleDbType.Integer, 0, 0, 10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("AppShippingTrackingNumber", new FieldPersistenceInfo("Default", "Vw_ExportOrders", "AppShippingTrackingNumber", false, (int)OleDbType.VarWChar, 50, 0, 0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("DbUserID", new FieldPersistenceInfo("Default", "Vw_ExportOrders", "DbUserID", false, (int)OleDbType.Integer, 0, 0, 10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("EnvID", new FieldPersistenceInfo("Default", "Vw_ExportOrders", "EnvID", false, (int)OleDbType.Integer, 0, 0, 10, false, "", null, typeof(System.Int32)));
			// Boolean columns use a length of 2 with no precision and are read as System.Boolean.
			// OleDbType.Boolean is a two-byte value, which is where the 2 comes from.
			toReturn.AddFieldPersistenceInfo("AppOrderConfirmationSent", new FieldPersistenceInfo("Default", "Vw_ExportOrders", "AppOrderConfirmationSent", false, (int)OleDbType.Boolean, 2, 0, 0, false, "", null, typeof(System.Boolean)));
			toReturn.AddFieldPersistenceInfo("AppPaymentConfirmationSent", new FieldPersistenceInfo("Default", "Vw_ExportOrders", "AppPaymentConfirmationSent", false, (int)OleDbType.Boolean, 2, 0, 0, false, "", null, typeof(System.Boolean)));
			toReturn.AddFieldPersistenceInfo("AppShippingConfirmationSent", new FieldPersistenceInfo("Default", "Vw_ExportOrders", "AppShippingConfirmationSent", false, (int)OleDbType.Boolean, 2, 0, 0, false, "", null, typeof(System.Boolean)));
			toReturn.AddFieldPersistenceInfo("AppReminderLevel", new FieldPersistenceInfo("Default", "Vw_ExportOrders", "AppReminderLevel", false, (int)OleDbType.Integer, 0, 0, 10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("AppPaid", new FieldPersistenceInfo("Default", "Vw_ExportOrders", "AppPaid", false, (int)OleDbType.Boolean, 2, 0, 0, false, "", null, typeof(System.Boolean)));
			toReturn.AddFieldPersistenceInfo("AppShipped", new FieldPersistenceInfo("Default", "Vw_ExportOrders", "AppShipped", false, (int)OleDbType.Boolean, 2, 0, 0, false, "", null, typeof(System.Boolean)));
			// AppPaymentReceived is a date rather than a flag like AppPaid above it, so it is read
			// as System.DateTime.
			toReturn.AddFieldPersistenceInfo("AppPaymentReceived", new FieldPersistenceInfo("Default", "Vw_ExportOrders", "AppPaymentReceived", false, (int)OleDbType.Date, 0, 0, 0, false, "", null, typeof(System.DateTime)));
			toReturn.AddFieldPersistenceInfo("AppOrderProcessingState", new FieldPersistenceInfo("Default", "Vw_ExportOrders", "AppOrderProcessingState", false, (int)OleDbType.Integer, 0, 0, 10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("OrderNr", new FieldPersistenceInfo("Default", "Vw_ExportOrders", "OrderNr", false, (int)OleDbType.VarWChar, 50, 0, 0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("AppLastRemind", new FieldPersistenceInfo("Default", "Vw_ExportOrders", "AppLastRemind", false, (int)OleDbType.Date, 0, 0, 0, false, "", null, typeof(System.DateTime)));
			toReturn.AddFieldPersistenceInfo("AppShippingDiscountOption", new FieldPersistenceInfo("Default", "Vw_ExportOrders", "AppShippingDiscountOption", false, (int)OleDbType.Integer, 0, 0, 10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("SiteId", new FieldPersistenceInfo("Default", "Vw_ExportOrders", "SiteId", false, (int)OleDbType.Integer, 0, 0, 10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("Approved", new FieldPersistenceInfo("Default", "Vw_ExportOrders", "Approved", false, (int)OleDbType.Boolean, 2, 0, 0, false, "", null, typeof(System.Boolean)));
			toReturn.AddFieldPersistenceInfo("PaymentMethodUsed", new FieldPersistenceInfo("Default", "Vw_ExportOrders", "PaymentMethodUsed", false, (int)OleDbType.Integer, 0, 0, 10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("Email", new FieldPersistenceInfo("Default", "Vw_ExportOrders", "Email", false, (int)OleDbType.VarWChar, 64, 0, 0, false, "", null, typeof(System.String)));
			// From here on, the key is the column name with its dot removed: the field
			// ShipAddressName reads the view column named "ShipAddress.Name". Every ShipAddress
			// and RegAddress entry below follows the same rule, so the column name must be kept in
			// full here and cannot be taken from the key.
			toReturn.AddFieldPersistenceInfo("ShipAddressName", new FieldPersistenceInfo("Default", "Vw_ExportOrders", "ShipAddress.Name", false, (int)OleDbType.VarWChar, 64, 0, 0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("ShipAddressCompany", new FieldPersistenceInfo("Default", "Vw_ExportOrders", "ShipAddress.Company", false, (int)OleDbType.VarWChar, 100, 0, 0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("ShipAddressPhone", new FieldPersistenceInfo("Default", "Vw_ExportOrders", "ShipAddress.Phone", false, (int)OleDbType.VarWChar, 32, 0, 0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("ShipAddressStreet1", new FieldPersistenceInfo("Default", "Vw_ExportOrders", "ShipAddress.Street1", false, (int)OleDbType.VarWChar, 128, 0, 0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("ShipAddressStreet2", new FieldPersistenceInfo("Default", "Vw_ExportOrders", "ShipAddress.Street2", false, (int)OleDbType.VarWChar, 128, 0, 0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("ShipAddressCityName", new FieldPersistenceInfo("Default", "Vw_ExportOrders", "ShipAddress.CityName", false, (int)OleDbType.VarWChar, 64, 0, 0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("ShipAddressStateOrProvince", new FieldPersistenceInfo("Default", "Vw_ExportOrders", "ShipAddress.StateOrProvince", false, (int)OleDbType.VarWChar, 64, 0, 0, false, "", null, typeof(System.String)));
			// Country allows 16 characters, while CountryName allows 64; both are text.
			toReturn.AddFieldPersistenceInfo("ShipAddressCountry", new FieldPersistenceInfo("Default", "Vw_ExportOrders", "ShipAddress.Country", false, (int)OleDbType.VarWChar, 16, 0, 0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("ShipAddressCountryName", new FieldPersistenceInfo("Default", "Vw_ExportOrders", "ShipAddress.CountryName", false, (int)OleDbType.VarWChar, 64, 0, 0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("ShipAddressPostalCode", new FieldPersistenceInfo("Default", "Vw_ExportOrders", "ShipAddress.PostalCode", false, (int)OleDbType.VarWChar, 32, 0, 0, false, "", null, typeof(System.String)));
			// The RegAddress block repeats the ShipAddress block field by field with the same
			// types and lengths; for example, RegAddressStreet1 and ShipAddressStreet1 both allow
			// 128 characters.
			toReturn.AddFieldPersistenceInfo("RegAddressName", new FieldPersistenceInfo("Default", "Vw_ExportOrders", "RegAddress.Name", false, (int)OleDbType.VarWChar, 64, 0, 0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("RegAddressCompany", new FieldPersistenceInfo("Default", "Vw_ExportOrders", "RegAddress.Company", false, (int)OleDbType.VarWChar, 100, 0, 0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("RegAddressPhone", new FieldPersistenceInfo("Default", "Vw_ExportOrders", "RegAddress.Phone", false, (int)OleDbType.VarWChar, 32, 0, 0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("RegAddressStreet1", new FieldPersistenceInfo("Default", "Vw_ExportOrders", "RegAddress.Street1", false, (int)OleDbType.VarWChar, 128, 0, 0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("RegAddressStreet2", new FieldPersistenceInfo("Default", "Vw_ExportOrders", "RegAddress.Street2", false, (int)OleDbType.VarWChar, 128, 0, 0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("RegAddressCityName", new FieldPersistenceInfo("Default", "Vw_ExportOrders", "RegAddress.CityName", false, (int)OleDbType.VarWChar, 64, 0, 0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("RegAddressStateOrProvince", new FieldPersistenceInfo("Default", "Vw_ExportOrders", "RegAddress.StateOrProvince", false, (int)OleDbType.VarWChar, 64, 0, 0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("RegAddressCountry", new FieldPersistenceInfo("Default", "Vw_ExportOrders", "RegAddress.Country", false, (int)OleDbType.VarWChar, 16, 0, 0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("RegAddressCountryName", new FieldPersistenceInfo("Default", "Vw_ExportOrders", "RegAddress.CountryName", false, (int)OleDbType.VarWChar, 64, 0, 0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("RegAddressPostalCode", new FieldPersistenceInfo("Default", "Vw_ExportOrders", "RegAddress.PostalCode", false, (int)OleDbType.VarWChar, 32, 0, 0, false, "", null, typeof(System.String)));
			// AddressID is text of up to 32 characters, unlike the other ID fields of this view
			// (ID, BuyerDbID, DbUserID), which are integers.
			toReturn.AddFieldPersistenceInfo("AddressID", new FieldPersistenceInfo("Default", "Vw_ExportOrders", "AddressID", false, (int)OleDbType.VarWChar, 32, 0, 0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("Archived", new FieldPersistenceInfo("Default", "Vw_ExportOrders", "Archived", false, (int)OleDbType.Boolean, 2, 0, 0, false, "", null, typeof(System.Boolean)));
			toReturn.AddFieldPersistenceInfo("Flag", new FieldPersistenceInfo("Default", "Vw_ExportOrders", "Flag", false, (int)OleDbType.Integer, 0, 0, 10, false, "", null, typeof(System.Int32)));
			// FeedbackLeft and FeedbackReceived are integers, while AppFeedbackReminderSent below
			// is a Boolean.
			toReturn.AddFieldPersistenceInfo("FeedbackLeft", new FieldPersistenceInfo("Default", "Vw_ExportOrders", "FeedbackLeft", false, (int)OleDbType.Integer, 0, 0, 10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("FeedbackReceived", new FieldPersistenceInfo("Default", "Vw_ExportOrders", "FeedbackReceived", false, (int)OleDbType.Integer, 0, 0, 10, false, "", null, typeof(System.Int32)));
			// This is the last field added, which brings the orders bucket to 60 entries.
			toReturn.AddFieldPersistenceInfo("AppFeedbackReminderSent", new FieldPersistenceInfo("Default", "Vw_ExportOrders", "AppFeedbackReminderSent", false, (int)OleDbType.Boolean, 2, 0, 0, false, "", null, typeof(System.Boolean)));
		
			// The bucket is returned without any check against the live view, so the types and
			// lengths above are used exactly as written.
			return toReturn;
		}

	}
}
