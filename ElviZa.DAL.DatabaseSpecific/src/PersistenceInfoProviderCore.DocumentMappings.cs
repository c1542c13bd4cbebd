/*
 * Registers how the Document entity is stored. One element mapping ties DocumentEntity to the
 * apOrders table, and then one field mapping per entity field gives its column, nullability,
 * database type and size, key generation, optional value converter, .NET type and field index. The
 * calls only add entries through methods inherited from PersistenceInfoProviderBase and read no
 * other state, so the method returns nothing and its whole effect is the filled-in mapping set.
 * The element call comes first, and every field call repeats the same element name so that its
 * entry attaches to that element. Nothing in this method compares the mappings with the actual
 * table.
 */
namespace ElviZa.DAL.DatabaseSpecific
{
	using System;
	
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>
	/// PersistenceInfoProvider init code for the SELF adapter.
	/// </summary>
	internal partial class PersistenceInfoProviderCore : PersistenceInfoProviderBase	{

		/// <summary>
		/// Initializes the meta data for the entity: "Document"
		/// </summary>
		private void InitDocumentEntityMappings()
		{
			// Create elements to map.
			this.AddElementMapping("DocumentEntity", @"AUCTIONSTUDIO", @"Default", "apOrders", 209, 0);
			// The 209 passed to AddElementMapping is the field count, and it must equal the number
			// of field mappings below, indexed 0 to 208. The last argument on every line is that
			// field's index. It must match the field's position in the entity's field list and
			// stay contiguous, so adding, removing or reordering a field means changing the count
			// and renumbering everything after it. The sequence name "G_APORDERSIDGEN4" is where
			// the ORM gets new key values for the ID column. It must match the generator name in
			// the database exactly, or inserts will fail to obtain a key.
			this.AddElementFieldMapping("DocumentEntity", "ApAppId", "ID", false, "Integer", 0, (byte)0, (byte)0, false, "G_APORDERSIDGEN4", null, typeof(global::System.Int32), 0);
			// After the element name, the arguments are, in order: entity field name, column name,
			// whether the column is nullable, database type name, maximum length, two byte size
			// values, identity flag, sequence name, type converter or null, .NET type, and field
			// index. Here, true lets OrderId hold NULL, and 64 is the longest string the column
			// takes. The empty sequence name means no key generator is attached to this field.
			this.AddElementFieldMapping("DocumentEntity", "OrderId", "OrderId", true, "VarChar", 64, (byte)0, (byte)0, false, "", null, typeof(global::System.String), 1);
			// TimeStamp columns get length 8 throughout this method, while Integer, SmallInt,
			// Double and Decimal columns get 0. A new column of one of these types should use the
			// same value as its neighbours of that type.
			this.AddElementFieldMapping("DocumentEntity", "OrderTime", "OrderTime", true, "TimeStamp", 8, (byte)0, (byte)0, false, "", null, typeof(global::System.DateTime), 2);
			this.AddElementFieldMapping("DocumentEntity", "OrderRole", "OrderRole", true, "Integer", 0, (byte)0, (byte)0, false, "", null, typeof(global::System.Int32), 3);
			// The entity field name and the column name differ here: the field
			// OrderStatusBaseValue reads and writes column OrderStatus. OrderCurrency,
			// PaymentMethodUsed, EbayPaymentStatus, CheckoutStatus, UsedPaymentType and OrderType
			// split the same way. Renaming a column therefore means editing only the third
			// argument, and renaming an entity field only the second.
			this.AddElementFieldMapping("DocumentEntity", "OrderStatusBaseValue", "OrderStatus", true, "Integer", 0, (byte)0, (byte)0, false, "", null, typeof(global::System.Int32), 4);
			this.AddElementFieldMapping("DocumentEntity", "AllowPaymentEdit", "AllowPaymentEdit", true, "Integer", 0, (byte)0, (byte)0, false, "", null, typeof(global::System.Int32), 5);
			// 2147483647 is Int32.MaxValue. Each Text column in this method gets it as its length,
			// so no fixed limit is recorded for them. VarChar columns instead carry their declared
			// length, such as 64 or 255.
			this.AddElementFieldMapping("DocumentEntity", "PaymentTerms", "PaymentTerms", true, "Text", 2147483647, (byte)0, (byte)0, false, "", null, typeof(global::System.String), 6);
			this.AddElementFieldMapping("DocumentEntity", "OrderCurrencyBaseValue", "OrderCurrency", true, "Integer", 0, (byte)0, (byte)0, false, "", null, typeof(global::System.Int32), 7);
			// For Decimal columns the length is 0, and the size sits in the two byte arguments,
			// here 18 and 4. Most amounts in this method share 18 and 4, but COD_Amount uses 12
			// and 2 and the two CurrencyRate values use 10 and 6. When adding a column, copy the
			// size from one of the same kind, not simply from the line above.
			this.AddElementFieldMapping("DocumentEntity", "AdjustmentAmount", "AdjustmentAmount", true, "Decimal", 0, (byte)18, (byte)4, false, "", null, typeof(global::System.Decimal), 8);
			this.AddElementFieldMapping("DocumentEntity", "AmountSaved", "AmountSaved", true, "Decimal", 0, (byte)18, (byte)4, false, "", null, typeof(global::System.Decimal), 9);
			this.AddElementFieldMapping("DocumentEntity", "SubTotal", "SubTotal", true, "Decimal", 0, (byte)18, (byte)4, false, "", null, typeof(global::System.Decimal), 10);
			this.AddElementFieldMapping("DocumentEntity", "TotalCost", "TotalCost", true, "Decimal", 0, (byte)18, (byte)4, false, "", null, typeof(global::System.Decimal), 11);
			this.AddElementFieldMapping("DocumentEntity", "ShippingCost", "ShippingCost", true, "Decimal", 0, (byte)18, (byte)4, false, "", null, typeof(global::System.Decimal), 12);
			// Both name strings are used exactly as written: the second must match the entity
			// field and the third the column. Keep them spelled as they are here, even when
			// copying this line to add a neighbouring field.
			this.AddElementFieldMapping("DocumentEntity", "TotalShippingHanldingCost", "TotalShippingHanldingCost", true, "Decimal", 0, (byte)18, (byte)4, false, "", null, typeof(global::System.Decimal), 13);
			this.AddElementFieldMapping("DocumentEntity", "AmountPaid", "AmountPaid", true, "Decimal", 0, (byte)18, (byte)4, false, "", null, typeof(global::System.Decimal), 14);
			// The fourth argument is false, so this column is mapped as not nullable. Only five
			// fields in this method are mapped that way: ApAppId, BuyerDbID, DbUserID, EnvID and
			// DocType. Every other field accepts NULL.
			this.AddElementFieldMapping("DocumentEntity", "BuyerDbID", "BuyerDbID", false, "Integer", 0, (byte)0, (byte)0, false, "", null, typeof(global::System.Int32), 15);
			// AppModDate is a nullable TimeStamp with no converter, so its value passes through as
			// the DateTime given in the type argument.
			this.AddElementFieldMapping("DocumentEntity", "AppModDate", "AppModDate", true, "TimeStamp", 8, (byte)0, (byte)0, false, "", null, typeof(global::System.DateTime), 16);
			this.AddElementFieldMapping("DocumentEntity", "AppNotes", "AppNotes", true, "Text", 2147483647, (byte)0, (byte)0, false, "", null, typeof(global::System.String), 17);
			this.AddElementFieldMapping("DocumentEntity", "AppShippingDate", "AppShippingDate", true, "TimeStamp", 8, (byte)0, (byte)0, false, "", null, typeof(global::System.DateTime), 18);
			this.AddElementFieldMapping("DocumentEntity", "AppShippingCarrier", "AppShippingCarrier", true, "Integer", 0, (byte)0, (byte)0, false, "", null, typeof(global::System.Int32), 19);
			this.AddElementFieldMapping("DocumentEntity", "AppError", "AppError", true, "Text", 2147483647, (byte)0, (byte)0, false, "", null, typeof(global::System.String), 20);
			// DbUserID, and EnvID on the next line, are non-nullable Integer columns like
			// BuyerDbID above. Changing either to nullable here without the same change in the
			// table leaves the mapping and the table out of step.
			this.AddElementFieldMapping("DocumentEntity", "DbUserID", "DbUserID", false, "Integer", 0, (byte)0, (byte)0, false, "", null, typeof(global::System.Int32), 21);
			this.AddElementFieldMapping("DocumentEntity", "EnvID", "EnvID", false, "Integer", 0, (byte)0, (byte)0, false, "", null, typeof(global::System.Int32), 22);
			// This is a Char column of length 1 with a BooleanStringConverter. The String type
			// argument matches the one-character column rather than a boolean, and the converter
			// stands between the stored value and the entity field. Every Char(1) column in this
			// method uses this converter, and each field gets its own new converter instance.
			this.AddElementFieldMapping("DocumentEntity", "AppOrderConfirmationSent", "AppOrderConfirmationSent", true, "Char", 1, (byte)0, (byte)0, false, "", new global::ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(global::System.String), 23);
			this.AddElementFieldMapping("DocumentEntity", "AppPaymentConfirmationSent", "AppPaymentConfirmationSent", true, "Char", 1, (byte)0, (byte)0, false, "", new global::ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(global::System.String), 24);
			this.AddElementFieldMapping("DocumentEntity", "AppShippingConfirmationSent", "AppShippingConfirmationSent", true, "Char", 1, (byte)0, (byte)0, false, "", new global::ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(global::System.String), 25);
			this.AddElementFieldMapping("DocumentEntity", "AppReminderLevel", "AppReminderLevel", true, "Integer", 0, (byte)0, (byte)0, false, "", null, typeof(global::System.Int32), 26);
			this.AddElementFieldMapping("DocumentEntity", "AppPaid", "AppPaid", true, "Char", 1, (byte)0, (byte)0, false, "", new global::ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(global::System.String), 27);
			this.AddElementFieldMapping("DocumentEntity", "AppShipped", "AppShipped", true, "Char", 1, (byte)0, (byte)0, false, "", new global::ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(global::System.String), 28);
			this.AddElementFieldMapping("DocumentEntity", "AppPaymentReceived", "AppPaymentReceived", true, "TimeStamp", 8, (byte)0, (byte)0, false, "", null, typeof(global::System.DateTime), 29);
			this.AddElementFieldMapping("DocumentEntity", "AppOrderProcessingState", "AppOrderProcessingState", true, "Integer", 0, (byte)0, (byte)0, false, "", null, typeof(global::System.Int32), 30);
			this.AddElementFieldMapping("DocumentEntity", "AppReview", "AppReview", true, "Char", 1, (byte)0, (byte)0, false, "", new global::ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(global::System.String), 31);
			// OrderNr is a different column from OrderId at index 1. They also differ in length:
			// 50 for OrderNr against 64 for OrderId.
			this.AddElementFieldMapping("DocumentEntity", "OrderNr", "OrderNr", true, "VarChar", 50, (byte)0, (byte)0, false, "", null, typeof(global::System.String), 32);
			this.AddElementFieldMapping("DocumentEntity", "AppLastRemind", "AppLastRemind", true, "TimeStamp", 8, (byte)0, (byte)0, false, "", null, typeof(global::System.DateTime), 33);
			// The field name ends in BV, while the column name drops it. ShippingServiceSelectedBV
			// at index 43 follows the same naming pattern but maps to a Text column with String,
			// not an Integer.
			this.AddElementFieldMapping("DocumentEntity", "AppShippingDiscountOptionBV", "AppShippingDiscountOption", true, "Integer", 0, (byte)0, (byte)0, false, "", null, typeof(global::System.Int32), 34);
			this.AddElementFieldMapping("DocumentEntity", "AppNoAutoUpdate", "AppNoAutoUpdate", true, "Char", 1, (byte)0, (byte)0, false, "", new global::ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(global::System.String), 35);
			this.AddElementFieldMapping("DocumentEntity", "SiteId", "SiteId", true, "Integer", 0, (byte)0, (byte)0, false, "", null, typeof(global::System.Int32), 36);
			this.AddElementFieldMapping("DocumentEntity", "Approved", "Approved", true, "Char", 1, (byte)0, (byte)0, false, "", new global::ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(global::System.String), 37);
			// The field name ends in Id and the column name in ID. Each argument must keep its own
			// spelling, so one cannot simply be copied into the other.
			this.AddElementFieldMapping("DocumentEntity", "ShippingDetailsId", "ShippingDetailsID", true, "Integer", 0, (byte)0, (byte)0, false, "", null, typeof(global::System.Int32), 38);
			this.AddElementFieldMapping("DocumentEntity", "ShippingAddressID", "ShippingAddressID", true, "Integer", 0, (byte)0, (byte)0, false, "", null, typeof(global::System.Int32), 39);
			this.AddElementFieldMapping("DocumentEntity", "PaymentMethodUsedBaseValue", "PaymentMethodUsed", true, "Integer", 0, (byte)0, (byte)0, false, "", null, typeof(global::System.Int32), 40);
			this.AddElementFieldMapping("DocumentEntity", "EbayPaymentStatusBaseValue", "EbayPaymentStatus", true, "Integer", 0, (byte)0, (byte)0, false, "", null, typeof(global::System.Int32), 41);
			this.AddElementFieldMapping("DocumentEntity", "CheckoutStatusBaseValue", "CheckoutStatus", true, "Integer", 0, (byte)0, (byte)0, false, "", null, typeof(global::System.Int32), 42);
			this.AddElementFieldMapping("DocumentEntity", "ShippingServiceSelectedBV", "ShippingServiceSelected", true, "Text", 2147483647, (byte)0, (byte)0, false, "", null, typeof(global::System.String), 43);
			this.AddElementFieldMapping("DocumentEntity", "PostText", "PostText", true, "Text", 2147483647, (byte)0, (byte)0, false, "", null, typeof(global::System.String), 44);
			this.AddElementFieldMapping("DocumentEntity", "ActualShippingCosts", "ActualShippingCosts", true, "Decimal", 0, (byte)18, (byte)4, false, "", null, typeof(global::System.Decimal), 45);
			// CurrencyCode is the one field in this method whose column name, OrderCurrencyCode,
			// is neither the field name with a suffix removed nor a change of case. A search for
			// the field name will therefore not turn up the column. Its 16-character limit matches
			// the two CurrencyRate currency-code columns further down.
			this.AddElementFieldMapping("DocumentEntity", "CurrencyCode", "OrderCurrencyCode", true, "VarChar", 16, (byte)0, (byte)0, false, "", null, typeof(global::System.String), 46);
			this.AddElementFieldMapping("DocumentEntity", "PaymentMethod", "PaymentMethod", true, "VarChar", 50, (byte)0, (byte)0, false, "", null, typeof(global::System.String), 47);
			this.AddElementFieldMapping("DocumentEntity", "PaymentMethodCosts", "PaymentMethodCosts", true, "Decimal", 0, (byte)18, (byte)4, false, "", null, typeof(global::System.Decimal), 48);
			this.AddElementFieldMapping("DocumentEntity", "ShippingServiceDescr", "ShippingServiceDescr", true, "VarChar", 50, (byte)0, (byte)0, false, "", null, typeof(global::System.String), 49);
			this.AddElementFieldMapping("DocumentEntity", "Archived", "Archived", true, "Char", 1, (byte)0, (byte)0, false, "", new global::ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(global::System.String), 50);
			this.AddElementFieldMapping("DocumentEntity", "Flag", "Flag", true, "Integer", 0, (byte)0, (byte)0, false, "", null, typeof(global::System.Int32), 51);
			this.AddElementFieldMapping("DocumentEntity", "AppFeedbackReminderSent", "AppFeedbackReminderSent", true, "Char", 1, (byte)0, (byte)0, false, "", new global::ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(global::System.String), 52);
			this.AddElementFieldMapping("DocumentEntity", "FeedbackLeft", "FeedbackLeft", true, "Integer", 0, (byte)0, (byte)0, false, "", null, typeof(global::System.Int32), 53);
			this.AddElementFieldMapping("DocumentEntity", "FeedbackReceived", "FeedbackReceived", true, "Integer", 0, (byte)0, (byte)0, false, "", null, typeof(global::System.Int32), 54);
			this.AddElementFieldMapping("DocumentEntity", "UsedPaymentTypeBaseValue", "UsedPaymentType", true, "Integer", 0, (byte)0, (byte)0, false, "", null, typeof(global::System.Int32), 55);
			// CustomField1 to CustomField8 do not share one size. Fields 1 and 2 are VarChar 255,
			// fields 3 and 4 are Text, and fields 5 to 8 are VarChar 80, so check the specific
			// column before copying one of these lines.
			this.AddElementFieldMapping("DocumentEntity", "CustomField1", "CustomField1", true, "VarChar", 255, (byte)0, (byte)0, false, "", null, typeof(global::System.String), 56);
			this.AddElementFieldMapping("DocumentEntity", "CustomField2", "CustomField2", true, "VarChar", 255, (byte)0, (byte)0, false, "", null, typeof(global::System.String), 57);
			this.AddElementFieldMapping("DocumentEntity", "CustomField3", "CustomField3", true, "Text", 2147483647, (byte)0, (byte)0, false, "", null, typeof(global::System.String), 58);
			this.AddElementFieldMapping("DocumentEntity", "BillingAddressDBID", "BillingAddressDBID", true, "Integer", 0, (byte)0, (byte)0, false, "", null, typeof(global::System.Int32), 59);
			this.AddElementFieldMapping("DocumentEntity", "ExternalRefCode", "ExternalRefCode", true, "VarChar", 255, (byte)0, (byte)0, false, "", null, typeof(global::System.String), 60);
			this.AddElementFieldMapping("DocumentEntity", "OrderTypeBasevalue", "OrderType", true, "Integer", 0, (byte)0, (byte)0, false, "", null, typeof(global::System.Int32), 61);
			// Column ts, in lower case, holds a GUID as text. Char of length 38 fits the braced
			// form: 32 hex digits plus 4 hyphens and 2 braces. GuidStringConverter sits between
			// that string and the entity value, and no other field in this method uses this
			// converter.
			this.AddElementFieldMapping("DocumentEntity", "Ts", "ts", true, "Char", 38, (byte)0, (byte)0, false, "", new global::ElviZa.DAL.TypeClasses.TypeConverters.GuidStringConverter(), typeof(global::System.String), 62);
			this.AddElementFieldMapping("DocumentEntity", "LastModified", "LastModified", true, "TimeStamp", 8, (byte)0, (byte)0, false, "", null, typeof(global::System.DateTime), 63);
			this.AddElementFieldMapping("DocumentEntity", "InvoiceNr", "InvoiceNr", true, "VarChar", 50, (byte)0, (byte)0, false, "", null, typeof(global::System.String), 64);
			// Double columns, such as this one, Weight, VatPercentAdjustmentAmount and
			// VatPercentHauptleistung, carry length 0 and both size bytes 0. Only Decimal columns
			// in this method set the size bytes to non-zero values.
			this.AddElementFieldMapping("DocumentEntity", "VatPercentShippingCosts", "VatPercentShippingCosts", true, "Double", 0, (byte)0, (byte)0, false, "", null, typeof(global::System.Double), 65);
			this.AddElementFieldMapping("DocumentEntity", "BuyerMessage", "BuyerMessage", true, "Text", 2147483647, (byte)0, (byte)0, false, "", null, typeof(global::System.String), 66);
			this.AddElementFieldMapping("DocumentEntity", "VatAmount", "VatAmount", true, "Decimal", 0, (byte)18, (byte)4, false, "", null, typeof(global::System.Decimal), 67);
			// The printed-document counters are nullable Integer columns. Code that reads them can
			// meet NULL as well as 0.
			this.AddElementFieldMapping("DocumentEntity", "PrintedInvoicesCount", "PrintedInvoicesCount", true, "Integer", 0, (byte)0, (byte)0, false, "", null, typeof(global::System.Int32), 68);
			this.AddElementFieldMapping("DocumentEntity", "PrintedPackingListsCount", "PrintedPackingListsCount", true, "Integer", 0, (byte)0, (byte)0, false, "", null, typeof(global::System.Int32), 69);
			this.AddElementFieldMapping("DocumentEntity", "ShippingTypeUsed", "ShippingTypeUsed", true, "VarChar", 35, (byte)0, (byte)0, false, "", null, typeof(global::System.String), 70);
			this.AddElementFieldMapping("DocumentEntity", "ShippingCarrierUsed", "ShippingCarrierUsed", true, "VarChar", 50, (byte)0, (byte)0, false, "", null, typeof(global::System.String), 71);
			this.AddElementFieldMapping("DocumentEntity", "VatPercentShippingCostsOptions", "VatPercentShippingCostsOptions", true, "Integer", 0, (byte)0, (byte)0, false, "", null, typeof(global::System.Int32), 72);
			// COD_Amount uses 12 and 2 for its size instead of the 18 and 4 of the other amounts.
			// Its currency on the next line is limited to 3 characters, while the other
			// currency-code columns allow 16.
			this.AddElementFieldMapping("DocumentEntity", "COD_Amount", "COD_Amount", true, "Decimal", 0, (byte)12, (byte)2, false, "", null, typeof(global::System.Decimal), 73);
			this.AddElementFieldMapping("DocumentEntity", "COD_Currency", "COD_Currency", true, "VarChar", 3, (byte)0, (byte)0, false, "", null, typeof(global::System.String), 74);
			this.AddElementFieldMapping("DocumentEntity", "PseudoCode", "PseudoCode", true, "VarChar", 20, (byte)0, (byte)0, false, "", null, typeof(global::System.String), 75);
			this.AddElementFieldMapping("DocumentEntity", "IsCanceled", "IsCanceled", true, "Char", 1, (byte)0, (byte)0, false, "", new global::ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(global::System.String), 76);
			this.AddElementFieldMapping("DocumentEntity", "Weight", "Weight", true, "Double", 0, (byte)0, (byte)0, false, "", null, typeof(global::System.Double), 77);
			this.AddElementFieldMapping("DocumentEntity", "CancelReason", "CancelReason", true, "Integer", 0, (byte)0, (byte)0, false, "", null, typeof(global::System.Int32), 78);
			this.AddElementFieldMapping("DocumentEntity", "InvoiceDate", "InvoiceDate", true, "TimeStamp", 8, (byte)0, (byte)0, false, "", null, typeof(global::System.DateTime), 79);
			this.AddElementFieldMapping("DocumentEntity", "PayPalAddressDBID", "PayPalAddressDBID", true, "Integer", 0, (byte)0, (byte)0, false, "", null, typeof(global::System.Int32), 80);
			this.AddElementFieldMapping("DocumentEntity", "DoNotLeaveFeedback", "DoNotLeaveFeedback", true, "Char", 1, (byte)0, (byte)0, false, "", new global::ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(global::System.String), 81);
			this.AddElementFieldMapping("DocumentEntity", "IsBackOrder", "IsBackOrder", true, "Char", 1, (byte)0, (byte)0, false, "", new global::ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(global::System.String), 82);
			this.AddElementFieldMapping("DocumentEntity", "BankCode", "BankCode", true, "VarChar", 30, (byte)0, (byte)0, false, "", null, typeof(global::System.String), 83);
			this.AddElementFieldMapping("DocumentEntity", "BankAccountNr", "BankAccountNr", true, "VarChar", 30, (byte)0, (byte)0, false, "", null, typeof(global::System.String), 84);
			this.AddElementFieldMapping("DocumentEntity", "Bankname", "Bankname", true, "VarChar", 50, (byte)0, (byte)0, false, "", null, typeof(global::System.String), 85);
			// DoNotRemind is a SmallInt column read through BooleanNumericConverter, with Int16 as
			// the column-side type, and it is the only field here using that converter. The
			// MarkedAs fields that follow are also SmallInt but have no converter, so they map as
			// plain Int16 values.
			this.AddElementFieldMapping("DocumentEntity", "DoNotRemind", "DoNotRemind", true, "SmallInt", 0, (byte)0, (byte)0, false, "", new global::ElviZa.DAL.TypeClasses.TypeConverters.BooleanNumericConverter(), typeof(global::System.Int16), 86);
			this.AddElementFieldMapping("DocumentEntity", "PaymentFees", "PaymentFees", true, "Decimal", 0, (byte)18, (byte)4, false, "", null, typeof(global::System.Decimal), 87);
			this.AddElementFieldMapping("DocumentEntity", "MarkedAsPaidAtSite", "MarkedAsPaidAtSite", true, "SmallInt", 0, (byte)0, (byte)0, false, "", null, typeof(global::System.Int16), 88);
			this.AddElementFieldMapping("DocumentEntity", "MarkedAsShippedAtSite", "MarkedAsShippedAtSite", true, "SmallInt", 0, (byte)0, (byte)0, false, "", null, typeof(global::System.Int16), 89);
			this.AddElementFieldMapping("DocumentEntity", "MarkedAsCompletedAtSite", "MarkedAsCompletedAtSite", true, "SmallInt", 0, (byte)0, (byte)0, false, "", null, typeof(global::System.Int16), 90);
			// Despite the ID ending, this is a VarChar(50) string column, unlike the Integer
			// columns whose names end in DBID or ID.
			this.AddElementFieldMapping("DocumentEntity", "ConnectorOrSynchronizerID", "ConnectorOrSynchronizerID", true, "VarChar", 50, (byte)0, (byte)0, false, "", null, typeof(global::System.String), 91);
			this.AddElementFieldMapping("DocumentEntity", "CustomField4", "CustomField4", true, "Text", 2147483647, (byte)0, (byte)0, false, "", null, typeof(global::System.String), 92);
			this.AddElementFieldMapping("DocumentEntity", "CustomField5", "CustomField5", true, "VarChar", 80, (byte)0, (byte)0, false, "", null, typeof(global::System.String), 93);
			this.AddElementFieldMapping("DocumentEntity", "CustomField6", "CustomField6", true, "VarChar", 80, (byte)0, (byte)0, false, "", null, typeof(global::System.String), 94);
			this.AddElementFieldMapping("DocumentEntity", "CustomField7", "CustomField7", true, "VarChar", 80, (byte)0, (byte)0, false, "", null, typeof(global::System.String), 95);
			this.AddElementFieldMapping("DocumentEntity", "CustomField8", "CustomField8", true, "VarChar", 80, (byte)0, (byte)0, false, "", null, typeof(global::System.String), 96);
			// IsCreditNote is a Char(1) flag, and CreditNoteNr on the next line is a separate
			// VarChar of at most 25 characters. Nothing in this mapping links the two values.
			this.AddElementFieldMapping("DocumentEntity", "IsCreditNote", "IsCreditNote", true, "Char", 1, (byte)0, (byte)0, false, "", new global::ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(global::System.String), 97);
			this.AddElementFieldMapping("DocumentEntity", "CreditNoteNr", "CreditNoteNr", true, "VarChar", 25, (byte)0, (byte)0, false, "", null, typeof(global::System.String), 98);
			this.AddElementFieldMapping("DocumentEntity", "ShippingPackageCount", "ShippingPackageCount", true, "Integer", 0, (byte)0, (byte)0, false, "", null, typeof(global::System.Int32), 99);
			this.AddElementFieldMapping("DocumentEntity", "ExternalCustomerNr", "ExternalCustomerNr", true, "VarChar", 30, (byte)0, (byte)0, false, "", null, typeof(global::System.String), 100);
			this.AddElementFieldMapping("DocumentEntity", "OrderSourceText", "OrderSourceText", true, "VarChar", 50, (byte)0, (byte)0, false, "", null, typeof(global::System.String), 101);
			this.AddElementFieldMapping("DocumentEntity", "ExternalPaymentTransactionID", "ExternalPaymentTransactionID", true, "VarChar", 50, (byte)0, (byte)0, false, "", null, typeof(global::System.String), 102);
			this.AddElementFieldMapping("DocumentEntity", "ExternalPaymentTransactionType", "ExternalPaymentTransactionType", true, "Integer", 0, (byte)0, (byte)0, false, "", null, typeof(global::System.Int32), 103);
			this.AddElementFieldMapping("DocumentEntity", "ExternalPaymentTransactionState", "ExternalPaymentTransactionState", true, "Integer", 0, (byte)0, (byte)0, false, "", null, typeof(global::System.Int32), 104);
			this.AddElementFieldMapping("DocumentEntity", "ExternalPaymentTransactAmount", "ExternalPaymentTransactAmount", true, "Decimal", 0, (byte)18, (byte)4, false, "", null, typeof(global::System.Decimal), 105);
			this.AddElementFieldMapping("DocumentEntity", "DontRemindBefore", "DontRemindBefore", true, "TimeStamp", 8, (byte)0, (byte)0, false, "", null, typeof(global::System.DateTime), 106);
			this.AddElementFieldMapping("DocumentEntity", "SkuList", "SkuList", true, "Text", 2147483647, (byte)0, (byte)0, false, "", null, typeof(global::System.String), 107);
			this.AddElementFieldMapping("DocumentEntity", "BuyerUserId", "BuyerUserId", true, "VarChar", 100, (byte)0, (byte)0, false, "", null, typeof(global::System.String), 108);
			this.AddElementFieldMapping("DocumentEntity", "Email", "Email", true, "VarChar", 100, (byte)0, (byte)0, false, "", null, typeof(global::System.String), 109);
			this.AddElementFieldMapping("DocumentEntity", "SellerEmail", "SellerEmail", true, "VarChar", 100, (byte)0, (byte)0, false, "", null, typeof(global::System.String), 110);
			this.AddElementFieldMapping("DocumentEntity", "AppShippingTrackingNumber", "AppShippingTrackingNumber", true, "VarChar", 200, (byte)0, (byte)0, false, "", null, typeof(global::System.String), 111);
			this.AddElementFieldMapping("DocumentEntity", "Hash", "Hash", true, "VarChar", 32, (byte)0, (byte)0, false, "", null, typeof(global::System.String), 112);
			this.AddElementFieldMapping("DocumentEntity", "VatPercentShippingCostAuto", "VatPercentShippingCostAuto", true, "Char", 1, (byte)0, (byte)0, false, "", new global::ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(global::System.String), 113);
			this.AddElementFieldMapping("DocumentEntity", "FinalCheck", "FinalCheck", true, "Text", 2147483647, (byte)0, (byte)0, false, "", null, typeof(global::System.String), 114);
			this.AddElementFieldMapping("DocumentEntity", "VatID", "VatID", true, "VarChar", 15, (byte)0, (byte)0, false, "", null, typeof(global::System.String), 115);
			this.AddElementFieldMapping("DocumentEntity", "CustomsStatisticalNr", "CustomsStatisticalNr", true, "VarChar", 15, (byte)0, (byte)0, false, "", null, typeof(global::System.String), 116);
			this.AddElementFieldMapping("DocumentEntity", "ShippingApiTrackingNr", "ShippingApiTrackingNr", true, "Text", 2147483647, (byte)0, (byte)0, false, "", null, typeof(global::System.String), 117);
			this.AddElementFieldMapping("DocumentEntity", "ShippingApiUsed", "ShippingApiUsed", true, "VarChar", 10, (byte)0, (byte)0, false, "", null, typeof(global::System.String), 118);
			this.AddElementFieldMapping("DocumentEntity", "ShippingApiData", "ShippingApiData", true, "Text", 2147483647, (byte)0, (byte)0, false, "", null, typeof(global::System.String), 119);
			this.AddElementFieldMapping("DocumentEntity", "NeedsApprovalBeforeShipping", "NeedsApprovalBeforeShipping", true, "Char", 1, (byte)0, (byte)0, false, "", new global::ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(global::System.String), 120);
			// ShippingCostCategoryID is a SmallInt with Int16 as its type, narrower than the
			// Integer ID fields. Its values must fit in the range -32768 to 32767.
			this.AddElementFieldMapping("DocumentEntity", "ShippingCostCategoryID", "ShippingCostCategoryID", true, "SmallInt", 0, (byte)0, (byte)0, false, "", null, typeof(global::System.Int16), 121);
			this.AddElementFieldMapping("DocumentEntity", "ShippingCostCatNeedsApproval", "ShippingCostCatNeedsApproval", true, "Char", 1, (byte)0, (byte)0, false, "", new global::ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(global::System.String), 122);
			this.AddElementFieldMapping("DocumentEntity", "PaymentTermsDays", "PaymentTermsDays", true, "SmallInt", 0, (byte)0, (byte)0, false, "", null, typeof(global::System.Int16), 123);
			// The five DateMail columns sit at consecutive indexes, 124 to 128. Inserting a field
			// among them shifts all five indexes and every one after them.
			this.AddElementFieldMapping("DocumentEntity", "DateMail1Sent", "DateMail1Sent", true, "TimeStamp", 8, (byte)0, (byte)0, false, "", null, typeof(global::System.DateTime), 124);
			this.AddElementFieldMapping("DocumentEntity", "DateMail2Sent", "DateMail2Sent", true, "TimeStamp", 8, (byte)0, (byte)0, false, "", null, typeof(global::System.DateTime), 125);
			this.AddElementFieldMapping("DocumentEntity", "DateMail3Sent", "DateMail3Sent", true, "TimeStamp", 8, (byte)0, (byte)0, false, "", null, typeof(global::System.DateTime), 126);
			this.AddElementFieldMapping("DocumentEntity", "DateMail4Sent", "DateMail4Sent", true, "TimeStamp", 8, (byte)0, (byte)0, false, "", null, typeof(global::System.DateTime), 127);
			this.AddElementFieldMapping("DocumentEntity", "DateMail5Sent", "DateMail5Sent", true, "TimeStamp", 8, (byte)0, (byte)0, false, "", null, typeof(global::System.DateTime), 128);
			// DocumentType (nullable, index 129) and DocType (not nullable, index 154) are
			// separate columns. A change meant for one must not be applied to the other.
			this.AddElementFieldMapping("DocumentEntity", "DocumentType", "DocumentType", true, "SmallInt", 0, (byte)0, (byte)0, false, "", null, typeof(global::System.Int16), 129);
			this.AddElementFieldMapping("DocumentEntity", "InvoicePaymentProviderState", "InvoicePaymentProviderState", true, "SmallInt", 0, (byte)0, (byte)0, false, "", null, typeof(global::System.Int16), 130);
			this.AddElementFieldMapping("DocumentEntity", "InvoicePaymentProviderResult", "InvoicePaymentProviderResult", true, "Text", 2147483647, (byte)0, (byte)0, false, "", null, typeof(global::System.String), 131);
			// As at index 13, both name strings keep their exact spelling, because each must match
			// its entity field and its column.
			this.AddElementFieldMapping("DocumentEntity", "InvoidePaymentProviderName", "InvoidePaymentProviderName", true, "Text", 2147483647, (byte)0, (byte)0, false, "", null, typeof(global::System.String), 132);
			this.AddElementFieldMapping("DocumentEntity", "IsPacked", "IsPacked", true, "Char", 1, (byte)0, (byte)0, false, "", new global::ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(global::System.String), 133);
			this.AddElementFieldMapping("DocumentEntity", "BankAccountOwner", "BankAccountOwner", true, "Text", 2147483647, (byte)0, (byte)0, false, "", null, typeof(global::System.String), 134);
			this.AddElementFieldMapping("DocumentEntity", "SupplierRefCode", "SupplierRefCode", true, "Text", 2147483647, (byte)0, (byte)0, false, "", null, typeof(global::System.String), 135);
			this.AddElementFieldMapping("DocumentEntity", "Summary", "Summary", true, "Text", 2147483647, (byte)0, (byte)0, false, "", null, typeof(global::System.String), 136);
			this.AddElementFieldMapping("DocumentEntity", "VatPercentAdjustmentAmount", "VatPercentAdjustmentAmount", true, "Double", 0, (byte)0, (byte)0, false, "", null, typeof(global::System.Double), 137);
			this.AddElementFieldMapping("DocumentEntity", "VatPercentHauptleistung", "VatPercentHauptleistung", true, "Double", 0, (byte)0, (byte)0, false, "", null, typeof(global::System.Double), 138);
			this.AddElementFieldMapping("DocumentEntity", "Volumen", "Volumen", true, "Decimal", 0, (byte)18, (byte)4, false, "", null, typeof(global::System.Decimal), 139);
			this.AddElementFieldMapping("DocumentEntity", "PaymentReason", "PaymentReason", true, "VarChar", 20, (byte)0, (byte)0, false, "", null, typeof(global::System.String), 140);
			this.AddElementFieldMapping("DocumentEntity", "CanceledStateSubmitted", "CanceledStateSubmitted", true, "Char", 1, (byte)0, (byte)0, false, "", new global::ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(global::System.String), 141);
			this.AddElementFieldMapping("DocumentEntity", "AppPartPaymentConfirmationSent", "AppPartPaymentConfirmationSent", true, "Char", 1, (byte)0, (byte)0, false, "", new global::ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(global::System.String), 142);
			this.AddElementFieldMapping("DocumentEntity", "DateCanceled", "DateCanceled", true, "TimeStamp", 8, (byte)0, (byte)0, false, "", null, typeof(global::System.DateTime), 143);
			this.AddElementFieldMapping("DocumentEntity", "DateCreated", "DateCreated", true, "TimeStamp", 8, (byte)0, (byte)0, false, "", null, typeof(global::System.DateTime), 144);
			this.AddElementFieldMapping("DocumentEntity", "UsedPaymentSubtype", "UsedPaymentSubtype", true, "VarChar", 35, (byte)0, (byte)0, false, "", null, typeof(global::System.String), 145);
			this.AddElementFieldMapping("DocumentEntity", "ShippedStateSubmitted", "ShippedStateSubmitted", true, "Char", 1, (byte)0, (byte)0, false, "", new global::ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(global::System.String), 146);
			this.AddElementFieldMapping("DocumentEntity", "PromotionalShippingDiscountData", "PromotionalShippingDiscountData", true, "Text", 2147483647, (byte)0, (byte)0, false, "", null, typeof(global::System.String), 147);
			// Option1 to Option6 are consecutive Char(1) flags at indexes 148 to 153, each with
			// its own BooleanStringConverter instance.
			this.AddElementFieldMapping("DocumentEntity", "Option1", "Option1", true, "Char", 1, (byte)0, (byte)0, false, "", new global::ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(global::System.String), 148);
			this.AddElementFieldMapping("DocumentEntity", "Option2", "Option2", true, "Char", 1, (byte)0, (byte)0, false, "", new global::ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(global::System.String), 149);
			this.AddElementFieldMapping("DocumentEntity", "Option3", "Option3", true, "Char", 1, (byte)0, (byte)0, false, "", new global::ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(global::System.String), 150);
			this.AddElementFieldMapping("DocumentEntity", "Option4", "Option4", true, "Char", 1, (byte)0, (byte)0, false, "", new global::ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(global::System.String), 151);
			this.AddElementFieldMapping("DocumentEntity", "Option5", "Option5", true, "Char", 1, (byte)0, (byte)0, false, "", new global::ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(global::System.String), 152);
			this.AddElementFieldMapping("DocumentEntity", "Option6", "Option6", true, "Char", 1, (byte)0, (byte)0, false, "", new global::ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(global::System.String), 153);
			// This is the last field in this method mapped as not nullable, so the mapping expects
			// a value in every row. Its type is SmallInt with Int16.
			this.AddElementFieldMapping("DocumentEntity", "DocType", "DocType", false, "SmallInt", 0, (byte)0, (byte)0, false, "", null, typeof(global::System.Int16), 154);
			this.AddElementFieldMapping("DocumentEntity", "BulkFreightCode", "BulkFreightCode", true, "VarChar", 10, (byte)0, (byte)0, false, "", null, typeof(global::System.String), 155);
			this.AddElementFieldMapping("DocumentEntity", "IBAN", "IBAN", true, "VarChar", 38, (byte)0, (byte)0, false, "", null, typeof(global::System.String), 156);
			this.AddElementFieldMapping("DocumentEntity", "BIC", "BIC", true, "VarChar", 15, (byte)0, (byte)0, false, "", null, typeof(global::System.String), 157);
			this.AddElementFieldMapping("DocumentEntity", "IsEditProhibited", "IsEditProhibited", true, "Char", 1, (byte)0, (byte)0, false, "", new global::ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(global::System.String), 158);
			// The address references BillingAddressDBID, PayPalAddressDBID, SupplierAddressDBID
			// and SellerAddressDBID are all nullable Integer columns. BuyerDbID, by contrast, is
			// not nullable.
			this.AddElementFieldMapping("DocumentEntity", "SupplierAddressDBID", "SupplierAddressDBID", true, "Integer", 0, (byte)0, (byte)0, false, "", null, typeof(global::System.Int32), 159);
			this.AddElementFieldMapping("DocumentEntity", "TransferedToSupplierDate", "TransferedToSupplierDate", true, "TimeStamp", 8, (byte)0, (byte)0, false, "", null, typeof(global::System.DateTime), 160);
			this.AddElementFieldMapping("DocumentEntity", "SummaryPrefix", "SummaryPrefix", true, "VarChar", 100, (byte)0, (byte)0, false, "", null, typeof(global::System.String), 161);
			this.AddElementFieldMapping("DocumentEntity", "ExternalCustomerGroup", "ExternalCustomerGroup", true, "VarChar", 100, (byte)0, (byte)0, false, "", null, typeof(global::System.String), 162);
			this.AddElementFieldMapping("DocumentEntity", "ExternalOrderStatus", "ExternalOrderStatus", true, "VarChar", 100, (byte)0, (byte)0, false, "", null, typeof(global::System.String), 163);
			this.AddElementFieldMapping("DocumentEntity", "ExternalPaymentMethod", "ExternalPaymentMethod", true, "VarChar", 100, (byte)0, (byte)0, false, "", null, typeof(global::System.String), 164);
			this.AddElementFieldMapping("DocumentEntity", "ReturnedOrderIntent", "ReturnedOrderIntent", true, "SmallInt", 0, (byte)0, (byte)0, false, "", null, typeof(global::System.Int16), 165);
			this.AddElementFieldMapping("DocumentEntity", "ReturnedOrderReason", "ReturnedOrderReason", true, "SmallInt", 0, (byte)0, (byte)0, false, "", null, typeof(global::System.Int16), 166);
			this.AddElementFieldMapping("DocumentEntity", "CustomerPurchaseRefCode", "CustomerPurchaseRefCode", true, "VarChar", 100, (byte)0, (byte)0, false, "", null, typeof(global::System.String), 167);
			this.AddElementFieldMapping("DocumentEntity", "Locked", "Locked", true, "Char", 1, (byte)0, (byte)0, false, "", new global::ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(global::System.String), 168);
			this.AddElementFieldMapping("DocumentEntity", "ShippingPriorityClass", "ShippingPriorityClass", true, "SmallInt", 0, (byte)0, (byte)0, false, "", null, typeof(global::System.Int16), 169);
			this.AddElementFieldMapping("DocumentEntity", "SellerAddressDBID", "SellerAddressDBID", true, "Integer", 0, (byte)0, (byte)0, false, "", null, typeof(global::System.Int32), 170);
			// Each of the two currency rates is stored as three columns: the rate as a Decimal
			// with size 10 and 6, its currency code as VarChar(16), and its date as TimeStamp. The
			// VatDst group starting at index 174 repeats the same layout, so a third rate would
			// add three indexes, not one.
			this.AddElementFieldMapping("DocumentEntity", "CurrencyRate_Home", "CurrencyRate_Home", true, "Decimal", 0, (byte)10, (byte)6, false, "", null, typeof(global::System.Decimal), 171);
			this.AddElementFieldMapping("DocumentEntity", "CurrencyRate_HomeCurrencyCode", "CurrencyRate_HomeCurrencyCode", true, "VarChar", 16, (byte)0, (byte)0, false, "", null, typeof(global::System.String), 172);
			this.AddElementFieldMapping("DocumentEntity", "CurrencyRate_HomeDate", "CurrencyRate_HomeDate", true, "TimeStamp", 8, (byte)0, (byte)0, false, "", null, typeof(global::System.DateTime), 173);
			this.AddElementFieldMapping("DocumentEntity", "CurrencyRate_VatDst", "CurrencyRate_VatDst", true, "Decimal", 0, (byte)10, (byte)6, false, "", null, typeof(global::System.Decimal), 174);
			this.AddElementFieldMapping("DocumentEntity", "CurrencyRate_VatDstCurrencyCode", "CurrencyRate_VatDstCurrencyCode", true, "VarChar", 16, (byte)0, (byte)0, false, "", null, typeof(global::System.String), 175);
			this.AddElementFieldMapping("DocumentEntity", "CurrencyRate_VatDstDate", "CurrencyRate_VatDstDate", true, "TimeStamp", 8, (byte)0, (byte)0, false, "", null, typeof(global::System.DateTime), 176);
			// The final check is kept as two columns, a controller name of up to 50 characters and
			// a TimeStamp. The packing pair at indexes 187 and 188 has the same layout.
			this.AddElementFieldMapping("DocumentEntity", "FinalCheckControllerName", "FinalCheckControllerName", true, "VarChar", 50, (byte)0, (byte)0, false, "", null, typeof(global::System.String), 177);
			this.AddElementFieldMapping("DocumentEntity", "FinalCheckDate", "FinalCheckDate", true, "TimeStamp", 8, (byte)0, (byte)0, false, "", null, typeof(global::System.DateTime), 178);
			this.AddElementFieldMapping("DocumentEntity", "SellerVatID", "SellerVatID", true, "VarChar", 15, (byte)0, (byte)0, false, "", null, typeof(global::System.String), 179);
			this.AddElementFieldMapping("DocumentEntity", "VatDstCountryCode", "VatDstCountryCode", true, "VarChar", 11, (byte)0, (byte)0, false, "", null, typeof(global::System.String), 180);
			this.AddElementFieldMapping("DocumentEntity", "SN_StockDBID", "SN_StockDBID", true, "Integer", 0, (byte)0, (byte)0, false, "", null, typeof(global::System.Int32), 181);
			// IsPackingInitiated, IsReadyForShipping, IsVatIDValid and MailSent_PackingInitiated
			// are further Char(1) flags through BooleanStringConverter. DatePackingInitiated at
			// index 189 is a separate TimeStamp column, and this mapping does not derive it from
			// the flag.
			this.AddElementFieldMapping("DocumentEntity", "IsPackingInitiated", "IsPackingInitiated", true, "Char", 1, (byte)0, (byte)0, false, "", new global::ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(global::System.String), 182);
			this.AddElementFieldMapping("DocumentEntity", "IsReadyForShipping", "IsReadyForShipping", true, "Char", 1, (byte)0, (byte)0, false, "", new global::ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(global::System.String), 183);
			this.AddElementFieldMapping("DocumentEntity", "IsVatIDValid", "IsVatIDValid", true, "Char", 1, (byte)0, (byte)0, false, "", new global::ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(global::System.String), 184);
			this.AddElementFieldMapping("DocumentEntity", "MailSent_PackingInitiated", "MailSent_PackingInitiated", true, "Char", 1, (byte)0, (byte)0, false, "", new global::ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(global::System.String), 185);
			this.AddElementFieldMapping("DocumentEntity", "ShippingNotesCount", "ShippingNotesCount", true, "Integer", 0, (byte)0, (byte)0, false, "", null, typeof(global::System.Int32), 186);
			this.AddElementFieldMapping("DocumentEntity", "DatePacked", "DatePacked", true, "TimeStamp", 8, (byte)0, (byte)0, false, "", null, typeof(global::System.DateTime), 187);
			this.AddElementFieldMapping("DocumentEntity", "PackedControllerName", "PackedControllerName", true, "VarChar", 50, (byte)0, (byte)0, false, "", null, typeof(global::System.String), 188);
			this.AddElementFieldMapping("DocumentEntity", "DatePackingInitiated", "DatePackingInitiated", true, "TimeStamp", 8, (byte)0, (byte)0, false, "", null, typeof(global::System.DateTime), 189);
			this.AddElementFieldMapping("DocumentEntity", "PreferredDeliveryDate", "PreferredDeliveryDate", true, "TimeStamp", 8, (byte)0, (byte)0, false, "", null, typeof(global::System.DateTime), 190);
			// The preferred delivery time is kept as a string of up to 10 characters, while the
			// preferred delivery date on the line above is a TimeStamp.
			this.AddElementFieldMapping("DocumentEntity", "PreferredDeliveryTime", "PreferredDeliveryTime", true, "VarChar", 10, (byte)0, (byte)0, false, "", null, typeof(global::System.String), 191);
			this.AddElementFieldMapping("DocumentEntity", "DateApproved", "DateApproved", true, "TimeStamp", 8, (byte)0, (byte)0, false, "", null, typeof(global::System.DateTime), 192);
			this.AddElementFieldMapping("DocumentEntity", "IsAddOrDeleteParcelDisallowed", "IsAddOrDeleteParcelDisallowed", true, "Char", 1, (byte)0, (byte)0, false, "", new global::ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(global::System.String), 193);
			this.AddElementFieldMapping("DocumentEntity", "ShippingTermsData", "ShippingTermsData", true, "Text", 2147483647, (byte)0, (byte)0, false, "", null, typeof(global::System.String), 194);
			this.AddElementFieldMapping("DocumentEntity", "ShippingTrackingReceived", "ShippingTrackingReceived", true, "TimeStamp", 8, (byte)0, (byte)0, false, "", null, typeof(global::System.DateTime), 195);
			this.AddElementFieldMapping("DocumentEntity", "ShippingTrackingState", "ShippingTrackingState", true, "SmallInt", 0, (byte)0, (byte)0, false, "", null, typeof(global::System.Int16), 196);
			// CustomNumField1 to CustomNumField4 are nullable Integer columns at indexes 197 to
			// 200. They sit apart from the string CustomField columns.
			this.AddElementFieldMapping("DocumentEntity", "CustomNumField1", "CustomNumField1", true, "Integer", 0, (byte)0, (byte)0, false, "", null, typeof(global::System.Int32), 197);
			this.AddElementFieldMapping("DocumentEntity", "CustomNumField2", "CustomNumField2", true, "Integer", 0, (byte)0, (byte)0, false, "", null, typeof(global::System.Int32), 198);
			this.AddElementFieldMapping("DocumentEntity", "CustomNumField3", "CustomNumField3", true, "Integer", 0, (byte)0, (byte)0, false, "", null, typeof(global::System.Int32), 199);
			this.AddElementFieldMapping("DocumentEntity", "CustomNumField4", "CustomNumField4", true, "Integer", 0, (byte)0, (byte)0, false, "", null, typeof(global::System.Int32), 200);
			// IsColdArchived is its own Char(1) column and is distinct from Archived at index 50.
			// Setting one does not set the other through this mapping.
			this.AddElementFieldMapping("DocumentEntity", "IsColdArchived", "IsColdArchived", true, "Char", 1, (byte)0, (byte)0, false, "", new global::ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(global::System.String), 201);
			this.AddElementFieldMapping("DocumentEntity", "DontAssignInvoiceNr", "DontAssignInvoiceNr", true, "Char", 1, (byte)0, (byte)0, false, "", new global::ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(global::System.String), 202);
			this.AddElementFieldMapping("DocumentEntity", "ExternalInvoiceUrl", "ExternalInvoiceUrl", true, "Text", 2147483647, (byte)0, (byte)0, false, "", null, typeof(global::System.String), 203);
			// From here the size arguments are written as plain 0 rather than (byte)0. These are
			// constants in byte range, so they convert implicitly. The type is also written as
			// System.String without global::. The global:: prefix used above keeps the name from
			// resolving to a nearer namespace or type called System, and these lines rely on no
			// such name existing.
			this.AddElementFieldMapping("DocumentEntity", "StorageLocation", "StorageLocation", true, "VarChar", 100, 0, 0, false, "", null, typeof(System.String), 204);
			this.AddElementFieldMapping("DocumentEntity", "StorageLocationPrefix", "StorageLocationPrefix", true, "VarChar", 20, 0, 0, false, "", null, typeof(System.String), 205);
			// PickListDBID is a nullable Integer reference, mapped like the other DBID columns
			// that accept NULL.
			this.AddElementFieldMapping("DocumentEntity", "PickListDBID", "PickListDBID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 206);
			this.AddElementFieldMapping("DocumentEntity", "Status", "Status", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 207);
			// This is the last field, with index 208, one less than the 209 given to
			// AddElementMapping. Appending another field means writing index 209 on the new line
			// and raising the count to 210.
			this.AddElementFieldMapping("DocumentEntity", "ShippingOption", "ShippingOption", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 208);
		}
	}
}
