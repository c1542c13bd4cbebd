/*
 * Registers how the VwExportTransactionsTypedView typed view maps onto the Vw_ExportTransactions
 * view for the Firebird persistence layer used in this project. A single private method first
 * declares the element and its field count. It then adds one field mapping per column, giving the
 * source column, database type, length, precision and scale, nullability, identity data, an
 * optional type converter, the .NET type and the field's position. These calls only add entries to
 * state held by PersistenceInfoProviderBase and read nothing back. The element call comes before
 * the field calls, and the field positions run from 0 to 93, matching the declared count of 94.
 */
using System;
using SD.LLBLGen.Pro.DQE.Firebird;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.RelationClasses;
using ElviZa.DAL.TypedViewClasses;
using ElviZa.DAL.TypeClasses.TypeConverters;
namespace ElviZa.DAL.DatabaseSpecific
{
	/// <summary>Class which holds the currently selected persistence info.</summary>
	internal partial class PersistenceInfoProviderCore : PersistenceInfoProviderBase
	{
		#region Methods
		/// <summary>
		/// Every call below uses the element name "VwExportTransactionsTypedView" as its key, so
		/// that string must be spelled identically in each call. A field mapping with a different
		/// spelling would not belong to the element declared first.
		/// </summary>
		private void InitVwExportTransactionsTypedViewMappings()
		{
			// The element is declared before any field so that the field calls have an entry to
			// fill. The last argument, 94, is the number of fields the element holds, which is the
			// highest field index below (93) plus one. Adding a column means raising this count
			// and giving the new mapping the next index, 94. Removing one means keeping every
			// remaining index between 0 and the count minus one.
			this.AddElementMapping(@"VwExportTransactionsTypedView", @"AUCTIONSTUDIO", @"Default", @"Vw_ExportTransactions", 94);
			// Arguments, in order: element name, typed view field name, source column name,
			// nullable flag, database type, maximum length, precision, scale, identity flag,
			// sequence name, type converter, .NET type and field index. For Integer columns the
			// length, precision and scale are all 0. The nullable and identity flags are false
			// here, with an empty sequence name, as in every mapping in this method.
			this.AddElementFieldMapping(@"VwExportTransactionsTypedView", @"ID", @"ID", false, @"Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 0);
			this.AddElementFieldMapping(@"VwExportTransactionsTypedView", @"EnvironmentID", @"EnvironmentID", false, @"Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 1);
			this.AddElementFieldMapping(@"VwExportTransactionsTypedView", @"DbUserID", @"DbUserID", false, @"Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 2);
			this.AddElementFieldMapping(@"VwExportTransactionsTypedView", @"SiteID", @"SiteID", false, @"Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 3);
			this.AddElementFieldMapping(@"VwExportTransactionsTypedView", @"DbItemID", @"DbItemID", false, @"Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 4);
			// This Decimal column has precision 18 and scale 4, so it holds up to 14 digits before
			// the point and 4 after, for example 12345678901234.5678. TransactionPrice,
			// AdjustAmount, Fee, ListingFee, CostPrice, PaymentFees and TotalShippingHandlingCost
			// use the same shape.
			this.AddElementFieldMapping(@"VwExportTransactionsTypedView", @"AmountPaid", @"AmountPaid", false, @"Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 5);
			// For VarChar columns the sixth argument is the maximum character length. BuyerID
			// allows 64 characters, while ItemID and TransactionID below allow 48.
			this.AddElementFieldMapping(@"VwExportTransactionsTypedView", @"BuyerID", @"BuyerID", false, @"VarChar", 64, 0, 0, false, "", null, typeof(System.String), 6);
			// TimeStamp columns carry a length of 8 and surface as System.DateTime.
			// AppShippingDate, InvoiceDate, OrderTime, DatePaymentReceived and
			// TransactionCreateDate are mapped the same way.
			this.AddElementFieldMapping(@"VwExportTransactionsTypedView", @"CreatedDate", @"CreatedDate", false, @"TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 7);
			this.AddElementFieldMapping(@"VwExportTransactionsTypedView", @"ItemID", @"ItemID", false, @"VarChar", 48, 0, 0, false, "", null, typeof(System.String), 8);
			this.AddElementFieldMapping(@"VwExportTransactionsTypedView", @"ItemTitle", @"ItemTitle", false, @"VarChar", 255, 0, 0, false, "", null, typeof(System.String), 9);
			this.AddElementFieldMapping(@"VwExportTransactionsTypedView", @"Sku", @"Sku", false, @"VarChar", 255, 0, 0, false, "", null, typeof(System.String), 10);
			this.AddElementFieldMapping(@"VwExportTransactionsTypedView", @"QuantityPurchased", @"QuantityPurchased", false, @"Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 11);
			this.AddElementFieldMapping(@"VwExportTransactionsTypedView", @"TransactionID", @"TransactionID", false, @"VarChar", 48, 0, 0, false, "", null, typeof(System.String), 12);
			this.AddElementFieldMapping(@"VwExportTransactionsTypedView", @"TransactionPrice", @"TransactionPrice", false, @"Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 13);
			// VATPercent is the only Double field in this view. It is read as a binary
			// floating-point value, not the fixed-scale Decimal used for the amounts around it.
			this.AddElementFieldMapping(@"VwExportTransactionsTypedView", @"VATPercent", @"VATPercent", false, @"Double", 0, 0, 0, false, "", null, typeof(System.Double), 14);
			this.AddElementFieldMapping(@"VwExportTransactionsTypedView", @"AdjustAmount", @"AdjustAmount", false, @"Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 15);
			this.AddElementFieldMapping(@"VwExportTransactionsTypedView", @"CurrencyCode", @"CurrencyCode", false, @"VarChar", 16, 0, 0, false, "", null, typeof(System.String), 16);
			// Notes is a Text column whose length is given as 2147483647, which is Int32.MaxValue,
			// the largest value the int length parameter can take.
			this.AddElementFieldMapping(@"VwExportTransactionsTypedView", @"Notes", @"Notes", false, @"Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 17);
			this.AddElementFieldMapping(@"VwExportTransactionsTypedView", @"AppShippingCarrier", @"AppShippingCarrier", false, @"Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 18);
			this.AddElementFieldMapping(@"VwExportTransactionsTypedView", @"AppShippingDate", @"AppShippingDate", false, @"TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 19);
			this.AddElementFieldMapping(@"VwExportTransactionsTypedView", @"AppShippingTrackingNumber", @"AppShippingTrackingNumber", false, @"VarChar", 200, 0, 0, false, "", null, typeof(System.String), 20);
			// The source column name contains a dot, ShipAddress.Street1, while the typed view
			// field flattens it to ShipAddressStreet1. Most of the ShipAddress and RegAddress
			// mappings that follow pair a dotted source name with a flattened field name in this
			// way.
			this.AddElementFieldMapping(@"VwExportTransactionsTypedView", @"ShipAddressStreet1", @"ShipAddress.Street1", false, @"VarChar", 128, 0, 0, false, "", null, typeof(System.String), 21);
			this.AddElementFieldMapping(@"VwExportTransactionsTypedView", @"ShipAddressName", @"ShipAddress.Name", false, @"VarChar", 64, 0, 0, false, "", null, typeof(System.String), 22);
			this.AddElementFieldMapping(@"VwExportTransactionsTypedView", @"ShipAddressCompany", @"ShipAddress.Company", false, @"VarChar", 100, 0, 0, false, "", null, typeof(System.String), 23);
			this.AddElementFieldMapping(@"VwExportTransactionsTypedView", @"ShipAddressPhone", @"ShipAddress.Phone", false, @"VarChar", 32, 0, 0, false, "", null, typeof(System.String), 24);
			this.AddElementFieldMapping(@"VwExportTransactionsTypedView", @"ShipAddressCityName", @"ShipAddress.CityName", false, @"VarChar", 64, 0, 0, false, "", null, typeof(System.String), 25);
			this.AddElementFieldMapping(@"VwExportTransactionsTypedView", @"ShipAddressStreet2", @"ShipAddress.Street2", false, @"VarChar", 128, 0, 0, false, "", null, typeof(System.String), 26);
			this.AddElementFieldMapping(@"VwExportTransactionsTypedView", @"Fee", @"Fee", false, @"Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 27);
			this.AddElementFieldMapping(@"VwExportTransactionsTypedView", @"ShipAddressStateOrProvince", @"ShipAddress.StateOrProvince", false, @"VarChar", 64, 0, 0, false, "", null, typeof(System.String), 28);
			this.AddElementFieldMapping(@"VwExportTransactionsTypedView", @"ShipAddressCountry", @"ShipAddress.Country", false, @"VarChar", 16, 0, 0, false, "", null, typeof(System.String), 29);
			this.AddElementFieldMapping(@"VwExportTransactionsTypedView", @"ShipAddressCountryName", @"ShipAddress.CountryName", false, @"VarChar", 64, 0, 0, false, "", null, typeof(System.String), 30);
			this.AddElementFieldMapping(@"VwExportTransactionsTypedView", @"ShipAddressPostalCode", @"ShipAddress.PostalCode", false, @"VarChar", 32, 0, 0, false, "", null, typeof(System.String), 31);
			// The RegAddress block mirrors the ShipAddress block with the same widths: 64 for
			// Name, 100 for Company, 32 for Phone, 128 for each street line, 16 for Country and 32
			// for PostalCode.
			this.AddElementFieldMapping(@"VwExportTransactionsTypedView", @"RegAddressName", @"RegAddress.Name", false, @"VarChar", 64, 0, 0, false, "", null, typeof(System.String), 32);
			this.AddElementFieldMapping(@"VwExportTransactionsTypedView", @"RegAddressCompany", @"RegAddress.Company", false, @"VarChar", 100, 0, 0, false, "", null, typeof(System.String), 33);
			this.AddElementFieldMapping(@"VwExportTransactionsTypedView", @"RegAddressPhone", @"RegAddress.Phone", false, @"VarChar", 32, 0, 0, false, "", null, typeof(System.String), 34);
			this.AddElementFieldMapping(@"VwExportTransactionsTypedView", @"RegAddressStreet1", @"RegAddress.Street1", false, @"VarChar", 128, 0, 0, false, "", null, typeof(System.String), 35);
			this.AddElementFieldMapping(@"VwExportTransactionsTypedView", @"RegAddressStreet2", @"RegAddress.Street2", false, @"VarChar", 128, 0, 0, false, "", null, typeof(System.String), 36);
			this.AddElementFieldMapping(@"VwExportTransactionsTypedView", @"RegAddressCityName", @"RegAddress.CityName", false, @"VarChar", 64, 0, 0, false, "", null, typeof(System.String), 37);
			this.AddElementFieldMapping(@"VwExportTransactionsTypedView", @"RegAddressStateOrProvince", @"RegAddress.StateOrProvince", false, @"VarChar", 64, 0, 0, false, "", null, typeof(System.String), 38);
			this.AddElementFieldMapping(@"VwExportTransactionsTypedView", @"RegAddressCountry", @"RegAddress.Country", false, @"VarChar", 16, 0, 0, false, "", null, typeof(System.String), 39);
			this.AddElementFieldMapping(@"VwExportTransactionsTypedView", @"RegAddressCountryName", @"RegAddress.CountryName", false, @"VarChar", 64, 0, 0, false, "", null, typeof(System.String), 40);
			this.AddElementFieldMapping(@"VwExportTransactionsTypedView", @"RegAddressPostalCode", @"RegAddress.PostalCode", false, @"VarChar", 32, 0, 0, false, "", null, typeof(System.String), 41);
			this.AddElementFieldMapping(@"VwExportTransactionsTypedView", @"Email", @"Email", false, @"VarChar", 64, 0, 0, false, "", null, typeof(System.String), 42);
			// Archived is the only field in this method given a type converter.
			// BooleanStringConverter is applied to the one-character column, while the .NET type
			// argument stays System.String. The other Char flags of length 1, such as IsBackOrder,
			// IsCanceled, Approved, AppShipped, AppPaid and IsCreditNote, pass null instead of a
			// converter.
			this.AddElementFieldMapping(@"VwExportTransactionsTypedView", @"Archived", @"Archived", false, @"Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 43);
			this.AddElementFieldMapping(@"VwExportTransactionsTypedView", @"ListingFee", @"ListingFee", false, @"Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 44);
			this.AddElementFieldMapping(@"VwExportTransactionsTypedView", @"CostPrice", @"CostPrice", false, @"Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 45);
			// InvoiceNr and OrderNr are text columns of up to 50 characters, not integers, so they
			// come through as strings.
			this.AddElementFieldMapping(@"VwExportTransactionsTypedView", @"InvoiceNr", @"InvoiceNr", false, @"VarChar", 50, 0, 0, false, "", null, typeof(System.String), 46);
			this.AddElementFieldMapping(@"VwExportTransactionsTypedView", @"OrderNr", @"OrderNr", false, @"VarChar", 50, 0, 0, false, "", null, typeof(System.String), 47);
			this.AddElementFieldMapping(@"VwExportTransactionsTypedView", @"EbayPlatform", @"EbayPlatform", false, @"Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 48);
			this.AddElementFieldMapping(@"VwExportTransactionsTypedView", @"ShipAddressSalutation", @"ShipAddress.Salutation", false, @"VarChar", 20, 0, 0, false, "", null, typeof(System.String), 49);
			this.AddElementFieldMapping(@"VwExportTransactionsTypedView", @"ShipAddressFirstname", @"ShipAddress.Firstname", false, @"VarChar", 64, 0, 0, false, "", null, typeof(System.String), 50);
			this.AddElementFieldMapping(@"VwExportTransactionsTypedView", @"RegAddressSalutation", @"RegAddress.Salutation", false, @"VarChar", 20, 0, 0, false, "", null, typeof(System.String), 51);
			// The source column named here is RegAddressFirstname, with no dot, while
			// RegAddress.Salutation just above and ShipAddress.Firstname use dotted source names.
			this.AddElementFieldMapping(@"VwExportTransactionsTypedView", @"RegAddressFirstname", @"RegAddressFirstname", false, @"VarChar", 64, 0, 0, false, "", null, typeof(System.String), 52);
			this.AddElementFieldMapping(@"VwExportTransactionsTypedView", @"FeedbackLeft", @"FeedbackLeft", false, @"Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 53);
			this.AddElementFieldMapping(@"VwExportTransactionsTypedView", @"FeedbackReceived", @"FeedbackReceived", false, @"Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 54);
			this.AddElementFieldMapping(@"VwExportTransactionsTypedView", @"SELLERDBID", @"SELLERDBID", false, @"Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 55);
			// CustomField1, CustomField2 and CustomField3 each allow 255 characters and are mapped
			// identically apart from their names and indices.
			this.AddElementFieldMapping(@"VwExportTransactionsTypedView", @"CustomField1", @"CustomField1", false, @"VarChar", 255, 0, 0, false, "", null, typeof(System.String), 56);
			// ActualShippingCosts and ShippingHandlingCosts use Decimal precision 12 and scale 2.
			// They hold up to 10 digits before the point and 2 after, for example 1234567890.12,
			// which is narrower than the 18,4 shape of the other Decimal amounts.
			this.AddElementFieldMapping(@"VwExportTransactionsTypedView", @"ActualShippingCosts", @"ActualShippingCosts", false, @"Decimal", 0, 12, 2, false, "", null, typeof(System.Decimal), 57);
			this.AddElementFieldMapping(@"VwExportTransactionsTypedView", @"ShippingHandlingCosts", @"ShippingHandlingCosts", false, @"Decimal", 0, 12, 2, false, "", null, typeof(System.Decimal), 58);
			// IsBackOrder is a single-character column passed through without a converter, so
			// callers receive the stored character as a string.
			this.AddElementFieldMapping(@"VwExportTransactionsTypedView", @"IsBackOrder", @"IsBackOrder", false, @"Char", 1, 0, 0, false, "", null, typeof(System.String), 59);
			this.AddElementFieldMapping(@"VwExportTransactionsTypedView", @"PayPalAddressDBID", @"PayPalAddressDBID", false, @"Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 60);
			this.AddElementFieldMapping(@"VwExportTransactionsTypedView", @"InvoiceDate", @"InvoiceDate", false, @"TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 61);
			this.AddElementFieldMapping(@"VwExportTransactionsTypedView", @"IsCanceled", @"IsCanceled", false, @"Char", 1, 0, 0, false, "", null, typeof(System.String), 62);
			this.AddElementFieldMapping(@"VwExportTransactionsTypedView", @"CustomField2", @"CustomField2", false, @"VarChar", 255, 0, 0, false, "", null, typeof(System.String), 63);
			this.AddElementFieldMapping(@"VwExportTransactionsTypedView", @"ExternalRefCode", @"ExternalRefCode", false, @"VarChar", 255, 0, 0, false, "", null, typeof(System.String), 64);
			this.AddElementFieldMapping(@"VwExportTransactionsTypedView", @"BillingAddressDBID", @"BillingAddressDBID", false, @"Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 65);
			this.AddElementFieldMapping(@"VwExportTransactionsTypedView", @"Flag", @"Flag", false, @"Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 66);
			this.AddElementFieldMapping(@"VwExportTransactionsTypedView", @"ShippingAddressID", @"ShippingAddressID", false, @"Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 67);
			this.AddElementFieldMapping(@"VwExportTransactionsTypedView", @"Approved", @"Approved", false, @"Char", 1, 0, 0, false, "", null, typeof(System.String), 68);
			this.AddElementFieldMapping(@"VwExportTransactionsTypedView", @"CustomField3", @"CustomField3", false, @"VarChar", 255, 0, 0, false, "", null, typeof(System.String), 69);
			this.AddElementFieldMapping(@"VwExportTransactionsTypedView", @"AppShipped", @"AppShipped", false, @"Char", 1, 0, 0, false, "", null, typeof(System.String), 70);
			this.AddElementFieldMapping(@"VwExportTransactionsTypedView", @"AppPaid", @"AppPaid", false, @"Char", 1, 0, 0, false, "", null, typeof(System.String), 71);
			this.AddElementFieldMapping(@"VwExportTransactionsTypedView", @"AppReminderLevel", @"AppReminderLevel", false, @"Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 72);
			this.AddElementFieldMapping(@"VwExportTransactionsTypedView", @"OrderTime", @"OrderTime", false, @"TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 73);
			// Sku1 is a separate column from Sku at index 10. Each name gets its own field, and
			// this mapping does not link the two.
			this.AddElementFieldMapping(@"VwExportTransactionsTypedView", @"Sku1", @"Sku1", false, @"VarChar", 255, 0, 0, false, "", null, typeof(System.String), 74);
			this.AddElementFieldMapping(@"VwExportTransactionsTypedView", @"Variant", @"Variant", false, @"VarChar", 255, 0, 0, false, "", null, typeof(System.String), 75);
			this.AddElementFieldMapping(@"VwExportTransactionsTypedView", @"PaymentFees", @"PaymentFees", false, @"Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 76);
			// CustomerNr and CreditNoteNr allow 25 characters, while ExternalCustomerNr below
			// allows 30.
			this.AddElementFieldMapping(@"VwExportTransactionsTypedView", @"CustomerNr", @"CustomerNr", false, @"VarChar", 25, 0, 0, false, "", null, typeof(System.String), 77);
			this.AddElementFieldMapping(@"VwExportTransactionsTypedView", @"DatePaymentReceived", @"DatePaymentReceived", false, @"TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 78);
			this.AddElementFieldMapping(@"VwExportTransactionsTypedView", @"IsCreditNote", @"IsCreditNote", false, @"Char", 1, 0, 0, false, "", null, typeof(System.String), 79);
			this.AddElementFieldMapping(@"VwExportTransactionsTypedView", @"CreditNoteNr", @"CreditNoteNr", false, @"VarChar", 25, 0, 0, false, "", null, typeof(System.String), 80);
			this.AddElementFieldMapping(@"VwExportTransactionsTypedView", @"ExternalCustomerNr", @"ExternalCustomerNr", false, @"VarChar", 30, 0, 0, false, "", null, typeof(System.String), 81);
			this.AddElementFieldMapping(@"VwExportTransactionsTypedView", @"BuyerDBID", @"BuyerDBID", false, @"Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 82);
			this.AddElementFieldMapping(@"VwExportTransactionsTypedView", @"ShippingCarrierUsed", @"ShippingCarrierUsed", false, @"VarChar", 50, 0, 0, false, "", null, typeof(System.String), 83);
			this.AddElementFieldMapping(@"VwExportTransactionsTypedView", @"ShippingTypeUsed", @"ShippingTypeUsed", false, @"VarChar", 35, 0, 0, false, "", null, typeof(System.String), 84);
			this.AddElementFieldMapping(@"VwExportTransactionsTypedView", @"TotalShippingHandlingCost", @"TotalShippingHandlingCost", false, @"Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 85);
			this.AddElementFieldMapping(@"VwExportTransactionsTypedView", @"TransactionCreateDate", @"TransactionCreateDate", false, @"TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 86);
			this.AddElementFieldMapping(@"VwExportTransactionsTypedView", @"OrderDBID", @"OrderDBID", false, @"Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 87);
			// DbUserID1 is a separate integer field from DbUserID at index 2. Both are read from
			// their own columns of the view.
			this.AddElementFieldMapping(@"VwExportTransactionsTypedView", @"DbUserID1", @"DbUserID1", false, @"Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 88);
			this.AddElementFieldMapping(@"VwExportTransactionsTypedView", @"UsedPaymentType", @"UsedPaymentType", false, @"Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 89);
			this.AddElementFieldMapping(@"VwExportTransactionsTypedView", @"Username", @"Username", false, @"VarChar", 64, 0, 0, false, "", null, typeof(System.String), 90);
			// Both Fullname mappings have a length of 129 and read from a dotted source column,
			// ShipAddress.Fullname here and RegAddress.Fullname next.
			this.AddElementFieldMapping(@"VwExportTransactionsTypedView", @"ShipAddressFullname", @"ShipAddress.Fullname", false, @"VarChar", 129, 0, 0, false, "", null, typeof(System.String), 91);
			// The typed view field here is called plain Fullname, with no RegAddress prefix, yet
			// its source is RegAddress.Fullname. Code that wants this value reads Fullname, while
			// the shipping counterpart is ShipAddressFullname.
			this.AddElementFieldMapping(@"VwExportTransactionsTypedView", @"Fullname", @"RegAddress.Fullname", false, @"VarChar", 129, 0, 0, false, "", null, typeof(System.String), 92);
			// Lotsize takes index 93, the last position, which is why the element was declared
			// with 94 fields. A new field would go after it with index 94, and the count in the
			// AddElementMapping call must rise to 95 to match.
			this.AddElementFieldMapping(@"VwExportTransactionsTypedView", @"Lotsize", @"Lotsize", false, @"Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 93);
		}
		#endregion
	}
}
