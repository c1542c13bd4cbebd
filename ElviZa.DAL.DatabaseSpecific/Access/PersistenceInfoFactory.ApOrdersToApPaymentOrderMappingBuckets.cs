/*
 * Builds the persistence metadata that maps three entities onto database tables: an orders entity
 * onto apOrders, a sales mapping entity onto apOrderTransactionsMapping, and a payment-order
 * mapping entity onto apPaymentOrderMapping. Each private factory method creates a new
 * PersistenceInfoBucket, registers one FieldPersistenceInfo per entity field under that field's
 * entity name, and returns the filled bucket. The methods share no state and may be called in any
 * order. For each field, the LLBLGen runtime reads and writes the column using what is given here:
 * column name, nullability, type code, length, precision, identity setting and .NET type.
 */
namespace ElviZa.DAL.DatabaseSpecific
{
	/// <summary>
	/// Factory class to produce IPersistenceInfo objects
	/// </summary>
	internal static partial class PersistenceInfoFactory
	{
#region Class Member Methods
		
		/// <summary>
		/// Returns a bucket that describes every mapped column of apOrders. Each key passed to
		/// AddFieldPersistenceInfo must match an entity field name exactly, including odd spellings
		/// such as TotalShippingHanldingCost and OrderTypeBasevalue. The key, not the column name,
		/// is what ties each mapping to its field.
		/// </summary>
		private static PersistenceInfoBucket CreateApOrdersEntityBucket()
		{
			// A new bucket is created on every call, so changing one returned bucket does not
			// affect another.
			PersistenceInfoBucket toReturn = new PersistenceInfoBucket();
			// The constructor arguments are, in order: the shared name "Default", table, column,
			// nullable flag, provider type code, maximum length, scale, precision, identity flag,
			// identity retrieval statement, type converter and .NET type. Column ID is the only
			// identity column of apOrders and is non-nullable. After an insert, its generated
			// value is fetched with @@IDENTITY.
			toReturn.AddFieldPersistenceInfo("ApAppId", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "apOrders", "ID", false, 3, 0, 0, 10, true, "@@IDENTITY", null, typeof(int)));
			// Text columns carry a type code and a length limit. OrderId is nullable and allows at
			// most 64 characters. The other bounded text columns in this table use 16, 50 or 255,
			// and a value longer than that exceeds the declared length.
			toReturn.AddFieldPersistenceInfo("OrderId", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "apOrders", "OrderId", true, 202, 64, 0, 0, false, "", null, typeof(string)));
			// Date columns use type code 7 with zero length, scale and precision. Every date
			// column in apOrders is declared nullable, so an order can be stored with none of its
			// dates set.
			toReturn.AddFieldPersistenceInfo("OrderTime", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "apOrders", "OrderTime", true, 7, 0, 0, 0, false, "", null, typeof(System.DateTime)));
			toReturn.AddFieldPersistenceInfo("OrderRole", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "apOrders", "OrderRole", true, 3, 0, 0, 10, false, "", null, typeof(int)));
			// Here the entity field name and the column name differ: OrderStatusBaseValue is
			// stored in OrderStatus as a plain int. The same pattern covers OrderCurrency,
			// AppShippingDiscountOption, PaymentMethodUsed, EbayPaymentStatus, CheckoutStatus and
			// OrderType. Renaming such a column therefore means changing only the third argument,
			// while the first stays tied to the entity field.
			toReturn.AddFieldPersistenceInfo("OrderStatusBaseValue", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "apOrders", "OrderStatus", true, 3, 0, 0, 10, false, "", null, typeof(int)));
			toReturn.AddFieldPersistenceInfo("AllowPaymentEdit", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "apOrders", "AllowPaymentEdit", true, 3, 0, 0, 10, false, "", null, typeof(int)));
			// Type code 203 with length 536870911 marks the long text columns: PaymentTerms,
			// AppNotes, AppError, ShippingServiceSelected, PostText, ShippingNotes and
			// CustomField3. Every other string column in this table uses type 202 with a bounded
			// length.
			toReturn.AddFieldPersistenceInfo("PaymentTerms", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "apOrders", "PaymentTerms", true, 203, 536870911, 0, 0, false, "", null, typeof(string)));
			toReturn.AddFieldPersistenceInfo("SellerEmail", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "apOrders", "SellerEmail", true, 202, 255, 0, 0, false, "", null, typeof(string)));
			toReturn.AddFieldPersistenceInfo("OrderCurrencyBaseValue", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "apOrders", "OrderCurrency", true, 3, 0, 0, 10, false, "", null, typeof(int)));
			// Every decimal column in this file uses type code 6 with scale 0 and precision 19,
			// and all of them are nullable. This includes AdjustmentAmount through AmountPaid,
			// ActualShippingCosts and PaymentMethodCosts here, and PaymentAmountUsed in the
			// payment mapping.
			toReturn.AddFieldPersistenceInfo("AdjustmentAmount", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "apOrders", "AdjustmentAmount", true, 6, 0, 0, 19, false, "", null, typeof(decimal)));
			toReturn.AddFieldPersistenceInfo("AmountSaved", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "apOrders", "AmountSaved", true, 6, 0, 0, 19, false, "", null, typeof(decimal)));
			toReturn.AddFieldPersistenceInfo("SubTotal", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "apOrders", "SubTotal", true, 6, 0, 0, 19, false, "", null, typeof(decimal)));
			toReturn.AddFieldPersistenceInfo("TotalCost", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "apOrders", "TotalCost", true, 6, 0, 0, 19, false, "", null, typeof(decimal)));
			toReturn.AddFieldPersistenceInfo("ShippingCost", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "apOrders", "ShippingCost", true, 6, 0, 0, 19, false, "", null, typeof(decimal)));
			toReturn.AddFieldPersistenceInfo("TotalShippingHanldingCost", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "apOrders", "TotalShippingHanldingCost", true, 6, 0, 0, 19, false, "", null, typeof(decimal)));
			toReturn.AddFieldPersistenceInfo("AmountPaid", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "apOrders", "AmountPaid", true, 6, 0, 0, 19, false, "", null, typeof(decimal)));
			// BuyerDbID is one of exactly three non-identity int columns in apOrders declared
			// non-nullable; the other two are DbUserID and EnvID. Every other int column in the
			// table allows null.
			toReturn.AddFieldPersistenceInfo("BuyerDbID", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "apOrders", "BuyerDbID", false, 3, 0, 0, 10, false, "", null, typeof(int)));
			toReturn.AddFieldPersistenceInfo("BuyerUserId", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "apOrders", "BuyerUserId", true, 202, 255, 0, 0, false, "", null, typeof(string)));
			toReturn.AddFieldPersistenceInfo("AppModDate", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "apOrders", "AppModDate", true, 7, 0, 0, 0, false, "", null, typeof(System.DateTime)));
			toReturn.AddFieldPersistenceInfo("AppNotes", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "apOrders", "AppNotes", true, 203, 536870911, 0, 0, false, "", null, typeof(string)));
			toReturn.AddFieldPersistenceInfo("AppShippingDate", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "apOrders", "AppShippingDate", true, 7, 0, 0, 0, false, "", null, typeof(System.DateTime)));
			toReturn.AddFieldPersistenceInfo("AppShippingCarrier", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "apOrders", "AppShippingCarrier", true, 3, 0, 0, 10, false, "", null, typeof(int)));
			toReturn.AddFieldPersistenceInfo("AppShippingTrackingNumber", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "apOrders", "AppShippingTrackingNumber", true, 202, 50, 0, 0, false, "", null, typeof(string)));
			toReturn.AddFieldPersistenceInfo("AppError", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "apOrders", "AppError", true, 203, 536870911, 0, 0, false, "", null, typeof(string)));
			toReturn.AddFieldPersistenceInfo("DbUserID", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "apOrders", "DbUserID", false, 3, 0, 0, 10, false, "", null, typeof(int)));
			toReturn.AddFieldPersistenceInfo("EnvID", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "apOrders", "EnvID", false, 3, 0, 0, 10, false, "", null, typeof(int)));
			// Boolean columns use type code 11 with length 2, and every one of them in apOrders is
			// non-nullable. That covers the three confirmation-sent flags, AppPaid, AppShipped,
			// AppReview, AppNoAutoUpdate, Approved, Archived and AppFeedbackReminderSent.
			toReturn.AddFieldPersistenceInfo("AppOrderConfirmationSent", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "apOrders", "AppOrderConfirmationSent", false, 11, 2, 0, 0, false, "", null, typeof(bool)));
			toReturn.AddFieldPersistenceInfo("AppPaymentConfirmationSent", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "apOrders", "AppPaymentConfirmationSent", false, 11, 2, 0, 0, false, "", null, typeof(bool)));
			toReturn.AddFieldPersistenceInfo("AppShippingConfirmationSent", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "apOrders", "AppShippingConfirmationSent", false, 11, 2, 0, 0, false, "", null, typeof(bool)));
			toReturn.AddFieldPersistenceInfo("AppReminderLevel", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "apOrders", "AppReminderLevel", true, 3, 0, 0, 10, false, "", null, typeof(int)));
			toReturn.AddFieldPersistenceInfo("AppPaid", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "apOrders", "AppPaid", false, 11, 2, 0, 0, false, "", null, typeof(bool)));
			toReturn.AddFieldPersistenceInfo("AppShipped", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "apOrders", "AppShipped", false, 11, 2, 0, 0, false, "", null, typeof(bool)));
			toReturn.AddFieldPersistenceInfo("AppPaymentReceived", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "apOrders", "AppPaymentReceived", true, 7, 0, 0, 0, false, "", null, typeof(System.DateTime)));
			toReturn.AddFieldPersistenceInfo("AppOrderProcessingState", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "apOrders", "AppOrderProcessingState", true, 3, 0, 0, 10, false, "", null, typeof(int)));
			toReturn.AddFieldPersistenceInfo("AppReview", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "apOrders", "AppReview", false, 11, 2, 0, 0, false, "", null, typeof(bool)));
			toReturn.AddFieldPersistenceInfo("OrderNr", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "apOrders", "OrderNr", true, 202, 50, 0, 0, false, "", null, typeof(string)));
			toReturn.AddFieldPersistenceInfo("AppLastRemind", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "apOrders", "AppLastRemind", true, 7, 0, 0, 0, false, "", null, typeof(System.DateTime)));
			toReturn.AddFieldPersistenceInfo("AppShippingDiscountOptionBaseValue", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "apOrders", "AppShippingDiscountOption", true, 3, 0, 0, 10, false, "", null, typeof(int)));
			toReturn.AddFieldPersistenceInfo("AppNoAutoUpdate", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "apOrders", "AppNoAutoUpdate", false, 11, 2, 0, 0, false, "", null, typeof(bool)));
			toReturn.AddFieldPersistenceInfo("SiteId", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "apOrders", "SiteId", true, 3, 0, 0, 10, false, "", null, typeof(int)));
			toReturn.AddFieldPersistenceInfo("Approved", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "apOrders", "Approved", false, 11, 2, 0, 0, false, "", null, typeof(bool)));
			// Field ShippingDetailsId maps to column ShippingDetailsID. Only the casing differs,
			// and the key keeps the entity field's spelling.
			toReturn.AddFieldPersistenceInfo("ShippingDetailsId", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "apOrders", "ShippingDetailsID", true, 3, 0, 0, 10, false, "", null, typeof(int)));
			toReturn.AddFieldPersistenceInfo("ShippingAddressID", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "apOrders", "ShippingAddressID", true, 3, 0, 0, 10, false, "", null, typeof(int)));
			// PaymentMethodUsedBaseValue stores an int in PaymentMethodUsed. It sits apart from
			// the text column PaymentMethod registered further down, so the two are written
			// independently.
			toReturn.AddFieldPersistenceInfo("PaymentMethodUsedBaseValue", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "apOrders", "PaymentMethodUsed", true, 3, 0, 0, 10, false, "", null, typeof(int)));
			toReturn.AddFieldPersistenceInfo("EbayPaymentStatusBaseValue", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "apOrders", "EbayPaymentStatus", true, 3, 0, 0, 10, false, "", null, typeof(int)));
			toReturn.AddFieldPersistenceInfo("CheckoutStatusBaseValue", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "apOrders", "CheckoutStatus", true, 3, 0, 0, 10, false, "", null, typeof(int)));
			// ShippingServiceSelectedBaseValue follows the BaseValue naming of the int-backed
			// fields above. It differs from them by mapping to a long text column with .NET type
			// string, so this field is stored as text rather than as a number.
			toReturn.AddFieldPersistenceInfo("ShippingServiceSelectedBaseValue", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "apOrders", "ShippingServiceSelected", true, 203, 536870911, 0, 0, false, "", null, typeof(string)));
			toReturn.AddFieldPersistenceInfo("PostText", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "apOrders", "PostText", true, 203, 536870911, 0, 0, false, "", null, typeof(string)));
			toReturn.AddFieldPersistenceInfo("ShippingNotes", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "apOrders", "ShippingNotes", true, 203, 536870911, 0, 0, false, "", null, typeof(string)));
			toReturn.AddFieldPersistenceInfo("Summary", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "apOrders", "Summary", true, 202, 255, 0, 0, false, "", null, typeof(string)));
			toReturn.AddFieldPersistenceInfo("ActualShippingCosts", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "apOrders", "ActualShippingCosts", true, 6, 0, 0, 19, false, "", null, typeof(decimal)));
			// The entity field CurrencyCode is stored in the column OrderCurrencyCode, a nullable
			// text column limited to 16 characters.
			toReturn.AddFieldPersistenceInfo("CurrencyCode", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "apOrders", "OrderCurrencyCode", true, 202, 16, 0, 0, false, "", null, typeof(string)));
			toReturn.AddFieldPersistenceInfo("PaymentMethod", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "apOrders", "PaymentMethod", true, 202, 50, 0, 0, false, "", null, typeof(string)));
			toReturn.AddFieldPersistenceInfo("PaymentMethodCosts", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "apOrders", "PaymentMethodCosts", true, 6, 0, 0, 19, false, "", null, typeof(decimal)));
			toReturn.AddFieldPersistenceInfo("ShippingServiceDescr", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "apOrders", "ShippingServiceDescr", true, 202, 50, 0, 0, false, "", null, typeof(string)));
			toReturn.AddFieldPersistenceInfo("Archived", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "apOrders", "Archived", false, 11, 2, 0, 0, false, "", null, typeof(bool)));
			toReturn.AddFieldPersistenceInfo("Flag", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "apOrders", "Flag", true, 3, 0, 0, 10, false, "", null, typeof(int)));
			toReturn.AddFieldPersistenceInfo("AppFeedbackReminderSent", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "apOrders", "AppFeedbackReminderSent", false, 11, 2, 0, 0, false, "", null, typeof(bool)));
			toReturn.AddFieldPersistenceInfo("FeedbackLeft", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "apOrders", "FeedbackLeft", true, 3, 0, 0, 10, false, "", null, typeof(int)));
			toReturn.AddFieldPersistenceInfo("FeedbackReceived", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "apOrders", "FeedbackReceived", true, 3, 0, 0, 10, false, "", null, typeof(int)));
			// UsedPaymentType is the only field in this file given a type converter. Its values
			// pass through PaymentTypeEnumNumericConverter on their way to and from the int
			// column. Every other field passes null here and is stored as its .NET type directly.
			toReturn.AddFieldPersistenceInfo("UsedPaymentType", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "apOrders", "UsedPaymentType", true, 3, 0, 0, 10, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.PaymentTypeEnumNumericConverter(), typeof(int)));
			toReturn.AddFieldPersistenceInfo("SupplierRefCode", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "apOrders", "SupplierRefCode", true, 202, 255, 0, 0, false, "", null, typeof(string)));
			toReturn.AddFieldPersistenceInfo("CustomField1", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "apOrders", "CustomField1", true, 202, 255, 0, 0, false, "", null, typeof(string)));
			toReturn.AddFieldPersistenceInfo("CustomField2", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "apOrders", "CustomField2", true, 202, 255, 0, 0, false, "", null, typeof(string)));
			toReturn.AddFieldPersistenceInfo("CustomField3", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "apOrders", "CustomField3", true, 203, 536870911, 0, 0, false, "", null, typeof(string)));
			toReturn.AddFieldPersistenceInfo("BillingAddressDBID", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "apOrders", "BillingAddressDBID", true, 3, 0, 0, 10, false, "", null, typeof(int)));
			toReturn.AddFieldPersistenceInfo("Hash", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "apOrders", "Hash", true, 202, 255, 0, 0, false, "", null, typeof(string)));
			toReturn.AddFieldPersistenceInfo("ExternalRefCode", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "apOrders", "ExternalRefCode", true, 202, 50, 0, 0, false, "", null, typeof(string)));
			toReturn.AddFieldPersistenceInfo("Email", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "apOrders", "Email", true, 202, 255, 0, 0, false, "", null, typeof(string)));
			// OrderTypeBasevalue has a lowercase "v", unlike the other BaseValue fields, and maps
			// to the int column OrderType. The key must stay spelled the way the entity field is.
			toReturn.AddFieldPersistenceInfo("OrderTypeBasevalue", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "apOrders", "OrderType", true, 3, 0, 0, 10, false, "", null, typeof(int)));
			// The bucket is returned fully populated. Nothing is cached, so each call repeats
			// every registration above.
			return toReturn;
		}
		
		/// <summary>
		/// Returns the mapping for the sales mapping entity, whose table is
		/// apOrderTransactionsMapping rather than a table named after the entity. The table has
		/// three int columns: its own key and two nullable references.
		/// </summary>
		private static PersistenceInfoBucket CreateApOrderSalesMappingEntityBucket()
		{
			PersistenceInfoBucket toReturn = new PersistenceInfoBucket();
			// ApId is the identity key. It is non-nullable and, like the key of apOrders, is read
			// back through @@IDENTITY after an insert.
			toReturn.AddFieldPersistenceInfo("ApId", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "apOrderTransactionsMapping", "ApId", false, 3, 0, 0, 10, true, "@@IDENTITY", null, typeof(int)));
			// Both link columns are nullable, so a row can be stored with either side unset. The
			// bucket records only column types and nullability, not any link between tables.
			toReturn.AddFieldPersistenceInfo("AppSaleId", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "apOrderTransactionsMapping", "AppSaleId", true, 3, 0, 0, 10, false, "", null, typeof(int)));
			toReturn.AddFieldPersistenceInfo("ApAppOrderId", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "apOrderTransactionsMapping", "ApAppOrderId", true, 3, 0, 0, 10, false, "", null, typeof(int)));
			return toReturn;
		}
		
		/// <summary>
		/// Returns the mapping for apPaymentOrderMapping. Each row pairs a payment id with an order
		/// id and records an amount for that pairing.
		/// </summary>
		private static PersistenceInfoBucket CreateApPaymentOrderMappingEntityBucket()
		{
			PersistenceInfoBucket toReturn = new PersistenceInfoBucket();
			// Id is the identity key, non-nullable, and its generated value is fetched with
			// @@IDENTITY after an insert.
			toReturn.AddFieldPersistenceInfo("Id", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "apPaymentOrderMapping", "Id", false, 3, 0, 0, 10, true, "@@IDENTITY", null, typeof(int)));
			toReturn.AddFieldPersistenceInfo("ApPaymentId", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "apPaymentOrderMapping", "ApPaymentId", true, 3, 0, 0, 10, false, "", null, typeof(int)));
			toReturn.AddFieldPersistenceInfo("ApOrderId", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "apPaymentOrderMapping", "ApOrderId", true, 3, 0, 0, 10, false, "", null, typeof(int)));
			// The entity field PaymentAmountUsed is stored in the column Amount. The first
			// argument must match the entity field name, and the third must match the table's
			// column name.
			toReturn.AddFieldPersistenceInfo("PaymentAmountUsed", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("Default", "apPaymentOrderMapping", "Amount", true, 6, 0, 0, 19, false, "", null, typeof(decimal)));
			return toReturn;
		}


#endregion
	}
}
