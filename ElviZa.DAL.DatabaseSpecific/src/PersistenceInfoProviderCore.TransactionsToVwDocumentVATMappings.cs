/*
 * Registers with the LLBLGen persistence info provider how three elements map onto database
 * sources: TransactionsEntity onto the transactions table, VendorOrderEntity onto apOrders, and
 * VwDocumentVATTypedView onto the Vw_DocumentVATs view. Each of the three methods first calls
 * AddElementMapping with the catalog, the Default schema, the source name and the field count. It
 * then makes one AddElementFieldMapping call per field, giving the column name, nullability,
 * database type, length, two numeric size arguments, an optional type converter, the .NET type and
 * the field index. The field calls refer back to the element only by its name string, so that
 * string must match exactly in every call of a method.
 */
using System;
using System.Data.Common;

using SD.LLBLGen.Pro.ORMSupportClasses;

using ElviZa.DAL.TypeClasses.TypeConverters;


using ElviZa.DAL.EntityClasses;

namespace ElviZa.DAL.DatabaseSpecific
{
	internal partial class PersistenceInfoProviderCore : PersistenceInfoProviderBase
	{
		/// <summary>This method will initialize the mapping between entity type: TransactionsEntity and table 'transactions'.</summary>
		private void InitTransactionsEntityMappings()
		{
			// The field count 110 must equal the number of field mappings below, and each field
			// index (the last argument) must run 0 to 109 without gaps or repeats; an added or
			// removed column means changing this count and renumbering the indexes.
			AddElementMapping("TransactionsEntity", @"AUCTIONSTUDIO", @"Default", "transactions", 110, 0);
			// ID is the only non-nullable key here and is filled from the generator
			// G_TRANSACTIONSIDGEN35 on insert, so new rows must not set it by hand; renaming the
			// generator in the database breaks inserts.
			AddElementFieldMapping("TransactionsEntity", "ID", "ID", false, "Integer", 0, 0, 0, false, "G_TRANSACTIONSIDGEN35", null, typeof(System.Int32), 0);
			// EnvironmentID and SiteID are the only other fields here whose nullability argument
			// is false, so together with ID they are the three columns a transactions row must
			// always carry a value for.
			AddElementFieldMapping("TransactionsEntity", "EnvironmentID", "EnvironmentID", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 1);
			// Nullable columns such as DbUserID still declare plain Int32 as their .NET type;
			// whether the column accepts null is carried only by the fourth argument, true here.
			AddElementFieldMapping("TransactionsEntity", "DbUserID", "DbUserID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 2);
			AddElementFieldMapping("TransactionsEntity", "SiteID", "SiteID", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 3);
			AddElementFieldMapping("TransactionsEntity", "DbItemID", "DbItemID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 4);
			// Money columns use precision 18 and scale 4, so a value such as 12.34567 is stored as
			// 12.3457; the shipping cost columns further down use precision 12 and scale 2
			// instead.
			AddElementFieldMapping("TransactionsEntity", "AmountPaid", "AmountPaid", true, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 5);
			AddElementFieldMapping("TransactionsEntity", "BuyerDBID", "BuyerDBID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 6);
			// BuyerID is a 64-character string and is separate from the Integer BuyerDBID just
			// above, so the two hold different values and are not interchangeable.
			AddElementFieldMapping("TransactionsEntity", "BuyerID", "BuyerID", true, "VarChar", 64, 0, 0, false, "", null, typeof(System.String), 7);
			AddElementFieldMapping("TransactionsEntity", "ShippingDetailsDBID", "ShippingDetailsDBID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 8);
			AddElementFieldMapping("TransactionsEntity", "ConvertedAmountPaid", "ConvertedAmountPaid", true, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 9);
			AddElementFieldMapping("TransactionsEntity", "ConvertedTransactionPrice", "ConvertedTransactionPrice", true, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 10);
			// TimeStamp columns map to DateTime; CreatedDate passes a length of 8 for this type.
			AddElementFieldMapping("TransactionsEntity", "CreatedDate", "CreatedDate", true, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 11);
			// The entity field name differs from the column: DepositBasevalue reads and writes the
			// DepositType column. Search by column name will not find this field.
			AddElementFieldMapping("TransactionsEntity", "DepositBasevalue", "DepositType", true, "VarChar", 32, 0, 0, false, "", null, typeof(System.String), 12);
			// ItemID is a 48-character string, a different column and type from the Integer
			// DbItemID at index 4.
			AddElementFieldMapping("TransactionsEntity", "ItemID", "ItemID", true, "VarChar", 48, 0, 0, false, "", null, typeof(System.String), 13);
			AddElementFieldMapping("TransactionsEntity", "ItemTitle", "ItemTitle", true, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 14);
			AddElementFieldMapping("TransactionsEntity", "QuantityPurchased", "QuantityPurchased", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 15);
			// Fields ending in Basevalue hold the raw stored value of a status; the entity field
			// name differs from the column name, so renaming either side needs this mapping
			// updated too.
			AddElementFieldMapping("TransactionsEntity", "ST_eBayPaymentStatusBasevalue", "ST_eBayPaymentStatus", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 16);
			// ST_CompleteStatusBasevalue reads the ST_CompleteStatus column as an Int32, while
			// ST_BuyerPaymentMethodBasevalue two lines down holds a 32-character string, so not
			// every Basevalue field is numeric.
			AddElementFieldMapping("TransactionsEntity", "ST_CompleteStatusBasevalue", "ST_CompleteStatus", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 17);
			// ST_LastTimeModified keeps the same name on both sides and has no Basevalue suffix,
			// because it holds a DateTime rather than a status value.
			AddElementFieldMapping("TransactionsEntity", "ST_LastTimeModified", "ST_LastTimeModified", true, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 18);
			AddElementFieldMapping("TransactionsEntity", "ST_BuyerPaymentMethodBasevalue", "ST_BuyerPaymentMethod", true, "VarChar", 32, 0, 0, false, "", null, typeof(System.String), 19);
			AddElementFieldMapping("TransactionsEntity", "ST_CheckoutStatusBasevalue", "ST_CheckoutStatus", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 20);
			// TransactionID is a 48-character string, the same width as ItemID, and is distinct
			// from the Integer key ID at index 0.
			AddElementFieldMapping("TransactionsEntity", "TransactionID", "TransactionID", true, "VarChar", 48, 0, 0, false, "", null, typeof(System.String), 21);
			AddElementFieldMapping("TransactionsEntity", "TransactionPrice", "TransactionPrice", true, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 22);
			// VATPercent is a Double, not a Decimal, so it is stored as a binary floating value;
			// the same column type is used in the VAT view below, and the two must match when
			// joined or compared.
			AddElementFieldMapping("TransactionsEntity", "VATPercent", "VATPercent", true, "Double", 0, 0, 0, false, "", null, typeof(System.Double), 23);
			AddElementFieldMapping("TransactionsEntity", "AdjustAmount", "AdjustAmount", true, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 24);
			AddElementFieldMapping("TransactionsEntity", "ConvertedAdjustAmount", "ConvertedAdjustAmount", true, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 25);
			// CurrencyBasevalue maps to the CurrencyCode column, at most 16 characters.
			AddElementFieldMapping("TransactionsEntity", "CurrencyBasevalue", "CurrencyCode", true, "VarChar", 16, 0, 0, false, "", null, typeof(System.String), 26);
			AddElementFieldMapping("TransactionsEntity", "ShippingAddressID", "ShippingAddressID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 27);
			// Text columns are mapped with size 2147483647, the largest Int32, which means the
			// length is unbounded rather than a real limit.
			AddElementFieldMapping("TransactionsEntity", "Notes", "Notes", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 28);
			// ShippingServiceSelectedBV reads the ShippingServiceSelected Text column; it ends in
			// BV rather than Basevalue, so a search for the Basevalue suffix misses it.
			AddElementFieldMapping("TransactionsEntity", "ShippingServiceSelectedBV", "ShippingServiceSelected", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 29);
			AddElementFieldMapping("TransactionsEntity", "AddressDBID", "AddressDBID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 30);
			// AppShippingCarrier is stored as an Integer, while the tracking number two lines
			// below is a 50-character string and the shipping date a DateTime.
			AddElementFieldMapping("TransactionsEntity", "AppShippingCarrier", "AppShippingCarrier", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 31);
			AddElementFieldMapping("TransactionsEntity", "AppShippingDate", "AppShippingDate", true, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 32);
			AddElementFieldMapping("TransactionsEntity", "AppShippingTrackingNumber", "AppShippingTrackingNumber", true, "VarChar", 50, 0, 0, false, "", null, typeof(System.String), 33);
			AddElementFieldMapping("TransactionsEntity", "AppModDate", "AppModDate", true, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 34);
			// Fee uses the same Decimal arguments as AmountPaid and the other money columns,
			// unlike the two shipping cost columns further down.
			AddElementFieldMapping("TransactionsEntity", "Fee", "Fee", true, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 35);
			AddElementFieldMapping("TransactionsEntity", "DisputeID", "DisputeID", true, "VarChar", 50, 0, 0, false, "", null, typeof(System.String), 36);
			AddElementFieldMapping("TransactionsEntity", "ListingFee", "ListingFee", true, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 37);
			AddElementFieldMapping("TransactionsEntity", "CostPrice", "CostPrice", true, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 38);
			AddElementFieldMapping("TransactionsEntity", "FeedbackLeft", "FeedbackLeft", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 39);
			AddElementFieldMapping("TransactionsEntity", "FeedbackReceived", "FeedbackReceived", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 40);
			AddElementFieldMapping("TransactionsEntity", "SourceType", "SourceType", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 41);
			// Flag columns are one-character Char fields read through BooleanStringConverter, so
			// the entity sees a boolean while the database holds a single character; changing the
			// column type or width breaks the conversion.
			AddElementFieldMapping("TransactionsEntity", "Archived", "Archived", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 42);
			AddElementFieldMapping("TransactionsEntity", "StockItemDBID", "StockItemDBID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 43);
			AddElementFieldMapping("TransactionsEntity", "ShippingCalcTypeBasevalue", "ShippingCalcType", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 44);
			AddElementFieldMapping("TransactionsEntity", "Variant", "Variant", true, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 45);
			AddElementFieldMapping("TransactionsEntity", "CustomField1", "CustomField1", true, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 46);
			AddElementFieldMapping("TransactionsEntity", "CustomField2", "CustomField2", true, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 47);
			AddElementFieldMapping("TransactionsEntity", "CustomField3", "CustomField3", true, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 48);
			AddElementFieldMapping("TransactionsEntity", "Sku", "Sku", true, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 49);
			// Ts is a 38-character Char column in lower-case ts, converted with
			// GuidStringConverter; 38 characters fits a GUID written with braces and hyphens, so a
			// narrower column would truncate it.
			AddElementFieldMapping("TransactionsEntity", "Ts", "ts", true, "Char", 38, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.GuidStringConverter(), typeof(System.String), 50);
			AddElementFieldMapping("TransactionsEntity", "LastModified", "LastModified", true, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 51);
			// For this flag, and for every other field mapped with BooleanStringConverter, the
			// .NET type argument is String, the stored one-character form, not the boolean the
			// converter produces.
			AddElementFieldMapping("TransactionsEntity", "IsExpressItem", "IsExpressItem", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 52);
			AddElementFieldMapping("TransactionsEntity", "BuyerMessage", "BuyerMessage", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 53);
			AddElementFieldMapping("TransactionsEntity", "SellerPaidStatus", "SellerPaidStatus", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 54);
			AddElementFieldMapping("TransactionsEntity", "SellerPaidDate", "SellerPaidDate", true, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 55);
			AddElementFieldMapping("TransactionsEntity", "SellerShippedDate", "SellerShippedDate", true, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 56);
			// EbayPlatform is held as an Integer code; its meaning is not defined in this mapping.
			AddElementFieldMapping("TransactionsEntity", "EbayPlatform", "EbayPlatform", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 57);
			// Only these two shipping cost columns keep scale 2, so 4.995 stored here becomes 5.00
			// while the same amount in Fee keeps 4.9950.
			AddElementFieldMapping("TransactionsEntity", "ShippingHandlingCosts", "ShippingHandlingCosts", true, "Decimal", 0, 12, 2, false, "", null, typeof(System.Decimal), 58);
			AddElementFieldMapping("TransactionsEntity", "ActualShippingCosts", "ActualShippingCosts", true, "Decimal", 0, 12, 2, false, "", null, typeof(System.Decimal), 59);
			// OrderDBID is a nullable Int32 in this table, while the view mapping at the end of
			// this file declares its OrderDBID as non-nullable.
			AddElementFieldMapping("TransactionsEntity", "OrderDBID", "OrderDBID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 60);
			AddElementFieldMapping("TransactionsEntity", "DetailedFees", "DetailedFees", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 61);
			AddElementFieldMapping("TransactionsEntity", "DoNotLeaveFeedback", "DoNotLeaveFeedback", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 62);
			AddElementFieldMapping("TransactionsEntity", "PaymentFees", "PaymentFees", true, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 63);
			// The external payment fields from here to ExternalOrderID mix types: two 50-character
			// strings, two Integer codes and one Decimal amount with the usual money arguments.
			AddElementFieldMapping("TransactionsEntity", "ExternalPaymentTransactionID", "ExternalPaymentTransactionID", true, "VarChar", 50, 0, 0, false, "", null, typeof(System.String), 64);
			AddElementFieldMapping("TransactionsEntity", "ExternalPaymentTransactionType", "ExternalPaymentTransactionType", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 65);
			AddElementFieldMapping("TransactionsEntity", "ExternalPaymentTransactionState", "ExternalPaymentTransactionState", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 66);
			AddElementFieldMapping("TransactionsEntity", "ExternalPaymentTransactAmount", "ExternalPaymentTransactAmount", true, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 67);
			AddElementFieldMapping("TransactionsEntity", "ExternalOrderID", "ExternalOrderID", true, "VarChar", 50, 0, 0, false, "", null, typeof(System.String), 68);
			// Despite its name, StatusSubmitionLastError holds a DateTime, not error text; the
			// count of errors is the Integer field on the next line.
			AddElementFieldMapping("TransactionsEntity", "StatusSubmitionLastError", "StatusSubmitionLastError", true, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 69);
			AddElementFieldMapping("TransactionsEntity", "StatusSubmitionErrorCount", "StatusSubmitionErrorCount", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 70);
			// PaymentStateSubmitted and ShippedStateSubmitted are Integer fields, while
			// CanceledStateSubmitted further down is a one-character flag read through
			// BooleanStringConverter, so the three submitted markers cannot be handled with one
			// type.
			AddElementFieldMapping("TransactionsEntity", "PaymentStateSubmitted", "PaymentStateSubmitted", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 71);
			AddElementFieldMapping("TransactionsEntity", "ShippedStateSubmitted", "ShippedStateSubmitted", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 72);
			AddElementFieldMapping("TransactionsEntity", "SupplierRefCode", "SupplierRefCode", true, "VarChar", 100, 0, 0, false, "", null, typeof(System.String), 73);
			// DontAutoApproveOrder is another one-character flag converted by
			// BooleanStringConverter.
			AddElementFieldMapping("TransactionsEntity", "DontAutoApproveOrder", "DontAutoApproveOrder", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 74);
			// Lotsize is a nullable Int32, separate from QuantityPurchased at index 15.
			AddElementFieldMapping("TransactionsEntity", "Lotsize", "Lotsize", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 75);
			// DocumentType and ShippingPriorityClass are SmallInt and map to Int16, so values
			// above 32767 cannot be held.
			AddElementFieldMapping("TransactionsEntity", "DocumentType", "DocumentType", true, "SmallInt", 0, 0, 0, false, "", null, typeof(System.Int16), 76);
			// PaymentReason allows at most 20 characters, one of the narrowest VarChar columns in
			// this entity.
			AddElementFieldMapping("TransactionsEntity", "PaymentReason", "PaymentReason", true, "VarChar", 20, 0, 0, false, "", null, typeof(System.String), 77);
			AddElementFieldMapping("TransactionsEntity", "CanceledStateSubmitted", "CanceledStateSubmitted", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 78);
			// LicenseData, DownloadLink, LicenseResult and SerialNumber are all Text columns with
			// the largest Int32 as their length.
			AddElementFieldMapping("TransactionsEntity", "LicenseData", "LicenseData", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 79);
			AddElementFieldMapping("TransactionsEntity", "DownloadLink", "DownloadLink", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 80);
			AddElementFieldMapping("TransactionsEntity", "LicenseResult", "LicenseResult", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 81);
			AddElementFieldMapping("TransactionsEntity", "SerialNumber", "SerialNumber", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 82);
			AddElementFieldMapping("TransactionsEntity", "IsCanceled", "IsCanceled", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 83);
			AddElementFieldMapping("TransactionsEntity", "IsEbayShippingRateTableUsed", "IsEbayShippingRateTableUsed", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 84);
			AddElementFieldMapping("TransactionsEntity", "AdditionalStockBookData", "AdditionalStockBookData", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 85);
			// RelatedTransactionDBID is a nullable Integer, so a row need not point at another
			// transaction.
			AddElementFieldMapping("TransactionsEntity", "RelatedTransactionDBID", "RelatedTransactionDBID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 86);
			AddElementFieldMapping("TransactionsEntity", "DoNotBookStock", "DoNotBookStock", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 87);
			AddElementFieldMapping("TransactionsEntity", "ShippingPriorityClass", "ShippingPriorityClass", true, "SmallInt", 0, 0, 0, false, "", null, typeof(System.Int16), 88);
			// CustomsTariffNr is limited to 15 characters, so longer values do not fit the column.
			AddElementFieldMapping("TransactionsEntity", "CustomsTariffNr", "CustomsTariffNr", true, "VarChar", 15, 0, 0, false, "", null, typeof(System.String), 89);
			// ShippingOriginCountryCode and ShippingOriginWarehouseCode are fixed-width Char
			// columns, so short values may come back padded with trailing spaces.
			AddElementFieldMapping("TransactionsEntity", "ShippingOriginCountryCode", "ShippingOriginCountryCode", true, "Char", 5, 0, 0, false, "", null, typeof(System.String), 90);
			AddElementFieldMapping("TransactionsEntity", "ShippingOriginWarehouseCode", "ShippingOriginWarehouseCode", true, "Char", 50, 0, 0, false, "", null, typeof(System.String), 91);
			// DiscountedAmount and SN_TotalPrice use the same Decimal arguments as the other money
			// fields.
			AddElementFieldMapping("TransactionsEntity", "DiscountedAmount", "DiscountedAmount", true, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 92);
			AddElementFieldMapping("TransactionsEntity", "SN_TotalPrice", "SN_TotalPrice", true, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 93);
			AddElementFieldMapping("TransactionsEntity", "CustomizeResultSku", "CustomizeResultSku", true, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 94);
			// OrderPos and TransNr, two lines down, are both nullable Integers.
			AddElementFieldMapping("TransactionsEntity", "OrderPos", "OrderPos", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 95);
			AddElementFieldMapping("TransactionsEntity", "Value", "Value", true, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 96);
			AddElementFieldMapping("TransactionsEntity", "TransNr", "TransNr", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 97);
			// PricePerUnitNetto and BestSupplierPricePerUnitNetto share the money Decimal
			// arguments, and the supplier number between them is a 100-character string.
			AddElementFieldMapping("TransactionsEntity", "PricePerUnitNetto", "PricePerUnitNetto", true, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 98);
			AddElementFieldMapping("TransactionsEntity", "QuantityRetoure", "QuantityRetoure", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 99);
			AddElementFieldMapping("TransactionsEntity", "BestSupplierNumber", "BestSupplierNumber", true, "VarChar", 100, 0, 0, false, "", null, typeof(System.String), 100);
			AddElementFieldMapping("TransactionsEntity", "BestSupplierPricePerUnitNetto", "BestSupplierPricePerUnitNetto", true, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 101);
			AddElementFieldMapping("TransactionsEntity", "ValidTill", "ValidTill", true, "TimeStamp", 0, 0, 0, false, "", null, typeof(System.DateTime), 102);
			// BookStatus and StockBookingState, a few lines down, are separate Integer columns,
			// and StockBookingState has its own DateTime in StockBookingStateTimeStamp.
			AddElementFieldMapping("TransactionsEntity", "BookStatus", "BookStatus", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 103);
			AddElementFieldMapping("TransactionsEntity", "HandlingTime", "HandlingTime", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 104);
			AddElementFieldMapping("TransactionsEntity", "FeedbackLeaveStatus", "FeedbackLeaveStatus", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 105);
			AddElementFieldMapping("TransactionsEntity", "DeliveryMethod", "DeliveryMethod", true, "VarChar", 100, 0, 0, false, "", null, typeof(System.String), 106);
			AddElementFieldMapping("TransactionsEntity", "StockBookingState", "StockBookingState", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 107);
			AddElementFieldMapping("TransactionsEntity", "StockBookingStateTimeStamp", "StockBookingStateTimeStamp", true, "TimeStamp", 0, 0, 0, false, "", null, typeof(System.DateTime), 108);
			// AllocatedQuantity at index 109 is the last field, so its index plus one gives the
			// 110 passed to AddElementMapping; a field appended after it would take index 110 and
			// raise the count to 111.
			AddElementFieldMapping("TransactionsEntity", "AllocatedQuantity", "AllocatedQuantity", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 109);
		}

		/// <summary>This method will initialize the mapping between entity type: VendorOrderEntity and table 'apOrders'.</summary>
		private void InitVendorOrderEntityMappings()
		{
			// This entity maps eight nullable Integer trigger columns of the apOrders table, with
			// field indexes 0 to 7 matching the count of 8 given here.
			AddElementMapping("VendorOrderEntity", @"AUCTIONSTUDIO", @"Default", "apOrders", 8, 0);
			// None of these eight fields is non-nullable or names a sequence, unlike ID in
			// TransactionsEntity, and their field names equal their column names.
			AddElementFieldMapping("VendorOrderEntity", "TriggerExecuted_Custom1", "TriggerExecuted_Custom1", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 0);
			AddElementFieldMapping("VendorOrderEntity", "TriggerExecuted_Custom2", "TriggerExecuted_Custom2", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 1);
			AddElementFieldMapping("VendorOrderEntity", "TriggerExecuted_Custom3", "TriggerExecuted_Custom3", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 2);
			// The trigger flags come in two groups: three custom ones at indexes 0 to 2 and five
			// order events at indexes 3 to 7, in alphabetical order within each group.
			AddElementFieldMapping("VendorOrderEntity", "TriggerExecuted_NewOrder", "TriggerExecuted_NewOrder", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 3);
			AddElementFieldMapping("VendorOrderEntity", "TriggerExecuted_OrderArchived", "TriggerExecuted_OrderArchived", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 4);
			AddElementFieldMapping("VendorOrderEntity", "TriggerExecuted_OrderCanceled", "TriggerExecuted_OrderCanceled", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 5);
			AddElementFieldMapping("VendorOrderEntity", "TriggerExecuted_OrderPaid", "TriggerExecuted_OrderPaid", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 6);
			AddElementFieldMapping("VendorOrderEntity", "TriggerExecuted_OrderShipped", "TriggerExecuted_OrderShipped", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 7);
		}

		/// <summary>This method will initialize the mapping between entity type: VwDocumentVATTypedView and table 'Vw_DocumentVATs'.</summary>
		private void InitVwDocumentVATTypedViewMappings()
		{
			// The view mapping passes only a field count of 3 and no identity generator; its three
			// fields are non-nullable with indexes 0 to 2, and the view is read only, giving one
			// VAT amount per order and VAT rate.
			AddElementMapping("VwDocumentVATTypedView", @"AUCTIONSTUDIO", @"Default", "Vw_DocumentVATs", 3);
			// This AddElementFieldMapping passes string.Empty where the table mappings pass a
			// literal, and its nullability is false, unlike the nullable OrderDBID in
			// TransactionsEntity.
			AddElementFieldMapping("VwDocumentVATTypedView", "OrderDBID", "OrderDBID", false, "Integer", 0, 0, 0, false, string.Empty, null, typeof(System.Int32), 0);
			// VATPercent has the same Double type here as in TransactionsEntity, so comparing the
			// two needs no conversion.
			AddElementFieldMapping("VwDocumentVATTypedView", "VATPercent", "VATPercent", false, "Double", 0, 0, 0, false, string.Empty, null, typeof(System.Double), 1);
			// VATAmount is a Double, while the money fields of TransactionsEntity are Decimal, so
			// combining this amount with them needs an explicit conversion between the two types.
			AddElementFieldMapping("VwDocumentVATTypedView", "VATAmount", "VATAmount", false, "Double", 0, 0, 0, false, string.Empty, null, typeof(System.Double), 2);
		}
	}
}
