//--__AUTOGENSTART__
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.RelationClasses;
using ElviZa.DAL.EntityClasses;

namespace ElviZa.DAL.HelperClasses
{
	/// <summary>Implements the IFieldInfoProvider for the actual Field Info Provider and is used so we don't have to regenerate code for different providers over and over again</summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>Initializes this FieldInfoProvider object.</summary>
		private void InitStockItemEntityInfos()
		{
			// Registers the key field of StockItemEntity with the base provider. The arguments
			// after the type are, in order: primary key, foreign key, read-only, nullable, field
			// index, maximum length, scale and precision. So ID is a non-nullable, read-only
			// primary key at index 0 with length 4. Every entity ID in this file uses this same
			// flag pattern.
			base.AddElementFieldInfo("StockItemEntity", "ID", typeof(System.Int32), true, false, true, false, 0, 4, 0, 0);
			// EnvID differs from ID only in being neither key nor read-only. It is also one of the
			// few non-nullable fields, so every StockItemEntity must carry a value for it; each
			// field from RefCode onward passes true for nullable.
			base.AddElementFieldInfo("StockItemEntity", "EnvID", typeof(System.Int32), false, false, false, false, 1, 4, 0, 0);
			// For strings the length is a maximum character count, so RefCode and Title accept up
			// to 255 characters. For the numeric, date and boolean types the length equals their
			// size in bytes: 4 for Int32, 8 for Double, Decimal and DateTime, 1 for Boolean.
			base.AddElementFieldInfo("StockItemEntity", "RefCode", typeof(System.String), false, false, false, true, 2, 255, 0, 0);
			base.AddElementFieldInfo("StockItemEntity", "Title", typeof(System.String), false, false, false, true, 3, 255, 0, 0);
			// 2147483647 is Int32.MaxValue. It is used as the length for text fields such as
			// Descr, Comment, DescrLong, Error and EbayStoreCategoryData, so no limit below
			// Int32.MaxValue is registered for them.
			base.AddElementFieldInfo("StockItemEntity", "Descr", typeof(System.String), false, false, false, true, 4, 2147483647, 0, 0);
			base.AddElementFieldInfo("StockItemEntity", "Comment", typeof(System.String), false, false, false, true, 5, 2147483647, 0, 0);
			// Decimal fields here pass length 8, scale 4 and precision 8, so CostPrice,
			// MinSalePrice and SalesPrice are declared with four digits after the decimal point.
			base.AddElementFieldInfo("StockItemEntity", "CostPrice", typeof(System.Decimal), false, false, false, true, 6, 8, 4, 8);
			base.AddElementFieldInfo("StockItemEntity", "MinSalePrice", typeof(System.Decimal), false, false, false, true, 7, 8, 4, 8);
			base.AddElementFieldInfo("StockItemEntity", "Stock", typeof(System.Int32), false, false, false, true, 8, 4, 0, 0);
			// CurrencyCode is capped at 5 characters; StockItemDetailEntity registers the same
			// limit for its own CurrencyCode.
			base.AddElementFieldInfo("StockItemEntity", "CurrencyCode", typeof(System.String), false, false, false, true, 9, 5, 0, 0);
			// VatPercent, like Weight, Width, Height and Depth further down, is a Double of length
			// 8. These are floating-point values rather than the fixed-scale decimals used for
			// prices.
			base.AddElementFieldInfo("StockItemEntity", "VatPercent", typeof(System.Double), false, false, false, true, 10, 8, 0, 0);
			base.AddElementFieldInfo("StockItemEntity", "GroupDBID", typeof(System.Int32), false, false, false, true, 11, 4, 0, 0);
			base.AddElementFieldInfo("StockItemEntity", "DescrLong", typeof(System.String), false, false, false, true, 12, 2147483647, 0, 0);
			base.AddElementFieldInfo("StockItemEntity", "SalesPrice", typeof(System.Decimal), false, false, false, true, 13, 8, 4, 8);
			// DateCreated and LastModified_CostPrice are registered with the Nullable<DateTime>
			// type, so the field type itself can hold null for these two dates.
			base.AddElementFieldInfo("StockItemEntity", "DateCreated", typeof(Nullable<System.DateTime>), false, false, false, true, 14, 8, 0, 0);
			base.AddElementFieldInfo("StockItemEntity", "LastModified_CostPrice", typeof(Nullable<System.DateTime>), false, false, false, true, 15, 8, 0, 0);
			base.AddElementFieldInfo("StockItemEntity", "ExternalProductId", typeof(System.String), false, false, false, true, 16, 255, 0, 0);
			base.AddElementFieldInfo("StockItemEntity", "ManufacturerItemRefCode", typeof(System.String), false, false, false, true, 17, 255, 0, 0);
			base.AddElementFieldInfo("StockItemEntity", "MatchCode", typeof(System.String), false, false, false, true, 18, 100, 0, 0);
			base.AddElementFieldInfo("StockItemEntity", "Weight", typeof(System.Double), false, false, false, true, 19, 8, 0, 0);
			base.AddElementFieldInfo("StockItemEntity", "Width", typeof(System.Double), false, false, false, true, 20, 8, 0, 0);
			base.AddElementFieldInfo("StockItemEntity", "Height", typeof(System.Double), false, false, false, true, 21, 8, 0, 0);
			base.AddElementFieldInfo("StockItemEntity", "Depth", typeof(System.Double), false, false, false, true, 22, 8, 0, 0);
			// Booleans such as ListOnEbay and Active register length 1 with no scale or precision.
			// Like every non-key field of this element they are nullable, so three states are
			// possible: true, false and null.
			base.AddElementFieldInfo("StockItemEntity", "ListOnEbay", typeof(System.Boolean), false, false, false, true, 23, 1, 0, 0);
			base.AddElementFieldInfo("StockItemEntity", "Active", typeof(System.Boolean), false, false, false, true, 24, 1, 0, 0);
			base.AddElementFieldInfo("StockItemEntity", "Flag", typeof(System.Int32), false, false, false, true, 25, 4, 0, 0);
			// TemplateID is the only StockItemEntity field with the foreign key flag set. It stays
			// nullable, so an item may have no value here.
			base.AddElementFieldInfo("StockItemEntity", "TemplateID", typeof(System.Int32), false, true, false, true, 26, 4, 0, 0);
			// ShippingCostsCategoryID, AdditionalTextID and the group ID fields hold Int32 values
			// but are not flagged as foreign keys, so nothing in this registration marks them as
			// keys to another element.
			base.AddElementFieldInfo("StockItemEntity", "ShippingCostsCategoryID", typeof(System.Int32), false, false, false, true, 27, 4, 0, 0);
			base.AddElementFieldInfo("StockItemEntity", "AdditionalTextID", typeof(System.Int32), false, false, false, true, 28, 4, 0, 0);
			base.AddElementFieldInfo("StockItemEntity", "NowAndNew", typeof(System.Boolean), false, false, false, true, 29, 1, 0, 0);
			// Error is unbounded text at index 30, registered with the same Int32.MaxValue length
			// as the description fields.
			base.AddElementFieldInfo("StockItemEntity", "Error", typeof(System.String), false, false, false, true, 30, 2147483647, 0, 0);
			base.AddElementFieldInfo("StockItemEntity", "Group2DBID", typeof(System.Int32), false, false, false, true, 31, 4, 0, 0);
			base.AddElementFieldInfo("StockItemEntity", "Group3DBID", typeof(System.Int32), false, false, false, true, 32, 4, 0, 0);
			base.AddElementFieldInfo("StockItemEntity", "MinStock", typeof(System.Int32), false, false, false, true, 33, 4, 0, 0);
			base.AddElementFieldInfo("StockItemEntity", "ShopUrl", typeof(System.String), false, false, false, true, 34, 255, 0, 0);
			base.AddElementFieldInfo("StockItemEntity", "InfoUrl", typeof(System.String), false, false, false, true, 35, 255, 0, 0);
			base.AddElementFieldInfo("StockItemEntity", "AdditionalText2ID", typeof(System.Int32), false, false, false, true, 36, 4, 0, 0);
			base.AddElementFieldInfo("StockItemEntity", "GetItFast", typeof(System.Boolean), false, false, false, true, 37, 1, 0, 0);
			base.AddElementFieldInfo("StockItemEntity", "DispatchMaxTime", typeof(System.Int32), false, false, false, true, 38, 4, 0, 0);
			base.AddElementFieldInfo("StockItemEntity", "EbayStoreCategoryData", typeof(System.String), false, false, false, true, 39, 2147483647, 0, 0);
			// Indexes run without gaps from 0 to 40, giving StockItemEntity 41 fields. A new field
			// appended here would take index 41, while inserting one in the middle shifts every
			// index after it.
			base.AddElementFieldInfo("StockItemEntity", "ExternalProductIdType", typeof(System.Int32), false, false, false, true, 40, 4, 0, 0);
		}
		
