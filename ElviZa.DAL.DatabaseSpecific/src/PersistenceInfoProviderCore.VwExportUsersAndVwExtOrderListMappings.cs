/*
 * Registers with the LLBLGen persistence info base how two typed views map onto database views.
 * Each method first declares the element with its catalog, schema, view name and field count, then
 * adds one field mapping per column in ascending index order. Each field call passes, in order:
 * the element name, the field name, the source column name, a nullability flag, the database type
 * name, a length, two numeric size values, an identity flag with a sequence name, an optional type
 * converter, the .NET type and the field index. The element name string is the key that ties every
 * field call to its element call, so both must match exactly. Both methods are private, so only
 * code inside this partial class can run them.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.DatabaseSpecific
{
	/// <summary>Implements the information provider core for the Firebird database.</summary> 
	internal partial class PersistenceInfoProviderCore : PersistenceInfoProviderBase
	{
		/// <summary>
		/// Maps the users typed view onto the view Vw_ExportUsers; the element is declared before
		/// any of its fields are added.
		/// </summary>
		private void InitVwExportUsersTypedViewMappings()
		{
			// The trailing 58 is the field count and equals the number of field calls below, whose
			// indexes run 0 to 57. Adding or removing a column means changing this count and
			// renumbering the indexes so they stay contiguous.
			base.AddElementMapping("VwExportUsersTypedView", @"AUCTIONSTUDIO", @"Default", "Vw_ExportUsers", 58 );
			// Integer columns pass length 0 because an Int32 has a fixed size. Every field in this
			// view is registered as non-nullable and not an identity, with an empty sequence name.
			base.AddElementFieldMapping("VwExportUsersTypedView", "ID", @"ID", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 0);
			// VarChar lengths, 64 here, give the column's maximum character count and should
			// follow the view's column definition.
			base.AddElementFieldMapping("VwExportUsersTypedView", "UserID", @"UserID", false, "VarChar", 64, 0, 0, false, "", null, typeof(System.String), 1);
			base.AddElementFieldMapping("VwExportUsersTypedView", "EnvironmentID", @"EnvironmentID", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 2);
			base.AddElementFieldMapping("VwExportUsersTypedView", "Email", @"Email", false, "VarChar", 64, 0, 0, false, "", null, typeof(System.String), 3);
			base.AddElementFieldMapping("VwExportUsersTypedView", "SiteID", @"SiteID", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 4);
			// From here on the field name and the source column differ: the view's registration
			// address columns carry a RegAddress. prefix. So field RegistrationAddressSalutation
			// reads column RegAddress.Salutation, with the dotted name passed as one column name
			// string.
			base.AddElementFieldMapping("VwExportUsersTypedView", "RegistrationAddressSalutation", @"RegAddress.Salutation", false, "VarChar", 20, 0, 0, false, "", null, typeof(System.String), 5);
			base.AddElementFieldMapping("VwExportUsersTypedView", "RegistrationAddressFirstname", @"RegAddress.Firstname", false, "VarChar", 64, 0, 0, false, "", null, typeof(System.String), 6);
			base.AddElementFieldMapping("VwExportUsersTypedView", "RegistrationAddressName", @"RegAddress.Name", false, "VarChar", 64, 0, 0, false, "", null, typeof(System.String), 7);
			base.AddElementFieldMapping("VwExportUsersTypedView", "RegistrationAddressCompany", @"RegAddress.Company", false, "VarChar", 100, 0, 0, false, "", null, typeof(System.String), 8);
			base.AddElementFieldMapping("VwExportUsersTypedView", "RegistrationAddressStreet1", @"RegAddress.Street1", false, "VarChar", 128, 0, 0, false, "", null, typeof(System.String), 9);
			base.AddElementFieldMapping("VwExportUsersTypedView", "RegistrationAddressStreet2", @"RegAddress.Street2", false, "VarChar", 128, 0, 0, false, "", null, typeof(System.String), 10);
			base.AddElementFieldMapping("VwExportUsersTypedView", "RegistrationAddressCityName", @"RegAddress.CityName", false, "VarChar", 64, 0, 0, false, "", null, typeof(System.String), 11);
			base.AddElementFieldMapping("VwExportUsersTypedView", "RegistrationAddressStateOrProvince", @"RegAddress.StateOrProvince", false, "VarChar", 64, 0, 0, false, "", null, typeof(System.String), 12);
			// Country allows only 16 characters, while CountryName on the next line allows 64.
			base.AddElementFieldMapping("VwExportUsersTypedView", "RegistrationAddressCountry", @"RegAddress.Country", false, "VarChar", 16, 0, 0, false, "", null, typeof(System.String), 13);
			base.AddElementFieldMapping("VwExportUsersTypedView", "RegistrationAddressCountryName", @"RegAddress.CountryName", false, "VarChar", 64, 0, 0, false, "", null, typeof(System.String), 14);
			base.AddElementFieldMapping("VwExportUsersTypedView", "RegistrationAddressPostalCode", @"RegAddress.PostalCode", false, "VarChar", 32, 0, 0, false, "", null, typeof(System.String), 15);
			// Phone is the one field in this block whose name lacks the RegistrationAddress
			// prefix, yet it still reads the dotted column RegAddress.Phone.
			base.AddElementFieldMapping("VwExportUsersTypedView", "Phone", @"RegAddress.Phone", false, "VarChar", 32, 0, 0, false, "", null, typeof(System.String), 16);
			// The shipping address block, at indexes 17 to 27, repeats the registration parts in
			// the same order and with the same lengths, using the ShipAddress. prefix.
			base.AddElementFieldMapping("VwExportUsersTypedView", "ShippingAddressSalutation", @"ShipAddress.Salutation", false, "VarChar", 20, 0, 0, false, "", null, typeof(System.String), 17);
			base.AddElementFieldMapping("VwExportUsersTypedView", "ShippingAddressFirstname", @"ShipAddress.Firstname", false, "VarChar", 64, 0, 0, false, "", null, typeof(System.String), 18);
			base.AddElementFieldMapping("VwExportUsersTypedView", "ShippingAddressName", @"ShipAddress.Name", false, "VarChar", 64, 0, 0, false, "", null, typeof(System.String), 19);
			base.AddElementFieldMapping("VwExportUsersTypedView", "ShippingAddressCompany", @"ShipAddress.Company", false, "VarChar", 100, 0, 0, false, "", null, typeof(System.String), 20);
			base.AddElementFieldMapping("VwExportUsersTypedView", "ShippingAddressStreet1", @"ShipAddress.Street1", false, "VarChar", 128, 0, 0, false, "", null, typeof(System.String), 21);
			base.AddElementFieldMapping("VwExportUsersTypedView", "ShippingAddressStreet2", @"ShipAddress.Street2", false, "VarChar", 128, 0, 0, false, "", null, typeof(System.String), 22);
			base.AddElementFieldMapping("VwExportUsersTypedView", "ShippingAddressCityName", @"ShipAddress.CityName", false, "VarChar", 64, 0, 0, false, "", null, typeof(System.String), 23);
			base.AddElementFieldMapping("VwExportUsersTypedView", "ShippingAddressStateOrProvince", @"ShipAddress.StateOrProvince", false, "VarChar", 64, 0, 0, false, "", null, typeof(System.String), 24);
			base.AddElementFieldMapping("VwExportUsersTypedView", "ShippingAddressCountry", @"ShipAddress.Country", false, "VarChar", 16, 0, 0, false, "", null, typeof(System.String), 25);
			base.AddElementFieldMapping("VwExportUsersTypedView", "ShippingAddressCountryName", @"ShipAddress.CountryName", false, "VarChar", 64, 0, 0, false, "", null, typeof(System.String), 26);
			base.AddElementFieldMapping("VwExportUsersTypedView", "ShippingAddressPostalCode", @"ShipAddress.PostalCode", false, "VarChar", 32, 0, 0, false, "", null, typeof(System.String), 27);
			// Text columns pass 2147483647, which is Int32.MaxValue, as their length, so no
			// practical limit is recorded for them.
			base.AddElementFieldMapping("VwExportUsersTypedView", "Notes", @"Notes", false, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 28);
			// The bank fields are plain VarChar columns with lengths 30, 30, 50 and 255, each
			// mapped under its own column name.
			base.AddElementFieldMapping("VwExportUsersTypedView", "BankAccountNr", @"BankAccountNr", false, "VarChar", 30, 0, 0, false, "", null, typeof(System.String), 29);
			base.AddElementFieldMapping("VwExportUsersTypedView", "BankCode", @"BankCode", false, "VarChar", 30, 0, 0, false, "", null, typeof(System.String), 30);
			base.AddElementFieldMapping("VwExportUsersTypedView", "Bankname", @"Bankname", false, "VarChar", 50, 0, 0, false, "", null, typeof(System.String), 31);
			base.AddElementFieldMapping("VwExportUsersTypedView", "BankAccountOwner", @"BankAccountOwner", false, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 32);
			base.AddElementFieldMapping("VwExportUsersTypedView", "PaymentMorality", @"PaymentMorality", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 33);
			// TimeStamp columns register length 8 and map to System.DateTime. Because every field
			// is non-nullable here, a date column is not marked as optional in this mapping.
			base.AddElementFieldMapping("VwExportUsersTypedView", "Birthday", @"Birthday", false, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 34);
			base.AddElementFieldMapping("VwExportUsersTypedView", "Website", @"Website", false, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 35);
			base.AddElementFieldMapping("VwExportUsersTypedView", "CustomerNr", @"CustomerNr", false, "VarChar", 25, 0, 0, false, "", null, typeof(System.String), 36);
			// Unlike the dotted blocks above, the remaining phone, mobile and fax columns use
			// plain names identical to their field names. For example, ShippingAddressPhone reads
			// column ShippingAddressPhone, not ShipAddress.Phone.
			base.AddElementFieldMapping("VwExportUsersTypedView", "RegistrationAddressMobilephone", @"RegistrationAddressMobilephone", false, "VarChar", 32, 0, 0, false, "", null, typeof(System.String), 37);
			base.AddElementFieldMapping("VwExportUsersTypedView", "RegistrationAddressFax", @"RegistrationAddressFax", false, "VarChar", 32, 0, 0, false, "", null, typeof(System.String), 38);
			base.AddElementFieldMapping("VwExportUsersTypedView", "ShippingAddressPhone", @"ShippingAddressPhone", false, "VarChar", 32, 0, 0, false, "", null, typeof(System.String), 39);
			base.AddElementFieldMapping("VwExportUsersTypedView", "ShippingAddressMobilephone", @"ShippingAddressMobilephone", false, "VarChar", 32, 0, 0, false, "", null, typeof(System.String), 40);
			base.AddElementFieldMapping("VwExportUsersTypedView", "ShippingAddressFax", @"ShippingAddressFax", false, "VarChar", 32, 0, 0, false, "", null, typeof(System.String), 41);
			// LastUpdate, LastModified and LastPurchaseDate are three separate TimeStamp columns
			// at indexes 42 to 44.
			base.AddElementFieldMapping("VwExportUsersTypedView", "LastUpdate", @"LastUpdate", false, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 42);
			base.AddElementFieldMapping("VwExportUsersTypedView", "LastModified", @"LastModified", false, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 43);
			base.AddElementFieldMapping("VwExportUsersTypedView", "LastPurchaseDate", @"LastPurchaseDate", false, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 44);
			base.AddElementFieldMapping("VwExportUsersTypedView", "VatID", @"VatID", false, "VarChar", 32, 0, 0, false, "", null, typeof(System.String), 45);
			// Field1 to Field6 are six Text columns at indexes 46 to 51, each with the
			// Int32.MaxValue length.
			base.AddElementFieldMapping("VwExportUsersTypedView", "Field1", @"Field1", false, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 46);
			base.AddElementFieldMapping("VwExportUsersTypedView", "Field2", @"Field2", false, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 47);
			base.AddElementFieldMapping("VwExportUsersTypedView", "Field3", @"Field3", false, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 48);
			base.AddElementFieldMapping("VwExportUsersTypedView", "Field4", @"Field4", false, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 49);
			base.AddElementFieldMapping("VwExportUsersTypedView", "Field5", @"Field5", false, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 50);
			base.AddElementFieldMapping("VwExportUsersTypedView", "Field6", @"Field6", false, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 51);
			base.AddElementFieldMapping("VwExportUsersTypedView", "TotalNumberOfOrders", @"TotalNumberOfOrders", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 52);
			// Newsletter is a one-character Char column exposed as String with no converter, so
			// its value is not passed through BooleanStringConverter the way Archived below is.
			base.AddElementFieldMapping("VwExportUsersTypedView", "Newsletter", @"Newsletter", false, "Char", 1, 0, 0, false, "", null, typeof(System.String), 53);
			// SmallInt maps to System.Int16. Widening the column would require changing the .NET
			// type argument as well, not just the database type name.
			base.AddElementFieldMapping("VwExportUsersTypedView", "UserGroupID", @"UserGroupID", false, "SmallInt", 0, 0, 0, false, "", null, typeof(System.Int16), 54);
			base.AddElementFieldMapping("VwExportUsersTypedView", "UserType", @"UserType", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 55);
			base.AddElementFieldMapping("VwExportUsersTypedView", "DbUserID", @"DbUserID", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 56);
			// Archived is the only field in this view given a converter. A new
			// BooleanStringConverter instance is attached, which LLBLGen applies to this field's
			// values, while String stays the declared .NET type of the column.
			base.AddElementFieldMapping("VwExportUsersTypedView", "Archived", @"Archived", false, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 57);
		}

		/// <summary>
		/// Maps the order list typed view onto the view Vw_ExtOrderList, in the same catalog and
		/// schema as the users view, using the same pattern of the element first and then its
		/// fields.
		/// </summary>
		private void InitVwExtOrderListTypedViewMappings()
		{
			// The count 56 matches the field calls below, whose indexes run 0 to 55.
			base.AddElementMapping("VwExtOrderListTypedView", @"AUCTIONSTUDIO", @"Default", "Vw_ExtOrderList", 56 );
			base.AddElementFieldMapping("VwExtOrderListTypedView", "ID", @"ID", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 0);
			// BuyerUserId allows 100 characters, wider than the 64-character UserID column of the
			// users view.
			base.AddElementFieldMapping("VwExtOrderListTypedView", "BuyerUserId", @"BuyerUserId", false, "VarChar", 100, 0, 0, false, "", null, typeof(System.String), 1);
			// Decimal columns pass length 0 plus the two size values 18 and 4, and map to
			// System.Decimal. AmountPaid through TotalCost share this shape, and so do
			// TotalShippingHanldingCost, SalesTaxAmount, AdjustmentAmount and Volumen further
			// down.
			base.AddElementFieldMapping("VwExtOrderListTypedView", "AmountPaid", @"AmountPaid", false, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 2);
			base.AddElementFieldMapping("VwExtOrderListTypedView", "ShippingCost", @"ShippingCost", false, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 3);
			base.AddElementFieldMapping("VwExtOrderListTypedView", "SubTotal", @"SubTotal", false, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 4);
			base.AddElementFieldMapping("VwExtOrderListTypedView", "TotalCost", @"TotalCost", false, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 5);
			// OrderTime and AppShippingDate are TimeStamp columns with length 8, mapped to
			// DateTime.
			base.AddElementFieldMapping("VwExtOrderListTypedView", "OrderTime", @"OrderTime", false, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 6);
			base.AddElementFieldMapping("VwExtOrderListTypedView", "AppShippingDate", @"AppShippingDate", false, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 7);
			base.AddElementFieldMapping("VwExtOrderListTypedView", "OrderCurrency", @"OrderCurrency", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 8);
			base.AddElementFieldMapping("VwExtOrderListTypedView", "OrderStatus", @"OrderStatus", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 9);
			// This view names its environment column EnvID, while the users view uses
			// EnvironmentID. The source column name must match the view's actual column, whatever
			// the field is called.
			base.AddElementFieldMapping("VwExtOrderListTypedView", "EnvID", @"EnvID", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 10);
			// DbUserID appears in both views as an Integer column, at index 11 here and at 56 in
			// the users view.
			base.AddElementFieldMapping("VwExtOrderListTypedView", "DbUserID", @"DbUserID", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 11);
			// Most one-character Char flags in this view carry a BooleanStringConverter, and each
			// call creates its own instance. When adding such a flag, copy the converter argument
			// along with the Char type and length 1.
			base.AddElementFieldMapping("VwExtOrderListTypedView", "AppOrderConfirmationSent", @"AppOrderConfirmationSent", false, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 12);
			base.AddElementFieldMapping("VwExtOrderListTypedView", "AppPaymentConfirmationSent", @"AppPaymentConfirmationSent", false, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 13);
			base.AddElementFieldMapping("VwExtOrderListTypedView", "AppShippingConfirmationSent", @"AppShippingConfirmationSent", false, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 14);
			base.AddElementFieldMapping("VwExtOrderListTypedView", "AppReminderLevel", @"AppReminderLevel", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 15);
			base.AddElementFieldMapping("VwExtOrderListTypedView", "AppPaid", @"AppPaid", false, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 16);
			base.AddElementFieldMapping("VwExtOrderListTypedView", "AppShipped", @"AppShipped", false, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 17);
			base.AddElementFieldMapping("VwExtOrderListTypedView", "SalesCount", @"SalesCount", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 18);
			// AppPaymentReceived is a TimeStamp rather than a Char flag like AppPaid above, so it
			// gets no converter.
			base.AddElementFieldMapping("VwExtOrderListTypedView", "AppPaymentReceived", @"AppPaymentReceived", false, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 19);
			base.AddElementFieldMapping("VwExtOrderListTypedView", "AppOrderProcessingState", @"AppOrderProcessingState", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 20);
			base.AddElementFieldMapping("VwExtOrderListTypedView", "AppReview", @"AppReview", false, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 21);
			base.AddElementFieldMapping("VwExtOrderListTypedView", "Approved", @"Approved", false, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 22);
			// OrderNr and, later, InvoiceNr are VarChar 50, while CreditNoteNr is limited to 25
			// characters.
			base.AddElementFieldMapping("VwExtOrderListTypedView", "OrderNr", @"OrderNr", false, "VarChar", 50, 0, 0, false, "", null, typeof(System.String), 23);
			// AppError and Summary are Text columns with the Int32.MaxValue length.
			base.AddElementFieldMapping("VwExtOrderListTypedView", "AppError", @"AppError", false, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 24);
			// Name allows 230 characters and Email 100, both wider than the 64-character name and
			// email fields of the users view.
			base.AddElementFieldMapping("VwExtOrderListTypedView", "Name", @"Name", false, "VarChar", 230, 0, 0, false, "", null, typeof(System.String), 25);
			base.AddElementFieldMapping("VwExtOrderListTypedView", "Email", @"Email", false, "VarChar", 100, 0, 0, false, "", null, typeof(System.String), 26);
			base.AddElementFieldMapping("VwExtOrderListTypedView", "Summary", @"Summary", false, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 27);
			base.AddElementFieldMapping("VwExtOrderListTypedView", "Archived", @"Archived", false, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 28);
			// Flag is an Integer, not a one-character Char column, so it takes length 0 and no
			// converter.
			base.AddElementFieldMapping("VwExtOrderListTypedView", "Flag", @"Flag", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 29);
			base.AddElementFieldMapping("VwExtOrderListTypedView", "AppFeedbackReminderSent", @"AppFeedbackReminderSent", false, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 30);
			// FeedbackRatingStar is stored as VarChar 32 and exposed as String, not as a number.
			base.AddElementFieldMapping("VwExtOrderListTypedView", "FeedbackRatingStar", @"FeedbackRatingStar", false, "VarChar", 32, 0, 0, false, "", null, typeof(System.String), 31);
			base.AddElementFieldMapping("VwExtOrderListTypedView", "TotalShippingHanldingCost", @"TotalShippingHanldingCost", false, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 32);
			base.AddElementFieldMapping("VwExtOrderListTypedView", "ApplyShippingDiscount", @"ApplyShippingDiscount", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 33);
			base.AddElementFieldMapping("VwExtOrderListTypedView", "SalesTaxAmount", @"SalesTaxAmount", false, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 34);
			base.AddElementFieldMapping("VwExtOrderListTypedView", "AdjustmentAmount", @"AdjustmentAmount", false, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 35);
			// AppLastRemind is a TimeStamp at index 36 that follows the reminder-related fields,
			// though it is declared separately from AppReminderLevel at index 15.
			base.AddElementFieldMapping("VwExtOrderListTypedView", "AppLastRemind", @"AppLastRemind", false, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 36);
			base.AddElementFieldMapping("VwExtOrderListTypedView", "AppShippingDiscountOption", @"AppShippingDiscountOption", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 37);
			base.AddElementFieldMapping("VwExtOrderListTypedView", "AppNoAutoUpdate", @"AppNoAutoUpdate", false, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 38);
			base.AddElementFieldMapping("VwExtOrderListTypedView", "AppNotes", @"AppNotes", false, "Char", 2147483647, 0, 0, false, "", null, typeof(System.String), 39);
			base.AddElementFieldMapping("VwExtOrderListTypedView", "InvoiceNr", @"InvoiceNr", false, "VarChar", 50, 0, 0, false, "", null, typeof(System.String), 40);
			// UsedPaymentType, like OrderType and OrderStatus, is an Integer column mapped to
			// Int32 with no converter.
			base.AddElementFieldMapping("VwExtOrderListTypedView", "UsedPaymentType", @"UsedPaymentType", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 41);
			base.AddElementFieldMapping("VwExtOrderListTypedView", "LastModified", @"LastModified", false, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 42);
			// Country here is VarChar 16, the same length as the address country columns in the
			// users view.
			base.AddElementFieldMapping("VwExtOrderListTypedView", "Country", @"Country", false, "VarChar", 16, 0, 0, false, "", null, typeof(System.String), 43);
			// IsCanceled through HasBuyerMessage, at indexes 44 and 48 to 52, are one-character
			// flags that each carry their own BooleanStringConverter.
			base.AddElementFieldMapping("VwExtOrderListTypedView", "IsCanceled", @"IsCanceled", false, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 44);
			base.AddElementFieldMapping("VwExtOrderListTypedView", "OrderType", @"OrderType", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 45);
			base.AddElementFieldMapping("VwExtOrderListTypedView", "OrderSourceText", @"OrderSourceText", false, "VarChar", 50, 0, 0, false, "", null, typeof(System.String), 46);
			base.AddElementFieldMapping("VwExtOrderListTypedView", "CreditNoteNr", @"CreditNoteNr", false, "VarChar", 25, 0, 0, false, "", null, typeof(System.String), 47);
			base.AddElementFieldMapping("VwExtOrderListTypedView", "IsCreditNote", @"IsCreditNote", false, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 48);
			base.AddElementFieldMapping("VwExtOrderListTypedView", "IsBackOrder", @"IsBackOrder", false, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 49);
			base.AddElementFieldMapping("VwExtOrderListTypedView", "IsCustomerActionAwaiting", @"IsCustomerActionAwaiting", false, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 50);
			base.AddElementFieldMapping("VwExtOrderListTypedView", "IsReadyForShipping", @"IsReadyForShipping", false, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 51);
			base.AddElementFieldMapping("VwExtOrderListTypedView", "HasBuyerMessage", @"HasBuyerMessage", false, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 52);
			base.AddElementFieldMapping("VwExtOrderListTypedView", "NeedsApprovalBeforeShipping", @"NeedsApprovalBeforeShipping", false, "Char", 1, 0, 0, false, "", null, typeof(System.String), 53);
			// Volumen uses the same Decimal shape as the money columns: length 0 and size values
			// 18 and 4.
			base.AddElementFieldMapping("VwExtOrderListTypedView", "Volumen", @"Volumen", false, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 54);
			// IsPackingInitiated, at index 55, is the last field. A new field would take index 56
			// and raise the count on the element call to 57.
			base.AddElementFieldMapping("VwExtOrderListTypedView", "IsPackingInitiated", @"IsPackingInitiated", false, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 55);
		}
	}
}
