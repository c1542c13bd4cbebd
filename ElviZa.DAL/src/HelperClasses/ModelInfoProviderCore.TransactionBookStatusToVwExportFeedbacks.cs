/*
 * Registers field metadata for the LLBLGen mapping layer: for two entities, for VendorOrderEntity,
 * and for three typed views whose fields are all read-only. This tells the layer each field's
 * type, its key, foreign-key, read-only and nullable flags, its index and its size limits. Every
 * Init method first ties a field index enum to an element name. It then adds one field entry per
 * column under that same name, using the enum value as the field's index. VendorOrderEntity also
 * registers its entity info and factory before its enum, and adds only its TriggerExecuted_*
 * fields. The element name string is what links the enum, the entity info and the fields, so every
 * call for one element must spell it identically.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.HelperClasses
{
	/// <summary>Implements the information provider for the data source targeted by the generated code for version 'Std4.7.2_NoInheritance'.</summary>
	internal partial class ModelInfoProviderCore : ModelInfoProviderBase
	{
		/// <summary>Inits TransactionBookStatusEntity's FieldInfo objects</summary>
		private void InitTransactionBookStatusEntityInfo()
		{
			// The field index enum has to be registered for the element name before any of its
			// fields, so each field's enum value can be resolved against this element.
			this.AddFieldIndexEnumForElementName(typeof(TransactionBookStatusFieldIndex), "TransactionBookStatusEntity");
			// The arguments after the type are, in order: primary key, foreign key, read-only,
			// nullable, field index, max length, scale, precision. This key is a non-read-only
			// Int64, so the caller supplies its value on insert.
			this.AddElementFieldInfo("TransactionBookStatusEntity", "ID", typeof(long), true, false, false, false,  (int)TransactionBookStatusFieldIndex.ID, 0, 0, 0);
			// The only non-nullable field besides the key, so every booking status row must point
			// to a transaction.
			this.AddElementFieldInfo("TransactionBookStatusEntity", "TransactionDBID", typeof(System.Int32), false, true, false, false,  (int)TransactionBookStatusFieldIndex.TransactionDBID, 0, 0, 0);
			// A nullable Int64 foreign key, while the other DBID references in this model are
			// Int32. Values read here must not be narrowed to int.
			this.AddElementFieldInfo("TransactionBookStatusEntity", "StockItemStockMappingDBID", typeof(System.Int64), false, true, false, true,  (int)TransactionBookStatusFieldIndex.StockItemStockMappingDBID, 0, 0, 0);
			// The reserved, booked and backlog counts are nullable Int32. Code that sums them has
			// to treat null separately from zero.
			this.AddElementFieldInfo("TransactionBookStatusEntity", "StockReserved", typeof(System.Int32), false, false, false, true,  (int)TransactionBookStatusFieldIndex.StockReserved, 0, 0, 0);
			// StockBooked has the same nullable Int32 shape as StockReserved. A row can have a
			// booked count with no reserved count set.
			this.AddElementFieldInfo("TransactionBookStatusEntity", "StockBooked", typeof(System.Int32), false, false, false, true,  (int)TransactionBookStatusFieldIndex.StockBooked, 0, 0, 0);
			// StockBacklog is nullable too. A missing backlog reads as null, not as 0.
			this.AddElementFieldInfo("TransactionBookStatusEntity", "StockBacklog", typeof(System.Int32), false, false, false, true,  (int)TransactionBookStatusFieldIndex.StockBacklog, 0, 0, 0);
			// StockLocationDBID is registered without the foreign-key flag, unlike the other DBID
			// fields in this entity. The mapping layer treats it as a plain nullable value.
			this.AddElementFieldInfo("TransactionBookStatusEntity", "StockLocationDBID", typeof(System.Int32), false, false, false, true,  (int)TransactionBookStatusFieldIndex.StockLocationDBID, 0, 0, 0);
			// StockItemDBID is a nullable foreign key, so a booking status row may carry a mapping
			// or a location without naming a stock item.
			this.AddElementFieldInfo("TransactionBookStatusEntity", "StockItemDBID", typeof(System.Int32), false, true, false, true,  (int)TransactionBookStatusFieldIndex.StockItemDBID, 0, 0, 0);
			// PartsListQuantity is the last field registered for this entity. A new field needs
			// both a new TransactionBookStatusFieldIndex member and a matching call here.
			this.AddElementFieldInfo("TransactionBookStatusEntity", "PartsListQuantity", typeof(System.Int32), false, false, false, true,  (int)TransactionBookStatusFieldIndex.PartsListQuantity, 0, 0, 0);
		}

		/// <summary>Inits TransactionsEntity's FieldInfo objects</summary>
		private void InitTransactionsEntityInfo()
		{
			// Registers the Transactions index enum first. Every AddElementFieldInfo below uses
			// TransactionsFieldIndex, whose member order must match these calls.
			this.AddFieldIndexEnumForElementName(typeof(TransactionsFieldIndex), "TransactionsEntity");
			// The key is flagged read-only, so the mapping layer never writes it. Its value comes
			// back from the database after insert.
			this.AddElementFieldInfo("TransactionsEntity", "ID", typeof(System.Int32), true, false, true, false,  (int)TransactionsFieldIndex.ID, 0, 0, 0);
			// EnvironmentID and SiteID are the only non-nullable columns besides the key, so a
			// transaction cannot be saved without both.
			this.AddElementFieldInfo("TransactionsEntity", "EnvironmentID", typeof(System.Int32), false, true, false, false,  (int)TransactionsFieldIndex.EnvironmentID, 0, 0, 0);
			// DbUserID is a nullable foreign key, so a transaction can be stored without a linked
			// user.
			this.AddElementFieldInfo("TransactionsEntity", "DbUserID", typeof(System.Int32), false, true, false, true,  (int)TransactionsFieldIndex.DbUserID, 0, 0, 0);
			// SiteID must be set, but it is not flagged as a foreign key, unlike EnvironmentID. No
			// relation is implied through it.
			this.AddElementFieldInfo("TransactionsEntity", "SiteID", typeof(System.Int32), false, false, false, false,  (int)TransactionsFieldIndex.SiteID, 0, 0, 0);
			// DbItemID is the integer foreign key to an item. The text ItemID further down is a
			// separate, unlinked value.
			this.AddElementFieldInfo("TransactionsEntity", "DbItemID", typeof(System.Int32), false, true, false, true,  (int)TransactionsFieldIndex.DbItemID, 0, 0, 0);
			// Scale 4 and precision 18 leave 14 digits before the point. The largest value is
			// 99999999999999.9999, and a fifth decimal digit does not fit.
			this.AddElementFieldInfo("TransactionsEntity", "AmountPaid", typeof(System.Decimal), false, false, false, true,  (int)TransactionsFieldIndex.AmountPaid, 0, 4, 18);
			// BuyerDBID is the nullable integer link to a buyer row. BuyerID below holds the
			// buyer's identifier as text, and either may be present without the other.
			this.AddElementFieldInfo("TransactionsEntity", "BuyerDBID", typeof(System.Int32), false, true, false, true,  (int)TransactionsFieldIndex.BuyerDBID, 0, 0, 0);
			// String lengths are character limits checked against the column size, here 64. A
			// longer BuyerID does not fit the column.
			this.AddElementFieldInfo("TransactionsEntity", "BuyerID", typeof(System.String), false, false, false, true,  (int)TransactionsFieldIndex.BuyerID, 64, 0, 0);
			// ShippingDetailsDBID is a nullable foreign key, so shipping details are optional per
			// transaction.
			this.AddElementFieldInfo("TransactionsEntity", "ShippingDetailsDBID", typeof(System.Int32), false, true, false, true,  (int)TransactionsFieldIndex.ShippingDetailsDBID, 0, 0, 0);
			// ConvertedAmountPaid uses the same 18,4 limits as AmountPaid, so a converted value
			// can hold up to 14 integer digits.
			this.AddElementFieldInfo("TransactionsEntity", "ConvertedAmountPaid", typeof(System.Decimal), false, false, false, true,  (int)TransactionsFieldIndex.ConvertedAmountPaid, 0, 4, 18);
			// ConvertedTransactionPrice mirrors TransactionPrice further down, with the same 18,4
			// scale and precision.
			this.AddElementFieldInfo("TransactionsEntity", "ConvertedTransactionPrice", typeof(System.Decimal), false, false, false, true,  (int)TransactionsFieldIndex.ConvertedTransactionPrice, 0, 4, 18);
			// The length of 8 on DateTime fields is the byte size of the column type, not a
			// character count.
			this.AddElementFieldInfo("TransactionsEntity", "CreatedDate", typeof(System.DateTime), false, false, false, true,  (int)TransactionsFieldIndex.CreatedDate, 8, 0, 0);
			// DepositBasevalue is stored as text of at most 32 characters, not as a number.
			this.AddElementFieldInfo("TransactionsEntity", "DepositBasevalue", typeof(System.String), false, false, false, true,  (int)TransactionsFieldIndex.DepositBasevalue, 32, 0, 0);
			// ItemID is text of up to 48 characters, while the feedback export view limits its
			// ItemId to 20.
			this.AddElementFieldInfo("TransactionsEntity", "ItemID", typeof(System.String), false, false, false, true,  (int)TransactionsFieldIndex.ItemID, 48, 0, 0);
			// ItemTitle allows 255 characters. The same length is used by Variant, Sku and the
			// custom fields.
			this.AddElementFieldInfo("TransactionsEntity", "ItemTitle", typeof(System.String), false, false, false, true,  (int)TransactionsFieldIndex.ItemTitle, 255, 0, 0);
			// QuantityPurchased is a nullable Int32. A missing quantity is null rather than 0.
			this.AddElementFieldInfo("TransactionsEntity", "QuantityPurchased", typeof(System.Int32), false, false, false, true,  (int)TransactionsFieldIndex.QuantityPurchased, 0, 0, 0);
			// The ST_*Basevalue status fields are stored as Int32 values, not as enum types like
			// SourceType.
			this.AddElementFieldInfo("TransactionsEntity", "ST_eBayPaymentStatusBasevalue", typeof(System.Int32), false, false, false, true,  (int)TransactionsFieldIndex.ST_eBayPaymentStatusBasevalue, 0, 0, 0);
			this.AddElementFieldInfo("TransactionsEntity", "ST_CompleteStatusBasevalue", typeof(System.Int32), false, false, false, true,  (int)TransactionsFieldIndex.ST_CompleteStatusBasevalue, 0, 0, 0);
			// ST_LastTimeModified is a DateTime with the usual length of 8.
			this.AddElementFieldInfo("TransactionsEntity", "ST_LastTimeModified", typeof(System.DateTime), false, false, false, true,  (int)TransactionsFieldIndex.ST_LastTimeModified, 8, 0, 0);
			// ST_BuyerPaymentMethodBasevalue is a string of up to 32 characters. The other
			// ST_*Basevalue fields are Int32.
			this.AddElementFieldInfo("TransactionsEntity", "ST_BuyerPaymentMethodBasevalue", typeof(System.String), false, false, false, true,  (int)TransactionsFieldIndex.ST_BuyerPaymentMethodBasevalue, 32, 0, 0);
			this.AddElementFieldInfo("TransactionsEntity", "ST_CheckoutStatusBasevalue", typeof(System.Int32), false, false, false, true,  (int)TransactionsFieldIndex.ST_CheckoutStatusBasevalue, 0, 0, 0);
			// TransactionID is text limited to 48 characters, separate from the integer key ID.
			this.AddElementFieldInfo("TransactionsEntity", "TransactionID", typeof(System.String), false, false, false, true,  (int)TransactionsFieldIndex.TransactionID, 48, 0, 0);
			// TransactionPrice uses 18,4, so at most 99999999999999.9999 fits.
			this.AddElementFieldInfo("TransactionsEntity", "TransactionPrice", typeof(System.Decimal), false, false, false, true,  (int)TransactionsFieldIndex.TransactionPrice, 0, 4, 18);
			// The only field declared with an explicit Nullable<Double> type. The view
			// VwDocumentVATTypedView exposes VATPercent as a plain Double.
			this.AddElementFieldInfo("TransactionsEntity", "VATPercent", typeof(System.Nullable<System.Double>), false, false, false, true,  (int)TransactionsFieldIndex.VATPercent, 0, 0, 0);
			// AdjustAmount and ConvertedAdjustAmount repeat the 18,4 money limits.
			this.AddElementFieldInfo("TransactionsEntity", "AdjustAmount", typeof(System.Decimal), false, false, false, true,  (int)TransactionsFieldIndex.AdjustAmount, 0, 4, 18);
			this.AddElementFieldInfo("TransactionsEntity", "ConvertedAdjustAmount", typeof(System.Decimal), false, false, false, true,  (int)TransactionsFieldIndex.ConvertedAdjustAmount, 0, 4, 18);
			// CurrencyBasevalue is text of up to 16 characters.
			this.AddElementFieldInfo("TransactionsEntity", "CurrencyBasevalue", typeof(System.String), false, false, false, true,  (int)TransactionsFieldIndex.CurrencyBasevalue, 16, 0, 0);
			// ShippingAddressID and AddressDBID below are both nullable foreign keys, so a
			// transaction can point to two different address rows.
			this.AddElementFieldInfo("TransactionsEntity", "ShippingAddressID", typeof(System.Int32), false, true, false, true,  (int)TransactionsFieldIndex.ShippingAddressID, 0, 0, 0);
			// 2147483647 is int.MaxValue, so no practical length limit applies to this text
			// column. The same value appears on the other long text fields.
			this.AddElementFieldInfo("TransactionsEntity", "Notes", typeof(System.String), false, false, false, true,  (int)TransactionsFieldIndex.Notes, 2147483647, 0, 0);
			// ShippingServiceSelectedBV is registered with the int.MaxValue length, like Notes, so
			// no practical limit applies.
			this.AddElementFieldInfo("TransactionsEntity", "ShippingServiceSelectedBV", typeof(System.String), false, false, false, true,  (int)TransactionsFieldIndex.ShippingServiceSelectedBV, 2147483647, 0, 0);
			// AddressDBID is the second address reference. It is also nullable.
			this.AddElementFieldInfo("TransactionsEntity", "AddressDBID", typeof(System.Int32), false, true, false, true,  (int)TransactionsFieldIndex.AddressDBID, 0, 0, 0);
			// AppShippingCarrier is a nullable Int32, not text.
			this.AddElementFieldInfo("TransactionsEntity", "AppShippingCarrier", typeof(System.Int32), false, false, false, true,  (int)TransactionsFieldIndex.AppShippingCarrier, 0, 0, 0);
			this.AddElementFieldInfo("TransactionsEntity", "AppShippingDate", typeof(System.DateTime), false, false, false, true,  (int)TransactionsFieldIndex.AppShippingDate, 8, 0, 0);
			// AppShippingTrackingNumber allows 50 characters.
			this.AddElementFieldInfo("TransactionsEntity", "AppShippingTrackingNumber", typeof(System.String), false, false, false, true,  (int)TransactionsFieldIndex.AppShippingTrackingNumber, 50, 0, 0);
			this.AddElementFieldInfo("TransactionsEntity", "AppModDate", typeof(System.DateTime), false, false, false, true,  (int)TransactionsFieldIndex.AppModDate, 8, 0, 0);
			// Fee, ListingFee and CostPrice all use the 18,4 money limits.
			this.AddElementFieldInfo("TransactionsEntity", "Fee", typeof(System.Decimal), false, false, false, true,  (int)TransactionsFieldIndex.Fee, 0, 4, 18);
			// DisputeID is text of up to 50 characters.
			this.AddElementFieldInfo("TransactionsEntity", "DisputeID", typeof(System.String), false, false, false, true,  (int)TransactionsFieldIndex.DisputeID, 50, 0, 0);
			this.AddElementFieldInfo("TransactionsEntity", "ListingFee", typeof(System.Decimal), false, false, false, true,  (int)TransactionsFieldIndex.ListingFee, 0, 4, 18);
			this.AddElementFieldInfo("TransactionsEntity", "CostPrice", typeof(System.Decimal), false, false, false, true,  (int)TransactionsFieldIndex.CostPrice, 0, 4, 18);
			// FeedbackLeft and FeedbackReceived are nullable Int32 values, not Booleans, so they
			// can hold more than two states.
			this.AddElementFieldInfo("TransactionsEntity", "FeedbackLeft", typeof(System.Int32), false, false, false, true,  (int)TransactionsFieldIndex.FeedbackLeft, 0, 0, 0);
			this.AddElementFieldInfo("TransactionsEntity", "FeedbackReceived", typeof(System.Int32), false, false, false, true,  (int)TransactionsFieldIndex.FeedbackReceived, 0, 0, 0);
			// Stored as the enum type TransactionSourceTypeCode rather than an integer, so values
			// outside that enum can still arrive from the column.
			this.AddElementFieldInfo("TransactionsEntity", "SourceType", typeof(ElviZa.DAL.TypeClasses.TransactionSourceTypeCode), false, false, false, true,  (int)TransactionsFieldIndex.SourceType, 0, 0, 0);
			// Boolean fields carry a length of 1, matching a single-bit column.
			this.AddElementFieldInfo("TransactionsEntity", "Archived", typeof(System.Boolean), false, false, false, true,  (int)TransactionsFieldIndex.Archived, 1, 0, 0);
			// StockItemDBID is a nullable Int32 foreign key, the same type as StockItemDBID on
			// TransactionBookStatusEntity.
			this.AddElementFieldInfo("TransactionsEntity", "StockItemDBID", typeof(System.Int32), false, true, false, true,  (int)TransactionsFieldIndex.StockItemDBID, 0, 0, 0);
			// ShippingCalcTypeBasevalue is stored as Int32.
			this.AddElementFieldInfo("TransactionsEntity", "ShippingCalcTypeBasevalue", typeof(System.Int32), false, false, false, true,  (int)TransactionsFieldIndex.ShippingCalcTypeBasevalue, 0, 0, 0);
			this.AddElementFieldInfo("TransactionsEntity", "Variant", typeof(System.String), false, false, false, true,  (int)TransactionsFieldIndex.Variant, 255, 0, 0);
			// CustomField1 to CustomField3 each allow 255 characters.
			this.AddElementFieldInfo("TransactionsEntity", "CustomField1", typeof(System.String), false, false, false, true,  (int)TransactionsFieldIndex.CustomField1, 255, 0, 0);
			this.AddElementFieldInfo("TransactionsEntity", "CustomField2", typeof(System.String), false, false, false, true,  (int)TransactionsFieldIndex.CustomField2, 255, 0, 0);
			this.AddElementFieldInfo("TransactionsEntity", "CustomField3", typeof(System.String), false, false, false, true,  (int)TransactionsFieldIndex.CustomField3, 255, 0, 0);
			// Sku allows 255 characters, the same as CustomizeResultSku further down.
			this.AddElementFieldInfo("TransactionsEntity", "Sku", typeof(System.String), false, false, false, true,  (int)TransactionsFieldIndex.Sku, 255, 0, 0);
			// The Guid is declared with length 38, the character length of a braced Guid string
			// such as {00000000-0000-0000-0000-000000000000}.
			this.AddElementFieldInfo("TransactionsEntity", "Ts", typeof(System.Guid), false, false, false, true,  (int)TransactionsFieldIndex.Ts, 38, 0, 0);
			// LastModified is a nullable DateTime with length 8.
			this.AddElementFieldInfo("TransactionsEntity", "LastModified", typeof(System.DateTime), false, false, false, true,  (int)TransactionsFieldIndex.LastModified, 8, 0, 0);
			// IsExpressItem is a nullable Boolean, so it has three states: true, false and null. A
			// null must not be read as false without a deliberate choice.
			this.AddElementFieldInfo("TransactionsEntity", "IsExpressItem", typeof(System.Boolean), false, false, false, true,  (int)TransactionsFieldIndex.IsExpressItem, 1, 0, 0);
			// BuyerMessage uses the int.MaxValue length.
			this.AddElementFieldInfo("TransactionsEntity", "BuyerMessage", typeof(System.String), false, false, false, true,  (int)TransactionsFieldIndex.BuyerMessage, 2147483647, 0, 0);
			// SellerPaidStatus is a nullable Int32. SellerPaidDate and SellerShippedDate next to
			// it are separate nullable dates.
			this.AddElementFieldInfo("TransactionsEntity", "SellerPaidStatus", typeof(System.Int32), false, false, false, true,  (int)TransactionsFieldIndex.SellerPaidStatus, 0, 0, 0);
			this.AddElementFieldInfo("TransactionsEntity", "SellerPaidDate", typeof(System.DateTime), false, false, false, true,  (int)TransactionsFieldIndex.SellerPaidDate, 8, 0, 0);
			this.AddElementFieldInfo("TransactionsEntity", "SellerShippedDate", typeof(System.DateTime), false, false, false, true,  (int)TransactionsFieldIndex.SellerShippedDate, 8, 0, 0);
			// EbayPlatform is a nullable Int32.
			this.AddElementFieldInfo("TransactionsEntity", "EbayPlatform", typeof(System.Int32), false, false, false, true,  (int)TransactionsFieldIndex.EbayPlatform, 0, 0, 0);
			// ShippingHandlingCosts and ActualShippingCosts use scale 2 and precision 12, narrower
			// than the other money fields. That leaves 10 integer digits, with a maximum of
			// 9999999999.99. A value carrying four decimals from a scale-4 field needs rounding
			// before it is stored here.
			this.AddElementFieldInfo("TransactionsEntity", "ShippingHandlingCosts", typeof(System.Decimal), false, false, false, true,  (int)TransactionsFieldIndex.ShippingHandlingCosts, 0, 2, 12);
			// ActualShippingCosts shares the 12,2 limits of ShippingHandlingCosts.
			this.AddElementFieldInfo("TransactionsEntity", "ActualShippingCosts", typeof(System.Decimal), false, false, false, true,  (int)TransactionsFieldIndex.ActualShippingCosts, 0, 2, 12);
			// Foreign key to the order. Nullable, so a transaction can exist without an order.
			this.AddElementFieldInfo("TransactionsEntity", "OrderDBID", typeof(System.Int32), false, true, false, true,  (int)TransactionsFieldIndex.OrderDBID, 0, 0, 0);
			// DetailedFees is long text, not a Decimal, so it is not covered by the 18,4 money
			// limits.
			this.AddElementFieldInfo("TransactionsEntity", "DetailedFees", typeof(System.String), false, false, false, true,  (int)TransactionsFieldIndex.DetailedFees, 2147483647, 0, 0);
			// DoNotLeaveFeedback is a nullable Boolean flag.
			this.AddElementFieldInfo("TransactionsEntity", "DoNotLeaveFeedback", typeof(System.Boolean), false, false, false, true,  (int)TransactionsFieldIndex.DoNotLeaveFeedback, 1, 0, 0);
			// PaymentFees uses the 18,4 money limits.
			this.AddElementFieldInfo("TransactionsEntity", "PaymentFees", typeof(System.Decimal), false, false, false, true,  (int)TransactionsFieldIndex.PaymentFees, 0, 4, 18);
			// ExternalPaymentTransactionID and ExternalOrderID below each allow 50 characters.
			this.AddElementFieldInfo("TransactionsEntity", "ExternalPaymentTransactionID", typeof(System.String), false, false, false, true,  (int)TransactionsFieldIndex.ExternalPaymentTransactionID, 50, 0, 0);
			// ExternalPaymentTransactionType and ExternalPaymentTransactionState are nullable
			// Int32 codes.
			this.AddElementFieldInfo("TransactionsEntity", "ExternalPaymentTransactionType", typeof(System.Int32), false, false, false, true,  (int)TransactionsFieldIndex.ExternalPaymentTransactionType, 0, 0, 0);
			this.AddElementFieldInfo("TransactionsEntity", "ExternalPaymentTransactionState", typeof(System.Int32), false, false, false, true,  (int)TransactionsFieldIndex.ExternalPaymentTransactionState, 0, 0, 0);
			// ExternalPaymentTransactAmount uses the 18,4 money limits.
			this.AddElementFieldInfo("TransactionsEntity", "ExternalPaymentTransactAmount", typeof(System.Decimal), false, false, false, true,  (int)TransactionsFieldIndex.ExternalPaymentTransactAmount, 0, 4, 18);
			this.AddElementFieldInfo("TransactionsEntity", "ExternalOrderID", typeof(System.String), false, false, false, true,  (int)TransactionsFieldIndex.ExternalOrderID, 50, 0, 0);
			// StatusSubmitionLastError is a DateTime, not a message string. It holds a moment, not
			// error text.
			this.AddElementFieldInfo("TransactionsEntity", "StatusSubmitionLastError", typeof(System.DateTime), false, false, false, true,  (int)TransactionsFieldIndex.StatusSubmitionLastError, 8, 0, 0);
			// StatusSubmitionErrorCount is a nullable Int32, so a count that was never set is null
			// rather than 0.
			this.AddElementFieldInfo("TransactionsEntity", "StatusSubmitionErrorCount", typeof(System.Int32), false, false, false, true,  (int)TransactionsFieldIndex.StatusSubmitionErrorCount, 0, 0, 0);
			// PaymentStateSubmitted and ShippedStateSubmitted are Int32. CanceledStateSubmitted
			// further down is a Boolean.
			this.AddElementFieldInfo("TransactionsEntity", "PaymentStateSubmitted", typeof(System.Int32), false, false, false, true,  (int)TransactionsFieldIndex.PaymentStateSubmitted, 0, 0, 0);
			this.AddElementFieldInfo("TransactionsEntity", "ShippedStateSubmitted", typeof(System.Int32), false, false, false, true,  (int)TransactionsFieldIndex.ShippedStateSubmitted, 0, 0, 0);
			// SupplierRefCode allows 100 characters.
			this.AddElementFieldInfo("TransactionsEntity", "SupplierRefCode", typeof(System.String), false, false, false, true,  (int)TransactionsFieldIndex.SupplierRefCode, 100, 0, 0);
			this.AddElementFieldInfo("TransactionsEntity", "DontAutoApproveOrder", typeof(System.Boolean), false, false, false, true,  (int)TransactionsFieldIndex.DontAutoApproveOrder, 1, 0, 0);
			// Lotsize is a nullable Int32.
			this.AddElementFieldInfo("TransactionsEntity", "Lotsize", typeof(System.Int32), false, false, false, true,  (int)TransactionsFieldIndex.Lotsize, 0, 0, 0);
			// DocumentType and ShippingPriorityClass are Int16, so values above 32767 do not fit.
			this.AddElementFieldInfo("TransactionsEntity", "DocumentType", typeof(System.Int16), false, false, false, true,  (int)TransactionsFieldIndex.DocumentType, 0, 0, 0);
			// PaymentReason is limited to 20 characters.
			this.AddElementFieldInfo("TransactionsEntity", "PaymentReason", typeof(System.String), false, false, false, true,  (int)TransactionsFieldIndex.PaymentReason, 20, 0, 0);
			// CanceledStateSubmitted is a nullable Boolean, unlike the Int32 payment and shipped
			// submission fields.
			this.AddElementFieldInfo("TransactionsEntity", "CanceledStateSubmitted", typeof(System.Boolean), false, false, false, true,  (int)TransactionsFieldIndex.CanceledStateSubmitted, 1, 0, 0);
			// LicenseData, DownloadLink, LicenseResult and SerialNumber all use the int.MaxValue
			// length.
			this.AddElementFieldInfo("TransactionsEntity", "LicenseData", typeof(System.String), false, false, false, true,  (int)TransactionsFieldIndex.LicenseData, 2147483647, 0, 0);
			this.AddElementFieldInfo("TransactionsEntity", "DownloadLink", typeof(System.String), false, false, false, true,  (int)TransactionsFieldIndex.DownloadLink, 2147483647, 0, 0);
			this.AddElementFieldInfo("TransactionsEntity", "LicenseResult", typeof(System.String), false, false, false, true,  (int)TransactionsFieldIndex.LicenseResult, 2147483647, 0, 0);
			this.AddElementFieldInfo("TransactionsEntity", "SerialNumber", typeof(System.String), false, false, false, true,  (int)TransactionsFieldIndex.SerialNumber, 2147483647, 0, 0);
			// IsCanceled is a nullable Boolean. It is separate from CanceledStateSubmitted.
			this.AddElementFieldInfo("TransactionsEntity", "IsCanceled", typeof(System.Boolean), false, false, false, true,  (int)TransactionsFieldIndex.IsCanceled, 1, 0, 0);
			this.AddElementFieldInfo("TransactionsEntity", "IsEbayShippingRateTableUsed", typeof(System.Boolean), false, false, false, true,  (int)TransactionsFieldIndex.IsEbayShippingRateTableUsed, 1, 0, 0);
			// AdditionalStockBookData is long text with the int.MaxValue length.
			this.AddElementFieldInfo("TransactionsEntity", "AdditionalStockBookData", typeof(System.String), false, false, false, true,  (int)TransactionsFieldIndex.AdditionalStockBookData, 2147483647, 0, 0);
			// Self-reference to another transaction, nullable, so most rows leave it empty.
			this.AddElementFieldInfo("TransactionsEntity", "RelatedTransactionDBID", typeof(System.Int32), false, true, false, true,  (int)TransactionsFieldIndex.RelatedTransactionDBID, 0, 0, 0);
			// DoNotBookStock is a nullable Boolean, so null, false and true are all possible.
			this.AddElementFieldInfo("TransactionsEntity", "DoNotBookStock", typeof(System.Boolean), false, false, false, true,  (int)TransactionsFieldIndex.DoNotBookStock, 1, 0, 0);
			// ShippingPriorityClass shares the Int16 limit of DocumentType, with a maximum of
			// 32767.
			this.AddElementFieldInfo("TransactionsEntity", "ShippingPriorityClass", typeof(System.Int16), false, false, false, true,  (int)TransactionsFieldIndex.ShippingPriorityClass, 0, 0, 0);
			// CustomsTariffNr allows 15 characters.
			this.AddElementFieldInfo("TransactionsEntity", "CustomsTariffNr", typeof(System.String), false, false, false, true,  (int)TransactionsFieldIndex.CustomsTariffNr, 15, 0, 0);
			// At most 5 characters.
			this.AddElementFieldInfo("TransactionsEntity", "ShippingOriginCountryCode", typeof(System.String), false, false, false, true,  (int)TransactionsFieldIndex.ShippingOriginCountryCode, 5, 0, 0);
			// ShippingOriginWarehouseCode allows 50 characters, while the country code beside it
			// allows only 5.
			this.AddElementFieldInfo("TransactionsEntity", "ShippingOriginWarehouseCode", typeof(System.String), false, false, false, true,  (int)TransactionsFieldIndex.ShippingOriginWarehouseCode, 50, 0, 0);
			// DiscountedAmount uses the 18,4 money limits.
			this.AddElementFieldInfo("TransactionsEntity", "DiscountedAmount", typeof(System.Decimal), false, false, false, true,  (int)TransactionsFieldIndex.DiscountedAmount, 0, 4, 18);
			// Same 18,4 limits as the other money columns: 14 integer digits and 4 decimals.
			this.AddElementFieldInfo("TransactionsEntity", "SN_TotalPrice", typeof(System.Decimal), false, false, false, true,  (int)TransactionsFieldIndex.SN_TotalPrice, 0, 4, 18);
			// CustomizeResultSku has the same 255-character limit as Sku.
			this.AddElementFieldInfo("TransactionsEntity", "CustomizeResultSku", typeof(System.String), false, false, false, true,  (int)TransactionsFieldIndex.CustomizeResultSku, 255, 0, 0);
			// OrderPos is a nullable Int32.
			this.AddElementFieldInfo("TransactionsEntity", "OrderPos", typeof(System.Int32), false, false, false, true, (int)TransactionsFieldIndex.OrderPos, 0, 0, 0);
			// Value is a Decimal registered with scale and precision both 0, unlike the 18,4 money
			// fields above. No limits of that kind are stated for it here.
			this.AddElementFieldInfo("TransactionsEntity", "Value", typeof(System.Decimal), false, false, false, true, (int)TransactionsFieldIndex.Value, 0, 0, 0);
			// TransNr is a nullable Int32, separate from the text TransactionID.
			this.AddElementFieldInfo("TransactionsEntity", "TransNr", typeof(System.Int32), false, false, false, true, (int)TransactionsFieldIndex.TransNr, 0, 0, 0);
			// PricePerUnitNetto is registered with scale and precision 0, like Value.
			this.AddElementFieldInfo("TransactionsEntity", "PricePerUnitNetto", typeof(System.Decimal), false, false, false, true, (int)TransactionsFieldIndex.PricePerUnitNetto, 0, 0, 0);
			// QuantityRetoure is a nullable Int32.
			this.AddElementFieldInfo("TransactionsEntity", "QuantityRetoure", typeof(System.Int32), false, false, false, true, (int)TransactionsFieldIndex.QuantityRetoure, 0, 0, 0);
			// BestSupplierNumber is text of up to 100 characters.
			this.AddElementFieldInfo("TransactionsEntity", "BestSupplierNumber", typeof(System.String), false, false, false, true, (int)TransactionsFieldIndex.BestSupplierNumber, 100, 0, 0);
			// BestSupplierPricePerUnitNetto also has scale and precision 0.
			this.AddElementFieldInfo("TransactionsEntity", "BestSupplierPricePerUnitNetto", typeof(System.Decimal), false, false, false, true, (int)TransactionsFieldIndex.BestSupplierPricePerUnitNetto, 0, 0, 0);
			// ValidTill is a DateTime registered with length 0, where the earlier DateTime fields
			// pass 8.
			this.AddElementFieldInfo("TransactionsEntity", "ValidTill", typeof(System.DateTime), false, false, false, true, (int)TransactionsFieldIndex.ValidTill, 0, 0, 0);
			// BookStatus and StockBookingState further down are both nullable Int32 fields on this
			// entity.
			this.AddElementFieldInfo("TransactionsEntity", "BookStatus", typeof(System.Int32), false, false, false, true, (int)TransactionsFieldIndex.BookStatus, 0, 0, 0);
			// HandlingTime is a nullable Int32.
			this.AddElementFieldInfo("TransactionsEntity", "HandlingTime", typeof(System.Int32), false, false, false, true, (int)TransactionsFieldIndex.HandlingTime, 0, 0, 0);
			// FeedbackLeaveStatus is a nullable Int32, beside the FeedbackLeft and
			// FeedbackReceived fields.
			this.AddElementFieldInfo("TransactionsEntity", "FeedbackLeaveStatus", typeof(System.Int32), false, false, false, true, (int)TransactionsFieldIndex.FeedbackLeaveStatus, 0, 0, 0);
			// DeliveryMethod allows 100 characters.
			this.AddElementFieldInfo("TransactionsEntity", "DeliveryMethod", typeof(System.String), false, false, false, true, (int)TransactionsFieldIndex.DeliveryMethod, 100, 0, 0);
			// StockBookingState is a nullable Int32. Its time stamp follows as a separate field.
			this.AddElementFieldInfo("TransactionsEntity", "StockBookingState", typeof(System.Int32), false, false, false, true, (int)TransactionsFieldIndex.StockBookingState, 0, 0, 0);
			// StockBookingStateTimeStamp is a DateTime registered with length 0, like ValidTill.
			this.AddElementFieldInfo("TransactionsEntity", "StockBookingStateTimeStamp", typeof(System.DateTime), false, false, false, true, (int)TransactionsFieldIndex.StockBookingStateTimeStamp, 0, 0, 0);
			// AllocatedQuantity is the last Transactions field. A new field needs a new
			// TransactionsFieldIndex member and a matching call after this one.
			this.AddElementFieldInfo("TransactionsEntity", "AllocatedQuantity", typeof(System.Int32), false, false, false, true, (int)TransactionsFieldIndex.AllocatedQuantity, 0, 0, 0);
		}

		/// <summary>Inits VendorOrderEntity's FieldInfo objects</summary>
		private void InitVendorOrderEntityInfo()
		{
			// The entity info has to be added before its field index enum and fields.
			// "DocumentEntity" is passed together with the factory that creates VendorOrderEntity
			// instances.
			this.AddEntityInfo("VendorOrderEntity", "DocumentEntity", new ElviZa.DAL.FactoryClasses.VendorOrderEntityFactory(), 154, (short)2);
			// The element name must match the one passed to AddEntityInfo above, because the enum
			// and the fields are looked up by that string.
			this.AddFieldIndexEnumForElementName(typeof(VendorOrderFieldIndex), "VendorOrderEntity");
			// Only the TriggerExecuted_* fields are added here. Their indexes come from
			// VendorOrderFieldIndex, and each must match its position in that enum.
			this.AddElementFieldInfo("VendorOrderEntity", "TriggerExecuted_Custom1", typeof(System.Int32), false, false, false, true,  (int)VendorOrderFieldIndex.TriggerExecuted_Custom1, 0, 0, 0);
			// Each TriggerExecuted_* field is a nullable Int32, not a Boolean, so it can hold
			// values other than 0 and 1.
			this.AddElementFieldInfo("VendorOrderEntity", "TriggerExecuted_Custom2", typeof(System.Int32), false, false, false, true,  (int)VendorOrderFieldIndex.TriggerExecuted_Custom2, 0, 0, 0);
			this.AddElementFieldInfo("VendorOrderEntity", "TriggerExecuted_Custom3", typeof(System.Int32), false, false, false, true,  (int)VendorOrderFieldIndex.TriggerExecuted_Custom3, 0, 0, 0);
			// TriggerExecuted_NewOrder is a nullable Int32 like the custom trigger fields.
			this.AddElementFieldInfo("VendorOrderEntity", "TriggerExecuted_NewOrder", typeof(System.Int32), false, false, false, true,  (int)VendorOrderFieldIndex.TriggerExecuted_NewOrder, 0, 0, 0);
			this.AddElementFieldInfo("VendorOrderEntity", "TriggerExecuted_OrderArchived", typeof(System.Int32), false, false, false, true,  (int)VendorOrderFieldIndex.TriggerExecuted_OrderArchived, 0, 0, 0);
			// TriggerExecuted_OrderCanceled is a nullable Int32.
			this.AddElementFieldInfo("VendorOrderEntity", "TriggerExecuted_OrderCanceled", typeof(System.Int32), false, false, false, true,  (int)VendorOrderFieldIndex.TriggerExecuted_OrderCanceled, 0, 0, 0);
			this.AddElementFieldInfo("VendorOrderEntity", "TriggerExecuted_OrderPaid", typeof(System.Int32), false, false, false, true,  (int)VendorOrderFieldIndex.TriggerExecuted_OrderPaid, 0, 0, 0);
			// TriggerExecuted_OrderShipped is the last VendorOrder field added here.
			this.AddElementFieldInfo("VendorOrderEntity", "TriggerExecuted_OrderShipped", typeof(System.Int32), false, false, false, true,  (int)VendorOrderFieldIndex.TriggerExecuted_OrderShipped, 0, 0, 0);
		}

		/// <summary>Inits VwDocumentVATTypedView's FieldInfo objects</summary>
		private void InitVwDocumentVATTypedViewInfo()
		{
			// Typed view fields are all registered as read-only and non-nullable, so the mapping
			// layer only reads them and never writes through this view.
			this.AddFieldIndexEnumForElementName(typeof(VwDocumentVATFieldIndex), "VwDocumentVATTypedView");
			// OrderDBID in this view is not flagged as a key or foreign key. No relation is
			// registered through it.
			this.AddElementFieldInfo("VwDocumentVATTypedView", "OrderDBID", typeof(System.Int32), false, false, true, false,  (int)VwDocumentVATFieldIndex.OrderDBID, 0, 0, 0);
			// VATPercent and VATAmount are Double here, not Decimal, so amounts read from this
			// view are binary floating point. They may differ slightly from the Decimal values on
			// Transactions.
			this.AddElementFieldInfo("VwDocumentVATTypedView", "VATPercent", typeof(System.Double), false, false, true, false,  (int)VwDocumentVATFieldIndex.VATPercent, 0, 0, 0);
			// VATAmount is a Double, like VATPercent.
			this.AddElementFieldInfo("VwDocumentVATTypedView", "VATAmount", typeof(System.Double), false, false, true, false,  (int)VwDocumentVATFieldIndex.VATAmount, 0, 0, 0);
		}

		/// <summary>Inits VwEbayUsersTypedView's FieldInfo objects</summary>
		private void InitVwEbayUsersTypedViewInfo()
		{
			// Read-only view. Each field index must match its VwEbayUsersFieldIndex member in
			// order.
			this.AddFieldIndexEnumForElementName(typeof(VwEbayUsersFieldIndex), "VwEbayUsersTypedView");
			// The view's ID is not flagged as a primary key, so no key is registered for this
			// view.
			this.AddElementFieldInfo("VwEbayUsersTypedView", "ID", typeof(System.Int32), false, false, true, false,  (int)VwEbayUsersFieldIndex.ID, 0, 0, 0);
			// UserID allows 64 characters, the same as BuyerID on Transactions.
			this.AddElementFieldInfo("VwEbayUsersTypedView", "UserID", typeof(System.String), false, false, true, false,  (int)VwEbayUsersFieldIndex.UserID, 64, 0, 0);
			// Email allows 64 characters.
			this.AddElementFieldInfo("VwEbayUsersTypedView", "Email", typeof(System.String), false, false, true, false,  (int)VwEbayUsersFieldIndex.Email, 64, 0, 0);
			// RegistrationDate is a non-nullable DateTime with length 8.
			this.AddElementFieldInfo("VwEbayUsersTypedView", "RegistrationDate", typeof(System.DateTime), false, false, true, false,  (int)VwEbayUsersFieldIndex.RegistrationDate, 8, 0, 0);
			// IDVerified and NewUser are Int32 rather than Boolean, so callers compare numbers.
			this.AddElementFieldInfo("VwEbayUsersTypedView", "IDVerified", typeof(System.Int32), false, false, true, false,  (int)VwEbayUsersFieldIndex.IDVerified, 0, 0, 0);
			this.AddElementFieldInfo("VwEbayUsersTypedView", "NewUser", typeof(System.Int32), false, false, true, false,  (int)VwEbayUsersFieldIndex.NewUser, 0, 0, 0);
			this.AddElementFieldInfo("VwEbayUsersTypedView", "FeedbackPrivate", typeof(System.Int32), false, false, true, false,  (int)VwEbayUsersFieldIndex.FeedbackPrivate, 0, 0, 0);
			// FeedbackScore is an Int32, while FeedbackRatingStar next to it is text.
			this.AddElementFieldInfo("VwEbayUsersTypedView", "FeedbackScore", typeof(System.Int32), false, false, true, false,  (int)VwEbayUsersFieldIndex.FeedbackScore, 0, 0, 0);
			// FeedbackRatingStar is a string of up to 32 characters.
			this.AddElementFieldInfo("VwEbayUsersTypedView", "FeedbackRatingStar", typeof(System.String), false, false, true, false,  (int)VwEbayUsersFieldIndex.FeedbackRatingStar, 32, 0, 0);
			this.AddElementFieldInfo("VwEbayUsersTypedView", "DbUserRole", typeof(System.Int32), false, false, true, false,  (int)VwEbayUsersFieldIndex.DbUserRole, 0, 0, 0);
			// EnvironmentID is registered non-nullable, as on TransactionsEntity.
			this.AddElementFieldInfo("VwEbayUsersTypedView", "EnvironmentID", typeof(System.Int32), false, false, true, false,  (int)VwEbayUsersFieldIndex.EnvironmentID, 0, 0, 0);
			// LastPurchaseDate is a non-nullable DateTime in this view.
			this.AddElementFieldInfo("VwEbayUsersTypedView", "LastPurchaseDate", typeof(System.DateTime), false, false, true, false,  (int)VwEbayUsersFieldIndex.LastPurchaseDate, 8, 0, 0);
			this.AddElementFieldInfo("VwEbayUsersTypedView", "UserType", typeof(System.Int32), false, false, true, false,  (int)VwEbayUsersFieldIndex.UserType, 0, 0, 0);
			// DbUserID here is not flagged as a foreign key, unlike on TransactionsEntity.
			this.AddElementFieldInfo("VwEbayUsersTypedView", "DbUserID", typeof(System.Int32), false, false, true, false,  (int)VwEbayUsersFieldIndex.DbUserID, 0, 0, 0);
			// CustomerNr is text of up to 25 characters, so it is compared as a string, not a
			// number.
			this.AddElementFieldInfo("VwEbayUsersTypedView", "CustomerNr", typeof(System.String), false, false, true, false,  (int)VwEbayUsersFieldIndex.CustomerNr, 25, 0, 0);
			// PaymentMorality is an Int32 code.
			this.AddElementFieldInfo("VwEbayUsersTypedView", "PaymentMorality", typeof(System.Int32), false, false, true, false,  (int)VwEbayUsersFieldIndex.PaymentMorality, 0, 0, 0);
			// At most 230 characters.
			this.AddElementFieldInfo("VwEbayUsersTypedView", "Name", typeof(System.String), false, false, true, false,  (int)VwEbayUsersFieldIndex.Name, 230, 0, 0);
			// PostalCode is text of up to 32 characters.
			this.AddElementFieldInfo("VwEbayUsersTypedView", "PostalCode", typeof(System.String), false, false, true, false,  (int)VwEbayUsersFieldIndex.PostalCode, 32, 0, 0);
			// CityName allows 64 characters.
			this.AddElementFieldInfo("VwEbayUsersTypedView", "CityName", typeof(System.String), false, false, true, false,  (int)VwEbayUsersFieldIndex.CityName, 64, 0, 0);
			// Country allows 16 characters.
			this.AddElementFieldInfo("VwEbayUsersTypedView", "Country", typeof(System.String), false, false, true, false,  (int)VwEbayUsersFieldIndex.Country, 16, 0, 0);
			// HasNotes is a one-character string rather than a Boolean, so callers compare text,
			// not a flag.
			this.AddElementFieldInfo("VwEbayUsersTypedView", "HasNotes", typeof(System.String), false, false, true, false,  (int)VwEbayUsersFieldIndex.HasNotes, 1, 0, 0);
			// Archived is a Boolean here, unlike HasNotes above.
			this.AddElementFieldInfo("VwEbayUsersTypedView", "Archived", typeof(System.Boolean), false, false, true, false,  (int)VwEbayUsersFieldIndex.Archived, 1, 0, 0);
		}

		/// <summary>Inits VwExportFeedbacksTypedView's FieldInfo objects</summary>
		private void InitVwExportFeedbacksTypedViewInfo()
		{
			// Read-only view. Each field index must match its VwExportFeedbacksFieldIndex member
			// in order.
			this.AddFieldIndexEnumForElementName(typeof(VwExportFeedbacksFieldIndex), "VwExportFeedbacksTypedView");
			// AppFeedbackId is a plain Int32 with no key flag, so the view registers no key.
			this.AddElementFieldInfo("VwExportFeedbacksTypedView", "AppFeedbackId", typeof(System.Int32), false, false, true, false,  (int)VwExportFeedbacksFieldIndex.AppFeedbackId, 0, 0, 0);
			// ItemId and TransactionId are limited to 20 characters here. The same values on
			// Transactions allow 48, so longer values do not fit this view's columns.
			this.AddElementFieldInfo("VwExportFeedbacksTypedView", "ItemId", typeof(System.String), false, false, true, false,  (int)VwExportFeedbacksFieldIndex.ItemId, 20, 0, 0);
			// TransactionId here is capped at 20 characters, like ItemId.
			this.AddElementFieldInfo("VwExportFeedbacksTypedView", "TransactionId", typeof(System.String), false, false, true, false,  (int)VwExportFeedbacksFieldIndex.TransactionId, 20, 0, 0);
			// FeedbackID is text of up to 50 characters.
			this.AddElementFieldInfo("VwExportFeedbacksTypedView", "FeedbackID", typeof(System.String), false, false, true, false,  (int)VwExportFeedbacksFieldIndex.FeedbackID, 50, 0, 0);
			// SiteID is an Int32, matching SiteID on TransactionsEntity.
			this.AddElementFieldInfo("VwExportFeedbacksTypedView", "SiteID", typeof(System.Int32), false, false, true, false,  (int)VwExportFeedbacksFieldIndex.SiteID, 0, 0, 0);
			// TargetUser allows 70 characters, while CommentingUserId allows 64.
			this.AddElementFieldInfo("VwExportFeedbacksTypedView", "TargetUser", typeof(System.String), false, false, true, false,  (int)VwExportFeedbacksFieldIndex.TargetUser, 70, 0, 0);
			// CommentingUserId allows 64 characters, the same as UserID in the users view.
			this.AddElementFieldInfo("VwExportFeedbacksTypedView", "CommentingUserId", typeof(System.String), false, false, true, false,  (int)VwExportFeedbacksFieldIndex.CommentingUserId, 64, 0, 0);
			// FeedbackRole and CommentType are Int32 codes, not enum types.
			this.AddElementFieldInfo("VwExportFeedbacksTypedView", "FeedbackRole", typeof(System.Int32), false, false, true, false,  (int)VwExportFeedbacksFieldIndex.FeedbackRole, 0, 0, 0);
			this.AddElementFieldInfo("VwExportFeedbacksTypedView", "CommentType", typeof(System.Int32), false, false, true, false,  (int)VwExportFeedbacksFieldIndex.CommentType, 0, 0, 0);
			// CommentText, Followup and Response each allow 255 characters.
			this.AddElementFieldInfo("VwExportFeedbacksTypedView", "CommentText", typeof(System.String), false, false, true, false,  (int)VwExportFeedbacksFieldIndex.CommentText, 255, 0, 0);
			this.AddElementFieldInfo("VwExportFeedbacksTypedView", "Followup", typeof(System.String), false, false, true, false,  (int)VwExportFeedbacksFieldIndex.Followup, 255, 0, 0);
			this.AddElementFieldInfo("VwExportFeedbacksTypedView", "Response", typeof(System.String), false, false, true, false,  (int)VwExportFeedbacksFieldIndex.Response, 255, 0, 0);
			// TimeOfComment is a non-nullable DateTime with length 8.
			this.AddElementFieldInfo("VwExportFeedbacksTypedView", "TimeOfComment", typeof(System.DateTime), false, false, true, false,  (int)VwExportFeedbacksFieldIndex.TimeOfComment, 8, 0, 0);
			// AppPending is an Int32 rather than a Boolean.
			this.AddElementFieldInfo("VwExportFeedbacksTypedView", "AppPending", typeof(System.Int32), false, false, true, false,  (int)VwExportFeedbacksFieldIndex.AppPending, 0, 0, 0);
			// AppUserId is the last field of this view. A new field needs a matching
			// VwExportFeedbacksFieldIndex member.
			this.AddElementFieldInfo("VwExportFeedbacksTypedView", "AppUserId", typeof(System.Int32), false, false, true, false,  (int)VwExportFeedbacksFieldIndex.AppUserId, 0, 0, 0);
		}
	}
}