		/// <summary>Initializes this FieldInfoProvider object.</summary>
		private void InitStockItemDetailEntityInfos()
		{
			// StockItemDetailEntity opens with the same ID and EnvID pair as StockItemEntity: a
			// read-only, non-nullable primary key at 0 and a required EnvID at 1.
			base.AddElementFieldInfo("StockItemDetailEntity", "ID", typeof(System.Int32), true, false, true, false, 0, 4, 0, 0);
			base.AddElementFieldInfo("StockItemDetailEntity", "EnvID", typeof(System.Int32), false, false, false, false, 1, 4, 0, 0);
			// StockItemDBID is a non-nullable foreign key, so every detail row must carry a value
			// for it. On StockItemIdentifierEntity below, the same field name is a nullable
			// foreign key.
			base.AddElementFieldInfo("StockItemDetailEntity", "StockItemDBID", typeof(System.Int32), false, true, false, false, 2, 4, 0, 0);
			base.AddElementFieldInfo("StockItemDetailEntity", "SiteID", typeof(System.Int32), false, false, false, true, 3, 4, 0, 0);
			base.AddElementFieldInfo("StockItemDetailEntity", "CurrencyCode", typeof(System.String), false, false, false, true, 4, 5, 0, 0);
			// The five price fields here share the decimal layout of the StockItemEntity prices:
			// length 8, scale 4, precision 8.
			base.AddElementFieldInfo("StockItemDetailEntity", "SalesPriceGross", typeof(System.Decimal), false, false, false, true, 5, 8, 4, 8);
			base.AddElementFieldInfo("StockItemDetailEntity", "StartPrice", typeof(System.Decimal), false, false, false, true, 6, 8, 4, 8);
			base.AddElementFieldInfo("StockItemDetailEntity", "BuyItNowPrice", typeof(System.Decimal), false, false, false, true, 7, 8, 4, 8);
			base.AddElementFieldInfo("StockItemDetailEntity", "ShopPrice", typeof(System.Decimal), false, false, false, true, 8, 8, 4, 8);
			base.AddElementFieldInfo("StockItemDetailEntity", "MinBidPrice", typeof(System.Decimal), false, false, false, true, 9, 8, 4, 8);
			base.AddElementFieldInfo("StockItemDetailEntity", "LastModified_SalesPrice", typeof(Nullable<System.DateTime>), false, false, false, true, 10, 8, 0, 0);
			// ItemTitle and Title each allow 255 characters, the same length ItemTitle has on
			// StockItemIdentifierEntity and TransactionsEntity.
			base.AddElementFieldInfo("StockItemDetailEntity", "ItemTitle", typeof(System.String), false, false, false, true, 11, 255, 0, 0);
			base.AddElementFieldInfo("StockItemDetailEntity", "Title", typeof(System.String), false, false, false, true, 12, 255, 0, 0);
			base.AddElementFieldInfo("StockItemDetailEntity", "Subtitle", typeof(System.String), false, false, false, true, 13, 255, 0, 0);
			base.AddElementFieldInfo("StockItemDetailEntity", "Headline", typeof(System.String), false, false, false, true, 14, 2147483647, 0, 0);
			base.AddElementFieldInfo("StockItemDetailEntity", "Descr", typeof(System.String), false, false, false, true, 15, 2147483647, 0, 0);
			base.AddElementFieldInfo("StockItemDetailEntity", "Html", typeof(System.String), false, false, false, true, 16, 2147483647, 0, 0);
			base.AddElementFieldInfo("StockItemDetailEntity", "Field1", typeof(System.String), false, false, false, true, 17, 2147483647, 0, 0);
			base.AddElementFieldInfo("StockItemDetailEntity", "Field2", typeof(System.String), false, false, false, true, 18, 2147483647, 0, 0);
			base.AddElementFieldInfo("StockItemDetailEntity", "Field3", typeof(System.String), false, false, false, true, 19, 2147483647, 0, 0);
			base.AddElementFieldInfo("StockItemDetailEntity", "Field4", typeof(System.String), false, false, false, true, 20, 2147483647, 0, 0);
			base.AddElementFieldInfo("StockItemDetailEntity", "Features", typeof(System.String), false, false, false, true, 21, 2147483647, 0, 0);
			// EBayCategory1ID and EBayCategory2ID are strings limited to 32 characters rather than
			// integers, so these identifiers are held as text.
			base.AddElementFieldInfo("StockItemDetailEntity", "EBayCategory1ID", typeof(System.String), false, false, false, true, 22, 32, 0, 0);
			base.AddElementFieldInfo("StockItemDetailEntity", "EBayCategory2ID", typeof(System.String), false, false, false, true, 23, 32, 0, 0);
			base.AddElementFieldInfo("StockItemDetailEntity", "EBayAttributes", typeof(System.String), false, false, false, true, 24, 2147483647, 0, 0);
			// TemplateDBID closes this element at index 25, giving 26 fields. Unlike TemplateID on
			// StockItemEntity, it is not flagged as a foreign key.
			base.AddElementFieldInfo("StockItemDetailEntity", "TemplateDBID", typeof(System.Int32), false, false, false, true, 25, 4, 0, 0);
		}
		
