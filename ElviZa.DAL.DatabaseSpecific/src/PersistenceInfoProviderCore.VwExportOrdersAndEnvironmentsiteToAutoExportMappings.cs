/*
 * Registers, for the LLBLGen Pro runtime, how one database view and a set of tables in the
 * AUCTIONSTUDIO catalog map onto named typed view and entity elements, so the runtime can query
 * them and turn result rows into typed fields. Each private Init method follows the same two-step
 * order: AddElementMapping declares the element with its catalog, schema, source object and field
 * count, then one AddElementFieldMapping call per column describes that column and gives it an
 * index. The element name string is the only link between the two steps, and the only state the
 * methods share is the mapping registry those calls fill. The methods do not call each other, so
 * each can be changed on its own as long as its count and indexes stay consistent.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.DatabaseSpecific
{
	/// <summary>Class containing meta information for the runtime framework of the data-access logic</summary>
	internal partial class PersistenceInfoProviderCore
	{
		#region typed view mapping initialization method
		
		/// <summary>
		/// Registers how the Vw_ExportOrders view maps to the VwExportOrdersTypedView element so
		/// the runtime can build selects and materialize rows. Every field mapping below must be
		/// added after the element mapping, because each one refers to the element by the same name
		/// string. Renaming the typed view means changing that string on every line, or the fields
		/// attach to an element that does not exist.
		/// </summary>
		private void InitVwExportOrdersTypedViewMappings()
		{
			// The last argument, 121, is the field count and must equal the number of field
			// mappings that follow, whose indexes run from 0 to 120. Adding or removing a column
			// means changing this count and keeping the indexes contiguous, or field lookups by
			// index go out of range or leave gaps.
			this.AddElementMapping("VwExportOrdersTypedView", @"AUCTIONSTUDIO", @"Default", @"Vw_ExportOrders", 121);
			// Each call passes the field name, the view column name, the nullability flag, the
			// database type, the length, precision and scale, a converter or null, the .NET type,
			// and the field index. The index must match the field's position in the typed view, so
			// reordering these lines without renumbering shifts values into the wrong properties.
			this.AddElementFieldMapping("VwExportOrdersTypedView", "ID", "ID", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 0);
			// OrderId is a 64-character string and is a separate field from the integer ID at
			// index 0 and from the 50-character OrderNr at index 27. Code that matches orders must
			// use the field that holds the identifier it actually has, because the three are not
			// interchangeable.
			this.AddElementFieldMapping("VwExportOrdersTypedView", "OrderId", "OrderId", false, "VarChar", 64, 0, 0, false, "", null, typeof(System.String), 1);
			// Every field of this view passes false as the nullability flag, unlike most non-first
			// entity fields further down, which pass true. OrderTime and the other TimeStamp
			// columns here give a length of 8 and map to System.DateTime.
			this.AddElementFieldMapping("VwExportOrdersTypedView", "OrderTime", "OrderTime", false, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 2);
			// OrderStatus and OrderCurrency come back as plain Int32 values with no converter
			// attached, so whatever the numbers mean is left to the code that reads the view.
			this.AddElementFieldMapping("VwExportOrdersTypedView", "OrderStatus", "OrderStatus", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 3);
			this.AddElementFieldMapping("VwExportOrdersTypedView", "OrderCurrency", "OrderCurrency", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 4);
			// Decimal amounts use precision 18 and scale 4, so up to 14 digits before the point
			// and 4 after. For example, 12.3456 fits and 12.34567 does not. The COD amount further
			// down is narrower.
			this.AddElementFieldMapping("VwExportOrdersTypedView", "AdjustmentAmount", "AdjustmentAmount", false, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 5);
			this.AddElementFieldMapping("VwExportOrdersTypedView", "SubTotal", "SubTotal", false, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 6);
			this.AddElementFieldMapping("VwExportOrdersTypedView", "TotalCost", "TotalCost", false, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 7);
			this.AddElementFieldMapping("VwExportOrdersTypedView", "ShippingCost", "ShippingCost", false, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 8);
			// The field name and the column name both use the spelling TotalShippingHanldingCost,
			// and name-based lookups must use that exact spelling or they will not find the field.
			this.AddElementFieldMapping("VwExportOrdersTypedView", "TotalShippingHanldingCost", "TotalShippingHanldingCost", false, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 9);
			this.AddElementFieldMapping("VwExportOrdersTypedView", "AmountPaid", "AmountPaid", false, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 10);
			// The buyer appears twice: BuyerDbID as an Int32, and BuyerUserId at index 12 as a
			// string of up to 100 characters.
			this.AddElementFieldMapping("VwExportOrdersTypedView", "BuyerDbID", "BuyerDbID", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 11);
			this.AddElementFieldMapping("VwExportOrdersTypedView", "BuyerUserId", "BuyerUserId", false, "VarChar", 100, 0, 0, false, "", null, typeof(System.String), 12);
			// Text columns are given length 2147483647, which is Int32.MaxValue, so no length
			// limit is applied on the .NET side to notes, summaries, the last two custom fields of
			// type Text, or the bank account owner.
			this.AddElementFieldMapping("VwExportOrdersTypedView", "AppNotes", "AppNotes", false, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 13);
			this.AddElementFieldMapping("VwExportOrdersTypedView", "AppShippingDate", "AppShippingDate", false, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 14);
			// AppShippingCarrier is an Int32, while ShippingCarrierUsed at index 67 is a
			// 50-character string, so one row holds the carrier both as a number and as text.
			this.AddElementFieldMapping("VwExportOrdersTypedView", "AppShippingCarrier", "AppShippingCarrier", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 15);
			// Tracking numbers allow 200 characters, the widest VarChar in this view apart from
			// the 255-character CustomField1, CustomField2 and ExternalRefCode.
			this.AddElementFieldMapping("VwExportOrdersTypedView", "AppShippingTrackingNumber", "AppShippingTrackingNumber", false, "VarChar", 200, 0, 0, false, "", null, typeof(System.String), 16);
			this.AddElementFieldMapping("VwExportOrdersTypedView", "DbUserID", "DbUserID", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 17);
			this.AddElementFieldMapping("VwExportOrdersTypedView", "EnvID", "EnvID", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 18);
			// Single-character flag columns use BooleanStringConverter and keep System.String as
			// the declared .NET type. Any column that needs the same conversion must also get a
			// new converter instance on its own line.
			this.AddElementFieldMapping("VwExportOrdersTypedView", "AppOrderConfirmationSent", "AppOrderConfirmationSent", false, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 19);
			this.AddElementFieldMapping("VwExportOrdersTypedView", "AppPaymentConfirmationSent", "AppPaymentConfirmationSent", false, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 20);
			this.AddElementFieldMapping("VwExportOrdersTypedView", "AppShippingConfirmationSent", "AppShippingConfirmationSent", false, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 21);
			// AppReminderLevel is an Int32 placed between flag columns at indexes 21 and 23. The
			// lines that carry a converter therefore do not form one contiguous block, and an edit
			// applied by position to a run of flag lines would also hit this integer.
			this.AddElementFieldMapping("VwExportOrdersTypedView", "AppReminderLevel", "AppReminderLevel", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 22);
			this.AddElementFieldMapping("VwExportOrdersTypedView", "AppPaid", "AppPaid", false, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 23);
			this.AddElementFieldMapping("VwExportOrdersTypedView", "AppShipped", "AppShipped", false, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 24);
			// AppPaymentReceived is a DateTime, unlike the AppPaid flag at index 23.
			// PaymentReceivedYear, PaymentReceivedQuarter and PaymentReceivedMonth at indexes 106
			// to 108 are separate fields read from their own columns, not values computed from
			// this one.
			this.AddElementFieldMapping("VwExportOrdersTypedView", "AppPaymentReceived", "AppPaymentReceived", false, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 25);
			this.AddElementFieldMapping("VwExportOrdersTypedView", "AppOrderProcessingState", "AppOrderProcessingState", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 26);
			// OrderNr holds up to 50 characters, the same limit as InvoiceNr at index 60.
			// CreditNoteNr and CustomerNr at indexes 98 and 100 allow only 25.
			this.AddElementFieldMapping("VwExportOrdersTypedView", "OrderNr", "OrderNr", false, "VarChar", 50, 0, 0, false, "", null, typeof(System.String), 27);
			this.AddElementFieldMapping("VwExportOrdersTypedView", "AppLastRemind", "AppLastRemind", false, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 28);
			this.AddElementFieldMapping("VwExportOrdersTypedView", "AppShippingDiscountOption", "AppShippingDiscountOption", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 29);
			// SiteId is a plain Int32 in this view. The Site and EnvironmentSite tables mapped
			// further down also have a SiteId column, which is non-nullable in Site and nullable
			// in EnvironmentSite.
			this.AddElementFieldMapping("VwExportOrdersTypedView", "SiteId", "SiteId", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 30);
			this.AddElementFieldMapping("VwExportOrdersTypedView", "Approved", "Approved", false, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 31);
			this.AddElementFieldMapping("VwExportOrdersTypedView", "PaymentMethodUsed", "PaymentMethodUsed", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 32);
			// Email allows 64 characters, but Email1 at index 87 allows 100, so a value copied
			// from Email1 into Email can exceed the shorter limit.
			this.AddElementFieldMapping("VwExportOrdersTypedView", "Email", "Email", false, "VarChar", 64, 0, 0, false, "", null, typeof(System.String), 33);
			// Field names join the prefix and member, such as ShipAddressName, while column names
			// keep the dot, such as ShipAddress.Name. The column string must match the view's
			// column name exactly, dot included. The RegAddress group follows the same pattern.
			this.AddElementFieldMapping("VwExportOrdersTypedView", "ShipAddressName", "ShipAddress.Name", false, "VarChar", 64, 0, 0, false, "", null, typeof(System.String), 34);
			// Company names allow 100 characters, against 64 for Name. The RegAddress group uses
			// the same pair of limits at indexes 44 and 45.
			this.AddElementFieldMapping("VwExportOrdersTypedView", "ShipAddressCompany", "ShipAddress.Company", false, "VarChar", 100, 0, 0, false, "", null, typeof(System.String), 35);
			this.AddElementFieldMapping("VwExportOrdersTypedView", "ShipAddressPhone", "ShipAddress.Phone", false, "VarChar", 32, 0, 0, false, "", null, typeof(System.String), 36);
			// Street1 and Street2 allow 128 characters each, the widest part of an address in this
			// view apart from the Fullname columns.
			this.AddElementFieldMapping("VwExportOrdersTypedView", "ShipAddressStreet1", "ShipAddress.Street1", false, "VarChar", 128, 0, 0, false, "", null, typeof(System.String), 37);
			this.AddElementFieldMapping("VwExportOrdersTypedView", "ShipAddressStreet2", "ShipAddress.Street2", false, "VarChar", 128, 0, 0, false, "", null, typeof(System.String), 38);
			this.AddElementFieldMapping("VwExportOrdersTypedView", "ShipAddressCityName", "ShipAddress.CityName", false, "VarChar", 64, 0, 0, false, "", null, typeof(System.String), 39);
			this.AddElementFieldMapping("VwExportOrdersTypedView", "ShipAddressStateOrProvince", "ShipAddress.StateOrProvince", false, "VarChar", 64, 0, 0, false, "", null, typeof(System.String), 40);
			// Country codes are limited to 16 characters, while country names allow 64, so a full
			// name must not be written into the code field.
			this.AddElementFieldMapping("VwExportOrdersTypedView", "ShipAddressCountry", "ShipAddress.Country", false, "VarChar", 16, 0, 0, false, "", null, typeof(System.String), 41);
			this.AddElementFieldMapping("VwExportOrdersTypedView", "ShipAddressCountryName", "ShipAddress.CountryName", false, "VarChar", 64, 0, 0, false, "", null, typeof(System.String), 42);
			// Postal codes and phone numbers share a 32-character limit in both address groups.
			this.AddElementFieldMapping("VwExportOrdersTypedView", "ShipAddressPostalCode", "ShipAddress.PostalCode", false, "VarChar", 32, 0, 0, false, "", null, typeof(System.String), 43);
			this.AddElementFieldMapping("VwExportOrdersTypedView", "RegAddressName", "RegAddress.Name", false, "VarChar", 64, 0, 0, false, "", null, typeof(System.String), 44);
			this.AddElementFieldMapping("VwExportOrdersTypedView", "RegAddressCompany", "RegAddress.Company", false, "VarChar", 100, 0, 0, false, "", null, typeof(System.String), 45);
			this.AddElementFieldMapping("VwExportOrdersTypedView", "RegAddressPhone", "RegAddress.Phone", false, "VarChar", 32, 0, 0, false, "", null, typeof(System.String), 46);
			this.AddElementFieldMapping("VwExportOrdersTypedView", "RegAddressStreet1", "RegAddress.Street1", false, "VarChar", 128, 0, 0, false, "", null, typeof(System.String), 47);
			this.AddElementFieldMapping("VwExportOrdersTypedView", "RegAddressStreet2", "RegAddress.Street2", false, "VarChar", 128, 0, 0, false, "", null, typeof(System.String), 48);
			this.AddElementFieldMapping("VwExportOrdersTypedView", "RegAddressCityName", "RegAddress.CityName", false, "VarChar", 64, 0, 0, false, "", null, typeof(System.String), 49);
			this.AddElementFieldMapping("VwExportOrdersTypedView", "RegAddressStateOrProvince", "RegAddress.StateOrProvince", false, "VarChar", 64, 0, 0, false, "", null, typeof(System.String), 50);
			this.AddElementFieldMapping("VwExportOrdersTypedView", "RegAddressCountry", "RegAddress.Country", false, "VarChar", 16, 0, 0, false, "", null, typeof(System.String), 51);
			this.AddElementFieldMapping("VwExportOrdersTypedView", "RegAddressCountryName", "RegAddress.CountryName", false, "VarChar", 64, 0, 0, false, "", null, typeof(System.String), 52);
			this.AddElementFieldMapping("VwExportOrdersTypedView", "RegAddressPostalCode", "RegAddress.PostalCode", false, "VarChar", 32, 0, 0, false, "", null, typeof(System.String), 53);
			// AddressID is mapped as a 32-character VarChar, not an integer. ShippingAddressID,
			// BillingAddressDBID and PayPalAddressDBID further down are integers, so these columns
			// are not interchangeable.
			this.AddElementFieldMapping("VwExportOrdersTypedView", "AddressID", "AddressID", false, "VarChar", 32, 0, 0, false, "", null, typeof(System.String), 54);
			// Archived carries BooleanStringConverter like the other status flags. The
			// neighbouring Flag, FeedbackLeft and FeedbackReceived at indexes 56 to 58 are Int32
			// values.
			this.AddElementFieldMapping("VwExportOrdersTypedView", "Archived", "Archived", false, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 55);
			this.AddElementFieldMapping("VwExportOrdersTypedView", "Flag", "Flag", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 56);
			this.AddElementFieldMapping("VwExportOrdersTypedView", "FeedbackLeft", "FeedbackLeft", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 57);
			this.AddElementFieldMapping("VwExportOrdersTypedView", "FeedbackReceived", "FeedbackReceived", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 58);
			this.AddElementFieldMapping("VwExportOrdersTypedView", "AppFeedbackReminderSent", "AppFeedbackReminderSent", false, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 59);
			this.AddElementFieldMapping("VwExportOrdersTypedView", "InvoiceNr", "InvoiceNr", false, "VarChar", 50, 0, 0, false, "", null, typeof(System.String), 60);
			// The custom fields do not share one type. CustomField1 and CustomField2 are VarChar
			// 255, CustomField3 and CustomField4 are Text with no length limit, and CustomField5
			// to CustomField8 are VarChar 80, so moving data between them must respect the
			// narrower limits.
			this.AddElementFieldMapping("VwExportOrdersTypedView", "CustomField1", "CustomField1", false, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 61);
			this.AddElementFieldMapping("VwExportOrdersTypedView", "CustomField2", "CustomField2", false, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 62);
			this.AddElementFieldMapping("VwExportOrdersTypedView", "CustomField3", "CustomField3", false, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 63);
			// VatAmount is an exact Decimal with scale 4, while the VAT percentages at indexes 66
			// and 109 are Double. Percentages read from those fields are binary floating-point
			// values, and combining them with decimal amounts in C# needs an explicit conversion.
			this.AddElementFieldMapping("VwExportOrdersTypedView", "VatAmount", "VatAmount", false, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 64);
			this.AddElementFieldMapping("VwExportOrdersTypedView", "Summary", "Summary", false, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 65);
			// VatPercentShippingCosts is a Double, while VatPercentShippingCostsOptions at index
			// 85 is an Int32, so the similar names hide different types.
			this.AddElementFieldMapping("VwExportOrdersTypedView", "VatPercentShippingCosts", "VatPercentShippingCosts", false, "Double", 0, 0, 0, false, "", null, typeof(System.Double), 66);
			this.AddElementFieldMapping("VwExportOrdersTypedView", "ShippingCarrierUsed", "ShippingCarrierUsed", false, "VarChar", 50, 0, 0, false, "", null, typeof(System.String), 67);
			this.AddElementFieldMapping("VwExportOrdersTypedView", "ShippingTypeUsed", "ShippingTypeUsed", false, "VarChar", 35, 0, 0, false, "", null, typeof(System.String), 68);
			this.AddElementFieldMapping("VwExportOrdersTypedView", "OrderType", "OrderType", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 69);
			this.AddElementFieldMapping("VwExportOrdersTypedView", "UsedPaymentType", "UsedPaymentType", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 70);
			// COD_Amount uses precision 12 and scale 2, so at most 10 digits before the point. For
			// example, 1234567890.12 fits and 12345678901.00 does not. COD_Currency holds at most
			// 3 characters.
			this.AddElementFieldMapping("VwExportOrdersTypedView", "COD_Amount", "COD_Amount", false, "Decimal", 0, 12, 2, false, "", null, typeof(System.Decimal), 71);
			this.AddElementFieldMapping("VwExportOrdersTypedView", "COD_Currency", "COD_Currency", false, "VarChar", 3, 0, 0, false, "", null, typeof(System.String), 72);
			// RegAddressFirstname maps the column RegAddress.Firstname but sits at index 73,
			// outside the RegAddress block at 44 to 53. Firstname at 75 has no prefix at all. Code
			// that assumes address fields are contiguous by index will miss both.
			this.AddElementFieldMapping("VwExportOrdersTypedView", "RegAddressFirstname", "RegAddress.Firstname", false, "VarChar", 64, 0, 0, false, "", null, typeof(System.String), 73);
			this.AddElementFieldMapping("VwExportOrdersTypedView", "Salutation", "Salutation", false, "VarChar", 20, 0, 0, false, "", null, typeof(System.String), 74);
			this.AddElementFieldMapping("VwExportOrdersTypedView", "Firstname", "Firstname", false, "VarChar", 64, 0, 0, false, "", null, typeof(System.String), 75);
			this.AddElementFieldMapping("VwExportOrdersTypedView", "IsCanceled", "IsCanceled", false, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 76);
			// Weight is a Double, so weights are not exact decimal values and equality tests on
			// them are subject to binary rounding.
			this.AddElementFieldMapping("VwExportOrdersTypedView", "Weight", "Weight", false, "Double", 0, 0, 0, false, "", null, typeof(System.Double), 77);
			this.AddElementFieldMapping("VwExportOrdersTypedView", "ShippingAddressID", "ShippingAddressID", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 78);
			this.AddElementFieldMapping("VwExportOrdersTypedView", "BillingAddressDBID", "BillingAddressDBID", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 79);
			this.AddElementFieldMapping("VwExportOrdersTypedView", "PayPalAddressDBID", "PayPalAddressDBID", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 80);
			// BankCode and BankAccountNr are each limited to 30 characters and Bankname at index
			// 90 to 50, while BankAccountOwner has no length limit.
			this.AddElementFieldMapping("VwExportOrdersTypedView", "BankCode", "BankCode", false, "VarChar", 30, 0, 0, false, "", null, typeof(System.String), 81);
			this.AddElementFieldMapping("VwExportOrdersTypedView", "BankAccountNr", "BankAccountNr", false, "VarChar", 30, 0, 0, false, "", null, typeof(System.String), 82);
			this.AddElementFieldMapping("VwExportOrdersTypedView", "BankAccountOwner", "BankAccountOwner", false, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 83);
			// InvoiceDate is a full DateTime. The year, quarter and month parts at indexes 103 to
			// 105 are mapped as columns of their own.
			this.AddElementFieldMapping("VwExportOrdersTypedView", "InvoiceDate", "InvoiceDate", false, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 84);
			this.AddElementFieldMapping("VwExportOrdersTypedView", "VatPercentShippingCostsOptions", "VatPercentShippingCostsOptions", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 85);
			// ExternalRefCode allows 255 characters, while ExternalCustomerNr at index 99 allows
			// 30.
			this.AddElementFieldMapping("VwExportOrdersTypedView", "ExternalRefCode", "ExternalRefCode", false, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 86);
			this.AddElementFieldMapping("VwExportOrdersTypedView", "Email1", "Email1", false, "VarChar", 100, 0, 0, false, "", null, typeof(System.String), 87);
			// ActualShippingCosts is a Decimal separate from ShippingCost at index 8 and
			// TotalShippingHanldingCost at index 9. All three use the same precision and scale.
			this.AddElementFieldMapping("VwExportOrdersTypedView", "ActualShippingCosts", "ActualShippingCosts", false, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 88);
			// IsBackOrder is a one-character Char column mapped without a converter, so its raw
			// string value is passed through unchanged. IsCreditNote further down is handled the
			// same way.
			this.AddElementFieldMapping("VwExportOrdersTypedView", "IsBackOrder", "IsBackOrder", false, "Char", 1, 0, 0, false, "", null, typeof(System.String), 89);
			this.AddElementFieldMapping("VwExportOrdersTypedView", "Bankname", "Bankname", false, "VarChar", 50, 0, 0, false, "", null, typeof(System.String), 90);
			// PaymentFees uses the same Decimal precision and scale as the other money amounts,
			// not the narrower form of COD_Amount.
			this.AddElementFieldMapping("VwExportOrdersTypedView", "PaymentFees", "PaymentFees", false, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 91);
			this.AddElementFieldMapping("VwExportOrdersTypedView", "CustomField4", "CustomField4", false, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 92);
			this.AddElementFieldMapping("VwExportOrdersTypedView", "CustomField5", "CustomField5", false, "VarChar", 80, 0, 0, false, "", null, typeof(System.String), 93);
			this.AddElementFieldMapping("VwExportOrdersTypedView", "CustomField6", "CustomField6", false, "VarChar", 80, 0, 0, false, "", null, typeof(System.String), 94);
			this.AddElementFieldMapping("VwExportOrdersTypedView", "CustomField7", "CustomField7", false, "VarChar", 80, 0, 0, false, "", null, typeof(System.String), 95);
			this.AddElementFieldMapping("VwExportOrdersTypedView", "CustomField8", "CustomField8", false, "VarChar", 80, 0, 0, false, "", null, typeof(System.String), 96);
			this.AddElementFieldMapping("VwExportOrdersTypedView", "IsCreditNote", "IsCreditNote", false, "Char", 1, 0, 0, false, "", null, typeof(System.String), 97);
			this.AddElementFieldMapping("VwExportOrdersTypedView", "CreditNoteNr", "CreditNoteNr", false, "VarChar", 25, 0, 0, false, "", null, typeof(System.String), 98);
			this.AddElementFieldMapping("VwExportOrdersTypedView", "ExternalCustomerNr", "ExternalCustomerNr", false, "VarChar", 30, 0, 0, false, "", null, typeof(System.String), 99);
			this.AddElementFieldMapping("VwExportOrdersTypedView", "CustomerNr", "CustomerNr", false, "VarChar", 25, 0, 0, false, "", null, typeof(System.String), 100);
			this.AddElementFieldMapping("VwExportOrdersTypedView", "ShippingPackageCount", "ShippingPackageCount", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 101);
			// IsReadyForShipping has BooleanStringConverter, unlike the Char flags IsBackOrder and
			// IsCreditNote, so these three single-character columns do not all come back in the
			// same form.
			this.AddElementFieldMapping("VwExportOrdersTypedView", "IsReadyForShipping", "IsReadyForShipping", false, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 102);
			// Year and month columns are SmallInt mapped to System.Int16, while the quarter
			// columns are Integer mapped to System.Int32. Code that reads them must cast each one
			// to its own type.
			this.AddElementFieldMapping("VwExportOrdersTypedView", "InvoiceYear", "InvoiceYear", false, "SmallInt", 0, 0, 0, false, "", null, typeof(System.Int16), 103);
			this.AddElementFieldMapping("VwExportOrdersTypedView", "InvoiceQuarter", "InvoiceQuarter", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 104);
			this.AddElementFieldMapping("VwExportOrdersTypedView", "InvoiceMonth", "InvoiceMonth", false, "SmallInt", 0, 0, 0, false, "", null, typeof(System.Int16), 105);
			this.AddElementFieldMapping("VwExportOrdersTypedView", "PaymentReceivedYear", "PaymentReceivedYear", false, "SmallInt", 0, 0, 0, false, "", null, typeof(System.Int16), 106);
			this.AddElementFieldMapping("VwExportOrdersTypedView", "PaymentReceivedQuarter", "PaymentReceivedQuarter", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 107);
			this.AddElementFieldMapping("VwExportOrdersTypedView", "PaymentReceivedMonth", "PaymentReceivedMonth", false, "SmallInt", 0, 0, 0, false, "", null, typeof(System.Int16), 108);
			this.AddElementFieldMapping("VwExportOrdersTypedView", "VatPercentAdjustmentAmount", "VatPercentAdjustmentAmount", false, "Double", 0, 0, 0, false, "", null, typeof(System.Double), 109);
			// Username allows 64 characters, fewer than the 100 allowed for BuyerUserId at index
			// 12.
			this.AddElementFieldMapping("VwExportOrdersTypedView", "Username", "Username", false, "VarChar", 64, 0, 0, false, "", null, typeof(System.String), 110);
			this.AddElementFieldMapping("VwExportOrdersTypedView", "OrderSourceText", "OrderSourceText", false, "VarChar", 50, 0, 0, false, "", null, typeof(System.String), 111);
			// Fullname columns allow 130 characters, compared with 64 for the separate name parts.
			this.AddElementFieldMapping("VwExportOrdersTypedView", "ShipAddressFullname", "ShipAddress.Fullname", false, "VarChar", 130, 0, 0, false, "", null, typeof(System.String), 112);
			this.AddElementFieldMapping("VwExportOrdersTypedView", "RegAddressFullname", "RegAddress.Fullname", false, "VarChar", 130, 0, 0, false, "", null, typeof(System.String), 113);
			// DateCanceled is a DateTime kept apart from the IsCanceled flag at index 76. They are
			// separate columns, and nothing in this mapping ties one to the other.
			this.AddElementFieldMapping("VwExportOrdersTypedView", "DateCanceled", "DateCanceled", false, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 114);
			// Option1 through Option6 are the last six fields, with indexes 115 to 120. The
			// highest index must stay one less than the count of 121 given in the element mapping.
			this.AddElementFieldMapping("VwExportOrdersTypedView", "Option1", "Option1", false, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 115);
			this.AddElementFieldMapping("VwExportOrdersTypedView", "Option2", "Option2", false, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 116);
			this.AddElementFieldMapping("VwExportOrdersTypedView", "Option3", "Option3", false, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 117);
			this.AddElementFieldMapping("VwExportOrdersTypedView", "Option4", "Option4", false, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 118);
			this.AddElementFieldMapping("VwExportOrdersTypedView", "Option5", "Option5", false, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 119);
			this.AddElementFieldMapping("VwExportOrdersTypedView", "Option6", "Option6", false, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 120);
		}

		#endregion
		/// <summary>Inits EnvironmentsiteEntity's mappings</summary>
		private void InitEnvironmentsiteEntityMappings()
		{
			// Entity mappings pass one more trailing argument than the typed view mapping above,
			// here 0 after the field count of 4. The table name EnvironmentSite differs in letter
			// case from the element name EnvironmentsiteEntity, and each field mapping must repeat
			// the element name exactly as it is written here.
			this.AddElementMapping("EnvironmentsiteEntity", @"AUCTIONSTUDIO", @"Default", "EnvironmentSite", 4, 0);
			// Only the field at index 0 fills the sequence-name argument, here
			// G_ENVIRONMENTSITEIDGEN, while its identity flag stays false. The other fields leave
			// that argument empty. Most entities below repeat this pattern.
			this.AddElementFieldMapping("EnvironmentsiteEntity", "ID", "ID", false, "Integer", 0, 0, 0, false, "G_ENVIRONMENTSITEIDGEN", null, typeof(System.Int32), 0);
			// EnvironmentID, SiteId and EbayAuctionStartTime pass true as the nullability flag, so
			// each may come back as a database NULL. In the Site table below, EnvironmentID and
			// SiteId are flagged non-nullable instead.
			this.AddElementFieldMapping("EnvironmentsiteEntity", "EnvironmentID", "EnvironmentID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 1);
			this.AddElementFieldMapping("EnvironmentsiteEntity", "SiteId", "SiteId", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 2);
			// EbayAuctionStartTime is mapped as an Integer and System.Int32, not as a TimeStamp,
			// so it is read as a number rather than a DateTime.
			this.AddElementFieldMapping("EnvironmentsiteEntity", "EbayAuctionStartTime", "EbayAuctionStartTime", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 3);
		}

		/// <summary>Inits SiteEntity's mappings</summary>
		private void InitSiteEntityMappings()
		{
			// Site maps five fields. The first three, ID, EnvironmentID and SiteId, are
			// non-nullable, while Name and EnvironmentsiteDBID may be NULL.
			this.AddElementMapping("SiteEntity", @"AUCTIONSTUDIO", @"Default", "Site", 5, 0);
			this.AddElementFieldMapping("SiteEntity", "ID", "ID", false, "Integer", 0, 0, 0, false, "G_SITEIDGEN", null, typeof(System.Int32), 0);
			this.AddElementFieldMapping("SiteEntity", "EnvironmentID", "EnvironmentID", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 1);
			this.AddElementFieldMapping("SiteEntity", "SiteId", "SiteId", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 2);
			this.AddElementFieldMapping("SiteEntity", "Name", "Name", true, "VarChar", 100, 0, 0, false, "", null, typeof(System.String), 3);
			// EnvironmentsiteDBID is a nullable Int32, so a site row may carry no value here.
			this.AddElementFieldMapping("SiteEntity", "EnvironmentsiteDBID", "EnvironmentsiteDBID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 4);
		}

		/// <summary>Inits ResourcetranslationtypesEntity's mappings</summary>
		private void InitResourcetranslationtypesEntityMappings()
		{
			this.AddElementMapping("ResourcetranslationtypesEntity", @"AUCTIONSTUDIO", @"Default", "ResourceTranslationTypes", 2, 0);
			// The sequence name G_RESOURCETRANSLATIONTYPIDGEN is spelled differently from both the
			// element name and the table name, and it must stay exactly as written for the runtime
			// to reach the same sequence.
			this.AddElementFieldMapping("ResourcetranslationtypesEntity", "ResourceTranslationTypeId", "ResourceTranslationTypeId", false, "Integer", 0, 0, 0, false, "G_RESOURCETRANSLATIONTYPIDGEN", null, typeof(System.Int32), 0);
			this.AddElementFieldMapping("ResourcetranslationtypesEntity", "Translationtype", "Translationtype", true, "VarChar", 50, 0, 0, false, "", null, typeof(System.String), 1);
		}

		/// <summary>Inits ResourcetranslationsEntity's mappings</summary>
		private void InitResourcetranslationsEntityMappings()
		{
			// ResourcetranslationsEntity has six fields, and only ID and ResourceId are
			// non-nullable. As these flags declare it, a translation row always names a resource
			// but may leave site, environment, type and value empty.
			this.AddElementMapping("ResourcetranslationsEntity", @"AUCTIONSTUDIO", @"Default", "ResourceTranslations", 6, 0);
			this.AddElementFieldMapping("ResourcetranslationsEntity", "ID", "ID", false, "Integer", 0, 0, 0, false, "G_RESOURCETRANSLATIONSIDGEN", null, typeof(System.Int32), 0);
			this.AddElementFieldMapping("ResourcetranslationsEntity", "ResourceId", "ResourceId", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 1);
			this.AddElementFieldMapping("ResourcetranslationsEntity", "SiteId", "SiteId", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 2);
			this.AddElementFieldMapping("ResourcetranslationsEntity", "EnvironmentId", "EnvironmentId", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 3);
			this.AddElementFieldMapping("ResourcetranslationsEntity", "ResourceTranslationTypeId", "ResourceTranslationTypeId", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 4);
			// Value allows 4000 characters, the same limit as the Value column of
			// CustomPropertyEntity below.
			this.AddElementFieldMapping("ResourcetranslationsEntity", "Value", "Value", true, "VarChar", 4000, 0, 0, false, "", null, typeof(System.String), 5);
		}

		/// <summary>Inits NumberRangeIntermediateEntity's mappings</summary>
		private void InitNumberRangeIntermediateEntityMappings()
		{
			// NumberRangeIntermediateEntity maps nine fields, and every field after ID is
			// nullable.
			this.AddElementMapping("NumberRangeIntermediateEntity", @"AUCTIONSTUDIO", @"Default", "NumberRangeIntermediate", 9, 0);
			this.AddElementFieldMapping("NumberRangeIntermediateEntity", "ID", "ID", false, "Integer", 0, 0, 0, false, "G_NUMBERRANGEINTERMEDIATIDGEN", null, typeof(System.Int32), 0);
			this.AddElementFieldMapping("NumberRangeIntermediateEntity", "DBUserID", "DBUserID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 1);
			// Country here is limited to 10 characters, shorter than the 16 allowed for
			// ShipAddress.Country in the export view, so values taken from there may not fit.
			this.AddElementFieldMapping("NumberRangeIntermediateEntity", "Country", "Country", true, "VarChar", 10, 0, 0, false, "", null, typeof(System.String), 2);
			// Prefix and Postfix each allow 50 characters and are nullable, so either one can be
			// absent.
			this.AddElementFieldMapping("NumberRangeIntermediateEntity", "Prefix", "Prefix", true, "VarChar", 50, 0, 0, false, "", null, typeof(System.String), 3);
			this.AddElementFieldMapping("NumberRangeIntermediateEntity", "Postfix", "Postfix", true, "VarChar", 50, 0, 0, false, "", null, typeof(System.String), 4);
			this.AddElementFieldMapping("NumberRangeIntermediateEntity", "Borders", "Borders", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 5);
			this.AddElementFieldMapping("NumberRangeIntermediateEntity", "Type", "Type", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 6);
			// UseYearMonth is the only field in this entity with BooleanStringConverter, and
			// unlike the flags in the export view it is nullable.
			this.AddElementFieldMapping("NumberRangeIntermediateEntity", "UseYearMonth", "UseYearMonth", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 7);
			// LastSerialNumber is a nullable Int32, so code that reads or increments it must allow
			// for a NULL value.
			this.AddElementFieldMapping("NumberRangeIntermediateEntity", "LastSerialNumber", "LastSerialNumber", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 8);
		}

		/// <summary>Inits EbayuserOptionsEntity's mappings</summary>
		private void InitEbayuserOptionsEntityMappings()
		{
			// EbayuserOptionsEntity maps only ID and one flag, AutoSendOrderStatus, which is
			// nullable and uses BooleanStringConverter.
			this.AddElementMapping("EbayuserOptionsEntity", @"AUCTIONSTUDIO", @"Default", "EbayuserOptions", 2, 0);
			this.AddElementFieldMapping("EbayuserOptionsEntity", "ID", "ID", false, "Integer", 0, 0, 0, false, "G_EBAYUSEROPTIONSIDGEN", null, typeof(System.Int32), 0);
			this.AddElementFieldMapping("EbayuserOptionsEntity", "AutoSendOrderStatus", "AutoSendOrderStatus", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 1);
		}

		/// <summary>Inits DbconfigEntity's mappings</summary>
		private void InitDbconfigEntityMappings()
		{
			// DbconfigEntity maps eight fields, with DbconfigId as the sequence-backed first
			// field. All seven others are nullable.
			this.AddElementMapping("DbconfigEntity", @"AUCTIONSTUDIO", @"Default", "Dbconfig", 8, 0);
			this.AddElementFieldMapping("DbconfigEntity", "DbconfigId", "DbconfigId", false, "Integer", 0, 0, 0, false, "G_DBCONFIGIDGEN", null, typeof(System.Int32), 0);
			// Sitename allows 255 characters, while the Name column of SiteEntity allows 100.
			this.AddElementFieldMapping("DbconfigEntity", "Sitename", "Sitename", true, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 1);
			this.AddElementFieldMapping("DbconfigEntity", "PrintTemplateId", "PrintTemplateId", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 2);
			// DbuserIdDefaultEnv and DbuserId are separate nullable Int32 columns next to the
			// UsingDefaultEnv flag at index 5. The mapping itself does not tie the three together.
			this.AddElementFieldMapping("DbconfigEntity", "DbuserIdDefaultEnv", "DbuserIdDefaultEnv", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 3);
			this.AddElementFieldMapping("DbconfigEntity", "DbuserId", "DbuserId", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 4);
			this.AddElementFieldMapping("DbconfigEntity", "UsingDefaultEnv", "UsingDefaultEnv", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 5);
			// CultureName allows 20 characters, so a longer culture string will not fit this
			// column.
			this.AddElementFieldMapping("DbconfigEntity", "CultureName", "CultureName", true, "VarChar", 20, 0, 0, false, "", null, typeof(System.String), 6);
			this.AddElementFieldMapping("DbconfigEntity", "ExternalCartId", "ExternalCartId", true, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 7);
		}

		/// <summary>Inits EbaystorecategoryEntity's mappings</summary>
		private void InitEbaystorecategoryEntityMappings()
		{
			// EbaystorecategoryEntity passes no sequence name for any field, unlike most entities
			// here, so StorecategoryId gets no sequence-generated value through this mapping. Both
			// StorecategoryId and DbuserId are non-nullable.
			this.AddElementMapping("EbaystorecategoryEntity", @"AUCTIONSTUDIO", @"Default", "EbayStoreCategory", 3, 0);
			this.AddElementFieldMapping("EbaystorecategoryEntity", "StorecategoryId", "StorecategoryId", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 0);
			this.AddElementFieldMapping("EbaystorecategoryEntity", "DbuserId", "DbuserId", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 1);
			this.AddElementFieldMapping("EbaystorecategoryEntity", "Name", "Name", true, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 2);
		}

		/// <summary>Inits ConfigPartsEntity's mappings</summary>
		private void InitConfigPartsEntityMappings()
		{
			// ConfigPartsEntity maps a single field, DBID, so its field count is 1 and the only
			// valid index is 0.
			this.AddElementMapping("ConfigPartsEntity", @"AUCTIONSTUDIO", @"Default", "ConfigParts", 1, 0);
			this.AddElementFieldMapping("ConfigPartsEntity", "DBID", "DBID", false, "Integer", 0, 0, 0, false, "G_CONFIGPARTSIDGEN", null, typeof(System.Int32), 0);
		}

		/// <summary>Inits TimeSlotEntity's mappings</summary>
		private void InitTimeSlotEntityMappings()
		{
			// TimeSlotEntity maps DBID and a nullable Caption of up to 100 characters.
			this.AddElementMapping("TimeSlotEntity", @"AUCTIONSTUDIO", @"Default", "TimeSlot", 2, 0);
			this.AddElementFieldMapping("TimeSlotEntity", "DBID", "DBID", false, "Integer", 0, 0, 0, false, "G_TIMESLOTIDGEN", null, typeof(System.Int32), 0);
			this.AddElementFieldMapping("TimeSlotEntity", "Caption", "Caption", true, "VarChar", 100, 0, 0, false, "", null, typeof(System.String), 1);
		}

		/// <summary>Inits DeliveryTerminEntity's mappings</summary>
		private void InitDeliveryTerminEntityMappings()
		{
			this.AddElementMapping("DeliveryTerminEntity", @"AUCTIONSTUDIO", @"Default", "DeliveryTermin", 3, 0);
			this.AddElementFieldMapping("DeliveryTerminEntity", "DBID", "DBID", false, "Integer", 0, 0, 0, false, "G_DELIVERYTERMINIDGEN", null, typeof(System.Int32), 0);
			// PickListWorkflowDBID is non-nullable while TimeSlotDBID is nullable, so every
			// DeliveryTermin row declares a workflow value but may have no time slot.
			this.AddElementFieldMapping("DeliveryTerminEntity", "PickListWorkflowDBID", "PickListWorkflowDBID", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 1);
			this.AddElementFieldMapping("DeliveryTerminEntity", "TimeSlotDBID", "TimeSlotDBID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 2);
		}

		/// <summary>Inits CustomPropertyEntity's mappings</summary>
		private void InitCustomPropertyEntityMappings()
		{
			this.AddElementMapping("CustomPropertyEntity", @"AUCTIONSTUDIO", @"Default", "CustomProperty", 4, 0);
			this.AddElementFieldMapping("CustomPropertyEntity", "ID", "ID", false, "Integer", 0, 0, 0, false, "G_CUSTOMPROPERTYIDGEN", null, typeof(System.Int32), 0);
			// StockItemDBID is non-nullable, while Fieldname and Value are nullable. Fieldname
			// allows 100 characters and Value allows 4000.
			this.AddElementFieldMapping("CustomPropertyEntity", "StockItemDBID", "StockItemDBID", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 1);
			this.AddElementFieldMapping("CustomPropertyEntity", "Fieldname", "Fieldname", true, "VarChar", 100, 0, 0, false, "", null, typeof(System.String), 2);
			this.AddElementFieldMapping("CustomPropertyEntity", "Value", "Value", true, "VarChar", 4000, 0, 0, false, "", null, typeof(System.String), 3);
		}

		/// <summary>Inits TemplateMapsEntity's mappings</summary>
		private void InitTemplateMapsEntityMappings()
		{
			// TemplateMapsEntity maps fifteen fields, indexes 0 to 14, the largest entity mapping
			// here, and every field after ID is nullable.
			this.AddElementMapping("TemplateMapsEntity", @"AUCTIONSTUDIO", @"Default", "TemplateMaps", 15, 0);
			this.AddElementFieldMapping("TemplateMapsEntity", "ID", "ID", false, "Integer", 0, 0, 0, false, "G_TEMPLATEMAPSIDGEN", null, typeof(System.Int32), 0);
			// Each field mapping names the element field second and the source column third. Here
			// the two are equal, so renaming the column only needs the third string changed and
			// leaves code that uses the field name intact.
			this.AddElementFieldMapping("TemplateMapsEntity", "TemplateNumber", "TemplateNumber", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 1);
			this.AddElementFieldMapping("TemplateMapsEntity", "MappedTemplateNumber", "MappedTemplateNumber", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 2);
			this.AddElementFieldMapping("TemplateMapsEntity", "OrderBy", "OrderBy", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 3);
			this.AddElementFieldMapping("TemplateMapsEntity", "ActionTypeApplied", "ActionTypeApplied", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 4);
			// MinPagesCount and MaxPagesCount are both nullable, so either bound may be NULL.
			this.AddElementFieldMapping("TemplateMapsEntity", "MinPagesCount", "MinPagesCount", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 5);
			this.AddElementFieldMapping("TemplateMapsEntity", "MaxPagesCount", "MaxPagesCount", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 6);
			// MinAmount, MaxAmount and the three CostPerStamp fields are Double, not Decimal. They
			// hold binary floating-point values and need an explicit conversion before they are
			// combined with decimal money amounts in C#.
			this.AddElementFieldMapping("TemplateMapsEntity", "MinAmount", "MinAmount", true, "Double", 0, 0, 0, false, "", null, typeof(System.Double), 7);
			this.AddElementFieldMapping("TemplateMapsEntity", "MaxAmount", "MaxAmount", true, "Double", 0, 0, 0, false, "", null, typeof(System.Double), 8);
			this.AddElementFieldMapping("TemplateMapsEntity", "CostPerStampUsd", "CostPerStampUsd", true, "Double", 0, 0, 0, false, "", null, typeof(System.Double), 9);
			this.AddElementFieldMapping("TemplateMapsEntity", "CostPerStampUkl", "CostPerStampUkl", true, "Double", 0, 0, 0, false, "", null, typeof(System.Double), 10);
			this.AddElementFieldMapping("TemplateMapsEntity", "CostPerStampUd", "CostPerStampUd", true, "Double", 0, 0, 0, false, "", null, typeof(System.Double), 11);
			this.AddElementFieldMapping("TemplateMapsEntity", "TemplateActionType", "TemplateActionType", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 12);
			// IsDeleted and IsAuctionStudioData are nullable Char flags with
			// BooleanStringConverter.
			this.AddElementFieldMapping("TemplateMapsEntity", "IsDeleted", "IsDeleted", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 13);
			this.AddElementFieldMapping("TemplateMapsEntity", "IsAuctionStudioData", "IsAuctionStudioData", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 14);
		}

		/// <summary>Inits ApOrderFullFillmentDetailsEntity's mappings</summary>
		private void InitApOrderFullFillmentDetailsEntityMappings()
		{
			this.AddElementMapping("ApOrderFullFillmentDetailsEntity", @"AUCTIONSTUDIO", @"Default", "ApOrderFullFillmentDetails", 6, 0);
			// ApOrderId is the first field and is non-nullable, but it has no sequence name, so
			// unlike most entities here its value is not tied to a sequence through this mapping.
			this.AddElementFieldMapping("ApOrderFullFillmentDetailsEntity", "ApOrderId", "ApOrderId", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 0);
			this.AddElementFieldMapping("ApOrderFullFillmentDetailsEntity", "TemplateUsed", "TemplateUsed", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 1);
			this.AddElementFieldMapping("ApOrderFullFillmentDetailsEntity", "FileUsed", "FileUsed", true, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 2);
			this.AddElementFieldMapping("ApOrderFullFillmentDetailsEntity", "PagesPrinted", "PagesPrinted", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 3);
			// PostalCode and FFCity allow 255 characters, much wider than the 32-character postal
			// codes of the export view.
			this.AddElementFieldMapping("ApOrderFullFillmentDetailsEntity", "PostalCode", "PostalCode", true, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 4);
			this.AddElementFieldMapping("ApOrderFullFillmentDetailsEntity", "FFCity", "FFCity", true, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 5);
		}

		/// <summary>Inits SynchronizersSyncDataEntity's mappings</summary>
		private void InitSynchronizersSyncDataEntityMappings()
		{
			this.AddElementMapping("SynchronizersSyncDataEntity", @"AUCTIONSTUDIO", @"Default", "SynchronizersSyncData", 5, 0);
			this.AddElementFieldMapping("SynchronizersSyncDataEntity", "ID", "ID", false, "Integer", 0, 0, 0, false, "G_SYNCHRONIZERSSYNCDATAIDGEN", null, typeof(System.Int32), 0);
			this.AddElementFieldMapping("SynchronizersSyncDataEntity", "SynchronizerId", "SynchronizerId", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 1);
			// LastRetrievedOrderNr allows 100 characters, wider than the 50-character OrderNr of
			// the export view.
			this.AddElementFieldMapping("SynchronizersSyncDataEntity", "LastRetrievedOrderNr", "LastRetrievedOrderNr", true, "VarChar", 100, 0, 0, false, "", null, typeof(System.String), 2);
			// LastSyncDate is a TimeStamp with length 0, while the export view gives its TimeStamp
			// columns length 8. Both forms map to System.DateTime.
			this.AddElementFieldMapping("SynchronizersSyncDataEntity", "LastSyncDate", "LastSyncDate", true, "TimeStamp", 0, 0, 0, false, "", null, typeof(System.DateTime), 3);
			// Data is a Text column with length 2147483647, so stored sync data has no length
			// limit on the .NET side.
			this.AddElementFieldMapping("SynchronizersSyncDataEntity", "Data", "Data", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 4);
		}

		/// <summary>Inits DocumentStatusEntity's mappings</summary>
		private void InitDocumentStatusEntityMappings()
		{
			this.AddElementMapping("DocumentStatusEntity", @"AUCTIONSTUDIO", @"Default", "DocumentStatus", 6, 0);
			this.AddElementFieldMapping("DocumentStatusEntity", "ID", "ID", false, "Integer", 0, 0, 0, false, "G_DOCUMENTSTATUSIDGEN", null, typeof(System.Int32), 0);
			this.AddElementFieldMapping("DocumentStatusEntity", "DocumentDBID", "DocumentDBID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 1);
			this.AddElementFieldMapping("DocumentStatusEntity", "DocumentStatusTypeID", "DocumentStatusTypeID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 2);
			this.AddElementFieldMapping("DocumentStatusEntity", "RefCode", "RefCode", true, "VarChar", 150, 0, 0, false, "", null, typeof(System.String), 3);
			// Despite the TxtField part of its name, DocStatTxtField2 is mapped as Binary to
			// System.Byte[]. It is read and written as raw bytes, and any text in it must be
			// encoded and decoded by the caller.
			this.AddElementFieldMapping("DocumentStatusEntity", "DocStatTxtField2", "DocStatTxtField2", true, "Binary", 2147483647, 0, 0, false, "", null, typeof(System.Byte[]), 4);
			// DocStatDateField2 is a nullable TimeStamp with length 0, the same form as
			// LastSyncDate above.
			this.AddElementFieldMapping("DocumentStatusEntity", "DocStatDateField2", "DocStatDateField2", true, "TimeStamp", 0, 0, 0, false, "", null, typeof(System.DateTime), 5);
		}

		/// <summary>Inits AutoExportEntity's mappings</summary>
		private void InitAutoExportEntityMappings()
		{
			// AutoExportEntity maps four fields, and its Name column allows 255 characters.
			this.AddElementMapping("AutoExportEntity", @"AUCTIONSTUDIO", @"Default", "AutoExport", 4, 0);
			this.AddElementFieldMapping("AutoExportEntity", "ID", "ID", false, "Integer", 0, 0, 0, false, "G_AUTOEXPORTIDGEN", null, typeof(System.Int32), 0);
			this.AddElementFieldMapping("AutoExportEntity", "Name", "Name", true, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 1);
			// IsActive is a nullable flag with BooleanStringConverter, and ExecuteAfterEvent below
			// is a nullable Int32, so an export row may have neither one set.
			this.AddElementFieldMapping("AutoExportEntity", "IsActive", "IsActive", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 2);
			this.AddElementFieldMapping("AutoExportEntity", "ExecuteAfterEvent", "ExecuteAfterEvent", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 3);
		}

	}
}
