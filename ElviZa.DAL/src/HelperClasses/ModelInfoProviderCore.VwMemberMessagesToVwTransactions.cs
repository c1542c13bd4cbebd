/*
 * Registers, with the LLBLGen Pro `ModelInfoProviderBase`, the field metadata for six read-only
 * typed views: member messages, orders, orphaned transactions, transaction statistics, stock items
 * and transactions. Each private `Init…TypedViewInfo` method first ties a field-index enum to an
 * element name string. It then adds one entry per view column, giving the field name, CLR type,
 * flags, enum index, maximum length, scale and precision. Every entry goes into registries the
 * base class holds, keyed by that element name string. So the enum registration and every field
 * entry of a view must spell the element name the same way, or the lookups by name will not find
 * the fields.
 */
namespace ElviZa.DAL.HelperClasses{
	
	/// <summary>
	/// Designtime generated class which is used to provide information about the available data model objects at runtime.
	/// </summary>
	internal partial class ModelInfoProviderCore: SD.LLBLGen.Pro.ORMSupportClasses.ModelInfoProviderBase	
	{
		/// <summary>Method which initializes which creates the field index - field name mapping for field indexes in relation to typedview VwMemberMessages</summary>
		private void InitVwMemberMessagesTypedViewInfo()
		{
			// Links the enum to the element name "VwMemberMessagesTypedView" before any field of
			// that view is added, so field indexes given as enum values can be resolved back to
			// this view's field names.
			base.AddFieldIndexEnumForElementName(typeof(VwMemberMessagesFieldIndex), "VwMemberMessagesTypedView");
			// Both constants are typed `Byte` and set to zero. They fill the scale and precision
			// slots of every non-decimal field. Being `const` locals, they exist only inside this
			// method, which is why each `Init` method declares its own pair.
			const System.Byte DefaultPrecision = 0;
			const System.Byte DefaultScale = 0;
			// Argument order after the element and field names is: CLR type, then four flags
			// (primary key false, foreign key false, read-only true, nullable false), then the
			// field index as the enum value cast to `int`, the maximum length, and the trailing
			// scale and precision bytes. Fixed-size numeric types get length 0.
			base.AddElementFieldInfo("VwMemberMessagesTypedView", "ID", typeof(System.Int32), false, false, true, false, (int)VwMemberMessagesFieldIndex.ID, 0, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			// String fields carry their column length, 50 here. The last argument passes
			// `DefaultScale` without a cast, which yields the same byte value because the constant
			// is already `Byte`.
			base.AddElementFieldInfo("VwMemberMessagesTypedView", "ItemID", typeof(System.String), false, false, true, false, (int)VwMemberMessagesFieldIndex.ItemID, 50, (System.Byte)DefaultPrecision, DefaultScale);
			base.AddElementFieldInfo("VwMemberMessagesTypedView", "ItemDBID", typeof(System.Int32), false, false, true, false, (int)VwMemberMessagesFieldIndex.ItemDBID, 0, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			base.AddElementFieldInfo("VwMemberMessagesTypedView", "ParentMsgDBID", typeof(System.Int32), false, false, true, false, (int)VwMemberMessagesFieldIndex.ParentMsgDBID, 0, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			base.AddElementFieldInfo("VwMemberMessagesTypedView", "Type", typeof(System.Int32), false, false, true, false, (int)VwMemberMessagesFieldIndex.Type, 0, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			base.AddElementFieldInfo("VwMemberMessagesTypedView", "QuestionType", typeof(System.Int32), false, false, true, false, (int)VwMemberMessagesFieldIndex.QuestionType, 0, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			base.AddElementFieldInfo("VwMemberMessagesTypedView", "Status", typeof(System.Int32), false, false, true, false, (int)VwMemberMessagesFieldIndex.Status, 0, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			base.AddElementFieldInfo("VwMemberMessagesTypedView", "SenderUserID", typeof(System.String), false, false, true, false, (int)VwMemberMessagesFieldIndex.SenderUserID, 50, (System.Byte)DefaultPrecision, DefaultScale);
			// Email and subject text are both registered with a 255-character limit, much wider
			// than the 50 used for the two user/item identifiers above.
			base.AddElementFieldInfo("VwMemberMessagesTypedView", "SenderEmail", typeof(System.String), false, false, true, false, (int)VwMemberMessagesFieldIndex.SenderEmail, 255, (System.Byte)DefaultPrecision, DefaultScale);
			base.AddElementFieldInfo("VwMemberMessagesTypedView", "Subject", typeof(System.String), false, false, true, false, (int)VwMemberMessagesFieldIndex.Subject, 255, (System.Byte)DefaultPrecision, DefaultScale);
			// `DateTime` fields are registered with length 8 throughout this file, while their
			// scale and precision stay zero.
			base.AddElementFieldInfo("VwMemberMessagesTypedView", "DateCreated", typeof(System.DateTime), false, false, true, false, (int)VwMemberMessagesFieldIndex.DateCreated, 8, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			base.AddElementFieldInfo("VwMemberMessagesTypedView", "LastModified", typeof(System.DateTime), false, false, true, false, (int)VwMemberMessagesFieldIndex.LastModified, 8, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			// The title here is limited to 80 characters, shorter than the 255 used for subject,
			// so text copied from one into the other can exceed this field's registered length.
			base.AddElementFieldInfo("VwMemberMessagesTypedView", "Title", typeof(System.String), false, false, true, false, (int)VwMemberMessagesFieldIndex.Title, 80, (System.Byte)DefaultPrecision, DefaultScale);
			base.AddElementFieldInfo("VwMemberMessagesTypedView", "EndTime", typeof(System.DateTime), false, false, true, false, (int)VwMemberMessagesFieldIndex.EndTime, 8, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			base.AddElementFieldInfo("VwMemberMessagesTypedView", "DbUserID", typeof(System.Int32), false, false, true, false, (int)VwMemberMessagesFieldIndex.DbUserID, 0, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			base.AddElementFieldInfo("VwMemberMessagesTypedView", "EnvID", typeof(System.Int32), false, false, true, false, (int)VwMemberMessagesFieldIndex.EnvID, 0, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			base.AddElementFieldInfo("VwMemberMessagesTypedView", "DateSent", typeof(System.DateTime), false, false, true, false, (int)VwMemberMessagesFieldIndex.DateSent, 8, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			// `FolderID` is the only `Int64` in this view; the other identifier columns are
			// `Int32`, so code reading it must expect a `long`.
			base.AddElementFieldInfo("VwMemberMessagesTypedView", "FolderID", typeof(System.Int64), false, false, true, false, (int)VwMemberMessagesFieldIndex.FolderID, 0, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			// `Boolean` fields in this view use length 1, and like every other field here they are
			// flagged read-only and not nullable.
			base.AddElementFieldInfo("VwMemberMessagesTypedView", "Read", typeof(System.Boolean), false, false, true, false, (int)VwMemberMessagesFieldIndex.Read, 1, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			base.AddElementFieldInfo("VwMemberMessagesTypedView", "Replied", typeof(System.Boolean), false, false, true, false, (int)VwMemberMessagesFieldIndex.Replied, 1, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			base.AddElementFieldInfo("VwMemberMessagesTypedView", "HighPriority", typeof(System.Boolean), false, false, true, false, (int)VwMemberMessagesFieldIndex.HighPriority, 1, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			base.AddElementFieldInfo("VwMemberMessagesTypedView", "Flagged", typeof(System.Boolean), false, false, true, false, (int)VwMemberMessagesFieldIndex.Flagged, 1, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			// The position of a field comes from the enum argument, not from the order of these
			// calls. Reordering the lines leaves indexes unchanged, but adding or renaming an enum
			// member needs a matching call here.
			base.AddElementFieldInfo("VwMemberMessagesTypedView", "ExpirationDate", typeof(System.DateTime), false, false, true, false, (int)VwMemberMessagesFieldIndex.ExpirationDate, 8, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
		}

		/// <summary>Method which initializes which creates the field index - field name mapping for field indexes in relation to typedview VwOrders</summary>
		private void InitVwOrdersTypedViewInfo()
		{
			// Same pattern for the orders view. The element name string passed here is repeated
			// verbatim in each of the field calls below.
			base.AddFieldIndexEnumForElementName(typeof(VwOrdersFieldIndex), "VwOrdersTypedView");
			const System.Byte DefaultPrecision = 0;
			const System.Byte DefaultScale = 0;
			// The four flags are identical for every field of every view in this file: none is
			// marked primary key, foreign key or nullable, and all are read-only.
			base.AddElementFieldInfo("VwOrdersTypedView", "ID", typeof(System.Int32), false, false, true, false, (int)VwOrdersFieldIndex.ID, 0, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			// The buyer identifier is a string of up to 100 characters, wider than the 50 used for
			// user identifiers in the messages view.
			base.AddElementFieldInfo("VwOrdersTypedView", "BuyerUserId", typeof(System.String), false, false, true, false, (int)VwOrdersFieldIndex.BuyerUserId, 100, (System.Byte)DefaultPrecision, DefaultScale);
			// Decimal fields pass literals instead of the zero constants: scale 4 and precision
			// 18. That describes up to 18 digits with 4 after the point, so 12345678901234.5678
			// fits but a fifth fractional digit does not.
			base.AddElementFieldInfo("VwOrdersTypedView", "AmountPaid", typeof(System.Decimal), false, false, true, false, (int)VwOrdersFieldIndex.AmountPaid, 0, (System.Byte)4, (System.Byte)18);
			base.AddElementFieldInfo("VwOrdersTypedView", "ShippingCost", typeof(System.Decimal), false, false, true, false, (int)VwOrdersFieldIndex.ShippingCost, 0, (System.Byte)4, (System.Byte)18);
			base.AddElementFieldInfo("VwOrdersTypedView", "SubTotal", typeof(System.Decimal), false, false, true, false, (int)VwOrdersFieldIndex.SubTotal, 0, (System.Byte)4, (System.Byte)18);
			base.AddElementFieldInfo("VwOrdersTypedView", "TotalCost", typeof(System.Decimal), false, false, true, false, (int)VwOrdersFieldIndex.TotalCost, 0, (System.Byte)4, (System.Byte)18);
			// The order and shipping dates use the same length-8 `DateTime` registration as the
			// message dates.
			base.AddElementFieldInfo("VwOrdersTypedView", "OrderTime", typeof(System.DateTime), false, false, true, false, (int)VwOrdersFieldIndex.OrderTime, 8, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			base.AddElementFieldInfo("VwOrdersTypedView", "AppShippingDate", typeof(System.DateTime), false, false, true, false, (int)VwOrdersFieldIndex.AppShippingDate, 8, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			// The currency and order status are registered as `Int32` codes, not text, unlike the
			// string currency fields of the transaction views.
			base.AddElementFieldInfo("VwOrdersTypedView", "OrderCurrency", typeof(System.Int32), false, false, true, false, (int)VwOrdersFieldIndex.OrderCurrency, 0, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			base.AddElementFieldInfo("VwOrdersTypedView", "OrderStatus", typeof(System.Int32), false, false, true, false, (int)VwOrdersFieldIndex.OrderStatus, 0, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			base.AddElementFieldInfo("VwOrdersTypedView", "EnvID", typeof(System.Int32), false, false, true, false, (int)VwOrdersFieldIndex.EnvID, 0, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			base.AddElementFieldInfo("VwOrdersTypedView", "DbUserID", typeof(System.Int32), false, false, true, false, (int)VwOrdersFieldIndex.DbUserID, 0, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			// The three confirmation-sent flags that start here are plain read-only `Boolean`
			// fields with length 1.
			base.AddElementFieldInfo("VwOrdersTypedView", "AppOrderConfirmationSent", typeof(System.Boolean), false, false, true, false, (int)VwOrdersFieldIndex.AppOrderConfirmationSent, 1, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			base.AddElementFieldInfo("VwOrdersTypedView", "AppPaymentConfirmationSent", typeof(System.Boolean), false, false, true, false, (int)VwOrdersFieldIndex.AppPaymentConfirmationSent, 1, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			base.AddElementFieldInfo("VwOrdersTypedView", "AppShippingConfirmationSent", typeof(System.Boolean), false, false, true, false, (int)VwOrdersFieldIndex.AppShippingConfirmationSent, 1, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			// The reminder level is an `Int32` counter rather than a `Boolean`, so it can hold
			// more than two states.
			base.AddElementFieldInfo("VwOrdersTypedView", "AppReminderLevel", typeof(System.Int32), false, false, true, false, (int)VwOrdersFieldIndex.AppReminderLevel, 0, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			base.AddElementFieldInfo("VwOrdersTypedView", "AppPaid", typeof(System.Boolean), false, false, true, false, (int)VwOrdersFieldIndex.AppPaid, 1, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			base.AddElementFieldInfo("VwOrdersTypedView", "AppShipped", typeof(System.Boolean), false, false, true, false, (int)VwOrdersFieldIndex.AppShipped, 1, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			base.AddElementFieldInfo("VwOrdersTypedView", "SalesCount", typeof(System.Int32), false, false, true, false, (int)VwOrdersFieldIndex.SalesCount, 0, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			// Although it sits among `Boolean` status flags, the payment-received field is a
			// `DateTime`.
			base.AddElementFieldInfo("VwOrdersTypedView", "AppPaymentReceived", typeof(System.DateTime), false, false, true, false, (int)VwOrdersFieldIndex.AppPaymentReceived, 8, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			base.AddElementFieldInfo("VwOrdersTypedView", "AppOrderProcessingState", typeof(System.Int32), false, false, true, false, (int)VwOrdersFieldIndex.AppOrderProcessingState, 0, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			base.AddElementFieldInfo("VwOrdersTypedView", "AppReview", typeof(System.Boolean), false, false, true, false, (int)VwOrdersFieldIndex.AppReview, 1, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			base.AddElementFieldInfo("VwOrdersTypedView", "Approved", typeof(System.Boolean), false, false, true, false, (int)VwOrdersFieldIndex.Approved, 1, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			// The order number is text of up to 50 characters, not a numeric key; the numeric key
			// is `ID` above.
			base.AddElementFieldInfo("VwOrdersTypedView", "OrderNr", typeof(System.String), false, false, true, false, (int)VwOrdersFieldIndex.OrderNr, 50, (System.Byte)DefaultPrecision, DefaultScale);
			// A length of `Int32.MaxValue` is used for text fields with no fixed size, here the
			// error text.
			base.AddElementFieldInfo("VwOrdersTypedView", "AppError", typeof(System.String), false, false, true, false, (int)VwOrdersFieldIndex.AppError, System.Int32.MaxValue, (System.Byte)DefaultPrecision, DefaultScale);
			// The name allows 230 characters, while the email below allows 64, the same email
			// width as the transactions view.
			base.AddElementFieldInfo("VwOrdersTypedView", "Name", typeof(System.String), false, false, true, false, (int)VwOrdersFieldIndex.Name, 230, (System.Byte)DefaultPrecision, DefaultScale);
			base.AddElementFieldInfo("VwOrdersTypedView", "Email", typeof(System.String), false, false, true, false, (int)VwOrdersFieldIndex.Email, 64, (System.Byte)DefaultPrecision, DefaultScale);
			// The summary is the second unbounded text field of this view, registered with
			// `Int32.MaxValue` like the error text.
			base.AddElementFieldInfo("VwOrdersTypedView", "Summary", typeof(System.String), false, false, true, false, (int)VwOrdersFieldIndex.Summary, System.Int32.MaxValue, (System.Byte)DefaultPrecision, DefaultScale);
			base.AddElementFieldInfo("VwOrdersTypedView", "Archived", typeof(System.Boolean), false, false, true, false, (int)VwOrdersFieldIndex.Archived, 1, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			base.AddElementFieldInfo("VwOrdersTypedView", "Flag", typeof(System.Int32), false, false, true, false, (int)VwOrdersFieldIndex.Flag, 0, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			base.AddElementFieldInfo("VwOrdersTypedView", "AppFeedbackReminderSent", typeof(System.Boolean), false, false, true, false, (int)VwOrdersFieldIndex.AppFeedbackReminderSent, 1, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			// The country is stored as text of up to 16 characters.
			base.AddElementFieldInfo("VwOrdersTypedView", "Country", typeof(System.String), false, false, true, false, (int)VwOrdersFieldIndex.Country, 16, (System.Byte)DefaultPrecision, DefaultScale);
			base.AddElementFieldInfo("VwOrdersTypedView", "IsCanceled", typeof(System.Boolean), false, false, true, false, (int)VwOrdersFieldIndex.IsCanceled, 1, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			base.AddElementFieldInfo("VwOrdersTypedView", "UsedPaymentType", typeof(System.Int32), false, false, true, false, (int)VwOrdersFieldIndex.UsedPaymentType, 0, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			base.AddElementFieldInfo("VwOrdersTypedView", "IsBackOrder", typeof(System.Boolean), false, false, true, false, (int)VwOrdersFieldIndex.IsBackOrder, 1, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			base.AddElementFieldInfo("VwOrdersTypedView", "IsCustomerActionAwaiting", typeof(System.Boolean), false, false, true, false, (int)VwOrdersFieldIndex.IsCustomerActionAwaiting, 1, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			base.AddElementFieldInfo("VwOrdersTypedView", "IsReadyForShipping", typeof(System.Boolean), false, false, true, false, (int)VwOrdersFieldIndex.IsReadyForShipping, 1, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			base.AddElementFieldInfo("VwOrdersTypedView", "HasBuyerMessage", typeof(System.Boolean), false, false, true, false, (int)VwOrdersFieldIndex.HasBuyerMessage, 1, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			// This field is registered as a one-character `String`, not a `Boolean`, so values
			// read through this metadata arrive as strings and must be compared as text.
			base.AddElementFieldInfo("VwOrdersTypedView", "NeedsApprovalBeforeShipping", typeof(System.String), false, false, true, false, (int)VwOrdersFieldIndex.NeedsApprovalBeforeShipping, 1, (System.Byte)DefaultPrecision, DefaultScale);
			// The volume uses the same decimal scale 4 and precision 18 as the money fields above.
			base.AddElementFieldInfo("VwOrdersTypedView", "Volumen", typeof(System.Decimal), false, false, true, false, (int)VwOrdersFieldIndex.Volumen, 0, (System.Byte)4, (System.Byte)18);
			// Last field of the orders view; packing, shipping-ready and back-order states above
			// are separate `Boolean` fields, not one status code.
			base.AddElementFieldInfo("VwOrdersTypedView", "IsPackingInitiated", typeof(System.Boolean), false, false, true, false, (int)VwOrdersFieldIndex.IsPackingInitiated, 1, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
		}

		/// <summary>Method which initializes which creates the field index - field name mapping for field indexes in relation to typedview VwOrphanedTransactions</summary>
		private void InitVwOrphanedTransactionsTypedViewInfo()
		{
			// Registration for the orphaned-transactions view, which has only eight fields. None
			// is a string, so every length below is 0, 1 or 8.
			base.AddFieldIndexEnumForElementName(typeof(VwOrphanedTransactionsFieldIndex), "VwOrphanedTransactionsTypedView");
			const System.Byte DefaultPrecision = 0;
			const System.Byte DefaultScale = 0;
			base.AddElementFieldInfo("VwOrphanedTransactionsTypedView", "ID", typeof(System.Int32), false, false, true, false, (int)VwOrphanedTransactionsFieldIndex.ID, 0, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			// The field name `ST_CompleteStatus` keeps its underscore here and in the enum member,
			// and must be used exactly so when looking it up by name.
			base.AddElementFieldInfo("VwOrphanedTransactionsTypedView", "ST_CompleteStatus", typeof(System.Int32), false, false, true, false, (int)VwOrphanedTransactionsFieldIndex.ST_CompleteStatus, 0, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			base.AddElementFieldInfo("VwOrphanedTransactionsTypedView", "BuyerDBID", typeof(System.Int32), false, false, true, false, (int)VwOrphanedTransactionsFieldIndex.BuyerDBID, 0, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			// This view names the environment field `EnvironmentID`, whereas the messages, orders
			// and stock views use `EnvID`. Code that filters several views by environment needs
			// each view's own name.
			base.AddElementFieldInfo("VwOrphanedTransactionsTypedView", "EnvironmentID", typeof(System.Int32), false, false, true, false, (int)VwOrphanedTransactionsFieldIndex.EnvironmentID, 0, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			// The archived flag is a `Boolean` of length 1, as in the orders and transactions
			// views.
			base.AddElementFieldInfo("VwOrphanedTransactionsTypedView", "Archived", typeof(System.Boolean), false, false, true, false, (int)VwOrphanedTransactionsFieldIndex.Archived, 1, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			base.AddElementFieldInfo("VwOrphanedTransactionsTypedView", "SourceType", typeof(System.Int32), false, false, true, false, (int)VwOrphanedTransactionsFieldIndex.SourceType, 0, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			// The creation date is a `DateTime`; lookups by name must use `CreatedDate`, the same
			// spelling as in the two transaction views.
			base.AddElementFieldInfo("VwOrphanedTransactionsTypedView", "CreatedDate", typeof(System.DateTime), false, false, true, false, (int)VwOrphanedTransactionsFieldIndex.CreatedDate, 8, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			// The user key is an `Int32` named `DbUserID`, the same name used in every view of
			// this file.
			base.AddElementFieldInfo("VwOrphanedTransactionsTypedView", "DbUserID", typeof(System.Int32), false, false, true, false, (int)VwOrphanedTransactionsFieldIndex.DbUserID, 0, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
		}

		/// <summary>Method which initializes which creates the field index - field name mapping for field indexes in relation to typedview VwStatisticTransactions</summary>
		private void InitVwStatisticTransactionsTypedViewInfo()
		{
			// Registration for the statistics view. Unlike the other methods, every line here
			// casts both zero constants explicitly, which gives the same byte values.
			base.AddFieldIndexEnumForElementName(typeof(VwStatisticTransactionsFieldIndex), "VwStatisticTransactionsTypedView");
			const System.Byte DefaultPrecision = 0;
			const System.Byte DefaultScale = 0;
			// Text fields in this view are registered with a length of 1000 characters, larger
			// than the matching title and SKU fields of the transactions view (255).
			base.AddElementFieldInfo("VwStatisticTransactionsTypedView", "Title", typeof(System.String), false, false, true, false, (int)VwStatisticTransactionsFieldIndex.Title, 1000, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			base.AddElementFieldInfo("VwStatisticTransactionsTypedView", "Sku", typeof(System.String), false, false, true, false, (int)VwStatisticTransactionsFieldIndex.Sku, 1000, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			// The purchased quantity is an `Int32` and uses length 0 like the other integer
			// fields.
			base.AddElementFieldInfo("VwStatisticTransactionsTypedView", "QuantityPurchased", typeof(System.Int32), false, false, true, false, (int)VwStatisticTransactionsFieldIndex.QuantityPurchased, 0, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			// Decimals in this view use scale 4 and precision 8, not 18. That leaves 4 digits
			// before the point, so the largest magnitude is 9999.9999 and 12345.00 does not fit.
			base.AddElementFieldInfo("VwStatisticTransactionsTypedView", "TransactionPrice", typeof(System.Decimal), false, false, true, false, (int)VwStatisticTransactionsFieldIndex.TransactionPrice, 0, (System.Byte)4, (System.Byte)8);
			base.AddElementFieldInfo("VwStatisticTransactionsTypedView", "CreatedDate", typeof(System.DateTime), false, false, true, false, (int)VwStatisticTransactionsFieldIndex.CreatedDate, 8, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			// Hour, month, year and the related period fields are strings of up to 256 characters,
			// not integers. Ordering on them is textual, so "10" sorts before "9".
			base.AddElementFieldInfo("VwStatisticTransactionsTypedView", "Hour", typeof(System.String), false, false, true, false, (int)VwStatisticTransactionsFieldIndex.Hour, 256, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			base.AddElementFieldInfo("VwStatisticTransactionsTypedView", "Month", typeof(System.String), false, false, true, false, (int)VwStatisticTransactionsFieldIndex.Month, 256, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			base.AddElementFieldInfo("VwStatisticTransactionsTypedView", "Year", typeof(System.String), false, false, true, false, (int)VwStatisticTransactionsFieldIndex.Year, 256, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			base.AddElementFieldInfo("VwStatisticTransactionsTypedView", "YearMonth", typeof(System.String), false, false, true, false, (int)VwStatisticTransactionsFieldIndex.YearMonth, 256, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			// `KW` and `YearKW` follow the same 256-character string registration as the other
			// period fields.
			base.AddElementFieldInfo("VwStatisticTransactionsTypedView", "KW", typeof(System.String), false, false, true, false, (int)VwStatisticTransactionsFieldIndex.KW, 256, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			base.AddElementFieldInfo("VwStatisticTransactionsTypedView", "YearKW", typeof(System.String), false, false, true, false, (int)VwStatisticTransactionsFieldIndex.YearKW, 256, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			base.AddElementFieldInfo("VwStatisticTransactionsTypedView", "DayOfWeek", typeof(System.String), false, false, true, false, (int)VwStatisticTransactionsFieldIndex.DayOfWeek, 256, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			// The listing type is text of up to 1000 characters, not an integer code.
			base.AddElementFieldInfo("VwStatisticTransactionsTypedView", "ListingType", typeof(System.String), false, false, true, false, (int)VwStatisticTransactionsFieldIndex.ListingType, 1000, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			// The fee fields from here on share the narrower scale 4 and precision 8 described
			// above.
			base.AddElementFieldInfo("VwStatisticTransactionsTypedView", "Fee", typeof(System.Decimal), false, false, true, false, (int)VwStatisticTransactionsFieldIndex.Fee, 0, (System.Byte)4, (System.Byte)8);
			base.AddElementFieldInfo("VwStatisticTransactionsTypedView", "ListingFee", typeof(System.Decimal), false, false, true, false, (int)VwStatisticTransactionsFieldIndex.ListingFee, 0, (System.Byte)4, (System.Byte)8);
			base.AddElementFieldInfo("VwStatisticTransactionsTypedView", "CostPrice", typeof(System.Decimal), false, false, true, false, (int)VwStatisticTransactionsFieldIndex.CostPrice, 0, (System.Byte)4, (System.Byte)8);
			// The total-fees field name is registered as `EBayTotalFees`, with that
			// capitalisation, and uses the same decimal settings.
			base.AddElementFieldInfo("VwStatisticTransactionsTypedView", "EBayTotalFees", typeof(System.Decimal), false, false, true, false, (int)VwStatisticTransactionsFieldIndex.EBayTotalFees, 0, (System.Byte)4, (System.Byte)8);
			// The profit fields are read-only decimals like every other field, so their values are
			// read from the view as registered, not set through this metadata.
			base.AddElementFieldInfo("VwStatisticTransactionsTypedView", "Profit", typeof(System.Decimal), false, false, true, false, (int)VwStatisticTransactionsFieldIndex.Profit, 0, (System.Byte)4, (System.Byte)8);
			base.AddElementFieldInfo("VwStatisticTransactionsTypedView", "ProfitShippingCosts", typeof(System.Decimal), false, false, true, false, (int)VwStatisticTransactionsFieldIndex.ProfitShippingCosts, 0, (System.Byte)4, (System.Byte)8);
			// The stock reference code and title are 1000-character strings here, while the stock
			// items view registers its reference code and title with 255.
			base.AddElementFieldInfo("VwStatisticTransactionsTypedView", "StockItemRefCode", typeof(System.String), false, false, true, false, (int)VwStatisticTransactionsFieldIndex.StockItemRefCode, 1000, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			base.AddElementFieldInfo("VwStatisticTransactionsTypedView", "StockItemTitle", typeof(System.String), false, false, true, false, (int)VwStatisticTransactionsFieldIndex.StockItemTitle, 1000, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			// `Dummy1`, `Dummy2` and `Dummy3` are all 1000-character strings registered like any
			// other field.
			base.AddElementFieldInfo("VwStatisticTransactionsTypedView", "Dummy1", typeof(System.String), false, false, true, false, (int)VwStatisticTransactionsFieldIndex.Dummy1, 1000, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			// Bid and watch counts are `Int32` fields with length 0.
			base.AddElementFieldInfo("VwStatisticTransactionsTypedView", "BidCount", typeof(System.Int32), false, false, true, false, (int)VwStatisticTransactionsFieldIndex.BidCount, 0, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			base.AddElementFieldInfo("VwStatisticTransactionsTypedView", "WatchCount", typeof(System.Int32), false, false, true, false, (int)VwStatisticTransactionsFieldIndex.WatchCount, 0, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			// The currency code allows 16 characters here, against 5 in the stock items view.
			base.AddElementFieldInfo("VwStatisticTransactionsTypedView", "CurrencyCode", typeof(System.String), false, false, true, false, (int)VwStatisticTransactionsFieldIndex.CurrencyCode, 16, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			// The transaction key is an `Int32` named `TransactionDBID`; the string
			// `TransactionID` appears only in the transactions view.
			base.AddElementFieldInfo("VwStatisticTransactionsTypedView", "TransactionDBID", typeof(System.Int32), false, false, true, false, (int)VwStatisticTransactionsFieldIndex.TransactionDBID, 0, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			base.AddElementFieldInfo("VwStatisticTransactionsTypedView", "Dummy2", typeof(System.String), false, false, true, false, (int)VwStatisticTransactionsFieldIndex.Dummy2, 1000, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			base.AddElementFieldInfo("VwStatisticTransactionsTypedView", "Dummy3", typeof(System.String), false, false, true, false, (int)VwStatisticTransactionsFieldIndex.Dummy3, 1000, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			// Environment and user keys are the same `Int32` fields, with the same names, as in
			// the orphaned-transactions view.
			base.AddElementFieldInfo("VwStatisticTransactionsTypedView", "EnvironmentID", typeof(System.Int32), false, false, true, false, (int)VwStatisticTransactionsFieldIndex.EnvironmentID, 0, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			base.AddElementFieldInfo("VwStatisticTransactionsTypedView", "DbUserID", typeof(System.Int32), false, false, true, false, (int)VwStatisticTransactionsFieldIndex.DbUserID, 0, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			// The two listing-fee fields for unsold and canceled items also use scale 4 and
			// precision 8.
			base.AddElementFieldInfo("VwStatisticTransactionsTypedView", "ListingFeeUnsoldItem", typeof(System.Decimal), false, false, true, false, (int)VwStatisticTransactionsFieldIndex.ListingFeeUnsoldItem, 0, (System.Byte)4, (System.Byte)8);
			// Last field of the statistics view; its index comes from `ListingFeeOfCanceledItems`
			// in the enum.
			base.AddElementFieldInfo("VwStatisticTransactionsTypedView", "ListingFeeOfCanceledItems", typeof(System.Decimal), false, false, true, false, (int)VwStatisticTransactionsFieldIndex.ListingFeeOfCanceledItems, 0, (System.Byte)4, (System.Byte)8);
		}

		/// <summary>Method which initializes which creates the field index - field name mapping for field indexes in relation to typedview VwStockItems</summary>
		private void InitVwStockItemsTypedViewInfo()
		{
			// Registration for the stock items view, with the same element-name rule as the other
			// methods.
			base.AddFieldIndexEnumForElementName(typeof(VwStockItemsFieldIndex), "VwStockItemsTypedView");
			const System.Byte DefaultPrecision = 0;
			const System.Byte DefaultScale = 0;
			// The numeric key `ID` is registered like in the other views, read-only and not marked
			// as primary key.
			base.AddElementFieldInfo("VwStockItemsTypedView", "ID", typeof(System.Int32), false, false, true, false, (int)VwStockItemsFieldIndex.ID, 0, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			// The reference code is text of up to 255 characters.
			base.AddElementFieldInfo("VwStockItemsTypedView", "RefCode", typeof(System.String), false, false, true, false, (int)VwStockItemsFieldIndex.RefCode, 255, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			base.AddElementFieldInfo("VwStockItemsTypedView", "EnvID", typeof(System.Int32), false, false, true, false, (int)VwStockItemsFieldIndex.EnvID, 0, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			base.AddElementFieldInfo("VwStockItemsTypedView", "Title", typeof(System.String), false, false, true, false, (int)VwStockItemsFieldIndex.Title, 255, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			// Cost, minimum sale and sales prices use scale 4 and precision 18, the wider decimal
			// form.
			base.AddElementFieldInfo("VwStockItemsTypedView", "CostPrice", typeof(System.Decimal), false, false, true, false, (int)VwStockItemsFieldIndex.CostPrice, 0, (System.Byte)4, (System.Byte)18);
			base.AddElementFieldInfo("VwStockItemsTypedView", "MinSalePrice", typeof(System.Decimal), false, false, true, false, (int)VwStockItemsFieldIndex.MinSalePrice, 0, (System.Byte)4, (System.Byte)18);
			// Stock, minimum stock and reserved stock are `Int32`, while open-order and listed
			// counts below are `Double`.
			base.AddElementFieldInfo("VwStockItemsTypedView", "Stock", typeof(System.Int32), false, false, true, false, (int)VwStockItemsFieldIndex.Stock, 0, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			// The currency code here allows only 5 characters.
			base.AddElementFieldInfo("VwStockItemsTypedView", "CurrencyCode", typeof(System.String), false, false, true, false, (int)VwStockItemsFieldIndex.CurrencyCode, 5, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			// The VAT percentage is a `Double`, a binary floating-point type, so values such as
			// 19.0 can come back with small rounding differences, unlike the decimal fields.
			base.AddElementFieldInfo("VwStockItemsTypedView", "VatPercent", typeof(System.Double), false, false, true, false, (int)VwStockItemsFieldIndex.VatPercent, 0, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			base.AddElementFieldInfo("VwStockItemsTypedView", "Active", typeof(System.Boolean), false, false, true, false, (int)VwStockItemsFieldIndex.Active, 1, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			base.AddElementFieldInfo("VwStockItemsTypedView", "ListOnEbay", typeof(System.Boolean), false, false, true, false, (int)VwStockItemsFieldIndex.ListOnEbay, 1, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			// These two counts are registered as `Double`, so readers must convert them before
			// treating them as whole numbers.
			base.AddElementFieldInfo("VwStockItemsTypedView", "ItemsInOpenOrders", typeof(System.Double), false, false, true, false, (int)VwStockItemsFieldIndex.ItemsInOpenOrders, 0, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			base.AddElementFieldInfo("VwStockItemsTypedView", "ActiveListedItems", typeof(System.Double), false, false, true, false, (int)VwStockItemsFieldIndex.ActiveListedItems, 0, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			// This line leaves the cast off the last constant, which gives the same byte value as
			// the casted form used above.
			base.AddElementFieldInfo("VwStockItemsTypedView", "MatchCode", typeof(System.String), false, false, true, false, (int)VwStockItemsFieldIndex.MatchCode, 100, (System.Byte)DefaultPrecision, DefaultScale);
			base.AddElementFieldInfo("VwStockItemsTypedView", "MinStock", typeof(System.Int32), false, false, true, false, (int)VwStockItemsFieldIndex.MinStock, 0, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			// The three group keys are separate `Int32` fields; `Group2DBID` and `Group3DBID` are
			// registered below among unrelated fields, and only their enum values fix their
			// positions.
			base.AddElementFieldInfo("VwStockItemsTypedView", "GroupDBID", typeof(System.Int32), false, false, true, false, (int)VwStockItemsFieldIndex.GroupDBID, 0, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			base.AddElementFieldInfo("VwStockItemsTypedView", "Group2DBID", typeof(System.Int32), false, false, true, false, (int)VwStockItemsFieldIndex.Group2DBID, 0, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			// The error text is unbounded, registered with `Int32.MaxValue`.
			base.AddElementFieldInfo("VwStockItemsTypedView", "Error", typeof(System.String), false, false, true, false, (int)VwStockItemsFieldIndex.Error, System.Int32.MaxValue, (System.Byte)DefaultPrecision, DefaultScale);
			base.AddElementFieldInfo("VwStockItemsTypedView", "Group3DBID", typeof(System.Int32), false, false, true, false, (int)VwStockItemsFieldIndex.Group3DBID, 0, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			// Variation rows are marked by this `Boolean`, with the variation name as unbounded
			// text and the parent stock item as an `Int32` key below.
			base.AddElementFieldInfo("VwStockItemsTypedView", "IsVariation", typeof(System.Boolean), false, false, true, false, (int)VwStockItemsFieldIndex.IsVariation, 1, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			base.AddElementFieldInfo("VwStockItemsTypedView", "VariationName", typeof(System.String), false, false, true, false, (int)VwStockItemsFieldIndex.VariationName, System.Int32.MaxValue, (System.Byte)DefaultPrecision, DefaultScale);
			base.AddElementFieldInfo("VwStockItemsTypedView", "ParentStockItemDBID", typeof(System.Int32), false, false, true, false, (int)VwStockItemsFieldIndex.ParentStockItemDBID, 0, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			base.AddElementFieldInfo("VwStockItemsTypedView", "StockReserved", typeof(System.Int32), false, false, true, false, (int)VwStockItemsFieldIndex.StockReserved, 0, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			// The shipping-cost category is an `Int32` key.
			base.AddElementFieldInfo("VwStockItemsTypedView", "ShippingCostsCategoryID", typeof(System.Int32), false, false, true, false, (int)VwStockItemsFieldIndex.ShippingCostsCategoryID, 0, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			base.AddElementFieldInfo("VwStockItemsTypedView", "SalesPrice", typeof(System.Decimal), false, false, true, false, (int)VwStockItemsFieldIndex.SalesPrice, 0, (System.Byte)4, (System.Byte)18);
			// The last-modified time is a `DateTime` with length 8.
			base.AddElementFieldInfo("VwStockItemsTypedView", "LastModified", typeof(System.DateTime), false, false, true, false, (int)VwStockItemsFieldIndex.LastModified, 8, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			base.AddElementFieldInfo("VwStockItemsTypedView", "StockUnderRun", typeof(System.Boolean), false, false, true, false, (int)VwStockItemsFieldIndex.StockUnderRun, 0, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			// `ActiveItems` is an `Int64`, while the related listed and open-order counts are
			// `Double`, so the three cannot be compared without conversion.
			base.AddElementFieldInfo("VwStockItemsTypedView", "ActiveItems", typeof(System.Int64), false, false, true, false, (int)VwStockItemsFieldIndex.ActiveItems, 0, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			// The picture count and product type are `Int16`, so readers get a `short`.
			base.AddElementFieldInfo("VwStockItemsTypedView", "PicturesCount", typeof(System.Int16), false, false, true, false, (int)VwStockItemsFieldIndex.PicturesCount, 0, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			// Like the approval field of the orders view, this field is a one-character `String`,
			// not a `Boolean`.
			base.AddElementFieldInfo("VwStockItemsTypedView", "HasPartsList", typeof(System.String), false, false, true, false, (int)VwStockItemsFieldIndex.HasPartsList, 1, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			base.AddElementFieldInfo("VwStockItemsTypedView", "ProductType", typeof(System.Int16), false, false, true, false, (int)VwStockItemsFieldIndex.ProductType, 0, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			// Last field of the stock items view, an `Int32` count.
			base.AddElementFieldInfo("VwStockItemsTypedView", "VariationSpecificsCount", typeof(System.Int32), false, false, true, false, (int)VwStockItemsFieldIndex.VariationSpecificsCount, 0, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
		}

		/// <summary>Method which initializes which creates the field index - field name mapping for field indexes in relation to typedview VwTransactions</summary>
		private void InitVwTransactionsTypedViewInfo()
		{
			// Registration for the transactions view, with the same element-name rule as the other
			// methods.
			base.AddFieldIndexEnumForElementName(typeof(VwTransactionsFieldIndex), "VwTransactionsTypedView");
			const System.Byte DefaultPrecision = 0;
			const System.Byte DefaultScale = 0;
			// Both keys, `ID` and `DbItemID`, are `Int32` fields.
			base.AddElementFieldInfo("VwTransactionsTypedView", "ID", typeof(System.Int32), false, false, true, false, (int)VwTransactionsFieldIndex.ID, 0, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			base.AddElementFieldInfo("VwTransactionsTypedView", "DbItemID", typeof(System.Int32), false, false, true, false, (int)VwTransactionsFieldIndex.DbItemID, 0, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			// `TransactionID` and `ItemID` are strings of up to 48 characters, separate from the
			// numeric keys above.
			base.AddElementFieldInfo("VwTransactionsTypedView", "TransactionID", typeof(System.String), false, false, true, false, (int)VwTransactionsFieldIndex.TransactionID, 48, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			base.AddElementFieldInfo("VwTransactionsTypedView", "ItemID", typeof(System.String), false, false, true, false, (int)VwTransactionsFieldIndex.ItemID, 48, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			// The item title allows 255 characters.
			base.AddElementFieldInfo("VwTransactionsTypedView", "ItemTitle", typeof(System.String), false, false, true, false, (int)VwTransactionsFieldIndex.ItemTitle, 255, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			base.AddElementFieldInfo("VwTransactionsTypedView", "QuantityPurchased", typeof(System.Int32), false, false, true, false, (int)VwTransactionsFieldIndex.QuantityPurchased, 0, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			// The user identifier is text of up to 64 characters; the numeric user key is
			// `DbUserID` below.
			base.AddElementFieldInfo("VwTransactionsTypedView", "UserID", typeof(System.String), false, false, true, false, (int)VwTransactionsFieldIndex.UserID, 64, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			// Money fields in this view use scale 4 and precision 18. A value of 123456.78 fits
			// here but would not fit the precision-8 decimals of the statistics view.
			base.AddElementFieldInfo("VwTransactionsTypedView", "AmountPaid", typeof(System.Decimal), false, false, true, false, (int)VwTransactionsFieldIndex.AmountPaid, 0, (System.Byte)4, (System.Byte)18);
			base.AddElementFieldInfo("VwTransactionsTypedView", "AdjustAmount", typeof(System.Decimal), false, false, true, false, (int)VwTransactionsFieldIndex.AdjustAmount, 0, (System.Byte)4, (System.Byte)18);
			// The currency is text of up to 16 characters, as in the statistics view.
			base.AddElementFieldInfo("VwTransactionsTypedView", "Currency", typeof(System.String), false, false, true, false, (int)VwTransactionsFieldIndex.Currency, 16, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			base.AddElementFieldInfo("VwTransactionsTypedView", "CreatedDate", typeof(System.DateTime), false, false, true, false, (int)VwTransactionsFieldIndex.CreatedDate, 8, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			base.AddElementFieldInfo("VwTransactionsTypedView", "DbUserID", typeof(System.Int32), false, false, true, false, (int)VwTransactionsFieldIndex.DbUserID, 0, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			base.AddElementFieldInfo("VwTransactionsTypedView", "EnvironmentID", typeof(System.Int32), false, false, true, false, (int)VwTransactionsFieldIndex.EnvironmentID, 0, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			// The site, environment and user keys are all `Int32`.
			base.AddElementFieldInfo("VwTransactionsTypedView", "SiteID", typeof(System.Int32), false, false, true, false, (int)VwTransactionsFieldIndex.SiteID, 0, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			base.AddElementFieldInfo("VwTransactionsTypedView", "TransactionPrice", typeof(System.Decimal), false, false, true, false, (int)VwTransactionsFieldIndex.TransactionPrice, 0, (System.Byte)4, (System.Byte)18);
			// The order key is named `OrderDbID`, with that capitalisation, and must be spelled so
			// in name-based lookups.
			base.AddElementFieldInfo("VwTransactionsTypedView", "OrderDbID", typeof(System.Int32), false, false, true, false, (int)VwTransactionsFieldIndex.OrderDbID, 0, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			// Email and name both allow 64 characters here, while the orders view allows 230 for
			// the name.
			base.AddElementFieldInfo("VwTransactionsTypedView", "Email", typeof(System.String), false, false, true, false, (int)VwTransactionsFieldIndex.Email, 64, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			base.AddElementFieldInfo("VwTransactionsTypedView", "Name", typeof(System.String), false, false, true, false, (int)VwTransactionsFieldIndex.Name, 64, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			// The fee, listing fee and cost price use the same scale 4, precision 18 form.
			base.AddElementFieldInfo("VwTransactionsTypedView", "Fee", typeof(System.Decimal), false, false, true, false, (int)VwTransactionsFieldIndex.Fee, 0, (System.Byte)4, (System.Byte)18);
			base.AddElementFieldInfo("VwTransactionsTypedView", "ListingFee", typeof(System.Decimal), false, false, true, false, (int)VwTransactionsFieldIndex.ListingFee, 0, (System.Byte)4, (System.Byte)18);
			base.AddElementFieldInfo("VwTransactionsTypedView", "CostPrice", typeof(System.Decimal), false, false, true, false, (int)VwTransactionsFieldIndex.CostPrice, 0, (System.Byte)4, (System.Byte)18);
			// The feedback fields are `Int32`, not `Boolean`, so they can hold more than two
			// values.
			base.AddElementFieldInfo("VwTransactionsTypedView", "FeedbackLeft", typeof(System.Int32), false, false, true, false, (int)VwTransactionsFieldIndex.FeedbackLeft, 0, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			base.AddElementFieldInfo("VwTransactionsTypedView", "FeedbackReceived", typeof(System.Int32), false, false, true, false, (int)VwTransactionsFieldIndex.FeedbackReceived, 0, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			base.AddElementFieldInfo("VwTransactionsTypedView", "SourceType", typeof(System.Int32), false, false, true, false, (int)VwTransactionsFieldIndex.SourceType, 0, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			// The archived flag is a `Boolean` of length 1.
			base.AddElementFieldInfo("VwTransactionsTypedView", "Archived", typeof(System.Boolean), false, false, true, false, (int)VwTransactionsFieldIndex.Archived, 1, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			base.AddElementFieldInfo("VwTransactionsTypedView", "StockItemDBID", typeof(System.Int32), false, false, true, false, (int)VwTransactionsFieldIndex.StockItemDBID, 0, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			// As in the stock items view, the VAT percentage is a `Double`.
			base.AddElementFieldInfo("VwTransactionsTypedView", "VatPercent", typeof(System.Double), false, false, true, false, (int)VwTransactionsFieldIndex.VatPercent, 0, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			// The variant and SKU are strings of up to 255 characters.
			base.AddElementFieldInfo("VwTransactionsTypedView", "Variant", typeof(System.String), false, false, true, false, (int)VwTransactionsFieldIndex.Variant, 255, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			base.AddElementFieldInfo("VwTransactionsTypedView", "Sku", typeof(System.String), false, false, true, false, (int)VwTransactionsFieldIndex.Sku, 255, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
			// Last field of the transactions view: the order position, an `Int32` whose index
			// comes from `OrderPos` in the enum.
			base.AddElementFieldInfo("VwTransactionsTypedView", "OrderPos", typeof(System.Int32), false, false, true, false, (int)VwTransactionsFieldIndex.OrderPos, 0, (System.Byte)DefaultPrecision, (System.Byte)DefaultScale);
		}
	}
}