		/// <summary>Initializes this FieldInfoProvider object.</summary>
		private void InitStockItemIdentifierEntityInfos()
		{
			// StockItemIdentifierEntity has five fields, indexes 0 to 4, using the same key and
			// EnvID layout.
			base.AddElementFieldInfo("StockItemIdentifierEntity", "ID", typeof(System.Int32), true, false, true, false, 0, 4, 0, 0);
			base.AddElementFieldInfo("StockItemIdentifierEntity", "EnvID", typeof(System.Int32), false, false, false, false, 1, 4, 0, 0);
			// Here StockItemDBID is a foreign key that may be null, so an identifier row can be
			// stored without a value for it.
			base.AddElementFieldInfo("StockItemIdentifierEntity", "StockItemDBID", typeof(System.Int32), false, true, false, true, 2, 4, 0, 0);
			base.AddElementFieldInfo("StockItemIdentifierEntity", "ItemTitle", typeof(System.String), false, false, false, true, 3, 255, 0, 0);
			// UseWildcards is a nullable boolean, so code reading it has to handle null as well as
			// true and false.
			base.AddElementFieldInfo("StockItemIdentifierEntity", "UseWildcards", typeof(System.Boolean), false, false, false, true, 4, 1, 0, 0);
		}
		
		/// <summary>Initializes this FieldInfoProvider object.</summary>
		private void InitStockItemImagesMappingEntityInfos()
		{
			// StockItemImagesMappingEntity registers an ID primary key but no EnvID field.
			base.AddElementFieldInfo("StockItemImagesMappingEntity", "ID", typeof(System.Int32), true, false, true, false, 0, 4, 0, 0);
			// ApImageDBID and StockItemDBID are both non-nullable foreign keys, so each mapping
			// row needs values for both.
			base.AddElementFieldInfo("StockItemImagesMappingEntity", "ApImageDBID", typeof(System.Int32), false, true, false, false, 1, 4, 0, 0);
			base.AddElementFieldInfo("StockItemImagesMappingEntity", "StockItemDBID", typeof(System.Int32), false, true, false, false, 2, 4, 0, 0);
			// IsActive and UseForEbay are nullable booleans, and Descr at index 5 uses the
			// Int32.MaxValue length.
			base.AddElementFieldInfo("StockItemImagesMappingEntity", "IsActive", typeof(System.Boolean), false, false, false, true, 3, 1, 0, 0);
			base.AddElementFieldInfo("StockItemImagesMappingEntity", "UseForEbay", typeof(System.Boolean), false, false, false, true, 4, 1, 0, 0);
			base.AddElementFieldInfo("StockItemImagesMappingEntity", "Descr", typeof(System.String), false, false, false, true, 5, 2147483647, 0, 0);
		}
		
