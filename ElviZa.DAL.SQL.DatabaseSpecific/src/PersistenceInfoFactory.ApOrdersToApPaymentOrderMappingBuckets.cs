/*
 * Supplies the LLBLGen Pro SQL Server mapping metadata for three entities: an order, an
 * order-to-sale link and a payment-to-order link. Each is tied to its own table in the
 * auctionstudio catalog under the dbo schema. Each of the three private static builders creates a
 * fresh PersistenceInfoBucket, registers one FieldPersistenceInfo per entity field and returns the
 * bucket. They share no state, so they can be called in any order. Every FieldPersistenceInfo
 * pairs an entity field name, used as the bucket key, with the column's location, nullability,
 * SqlDbType, size, identity settings, an optional type converter and the .NET type of the column
 * value.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.SQL.DatabaseSpecific
{
	/// <summary>
	/// Creates PersistenceInfoObjects for all types of Entities and Typed Views.
	/// </summary>
	internal partial class PersistenceInfoFactory
	{
		/// <summary>
		/// Creates the PersistenceInfoBucket with FieldPersistenceInfo objects for the ApOrdersEntity type
		/// </summary>
		private static PersistenceInfoBucket CreateApOrdersEntityBucket()
		{
			// Keys added below are entity field names, and the fourth constructor argument is the
			// column name; the two can differ, as with ApAppId over ID. The constructor arguments
			// follow this order: catalog, schema, table, column, nullable flag, SqlDbType cast to
			// int, maximum length, scale, precision, identity flag, identity retrieval expression,
			// type converter and .NET type.
			var toReturn = new PersistenceInfoBucket();
			// This is the table's identity key. It is not nullable, it is an Int with precision
			// 10, and its identity flag is set with @@IDENTITY as the expression used to read back
			// the value SQL Server generated on insert, so its value comes from the database
			// rather than from the entity.
			toReturn.AddFieldPersistenceInfo( "ApAppId", new FieldPersistenceInfo(@"auctionstudio", @"dbo", @"apOrders", @"ID", false, (int)System.Data.SqlDbType.Int, 0, ((byte)0), ((byte)10), true, @"@@IDENTITY", null, typeof(System.Int32)));
			// OrderId is a nullable nvarchar limited to 64 characters. Scale and precision stay
			// zero because they only describe numeric and date types.
			toReturn.AddFieldPersistenceInfo( "OrderId", new FieldPersistenceInfo(@"auctionstudio", @"dbo", @"apOrders", @"OrderId", true, (int)System.Data.SqlDbType.NVarChar, 64, ((byte)0), ((byte)0), false, @"", null, typeof(System.String)));
			// DateTime columns carry scale 3 and precision 23, matching SQL Server's datetime text
			// form yyyy-mm-dd hh:mm:ss.fff, which is 23 characters with three fractional-second
			// digits.
			toReturn.AddFieldPersistenceInfo( "OrderTime", new FieldPersistenceInfo(@"auctionstudio", @"dbo", @"apOrders", @"OrderTime", true, (int)System.Data.SqlDbType.DateTime, 0, ((byte)3), ((byte)23), false, @"", null, typeof(System.DateTime)));
			// Int columns report precision 10, the digit count of the largest int, 2147483647, and
			// length 0 because length only applies to the text types in this bucket.
			toReturn.AddFieldPersistenceInfo( "OrderRole", new FieldPersistenceInfo(@"auctionstudio", @"dbo", @"apOrders", @"OrderRole", true, (int)System.Data.SqlDbType.Int, 0, ((byte)0), ((byte)10), false, @"", null, typeof(System.Int32)));
			// Fields whose name ends in BaseValue drop that suffix in the column name. Here
			// OrderStatusBaseValue reads and writes the Int column OrderStatus.
			toReturn.AddFieldPersistenceInfo( "OrderStatusBaseValue", new FieldPersistenceInfo(@"auctionstudio", @"dbo", @"apOrders", @"OrderStatus", true, (int)System.Data.SqlDbType.Int, 0, ((byte)0), ((byte)10), false, @"", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo( "AllowPaymentEdit", new FieldPersistenceInfo(@"auctionstudio", @"dbo", @"apOrders", @"AllowPaymentEdit", true, (int)System.Data.SqlDbType.Int, 0, ((byte)0), ((byte)10), false, @"", null, typeof(System.Int32)));
			// NText columns use length 1073741823, which is 2^30 minus 1 characters, the upper
			// bound SQL Server allows for ntext.
			toReturn.AddFieldPersistenceInfo( "PaymentTerms", new FieldPersistenceInfo(@"auctionstudio", @"dbo", @"apOrders", @"PaymentTerms", true, (int)System.Data.SqlDbType.NText, 1073741823, ((byte)0), ((byte)0), false, @"", null, typeof(System.String)));
			// SellerEmail, like BuyerUserId, SupplierRefCode and Summary further down, is a
			// nullable nvarchar capped at 255 characters.
			toReturn.AddFieldPersistenceInfo( "SellerEmail", new FieldPersistenceInfo(@"auctionstudio", @"dbo", @"apOrders", @"SellerEmail", true, (int)System.Data.SqlDbType.NVarChar, 255, ((byte)0), ((byte)0), false, @"", null, typeof(System.String)));
			// OrderCurrencyBaseValue is the Int column OrderCurrency. It is kept apart from the
			// nvarchar OrderCurrencyCode column that the CurrencyCode field maps further down.
			toReturn.AddFieldPersistenceInfo( "OrderCurrencyBaseValue", new FieldPersistenceInfo(@"auctionstudio", @"dbo", @"apOrders", @"OrderCurrency", true, (int)System.Data.SqlDbType.Int, 0, ((byte)0), ((byte)10), false, @"", null, typeof(System.Int32)));
			// Money columns use scale 4 and precision 19 and surface as System.Decimal, so an
			// amount such as 12.3456 keeps all four decimal places.
			toReturn.AddFieldPersistenceInfo( "AdjustmentAmount", new FieldPersistenceInfo(@"auctionstudio", @"dbo", @"apOrders", @"AdjustmentAmount", true, (int)System.Data.SqlDbType.Money, 0, ((byte)4), ((byte)19), false, @"", null, typeof(System.Decimal)));
			toReturn.AddFieldPersistenceInfo( "AmountSaved", new FieldPersistenceInfo(@"auctionstudio", @"dbo", @"apOrders", @"AmountSaved", true, (int)System.Data.SqlDbType.Money, 0, ((byte)4), ((byte)19), false, @"", null, typeof(System.Decimal)));
			toReturn.AddFieldPersistenceInfo( "SubTotal", new FieldPersistenceInfo(@"auctionstudio", @"dbo", @"apOrders", @"SubTotal", true, (int)System.Data.SqlDbType.Money, 0, ((byte)4), ((byte)19), false, @"", null, typeof(System.Decimal)));
			toReturn.AddFieldPersistenceInfo( "TotalCost", new FieldPersistenceInfo(@"auctionstudio", @"dbo", @"apOrders", @"TotalCost", true, (int)System.Data.SqlDbType.Money, 0, ((byte)4), ((byte)19), false, @"", null, typeof(System.Decimal)));
			toReturn.AddFieldPersistenceInfo( "ShippingCost", new FieldPersistenceInfo(@"auctionstudio", @"dbo", @"apOrders", @"ShippingCost", true, (int)System.Data.SqlDbType.Money, 0, ((byte)4), ((byte)19), false, @"", null, typeof(System.Decimal)));
			toReturn.AddFieldPersistenceInfo( "TotalShippingHanldingCost", new FieldPersistenceInfo(@"auctionstudio", @"dbo", @"apOrders", @"TotalShippingHanldingCost", true, (int)System.Data.SqlDbType.Money, 0, ((byte)4), ((byte)19), false, @"", null, typeof(System.Decimal)));
			toReturn.AddFieldPersistenceInfo( "AmountPaid", new FieldPersistenceInfo(@"auctionstudio", @"dbo", @"apOrders", @"AmountPaid", true, (int)System.Data.SqlDbType.Money, 0, ((byte)4), ((byte)19), false, @"", null, typeof(System.Decimal)));
			// BuyerDbID is not nullable, unlike most columns here. Together with the identity,
			// DbUserID, EnvID and every Bit column, it makes up the complete set of non-nullable
			// columns in this table's mapping.
			toReturn.AddFieldPersistenceInfo( "BuyerDbID", new FieldPersistenceInfo(@"auctionstudio", @"dbo", @"apOrders", @"BuyerDbID", false, (int)System.Data.SqlDbType.Int, 0, ((byte)0), ((byte)10), false, @"", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo( "BuyerUserId", new FieldPersistenceInfo(@"auctionstudio", @"dbo", @"apOrders", @"BuyerUserId", true, (int)System.Data.SqlDbType.NVarChar, 255, ((byte)0), ((byte)0), false, @"", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo( "AppModDate", new FieldPersistenceInfo(@"auctionstudio", @"dbo", @"apOrders", @"AppModDate", true, (int)System.Data.SqlDbType.DateTime, 0, ((byte)3), ((byte)23), false, @"", null, typeof(System.DateTime)));
			toReturn.AddFieldPersistenceInfo( "AppNotes", new FieldPersistenceInfo(@"auctionstudio", @"dbo", @"apOrders", @"AppNotes", true, (int)System.Data.SqlDbType.NText, 1073741823, ((byte)0), ((byte)0), false, @"", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo( "AppShippingDate", new FieldPersistenceInfo(@"auctionstudio", @"dbo", @"apOrders", @"AppShippingDate", true, (int)System.Data.SqlDbType.DateTime, 0, ((byte)3), ((byte)23), false, @"", null, typeof(System.DateTime)));
			toReturn.AddFieldPersistenceInfo( "AppShippingCarrier", new FieldPersistenceInfo(@"auctionstudio", @"dbo", @"apOrders", @"AppShippingCarrier", true, (int)System.Data.SqlDbType.Int, 0, ((byte)0), ((byte)10), false, @"", null, typeof(System.Int32)));
			// The tracking number is a nullable nvarchar limited to 50 characters, the same limit
			// used for OrderNr, PaymentMethod and ShippingServiceDescr.
			toReturn.AddFieldPersistenceInfo( "AppShippingTrackingNumber", new FieldPersistenceInfo(@"auctionstudio", @"dbo", @"apOrders", @"AppShippingTrackingNumber", true, (int)System.Data.SqlDbType.NVarChar, 50, ((byte)0), ((byte)0), false, @"", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo( "AppError", new FieldPersistenceInfo(@"auctionstudio", @"dbo", @"apOrders", @"AppError", true, (int)System.Data.SqlDbType.NText, 1073741823, ((byte)0), ((byte)0), false, @"", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo( "DbUserID", new FieldPersistenceInfo(@"auctionstudio", @"dbo", @"apOrders", @"DbUserID", false, (int)System.Data.SqlDbType.Int, 0, ((byte)0), ((byte)10), false, @"", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo( "EnvID", new FieldPersistenceInfo(@"auctionstudio", @"dbo", @"apOrders", @"EnvID", false, (int)System.Data.SqlDbType.Int, 0, ((byte)0), ((byte)10), false, @"", null, typeof(System.Int32)));
			// Bit columns map to System.Boolean with precision 1. Every Bit column in this bucket
			// is non-nullable, so each row holds true or false for these flags rather than null.
			toReturn.AddFieldPersistenceInfo( "AppOrderConfirmationSent", new FieldPersistenceInfo(@"auctionstudio", @"dbo", @"apOrders", @"AppOrderConfirmationSent", false, (int)System.Data.SqlDbType.Bit, 0, ((byte)0), ((byte)1), false, @"", null, typeof(System.Boolean)));
			toReturn.AddFieldPersistenceInfo( "AppPaymentConfirmationSent", new FieldPersistenceInfo(@"auctionstudio", @"dbo", @"apOrders", @"AppPaymentConfirmationSent", false, (int)System.Data.SqlDbType.Bit, 0, ((byte)0), ((byte)1), false, @"", null, typeof(System.Boolean)));
			toReturn.AddFieldPersistenceInfo( "AppShippingConfirmationSent", new FieldPersistenceInfo(@"auctionstudio", @"dbo", @"apOrders", @"AppShippingConfirmationSent", false, (int)System.Data.SqlDbType.Bit, 0, ((byte)0), ((byte)1), false, @"", null, typeof(System.Boolean)));
			toReturn.AddFieldPersistenceInfo( "AppReminderLevel", new FieldPersistenceInfo(@"auctionstudio", @"dbo", @"apOrders", @"AppReminderLevel", true, (int)System.Data.SqlDbType.Int, 0, ((byte)0), ((byte)10), false, @"", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo( "AppPaid", new FieldPersistenceInfo(@"auctionstudio", @"dbo", @"apOrders", @"AppPaid", false, (int)System.Data.SqlDbType.Bit, 0, ((byte)0), ((byte)1), false, @"", null, typeof(System.Boolean)));
			toReturn.AddFieldPersistenceInfo( "AppShipped", new FieldPersistenceInfo(@"auctionstudio", @"dbo", @"apOrders", @"AppShipped", false, (int)System.Data.SqlDbType.Bit, 0, ((byte)0), ((byte)1), false, @"", null, typeof(System.Boolean)));
			// AppPaymentReceived is a nullable DateTime, while the related AppPaid further up is a
			// non-nullable Bit; the two are separate columns with no link in this mapping.
			toReturn.AddFieldPersistenceInfo( "AppPaymentReceived", new FieldPersistenceInfo(@"auctionstudio", @"dbo", @"apOrders", @"AppPaymentReceived", true, (int)System.Data.SqlDbType.DateTime, 0, ((byte)3), ((byte)23), false, @"", null, typeof(System.DateTime)));
			toReturn.AddFieldPersistenceInfo( "AppOrderProcessingState", new FieldPersistenceInfo(@"auctionstudio", @"dbo", @"apOrders", @"AppOrderProcessingState", true, (int)System.Data.SqlDbType.Int, 0, ((byte)0), ((byte)10), false, @"", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo( "AppReview", new FieldPersistenceInfo(@"auctionstudio", @"dbo", @"apOrders", @"AppReview", false, (int)System.Data.SqlDbType.Bit, 0, ((byte)0), ((byte)1), false, @"", null, typeof(System.Boolean)));
			toReturn.AddFieldPersistenceInfo( "OrderNr", new FieldPersistenceInfo(@"auctionstudio", @"dbo", @"apOrders", @"OrderNr", true, (int)System.Data.SqlDbType.NVarChar, 50, ((byte)0), ((byte)0), false, @"", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo( "AppLastRemind", new FieldPersistenceInfo(@"auctionstudio", @"dbo", @"apOrders", @"AppLastRemind", true, (int)System.Data.SqlDbType.DateTime, 0, ((byte)3), ((byte)23), false, @"", null, typeof(System.DateTime)));
			toReturn.AddFieldPersistenceInfo( "AppShippingDiscountOptionBaseValue", new FieldPersistenceInfo(@"auctionstudio", @"dbo", @"apOrders", @"AppShippingDiscountOption", true, (int)System.Data.SqlDbType.Int, 0, ((byte)0), ((byte)10), false, @"", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo( "AppNoAutoUpdate", new FieldPersistenceInfo(@"auctionstudio", @"dbo", @"apOrders", @"AppNoAutoUpdate", false, (int)System.Data.SqlDbType.Bit, 0, ((byte)0), ((byte)1), false, @"", null, typeof(System.Boolean)));
			toReturn.AddFieldPersistenceInfo( "SiteId", new FieldPersistenceInfo(@"auctionstudio", @"dbo", @"apOrders", @"SiteId", true, (int)System.Data.SqlDbType.Int, 0, ((byte)0), ((byte)10), false, @"", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo( "Approved", new FieldPersistenceInfo(@"auctionstudio", @"dbo", @"apOrders", @"Approved", false, (int)System.Data.SqlDbType.Bit, 0, ((byte)0), ((byte)1), false, @"", null, typeof(System.Boolean)));
			// The field name ShippingDetailsId and the column name ShippingDetailsID differ only
			// in letter case; the column argument is what is used against the table.
			toReturn.AddFieldPersistenceInfo( "ShippingDetailsId", new FieldPersistenceInfo(@"auctionstudio", @"dbo", @"apOrders", @"ShippingDetailsID", true, (int)System.Data.SqlDbType.Int, 0, ((byte)0), ((byte)10), false, @"", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo( "ShippingAddressID", new FieldPersistenceInfo(@"auctionstudio", @"dbo", @"apOrders", @"ShippingAddressID", true, (int)System.Data.SqlDbType.Int, 0, ((byte)0), ((byte)10), false, @"", null, typeof(System.Int32)));
			// PaymentMethodUsedBaseValue is the Int column PaymentMethodUsed. It is distinct from
			// the nvarchar PaymentMethod text column mapped further down.
			toReturn.AddFieldPersistenceInfo( "PaymentMethodUsedBaseValue", new FieldPersistenceInfo(@"auctionstudio", @"dbo", @"apOrders", @"PaymentMethodUsed", true, (int)System.Data.SqlDbType.Int, 0, ((byte)0), ((byte)10), false, @"", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo( "EbayPaymentStatusBaseValue", new FieldPersistenceInfo(@"auctionstudio", @"dbo", @"apOrders", @"EbayPaymentStatus", true, (int)System.Data.SqlDbType.Int, 0, ((byte)0), ((byte)10), false, @"", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo( "CheckoutStatusBaseValue", new FieldPersistenceInfo(@"auctionstudio", @"dbo", @"apOrders", @"CheckoutStatus", true, (int)System.Data.SqlDbType.Int, 0, ((byte)0), ((byte)10), false, @"", null, typeof(System.Int32)));
			// Unlike the other BaseValue fields in this bucket, ShippingServiceSelectedBaseValue
			// maps to an NText column and carries a System.String rather than an Int32.
			toReturn.AddFieldPersistenceInfo( "ShippingServiceSelectedBaseValue", new FieldPersistenceInfo(@"auctionstudio", @"dbo", @"apOrders", @"ShippingServiceSelected", true, (int)System.Data.SqlDbType.NText, 1073741823, ((byte)0), ((byte)0), false, @"", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo( "PostText", new FieldPersistenceInfo(@"auctionstudio", @"dbo", @"apOrders", @"PostText", true, (int)System.Data.SqlDbType.NText, 1073741823, ((byte)0), ((byte)0), false, @"", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo( "ShippingNotes", new FieldPersistenceInfo(@"auctionstudio", @"dbo", @"apOrders", @"ShippingNotes", true, (int)System.Data.SqlDbType.NText, 1073741823, ((byte)0), ((byte)0), false, @"", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo( "Summary", new FieldPersistenceInfo(@"auctionstudio", @"dbo", @"apOrders", @"Summary", true, (int)System.Data.SqlDbType.NVarChar, 255, ((byte)0), ((byte)0), false, @"", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo( "ActualShippingCosts", new FieldPersistenceInfo(@"auctionstudio", @"dbo", @"apOrders", @"ActualShippingCosts", true, (int)System.Data.SqlDbType.Money, 0, ((byte)4), ((byte)19), false, @"", null, typeof(System.Decimal)));
			// The field name CurrencyCode differs from its column OrderCurrencyCode. The column is
			// a nullable nvarchar of at most 16 characters.
			toReturn.AddFieldPersistenceInfo( "CurrencyCode", new FieldPersistenceInfo(@"auctionstudio", @"dbo", @"apOrders", @"OrderCurrencyCode", true, (int)System.Data.SqlDbType.NVarChar, 16, ((byte)0), ((byte)0), false, @"", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo( "PaymentMethod", new FieldPersistenceInfo(@"auctionstudio", @"dbo", @"apOrders", @"PaymentMethod", true, (int)System.Data.SqlDbType.NVarChar, 50, ((byte)0), ((byte)0), false, @"", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo( "PaymentMethodCosts", new FieldPersistenceInfo(@"auctionstudio", @"dbo", @"apOrders", @"PaymentMethodCosts", true, (int)System.Data.SqlDbType.Money, 0, ((byte)4), ((byte)19), false, @"", null, typeof(System.Decimal)));
			toReturn.AddFieldPersistenceInfo( "ShippingServiceDescr", new FieldPersistenceInfo(@"auctionstudio", @"dbo", @"apOrders", @"ShippingServiceDescr", true, (int)System.Data.SqlDbType.NVarChar, 50, ((byte)0), ((byte)0), false, @"", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo( "Archived", new FieldPersistenceInfo(@"auctionstudio", @"dbo", @"apOrders", @"Archived", false, (int)System.Data.SqlDbType.Bit, 0, ((byte)0), ((byte)1), false, @"", null, typeof(System.Boolean)));
			toReturn.AddFieldPersistenceInfo( "Flag", new FieldPersistenceInfo(@"auctionstudio", @"dbo", @"apOrders", @"Flag", true, (int)System.Data.SqlDbType.Int, 0, ((byte)0), ((byte)10), false, @"", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo( "AppFeedbackReminderSent", new FieldPersistenceInfo(@"auctionstudio", @"dbo", @"apOrders", @"AppFeedbackReminderSent", false, (int)System.Data.SqlDbType.Bit, 0, ((byte)0), ((byte)1), false, @"", null, typeof(System.Boolean)));
			toReturn.AddFieldPersistenceInfo( "FeedbackLeft", new FieldPersistenceInfo(@"auctionstudio", @"dbo", @"apOrders", @"FeedbackLeft", true, (int)System.Data.SqlDbType.Int, 0, ((byte)0), ((byte)10), false, @"", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo( "FeedbackReceived", new FieldPersistenceInfo(@"auctionstudio", @"dbo", @"apOrders", @"FeedbackReceived", true, (int)System.Data.SqlDbType.Int, 0, ((byte)0), ((byte)10), false, @"", null, typeof(System.Int32)));
			// This is the only mapping in this file that supplies a type converter.
			// PaymentTypeEnumNumericConverter sits between the entity field's value and the Int
			// column, and the final System.Int32 argument gives the .NET type of the value as read
			// from or written to the database.
			toReturn.AddFieldPersistenceInfo( "UsedPaymentType", new FieldPersistenceInfo(@"auctionstudio", @"dbo", @"apOrders", @"UsedPaymentType", true, (int)System.Data.SqlDbType.Int, 0, ((byte)0), ((byte)10), false, @"", new ElviZa.DAL.TypeClasses.TypeConverters.PaymentTypeEnumNumericConverter(), typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo( "SupplierRefCode", new FieldPersistenceInfo(@"auctionstudio", @"dbo", @"apOrders", @"SupplierRefCode", true, (int)System.Data.SqlDbType.NVarChar, 255, ((byte)0), ((byte)0), false, @"", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo( "CustomField1", new FieldPersistenceInfo(@"auctionstudio", @"dbo", @"apOrders", @"CustomField1", true, (int)System.Data.SqlDbType.NVarChar, 255, ((byte)0), ((byte)0), false, @"", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo( "CustomField2", new FieldPersistenceInfo(@"auctionstudio", @"dbo", @"apOrders", @"CustomField2", true, (int)System.Data.SqlDbType.NVarChar, 255, ((byte)0), ((byte)0), false, @"", null, typeof(System.String)));
			// CustomField3 is NText, while CustomField1 and CustomField2 are nvarchar with a
			// 255-character limit.
			toReturn.AddFieldPersistenceInfo( "CustomField3", new FieldPersistenceInfo(@"auctionstudio", @"dbo", @"apOrders", @"CustomField3", true, (int)System.Data.SqlDbType.NText, 1073741823, ((byte)0), ((byte)0), false, @"", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo( "BillingAddressDBID", new FieldPersistenceInfo(@"auctionstudio", @"dbo", @"apOrders", @"BillingAddressDBID", true, (int)System.Data.SqlDbType.Int, 0, ((byte)0), ((byte)10), false, @"", null, typeof(System.Int32)));

			// A new bucket is built on every call, so each caller gets its own instance holding
			// the fields in the order they were added above.
			return toReturn;
		}

		/// <summary>
		/// Creates the PersistenceInfoBucket with FieldPersistenceInfo objects for the ApOrderSalesMappingEntity type
		/// </summary>
		private static PersistenceInfoBucket CreateApOrderSalesMappingEntityBucket()
		{
			// The entity name ApOrderSalesMapping does not match its table
			// apOrderTransactionsMapping. Only the table argument given to each
			// FieldPersistenceInfo decides which table the fields belong to.
			var toReturn = new PersistenceInfoBucket();
			// ApId is this table's identity key and is read back through @@IDENTITY in the same
			// way as the order table's ID column.
			toReturn.AddFieldPersistenceInfo( "ApId", new FieldPersistenceInfo(@"auctionstudio", @"dbo", @"apOrderTransactionsMapping", @"ApId", false, (int)System.Data.SqlDbType.Int, 0, ((byte)0), ((byte)10), true, @"@@IDENTITY", null, typeof(System.Int32)));
			// AppSaleId and ApAppOrderId are both nullable Int link columns, so the mapping
			// permits a row in which either side is unset.
			toReturn.AddFieldPersistenceInfo( "AppSaleId", new FieldPersistenceInfo(@"auctionstudio", @"dbo", @"apOrderTransactionsMapping", @"AppSaleId", true, (int)System.Data.SqlDbType.Int, 0, ((byte)0), ((byte)10), false, @"", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo( "ApAppOrderId", new FieldPersistenceInfo(@"auctionstudio", @"dbo", @"apOrderTransactionsMapping", @"ApAppOrderId", true, (int)System.Data.SqlDbType.Int, 0, ((byte)0), ((byte)10), false, @"", null, typeof(System.Int32)));

			return toReturn;
		}

		/// <summary>
		/// Creates the PersistenceInfoBucket with FieldPersistenceInfo objects for the ApPaymentOrderMappingEntity type
		/// </summary>
		private static PersistenceInfoBucket CreateApPaymentOrderMappingEntityBucket()
		{
			// This builds the mapping for the apPaymentOrderMapping link table, which has four
			// fields; the first is an identity key in the same form as the other two tables.
			var toReturn = new PersistenceInfoBucket();
			toReturn.AddFieldPersistenceInfo( "Id", new FieldPersistenceInfo(@"auctionstudio", @"dbo", @"apPaymentOrderMapping", @"Id", false, (int)System.Data.SqlDbType.Int, 0, ((byte)0), ((byte)10), true, @"@@IDENTITY", null, typeof(System.Int32)));
			// ApPaymentId and ApOrderId are nullable Int columns holding the ids of the payment
			// and the order that a row links.
			toReturn.AddFieldPersistenceInfo( "ApPaymentId", new FieldPersistenceInfo(@"auctionstudio", @"dbo", @"apPaymentOrderMapping", @"ApPaymentId", true, (int)System.Data.SqlDbType.Int, 0, ((byte)0), ((byte)10), false, @"", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo( "ApOrderId", new FieldPersistenceInfo(@"auctionstudio", @"dbo", @"apPaymentOrderMapping", @"ApOrderId", true, (int)System.Data.SqlDbType.Int, 0, ((byte)0), ((byte)10), false, @"", null, typeof(System.Int32)));
			// The entity field PaymentAmountUsed reads and writes the column Amount, a Money value
			// with scale 4 and precision 19, so code and SQL refer to the same value by different
			// names.
			toReturn.AddFieldPersistenceInfo( "PaymentAmountUsed", new FieldPersistenceInfo(@"auctionstudio", @"dbo", @"apPaymentOrderMapping", @"Amount", true, (int)System.Data.SqlDbType.Money, 0, ((byte)4), ((byte)19), false, @"", null, typeof(System.Decimal)));

			return toReturn;
		}
	}
}