		/// <summary>Initializes this FieldInfoProvider object.</summary>
		private void InitTransactionsEntityInfos()
		{
			// TransactionsEntity is the largest element here, with 62 fields indexed 0 to 61. Its
			// environment field is named EnvironmentID rather than EnvID.
			base.AddElementFieldInfo("TransactionsEntity", "ID", typeof(System.Int32), true, false, true, false, 0, 4, 0, 0);
			base.AddElementFieldInfo("TransactionsEntity", "EnvironmentID", typeof(System.Int32), false, false, false, false, 1, 4, 0, 0);
			// Foreign-key flags are set on DbUserID, DbItemID, BuyerDBID, ShippingDetailsDBID,
			// ShippingAddressID, AddressDBID and StockItemDBID. All seven are nullable, so a
			// transaction can be stored without any of these links. OrderDBID at the end is not
			// flagged.
			base.AddElementFieldInfo("TransactionsEntity", "DbUserID", typeof(System.Int32), false, true, false, true, 2, 4, 0, 0);
			// SiteID is one of only three non-nullable TransactionsEntity fields; the other two
			// are ID and EnvironmentID.
			base.AddElementFieldInfo("TransactionsEntity", "SiteID", typeof(System.Int32), false, false, false, false, 3, 4, 0, 0);
			base.AddElementFieldInfo("TransactionsEntity", "DbItemID", typeof(System.Int32), false, true, false, true, 4, 4, 0, 0);
			// Money amounts here use scale 4 and precision 8. The exceptions are
			// ShippingHandlingCosts and ActualShippingCosts at the end, which use scale 2.
			base.AddElementFieldInfo("TransactionsEntity", "AmountPaid", typeof(System.Decimal), false, false, false, true, 5, 8, 4, 8);
			base.AddElementFieldInfo("TransactionsEntity", "BuyerDBID", typeof(System.Int32), false, true, false, true, 6, 4, 0, 0);
			// BuyerID is a 64-character string kept next to the BuyerDBID foreign key, so the
			// buyer is recorded both as text and as a key value.
			base.AddElementFieldInfo("TransactionsEntity", "BuyerID", typeof(System.String), false, false, false, true, 7, 64, 0, 0);
			base.AddElementFieldInfo("TransactionsEntity", "ShippingDetailsDBID", typeof(System.Int32), false, true, false, true, 8, 4, 0, 0);
			base.AddElementFieldInfo("TransactionsEntity", "ConvertedAmountPaid", typeof(System.Decimal), false, false, false, true, 9, 8, 4, 8);
			base.AddElementFieldInfo("TransactionsEntity", "ConvertedTransactionPrice", typeof(System.Decimal), false, false, false, true, 10, 8, 4, 8);
			base.AddElementFieldInfo("TransactionsEntity", "CreatedDate", typeof(System.DateTime), false, false, false, true, 11, 8, 0, 0);
			// DepositBasevalue, ST_BuyerPaymentMethodBasevalue and CurrencyBasevalue are strings
			// of 32, 32 and 16 characters, and ShippingServiceSelectedBasevalue is unbounded text.
			// The other Basevalue fields are Int32.
			base.AddElementFieldInfo("TransactionsEntity", "DepositBasevalue", typeof(System.String), false, false, false, true, 12, 32, 0, 0);
			// ItemID and TransactionID are stored as text of up to 48 characters, separate from
			// the integer DbItemID key above.
			base.AddElementFieldInfo("TransactionsEntity", "ItemID", typeof(System.String), false, false, false, true, 13, 48, 0, 0);
			base.AddElementFieldInfo("TransactionsEntity", "ItemTitle", typeof(System.String), false, false, false, true, 14, 255, 0, 0);
			base.AddElementFieldInfo("TransactionsEntity", "QuantityPurchased", typeof(System.Int32), false, false, false, true, 15, 4, 0, 0);
			base.AddElementFieldInfo("TransactionsEntity", "ST_eBayPaymentStatusBasevalue", typeof(System.Int32), false, false, false, true, 16, 4, 0, 0);
			base.AddElementFieldInfo("TransactionsEntity", "ST_CompleteStatusBasevalue", typeof(System.Int32), false, false, false, true, 17, 4, 0, 0);
			base.AddElementFieldInfo("TransactionsEntity", "ST_LastTimeModified", typeof(System.DateTime), false, false, false, true, 18, 8, 0, 0);
			base.AddElementFieldInfo("TransactionsEntity", "ST_BuyerPaymentMethodBasevalue", typeof(System.String), false, false, false, true, 19, 32, 0, 0);
			base.AddElementFieldInfo("TransactionsEntity", "ST_CheckoutStatusBasevalue", typeof(System.Int32), false, false, false, true, 20, 4, 0, 0);
			base.AddElementFieldInfo("TransactionsEntity", "TransactionID", typeof(System.String), false, false, false, true, 21, 48, 0, 0);
			base.AddElementFieldInfo("TransactionsEntity", "TransactionPrice", typeof(System.Decimal), false, false, false, true, 22, 8, 4, 8);
			base.AddElementFieldInfo("TransactionsEntity", "VATPercent", typeof(System.Double), false, false, false, true, 23, 8, 0, 0);
			base.AddElementFieldInfo("TransactionsEntity", "AdjustAmount", typeof(System.Decimal), false, false, false, true, 24, 8, 4, 8);
			base.AddElementFieldInfo("TransactionsEntity", "ConvertedAdjustAmount", typeof(System.Decimal), false, false, false, true, 25, 8, 4, 8);
			base.AddElementFieldInfo("TransactionsEntity", "CurrencyBasevalue", typeof(System.String), false, false, false, true, 26, 16, 0, 0);
			base.AddElementFieldInfo("TransactionsEntity", "ShippingAddressID", typeof(System.Int32), false, true, false, true, 27, 4, 0, 0);
			base.AddElementFieldInfo("TransactionsEntity", "Notes", typeof(System.String), false, false, false, true, 28, 2147483647, 0, 0);
			base.AddElementFieldInfo("TransactionsEntity", "ShippingServiceSelectedBasevalue", typeof(System.String), false, false, false, true, 29, 2147483647, 0, 0);
			base.AddElementFieldInfo("TransactionsEntity", "AddressDBID", typeof(System.Int32), false, true, false, true, 30, 4, 0, 0);
			base.AddElementFieldInfo("TransactionsEntity", "AppShippingCarrier", typeof(System.Int32), false, false, false, true, 31, 4, 0, 0);
			base.AddElementFieldInfo("TransactionsEntity", "AppShippingDate", typeof(System.DateTime), false, false, false, true, 32, 8, 0, 0);
			// AppShippingTrackingNumber, like DisputeID below, is limited to 50 characters.
			base.AddElementFieldInfo("TransactionsEntity", "AppShippingTrackingNumber", typeof(System.String), false, false, false, true, 33, 50, 0, 0);
			base.AddElementFieldInfo("TransactionsEntity", "AppModDate", typeof(System.DateTime), false, false, false, true, 34, 8, 0, 0);
			base.AddElementFieldInfo("TransactionsEntity", "Fee", typeof(System.Decimal), false, false, false, true, 35, 8, 4, 8);
			base.AddElementFieldInfo("TransactionsEntity", "DisputeID", typeof(System.String), false, false, false, true, 36, 50, 0, 0);
			base.AddElementFieldInfo("TransactionsEntity", "ListingFee", typeof(System.Decimal), false, false, false, true, 37, 8, 4, 8);
			base.AddElementFieldInfo("TransactionsEntity", "CostPrice", typeof(System.Decimal), false, false, false, true, 38, 8, 4, 8);
			base.AddElementFieldInfo("TransactionsEntity", "FeedbackLeft", typeof(System.Int32), false, false, false, true, 39, 4, 0, 0);
			base.AddElementFieldInfo("TransactionsEntity", "FeedbackReceived", typeof(System.Int32), false, false, false, true, 40, 4, 0, 0);
			// SourceType is registered with the TransactionSourceTypeCode type from
			// ElviZa.DAL.TypeClasses instead of a primitive type, with length 4 like the Int32
			// fields.
			base.AddElementFieldInfo("TransactionsEntity", "SourceType", typeof(ElviZa.DAL.TypeClasses.TransactionSourceTypeCode), false, false, false, true, 41, 4, 0, 0);
			base.AddElementFieldInfo("TransactionsEntity", "Archived", typeof(System.Boolean), false, false, false, true, 42, 1, 0, 0);
			base.AddElementFieldInfo("TransactionsEntity", "StockItemDBID", typeof(System.Int32), false, true, false, true, 43, 4, 0, 0);
			base.AddElementFieldInfo("TransactionsEntity", "ShippingCalcTypeBasevalue", typeof(System.Int32), false, false, false, true, 44, 4, 0, 0);
			base.AddElementFieldInfo("TransactionsEntity", "Variant", typeof(System.String), false, false, false, true, 45, 255, 0, 0);
			base.AddElementFieldInfo("TransactionsEntity", "SupplierRefCode", typeof(System.String), false, false, false, true, 46, 255, 0, 0);
			base.AddElementFieldInfo("TransactionsEntity", "CustomField1", typeof(System.String), false, false, false, true, 47, 255, 0, 0);
			base.AddElementFieldInfo("TransactionsEntity", "CustomField2", typeof(System.String), false, false, false, true, 48, 255, 0, 0);
			base.AddElementFieldInfo("TransactionsEntity", "CustomField3", typeof(System.String), false, false, false, true, 49, 255, 0, 0);
			base.AddElementFieldInfo("TransactionsEntity", "Sku", typeof(System.String), false, false, false, true, 50, 255, 0, 0);
			// Ts is a Guid with length 38 rather than a byte size; 38 is the character count of a
			// Guid written with braces and hyphens.
			base.AddElementFieldInfo("TransactionsEntity", "Ts", typeof(System.Guid), false, false, false, true, 51, 38, 0, 0);
			base.AddElementFieldInfo("TransactionsEntity", "LastModified", typeof(System.DateTime), false, false, false, true, 52, 8, 0, 0);
			base.AddElementFieldInfo("TransactionsEntity", "IsExpressItem", typeof(System.Boolean), false, false, false, true, 53, 1, 0, 0);
			base.AddElementFieldInfo("TransactionsEntity", "BuyerMessage", typeof(System.String), false, false, false, true, 54, 2147483647, 0, 0);
			base.AddElementFieldInfo("TransactionsEntity", "SellerPaidStatus", typeof(System.Int32), false, false, false, true, 55, 4, 0, 0);
			base.AddElementFieldInfo("TransactionsEntity", "SellerPaidDate", typeof(System.DateTime), false, false, false, true, 56, 8, 0, 0);
			base.AddElementFieldInfo("TransactionsEntity", "SellerShippedDate", typeof(System.DateTime), false, false, false, true, 57, 8, 0, 0);
			base.AddElementFieldInfo("TransactionsEntity", "EbayPlatform", typeof(System.Int32), false, false, false, true, 58, 4, 0, 0);
			// These two shipping cost fields are the only decimals in this file with scale 2, so
			// they are declared with two decimal places instead of four.
			base.AddElementFieldInfo("TransactionsEntity", "ShippingHandlingCosts", typeof(System.Decimal), false, false, false, true, 59, 8, 2, 8);
			base.AddElementFieldInfo("TransactionsEntity", "ActualShippingCosts", typeof(System.Decimal), false, false, false, true, 60, 8, 2, 8);
			// OrderDBID closes TransactionsEntity at index 61. It holds an Int32 but carries no
			// foreign key flag.
			base.AddElementFieldInfo("TransactionsEntity", "OrderDBID", typeof(System.Int32), false, false, false, true, 61, 4, 0, 0);
		}
		
		/// <summary>Initializes this FieldInfoProvider object.</summary>
		private void InitVwEbayUsersTypedViewInfos()
		{
			// Typed view fields pass false for primary key, false for foreign key, true for
			// read-only and false for nullable. VwEbayUsersTypedView therefore exposes 14
			// read-only, non-nullable columns, indexes 0 to 13, and none of them is a key.
			base.AddElementFieldInfo("VwEbayUsersTypedView", "ID", typeof(System.Int32), false, false, true, false, 0, 4, 0, 0);
			// UserID and Email are limited to 64 characters each.
			base.AddElementFieldInfo("VwEbayUsersTypedView", "UserID", typeof(System.String), false, false, true, false, 1, 64, 0, 0);
			base.AddElementFieldInfo("VwEbayUsersTypedView", "Email", typeof(System.String), false, false, true, false, 2, 64, 0, 0);
			// RegistrationDate and LastPurchaseDate use plain DateTime and are registered as
			// non-nullable, as every column in both views is.
			base.AddElementFieldInfo("VwEbayUsersTypedView", "RegistrationDate", typeof(System.DateTime), false, false, true, false, 3, 8, 0, 0);
			base.AddElementFieldInfo("VwEbayUsersTypedView", "IDVerified", typeof(System.Int32), false, false, true, false, 4, 4, 0, 0);
			base.AddElementFieldInfo("VwEbayUsersTypedView", "NewUser", typeof(System.Int32), false, false, true, false, 5, 4, 0, 0);
			base.AddElementFieldInfo("VwEbayUsersTypedView", "FeedbackPrivate", typeof(System.Int32), false, false, true, false, 6, 4, 0, 0);
			base.AddElementFieldInfo("VwEbayUsersTypedView", "FeedbackScore", typeof(System.Int32), false, false, true, false, 7, 4, 0, 0);
			// FeedbackRatingStar is the only string among the feedback columns, at most 32
			// characters; FeedbackPrivate and FeedbackScore are Int32.
			base.AddElementFieldInfo("VwEbayUsersTypedView", "FeedbackRatingStar", typeof(System.String), false, false, true, false, 8, 32, 0, 0);
			base.AddElementFieldInfo("VwEbayUsersTypedView", "DbUserRole", typeof(System.Int32), false, false, true, false, 9, 4, 0, 0);
			base.AddElementFieldInfo("VwEbayUsersTypedView", "EnvironmentID", typeof(System.Int32), false, false, true, false, 10, 4, 0, 0);
			base.AddElementFieldInfo("VwEbayUsersTypedView", "LastPurchaseDate", typeof(System.DateTime), false, false, true, false, 11, 8, 0, 0);
			base.AddElementFieldInfo("VwEbayUsersTypedView", "UserType", typeof(System.Int32), false, false, true, false, 12, 4, 0, 0);
			// DbUserID at index 13 is an Int32, and this view also exposes the string UserID at
			// index 1.
			base.AddElementFieldInfo("VwEbayUsersTypedView", "DbUserID", typeof(System.Int32), false, false, true, false, 13, 4, 0, 0);
		}
		
		/// <summary>Initializes this FieldInfoProvider object.</summary>
		private void InitVwExportFeedbacksTypedViewInfos()
		{
			// VwExportFeedbacksTypedView uses the same read-only, non-nullable, keyless pattern,
			// with 14 columns numbered 0 to 13.
			base.AddElementFieldInfo("VwExportFeedbacksTypedView", "AppFeedbackId", typeof(System.Int32), false, false, true, false, 0, 4, 0, 0);
			// ItemId and TransactionId here allow 20 characters, fewer than the 48 registered for
			// ItemID and TransactionID on TransactionsEntity.
			base.AddElementFieldInfo("VwExportFeedbacksTypedView", "ItemId", typeof(System.String), false, false, true, false, 1, 20, 0, 0);
			base.AddElementFieldInfo("VwExportFeedbacksTypedView", "TransactionId", typeof(System.String), false, false, true, false, 2, 20, 0, 0);
			base.AddElementFieldInfo("VwExportFeedbacksTypedView", "FeedbackID", typeof(System.String), false, false, true, false, 3, 50, 0, 0);
			base.AddElementFieldInfo("VwExportFeedbacksTypedView", "SiteID", typeof(System.Int32), false, false, true, false, 4, 4, 0, 0);
			// TargetUser allows 70 characters. CommentingUserId allows 64, the same as UserID in
			// the users view.
			base.AddElementFieldInfo("VwExportFeedbacksTypedView", "TargetUser", typeof(System.String), false, false, true, false, 5, 70, 0, 0);
			base.AddElementFieldInfo("VwExportFeedbacksTypedView", "CommentingUserId", typeof(System.String), false, false, true, false, 6, 64, 0, 0);
			base.AddElementFieldInfo("VwExportFeedbacksTypedView", "FeedbackRole", typeof(System.Int32), false, false, true, false, 7, 4, 0, 0);
			// FeedbackRole and CommentType are Int32 values; this registration places no range on
			// them.
			base.AddElementFieldInfo("VwExportFeedbacksTypedView", "CommentType", typeof(System.Int32), false, false, true, false, 8, 4, 0, 0);
			// CommentText, Followup and Response are each capped at 255 characters.
			base.AddElementFieldInfo("VwExportFeedbacksTypedView", "CommentText", typeof(System.String), false, false, true, false, 9, 255, 0, 0);
			base.AddElementFieldInfo("VwExportFeedbacksTypedView", "Followup", typeof(System.String), false, false, true, false, 10, 255, 0, 0);
			base.AddElementFieldInfo("VwExportFeedbacksTypedView", "Response", typeof(System.String), false, false, true, false, 11, 255, 0, 0);
			base.AddElementFieldInfo("VwExportFeedbacksTypedView", "TimeOfComment", typeof(System.DateTime), false, false, true, false, 12, 8, 0, 0);
			// AppPending closes the view at index 13 as an Int32.
			base.AddElementFieldInfo("VwExportFeedbacksTypedView", "AppPending", typeof(System.Int32), false, false, true, false, 13, 4, 0, 0);
		}
	}
}
//--__AUTOGENEND__
