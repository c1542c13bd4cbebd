/*
 * Registers the runtime metadata for the Document entity with the LLBLGen Pro model info base
 * class, as one part of the partial ModelInfoProviderCore. InitDocumentEntityInfo works in three
 * steps. It registers the entity with its factory, then links the DocumentFieldIndex enum to the
 * entity name, then adds one descriptor per column. Each descriptor passes the CLR type, the
 * primary-key, foreign-key, read-only and nullable flags, the enum index, and the length, scale
 * and precision. Every call uses the same entity name string, and the entity and enum
 * registrations come before any field entry.
 */
namespace ElviZa.DAL.HelperClasses
{
	using System;
	using ElviZa;
	using ElviZa.DAL;
	using ElviZa.DAL.FactoryClasses;
	using ElviZa.DAL.HelperClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	internal partial class ModelInfoProviderCore : ModelInfoProviderBase
	{
		/// <summary>
		/// Registers the runtime metadata for DocumentEntity: the entity itself, its field index
		/// enum, then one entry per field. Each field's type, nullability, length, scale and
		/// precision must agree with the database column. A mismatch shows up as conversion or
		/// truncation errors at save time, not at startup.
		/// </summary>
		private void InitDocumentEntityInfo()
		{
			// The string "DocumentEntity" is the key every following call uses, so renaming it
			// here means renaming it in every AddElementFieldInfo call and in the enum mapping
			// below.
			base.AddEntityInfo("DocumentEntity", string.Empty, new ElviZa.DAL.FactoryClasses.DocumentEntityFactory(), 154, (short)0);
			// Ties DocumentFieldIndex to the element name so fields can be resolved by enum index.
			// Each (int)DocumentFieldIndex value passed below must be the member with the same
			// name as the field string, or a field's metadata is stored under another field's
			// slot.
			base.AddFieldIndexEnumForElementName(typeof(DocumentFieldIndex), "DocumentEntity");		
			// The only primary key: first flag true, not nullable. It is also flagged read-only,
			// so the value is not sent on insert or update; a new document gets its ApAppId from
			// the database rather than from code.
			base.AddElementFieldInfo("DocumentEntity", "ApAppId", typeof(System.Int32), true, false, true, false,  (int)DocumentFieldIndex.ApAppId, 0, 0, 0);
			// For string fields the length argument is the maximum character count; values longer
			// than 64 here exceed the column.
			base.AddElementFieldInfo("DocumentEntity", "OrderId", typeof(System.String), false, false, false, true,  (int)DocumentFieldIndex.OrderId, 64, 0, 0);
			// DateTime fields carry a length of 8 throughout; scale and precision stay 0 because
			// they apply only to decimals.
			base.AddElementFieldInfo("DocumentEntity", "OrderTime", typeof(System.DateTime), false, false, false, true,  (int)DocumentFieldIndex.OrderTime, 8, 0, 0);
			// Int32 fields pass 0 for length, scale and precision; only strings, decimals and the
			// fixed-size types use the length slot.
			base.AddElementFieldInfo("DocumentEntity", "OrderRole", typeof(System.Int32), false, false, false, true,  (int)DocumentFieldIndex.OrderRole, 0, 0, 0);
			// OrderStatusBaseValue is stored as a plain nullable Int32. No enum type is attached
			// in this registration, so any int value can be stored, and the meaning of each number
			// is not recorded in this metadata.
			base.AddElementFieldInfo("DocumentEntity", "OrderStatusBaseValue", typeof(System.Int32), false, false, false, true,  (int)DocumentFieldIndex.OrderStatusBaseValue, 0, 0, 0);
			// AllowPaymentEdit is registered as Int32 rather than Boolean, so the column accepts
			// any integer, not only 0 and 1. Code that treats it as a yes/no flag has to decide
			// how other values read.
			base.AddElementFieldInfo("DocumentEntity", "AllowPaymentEdit", typeof(System.Int32), false, false, false, true,  (int)DocumentFieldIndex.AllowPaymentEdit, 0, 0, 0);
			// 2147483647 is int.MaxValue and marks an unbounded text column, so no length limit is
			// applied to PaymentTerms. The same value recurs for every free-text field below.
			base.AddElementFieldInfo("DocumentEntity", "PaymentTerms", typeof(System.String), false, false, false, true,  (int)DocumentFieldIndex.PaymentTerms, 2147483647, 0, 0);
			// OrderCurrencyBaseValue is a nullable Int32, separate from the CurrencyCode text
			// field registered further down. Nothing here links the two, so one can change while
			// the other does not.
			base.AddElementFieldInfo("DocumentEntity", "OrderCurrencyBaseValue", typeof(System.Int32), false, false, false, true,  (int)DocumentFieldIndex.OrderCurrencyBaseValue, 0, 0, 0);
			// Decimal money fields use scale 4 and precision 18: four digits after the point and
			// fourteen before it. The largest storable value is 99,999,999,999,999.9999, and a
			// value such as 12.34567 has more decimals than the column keeps. The same 4/18 pair
			// recurs for all amount fields that follow unless noted.
			base.AddElementFieldInfo("DocumentEntity", "AdjustmentAmount", typeof(System.Decimal), false, false, false, true,  (int)DocumentFieldIndex.AdjustmentAmount, 0, 4, 18);
			// AmountSaved, SubTotal, TotalCost and ShippingCost are independent columns. The
			// metadata holds no formula between them, so keeping totals consistent is up to the
			// code that assigns them.
			base.AddElementFieldInfo("DocumentEntity", "AmountSaved", typeof(System.Decimal), false, false, false, true,  (int)DocumentFieldIndex.AmountSaved, 0, 4, 18);
			base.AddElementFieldInfo("DocumentEntity", "SubTotal", typeof(System.Decimal), false, false, false, true,  (int)DocumentFieldIndex.SubTotal, 0, 4, 18);
			base.AddElementFieldInfo("DocumentEntity", "TotalCost", typeof(System.Decimal), false, false, false, true,  (int)DocumentFieldIndex.TotalCost, 0, 4, 18);
			base.AddElementFieldInfo("DocumentEntity", "ShippingCost", typeof(System.Decimal), false, false, false, true,  (int)DocumentFieldIndex.ShippingCost, 0, 4, 18);
			// The field name is matched as spelled, against both the enum member and the entity
			// property, so it has to stay exactly "TotalShippingHanldingCost" in all three places.
			base.AddElementFieldInfo("DocumentEntity", "TotalShippingHanldingCost", typeof(System.Decimal), false, false, false, true,  (int)DocumentFieldIndex.TotalShippingHanldingCost, 0, 4, 18);
			// AmountPaid is nullable like the other amounts. An unpaid document may therefore hold
			// null rather than 0, and code that sums or compares payments has to treat those two
			// cases deliberately.
			base.AddElementFieldInfo("DocumentEntity", "AmountPaid", typeof(System.Decimal), false, false, false, true,  (int)DocumentFieldIndex.AmountPaid, 0, 4, 18);
			// BuyerDbID is a foreign key that is not nullable, so every document must reference a
			// buyer row before it can be saved. It is the only foreign key here declared
			// non-nullable.
			base.AddElementFieldInfo("DocumentEntity", "BuyerDbID", typeof(System.Int32), false, true, false, false,  (int)DocumentFieldIndex.BuyerDbID, 0, 0, 0);
			// AppModDate is writable and nullable. Unlike ApAppId and DocType it is not flagged
			// read-only, so a value assigned in code is part of what is saved.
			base.AddElementFieldInfo("DocumentEntity", "AppModDate", typeof(System.DateTime), false, false, false, true,  (int)DocumentFieldIndex.AppModDate, 8, 0, 0);
			// AppNotes is unbounded text, so notes of any length stay within the registered limit.
			// A 10,000-character note is accepted by the metadata just as a short one is.
			base.AddElementFieldInfo("DocumentEntity", "AppNotes", typeof(System.String), false, false, false, true,  (int)DocumentFieldIndex.AppNotes, 2147483647, 0, 0);
			// AppShippingDate is a nullable DateTime and is independent of the AppShipped flag
			// below. A document can carry a date without the flag set, or the other way round.
			base.AddElementFieldInfo("DocumentEntity", "AppShippingDate", typeof(System.DateTime), false, false, false, true,  (int)DocumentFieldIndex.AppShippingDate, 8, 0, 0);
			// AppShippingCarrier is numeric (Int32), while ShippingCarrierUsed further down is
			// text of up to 50 characters. The two are separate columns with no conversion between
			// them here.
			base.AddElementFieldInfo("DocumentEntity", "AppShippingCarrier", typeof(System.Int32), false, false, false, true,  (int)DocumentFieldIndex.AppShippingCarrier, 0, 0, 0);
			// AppError is unbounded text, so a long error message or stack trace is not limited by
			// the registered length.
			base.AddElementFieldInfo("DocumentEntity", "AppError", typeof(System.String), false, false, false, true,  (int)DocumentFieldIndex.AppError, 2147483647, 0, 0);
			// DbUserID and EnvID are neither keys nor nullable, so both need a value on every
			// insert. Their value type default of 0 is stored if code never sets them.
			base.AddElementFieldInfo("DocumentEntity", "DbUserID", typeof(System.Int32), false, false, false, false,  (int)DocumentFieldIndex.DbUserID, 0, 0, 0);
			base.AddElementFieldInfo("DocumentEntity", "EnvID", typeof(System.Int32), false, false, false, false,  (int)DocumentFieldIndex.EnvID, 0, 0, 0);
			// Boolean fields use a length of 1. They are nullable, so the entity exposes them as
			// bool? and "not set" is distinct from false.
			base.AddElementFieldInfo("DocumentEntity", "AppOrderConfirmationSent", typeof(System.Boolean), false, false, false, true,  (int)DocumentFieldIndex.AppOrderConfirmationSent, 1, 0, 0);
			// AppOrderConfirmationSent, AppPaymentConfirmationSent and AppShippingConfirmationSent
			// are three separate nullable flags, each written on its own. Setting one changes none
			// of the others.
			base.AddElementFieldInfo("DocumentEntity", "AppPaymentConfirmationSent", typeof(System.Boolean), false, false, false, true,  (int)DocumentFieldIndex.AppPaymentConfirmationSent, 1, 0, 0);
			base.AddElementFieldInfo("DocumentEntity", "AppShippingConfirmationSent", typeof(System.Boolean), false, false, false, true,  (int)DocumentFieldIndex.AppShippingConfirmationSent, 1, 0, 0);
			// AppReminderLevel is a nullable Int32 with the full int range. A document never
			// reminded may hold null rather than level 0.
			base.AddElementFieldInfo("DocumentEntity", "AppReminderLevel", typeof(System.Int32), false, false, false, true,  (int)DocumentFieldIndex.AppReminderLevel, 0, 0, 0);
			// AppPaid is a separate flag from AmountPaid and AppPaymentReceived. The metadata does
			// not derive it from either value.
			base.AddElementFieldInfo("DocumentEntity", "AppPaid", typeof(System.Boolean), false, false, false, true,  (int)DocumentFieldIndex.AppPaid, 1, 0, 0);
			// AppShipped is likewise independent of AppShippingDate and the tracking fields. It is
			// stored exactly as assigned.
			base.AddElementFieldInfo("DocumentEntity", "AppShipped", typeof(System.Boolean), false, false, false, true,  (int)DocumentFieldIndex.AppShipped, 1, 0, 0);
			// AppPaymentReceived is a nullable DateTime, so "no payment date" is stored as null
			// rather than as a placeholder date.
			base.AddElementFieldInfo("DocumentEntity", "AppPaymentReceived", typeof(System.DateTime), false, false, false, true,  (int)DocumentFieldIndex.AppPaymentReceived, 8, 0, 0);
			// AppOrderProcessingState is a nullable Int32 with no enum type attached here, so any
			// int value is storable.
			base.AddElementFieldInfo("DocumentEntity", "AppOrderProcessingState", typeof(System.Int32), false, false, false, true,  (int)DocumentFieldIndex.AppOrderProcessingState, 0, 0, 0);
			// AppReview is a nullable flag like the other Boolean fields.
			base.AddElementFieldInfo("DocumentEntity", "AppReview", typeof(System.Boolean), false, false, false, true,  (int)DocumentFieldIndex.AppReview, 1, 0, 0);
			// OrderNr allows 50 characters while OrderId allows 64. A 60-character OrderId
			// therefore exceeds OrderNr's limit if it is copied across.
			base.AddElementFieldInfo("DocumentEntity", "OrderNr", typeof(System.String), false, false, false, true,  (int)DocumentFieldIndex.OrderNr, 50, 0, 0);
			// AppLastRemind is a nullable DateTime separate from DontRemindBefore and the
			// DateMailNSent fields. Each is written independently.
			base.AddElementFieldInfo("DocumentEntity", "AppLastRemind", typeof(System.DateTime), false, false, false, true,  (int)DocumentFieldIndex.AppLastRemind, 8, 0, 0);
			// AppShippingDiscountOptionBV is registered as Int32, while ShippingServiceSelectedBV
			// further down is unbounded text. The two BV fields differ in type and are not
			// interchangeable.
			base.AddElementFieldInfo("DocumentEntity", "AppShippingDiscountOptionBV", typeof(System.Int32), false, false, false, true,  (int)DocumentFieldIndex.AppShippingDiscountOptionBV, 0, 0, 0);
			// AppNoAutoUpdate is a nullable Boolean, so null, false and true are three distinct
			// stored states.
			base.AddElementFieldInfo("DocumentEntity", "AppNoAutoUpdate", typeof(System.Boolean), false, false, false, true,  (int)DocumentFieldIndex.AppNoAutoUpdate, 1, 0, 0);
			// SiteId has its foreign-key flag false, so it is registered as a plain nullable
			// integer with no relation attached.
			base.AddElementFieldInfo("DocumentEntity", "SiteId", typeof(System.Int32), false, false, false, true,  (int)DocumentFieldIndex.SiteId, 0, 0, 0);
			// Approved is separate from DateApproved further down. Setting one does not set the
			// other.
			base.AddElementFieldInfo("DocumentEntity", "Approved", typeof(System.Boolean), false, false, false, true,  (int)DocumentFieldIndex.Approved, 1, 0, 0);
			// ShippingDetailsId, ShippingAddressID and the other *AddressDBID fields are nullable
			// foreign keys, so a document can be saved without those related rows. Code reading
			// them must handle null.
			base.AddElementFieldInfo("DocumentEntity", "ShippingDetailsId", typeof(System.Int32), false, true, false, true,  (int)DocumentFieldIndex.ShippingDetailsId, 0, 0, 0);
			// ShippingAddressID and ShippingDetailsId are independent nullable references. Either
			// may be null while the other holds a value.
			base.AddElementFieldInfo("DocumentEntity", "ShippingAddressID", typeof(System.Int32), false, true, false, true,  (int)DocumentFieldIndex.ShippingAddressID, 0, 0, 0);
			// PaymentMethodUsedBaseValue is numeric and sits beside the PaymentMethod text field
			// further down. Both can hold values that do not agree.
			base.AddElementFieldInfo("DocumentEntity", "PaymentMethodUsedBaseValue", typeof(System.Int32), false, false, false, true,  (int)DocumentFieldIndex.PaymentMethodUsedBaseValue, 0, 0, 0);
			// EbayPaymentStatusBaseValue and CheckoutStatusBaseValue are plain nullable Int32
			// columns with no size limits.
			base.AddElementFieldInfo("DocumentEntity", "EbayPaymentStatusBaseValue", typeof(System.Int32), false, false, false, true,  (int)DocumentFieldIndex.EbayPaymentStatusBaseValue, 0, 0, 0);
			base.AddElementFieldInfo("DocumentEntity", "CheckoutStatusBaseValue", typeof(System.Int32), false, false, false, true,  (int)DocumentFieldIndex.CheckoutStatusBaseValue, 0, 0, 0);
			// ShippingServiceSelectedBV is registered as String with unbounded length. Code
			// reading it gets text, not a number.
			base.AddElementFieldInfo("DocumentEntity", "ShippingServiceSelectedBV", typeof(System.String), false, false, false, true,  (int)DocumentFieldIndex.ShippingServiceSelectedBV, 2147483647, 0, 0);
			// PostText is unbounded text.
			base.AddElementFieldInfo("DocumentEntity", "PostText", typeof(System.String), false, false, false, true,  (int)DocumentFieldIndex.PostText, 2147483647, 0, 0);
			// ActualShippingCosts is a separate 4/18 decimal from ShippingCost, so the two can
			// differ, for example 4.9000 charged against 5.3500 actual.
			base.AddElementFieldInfo("DocumentEntity", "ActualShippingCosts", typeof(System.Decimal), false, false, false, true,  (int)DocumentFieldIndex.ActualShippingCosts, 0, 4, 18);
			// CurrencyCode allows 16 characters. A three-letter code such as EUR uses 3 of them.
			base.AddElementFieldInfo("DocumentEntity", "CurrencyCode", typeof(System.String), false, false, false, true,  (int)DocumentFieldIndex.CurrencyCode, 16, 0, 0);
			// PaymentMethod is text of up to 50 characters. A longer method description exceeds
			// the column.
			base.AddElementFieldInfo("DocumentEntity", "PaymentMethod", typeof(System.String), false, false, false, true,  (int)DocumentFieldIndex.PaymentMethod, 50, 0, 0);
			// PaymentMethodCosts uses the standard 4/18 amount limits and is separate from
			// PaymentFees further down.
			base.AddElementFieldInfo("DocumentEntity", "PaymentMethodCosts", typeof(System.Decimal), false, false, false, true,  (int)DocumentFieldIndex.PaymentMethodCosts, 0, 4, 18);
			// ShippingServiceDescr is capped at 50 characters, while ShippingServiceSelectedBV is
			// unbounded. Copying the latter into the former can exceed the limit.
			base.AddElementFieldInfo("DocumentEntity", "ShippingServiceDescr", typeof(System.String), false, false, false, true,  (int)DocumentFieldIndex.ShippingServiceDescr, 50, 0, 0);
			// Archived and IsColdArchived further down are two separate nullable flags.
			base.AddElementFieldInfo("DocumentEntity", "Archived", typeof(System.Boolean), false, false, false, true,  (int)DocumentFieldIndex.Archived, 1, 0, 0);
			// Flag is a nullable Int32, not a Boolean, so it can hold any integer.
			base.AddElementFieldInfo("DocumentEntity", "Flag", typeof(System.Int32), false, false, false, true,  (int)DocumentFieldIndex.Flag, 0, 0, 0);
			// AppFeedbackReminderSent, FeedbackLeft and FeedbackReceived are stored separately.
			// The flag is Boolean and the other two are Int32.
			base.AddElementFieldInfo("DocumentEntity", "AppFeedbackReminderSent", typeof(System.Boolean), false, false, false, true,  (int)DocumentFieldIndex.AppFeedbackReminderSent, 1, 0, 0);
			base.AddElementFieldInfo("DocumentEntity", "FeedbackLeft", typeof(System.Int32), false, false, false, true,  (int)DocumentFieldIndex.FeedbackLeft, 0, 0, 0);
			base.AddElementFieldInfo("DocumentEntity", "FeedbackReceived", typeof(System.Int32), false, false, false, true,  (int)DocumentFieldIndex.FeedbackReceived, 0, 0, 0);
			// UsedPaymentTypeBaseValue is numeric, while UsedPaymentSubtype further down is text
			// of up to 35 characters.
			base.AddElementFieldInfo("DocumentEntity", "UsedPaymentTypeBaseValue", typeof(System.Int32), false, false, false, true,  (int)DocumentFieldIndex.UsedPaymentTypeBaseValue, 0, 0, 0);
			// The custom text slots differ in width. CustomField1 and CustomField2 allow 255
			// characters, and CustomField3 is unbounded. A 300-character value fits CustomField3
			// but exceeds CustomField1.
			base.AddElementFieldInfo("DocumentEntity", "CustomField1", typeof(System.String), false, false, false, true,  (int)DocumentFieldIndex.CustomField1, 255, 0, 0);
			base.AddElementFieldInfo("DocumentEntity", "CustomField2", typeof(System.String), false, false, false, true,  (int)DocumentFieldIndex.CustomField2, 255, 0, 0);
			base.AddElementFieldInfo("DocumentEntity", "CustomField3", typeof(System.String), false, false, false, true,  (int)DocumentFieldIndex.CustomField3, 2147483647, 0, 0);
			// BillingAddressDBID is a nullable foreign key, so a document may be saved without a
			// billing address row.
			base.AddElementFieldInfo("DocumentEntity", "BillingAddressDBID", typeof(System.Int32), false, true, false, true,  (int)DocumentFieldIndex.BillingAddressDBID, 0, 0, 0);
			// ExternalRefCode allows 255 characters.
			base.AddElementFieldInfo("DocumentEntity", "ExternalRefCode", typeof(System.String), false, false, false, true,  (int)DocumentFieldIndex.ExternalRefCode, 255, 0, 0);
			// OrderTypeBasevalue is spelled with a lower-case v, unlike the other BaseValue
			// fields. The name is matched exactly as written.
			base.AddElementFieldInfo("DocumentEntity", "OrderTypeBasevalue", typeof(System.Int32), false, false, false, true,  (int)DocumentFieldIndex.OrderTypeBasevalue, 0, 0, 0);
			// Ts is a nullable Guid column; the 38 in the length slot is kept as registered.
			base.AddElementFieldInfo("DocumentEntity", "Ts", typeof(System.Guid), false, false, false, true,  (int)DocumentFieldIndex.Ts, 38, 0, 0);
			// LastModified is a writable nullable DateTime, not read-only. An assigned value is
			// part of the saved data like any ordinary field.
			base.AddElementFieldInfo("DocumentEntity", "LastModified", typeof(System.DateTime), false, false, false, true,  (int)DocumentFieldIndex.LastModified, 8, 0, 0);
			// InvoiceNr allows 50 characters, twice the 25 allowed for CreditNoteNr further down.
			base.AddElementFieldInfo("DocumentEntity", "InvoiceNr", typeof(System.String), false, false, false, true,  (int)DocumentFieldIndex.InvoiceNr, 50, 0, 0);
			// VAT percentages are Double with no scale or precision, so they are stored as
			// floating point. Rounding them to fixed decimals is left to the code that uses them.
			base.AddElementFieldInfo("DocumentEntity", "VatPercentShippingCosts", typeof(System.Double), false, false, false, true,  (int)DocumentFieldIndex.VatPercentShippingCosts, 0, 0, 0);
			// BuyerMessage is unbounded text.
			base.AddElementFieldInfo("DocumentEntity", "BuyerMessage", typeof(System.String), false, false, false, true,  (int)DocumentFieldIndex.BuyerMessage, 2147483647, 0, 0);
			// VatAmount is a 4/18 decimal, while the VAT percentages are Double. The amount is
			// therefore kept exactly to four decimals, but a rate such as 7.7 is held as the
			// nearest binary floating-point value.
			base.AddElementFieldInfo("DocumentEntity", "VatAmount", typeof(System.Decimal), false, false, false, true,  (int)DocumentFieldIndex.VatAmount, 0, 4, 18);
			// PrintedInvoicesCount and PrintedPackingListsCount are nullable. A document never
			// printed may hold null rather than 0, so incrementing code has to start from null as
			// well as from a number.
			base.AddElementFieldInfo("DocumentEntity", "PrintedInvoicesCount", typeof(System.Int32), false, false, false, true,  (int)DocumentFieldIndex.PrintedInvoicesCount, 0, 0, 0);
			base.AddElementFieldInfo("DocumentEntity", "PrintedPackingListsCount", typeof(System.Int32), false, false, false, true,  (int)DocumentFieldIndex.PrintedPackingListsCount, 0, 0, 0);
			// ShippingTypeUsed allows 35 characters.
			base.AddElementFieldInfo("DocumentEntity", "ShippingTypeUsed", typeof(System.String), false, false, false, true,  (int)DocumentFieldIndex.ShippingTypeUsed, 35, 0, 0);
			// ShippingCarrierUsed allows 50 characters.
			base.AddElementFieldInfo("DocumentEntity", "ShippingCarrierUsed", typeof(System.String), false, false, false, true,  (int)DocumentFieldIndex.ShippingCarrierUsed, 50, 0, 0);
			// VatPercentShippingCostsOptions is Int32, unlike VatPercentShippingCosts (Double) and
			// VatPercentShippingCostAuto (Boolean). They are three distinct columns.
			base.AddElementFieldInfo("DocumentEntity", "VatPercentShippingCostsOptions", typeof(System.Int32), false, false, false, true,  (int)DocumentFieldIndex.VatPercentShippingCostsOptions, 0, 0, 0);
			// COD_Amount uses scale 2 and precision 12, narrower than the other amounts. The
			// largest value is 9,999,999,999.99, and a third decimal does not fit. Copying a 4/18
			// amount into it can lose digits.
			base.AddElementFieldInfo("DocumentEntity", "COD_Amount", typeof(System.Decimal), false, false, false, true,  (int)DocumentFieldIndex.COD_Amount, 0, 2, 12);
			// COD_Currency allows 3 characters, while CurrencyCode above allows 16, so a value
			// copied from CurrencyCode must fit in 3.
			base.AddElementFieldInfo("DocumentEntity", "COD_Currency", typeof(System.String), false, false, false, true,  (int)DocumentFieldIndex.COD_Currency, 3, 0, 0);
			// PseudoCode allows 20 characters.
			base.AddElementFieldInfo("DocumentEntity", "PseudoCode", typeof(System.String), false, false, false, true,  (int)DocumentFieldIndex.PseudoCode, 20, 0, 0);
			// IsCanceled, CancelReason and DateCanceled are three separate fields. Marking a
			// document canceled here sets none of the others.
			base.AddElementFieldInfo("DocumentEntity", "IsCanceled", typeof(System.Boolean), false, false, false, true,  (int)DocumentFieldIndex.IsCanceled, 1, 0, 0);
			// Weight is Double with no scale or precision, while Volumen further down is a 4/18
			// decimal. The two measures therefore round differently.
			base.AddElementFieldInfo("DocumentEntity", "Weight", typeof(System.Double), false, false, false, true,  (int)DocumentFieldIndex.Weight, 0, 0, 0);
			// CancelReason is a nullable Int32 with no enum type attached here.
			base.AddElementFieldInfo("DocumentEntity", "CancelReason", typeof(System.Int32), false, false, false, true,  (int)DocumentFieldIndex.CancelReason, 0, 0, 0);
			// InvoiceDate is a nullable DateTime separate from InvoiceNr.
			base.AddElementFieldInfo("DocumentEntity", "InvoiceDate", typeof(System.DateTime), false, false, false, true,  (int)DocumentFieldIndex.InvoiceDate, 8, 0, 0);
			// PayPalAddressDBID is another nullable foreign key and may be null independently of
			// the other address references.
			base.AddElementFieldInfo("DocumentEntity", "PayPalAddressDBID", typeof(System.Int32), false, true, false, true,  (int)DocumentFieldIndex.PayPalAddressDBID, 0, 0, 0);
			// DoNotLeaveFeedback and IsBackOrder are nullable flags.
			base.AddElementFieldInfo("DocumentEntity", "DoNotLeaveFeedback", typeof(System.Boolean), false, false, false, true,  (int)DocumentFieldIndex.DoNotLeaveFeedback, 1, 0, 0);
			base.AddElementFieldInfo("DocumentEntity", "IsBackOrder", typeof(System.Boolean), false, false, false, true,  (int)DocumentFieldIndex.IsBackOrder, 1, 0, 0);
			// BankCode and BankAccountNr allow 30 characters each, Bankname allows 50, and
			// BankAccountOwner further down is unbounded.
			base.AddElementFieldInfo("DocumentEntity", "BankCode", typeof(System.String), false, false, false, true,  (int)DocumentFieldIndex.BankCode, 30, 0, 0);
			base.AddElementFieldInfo("DocumentEntity", "BankAccountNr", typeof(System.String), false, false, false, true,  (int)DocumentFieldIndex.BankAccountNr, 30, 0, 0);
			base.AddElementFieldInfo("DocumentEntity", "Bankname", typeof(System.String), false, false, false, true,  (int)DocumentFieldIndex.Bankname, 50, 0, 0);
			// DoNotRemind passes 0 in the length slot, unlike the other Boolean fields here, which
			// pass 1.
			base.AddElementFieldInfo("DocumentEntity", "DoNotRemind", typeof(System.Boolean), false, false, false, true,  (int)DocumentFieldIndex.DoNotRemind, 0, 0, 0);
			// PaymentFees is a 4/18 decimal kept apart from PaymentMethodCosts.
			base.AddElementFieldInfo("DocumentEntity", "PaymentFees", typeof(System.Decimal), false, false, false, true,  (int)DocumentFieldIndex.PaymentFees, 0, 4, 18);
			// Int16 fields map to short, so values must stay between -32768 and 32767; an int
			// above that range will not convert.
			base.AddElementFieldInfo("DocumentEntity", "MarkedAsPaidAtSite", typeof(System.Int16), false, false, false, true,  (int)DocumentFieldIndex.MarkedAsPaidAtSite, 0, 0, 0);
			base.AddElementFieldInfo("DocumentEntity", "MarkedAsShippedAtSite", typeof(System.Int16), false, false, false, true,  (int)DocumentFieldIndex.MarkedAsShippedAtSite, 0, 0, 0);
			base.AddElementFieldInfo("DocumentEntity", "MarkedAsCompletedAtSite", typeof(System.Int16), false, false, false, true,  (int)DocumentFieldIndex.MarkedAsCompletedAtSite, 0, 0, 0);
			// ConnectorOrSynchronizerID is registered as text of up to 50 characters, not as an
			// integer.
			base.AddElementFieldInfo("DocumentEntity", "ConnectorOrSynchronizerID", typeof(System.String), false, false, false, true,  (int)DocumentFieldIndex.ConnectorOrSynchronizerID, 50, 0, 0);
			// CustomField4 is unbounded, while CustomField5 to CustomField8 allow 80 characters
			// each. A 100-character value fits CustomField4 but exceeds CustomField5.
			base.AddElementFieldInfo("DocumentEntity", "CustomField4", typeof(System.String), false, false, false, true,  (int)DocumentFieldIndex.CustomField4, 2147483647, 0, 0);
			base.AddElementFieldInfo("DocumentEntity", "CustomField5", typeof(System.String), false, false, false, true,  (int)DocumentFieldIndex.CustomField5, 80, 0, 0);
			base.AddElementFieldInfo("DocumentEntity", "CustomField6", typeof(System.String), false, false, false, true,  (int)DocumentFieldIndex.CustomField6, 80, 0, 0);
			base.AddElementFieldInfo("DocumentEntity", "CustomField7", typeof(System.String), false, false, false, true,  (int)DocumentFieldIndex.CustomField7, 80, 0, 0);
			base.AddElementFieldInfo("DocumentEntity", "CustomField8", typeof(System.String), false, false, false, true,  (int)DocumentFieldIndex.CustomField8, 80, 0, 0);
			// IsCreditNote is separate from CreditNoteNr. A 30-character number fits InvoiceNr but
			// exceeds the 25 allowed for CreditNoteNr.
			base.AddElementFieldInfo("DocumentEntity", "IsCreditNote", typeof(System.Boolean), false, false, false, true,  (int)DocumentFieldIndex.IsCreditNote, 1, 0, 0);
			base.AddElementFieldInfo("DocumentEntity", "CreditNoteNr", typeof(System.String), false, false, false, true,  (int)DocumentFieldIndex.CreditNoteNr, 25, 0, 0);
			// ShippingPackageCount is a nullable Int32.
			base.AddElementFieldInfo("DocumentEntity", "ShippingPackageCount", typeof(System.Int32), false, false, false, true,  (int)DocumentFieldIndex.ShippingPackageCount, 0, 0, 0);
			// ExternalCustomerNr allows 30 characters.
			base.AddElementFieldInfo("DocumentEntity", "ExternalCustomerNr", typeof(System.String), false, false, false, true,  (int)DocumentFieldIndex.ExternalCustomerNr, 30, 0, 0);
			// OrderSourceText allows 50 characters.
			base.AddElementFieldInfo("DocumentEntity", "OrderSourceText", typeof(System.String), false, false, false, true,  (int)DocumentFieldIndex.OrderSourceText, 50, 0, 0);
			// ExternalPaymentTransactionID is text of up to 50 characters.
			// ExternalPaymentTransactionType and ExternalPaymentTransactionState are Int32.
			base.AddElementFieldInfo("DocumentEntity", "ExternalPaymentTransactionID", typeof(System.String), false, false, false, true,  (int)DocumentFieldIndex.ExternalPaymentTransactionID, 50, 0, 0);
			base.AddElementFieldInfo("DocumentEntity", "ExternalPaymentTransactionType", typeof(System.Int32), false, false, false, true,  (int)DocumentFieldIndex.ExternalPaymentTransactionType, 0, 0, 0);
			base.AddElementFieldInfo("DocumentEntity", "ExternalPaymentTransactionState", typeof(System.Int32), false, false, false, true,  (int)DocumentFieldIndex.ExternalPaymentTransactionState, 0, 0, 0);
			// ExternalPaymentTransactAmount uses the 4/18 amount limits like AmountPaid.
			base.AddElementFieldInfo("DocumentEntity", "ExternalPaymentTransactAmount", typeof(System.Decimal), false, false, false, true,  (int)DocumentFieldIndex.ExternalPaymentTransactAmount, 0, 4, 18);
			// DontRemindBefore is a nullable DateTime separate from the DoNotRemind flag further
			// down.
			base.AddElementFieldInfo("DocumentEntity", "DontRemindBefore", typeof(System.DateTime), false, false, false, true,  (int)DocumentFieldIndex.DontRemindBefore, 8, 0, 0);
			// SkuList is unbounded text.
			base.AddElementFieldInfo("DocumentEntity", "SkuList", typeof(System.String), false, false, false, true,  (int)DocumentFieldIndex.SkuList, 2147483647, 0, 0);
			// BuyerUserId is text of up to 100 characters and is distinct from the integer foreign
			// key BuyerDbID.
			base.AddElementFieldInfo("DocumentEntity", "BuyerUserId", typeof(System.String), false, false, false, true,  (int)DocumentFieldIndex.BuyerUserId, 100, 0, 0);
			// Email and SellerEmail allow 100 characters each.
			base.AddElementFieldInfo("DocumentEntity", "Email", typeof(System.String), false, false, false, true,  (int)DocumentFieldIndex.Email, 100, 0, 0);
			base.AddElementFieldInfo("DocumentEntity", "SellerEmail", typeof(System.String), false, false, false, true,  (int)DocumentFieldIndex.SellerEmail, 100, 0, 0);
			// AppShippingTrackingNumber allows 200 characters, while ShippingApiTrackingNr is
			// unbounded. Moving a long value from the latter into the former can exceed the limit.
			base.AddElementFieldInfo("DocumentEntity", "AppShippingTrackingNumber", typeof(System.String), false, false, false, true,  (int)DocumentFieldIndex.AppShippingTrackingNumber, 200, 0, 0);
			// Hash is limited to 32 characters.
			base.AddElementFieldInfo("DocumentEntity", "Hash", typeof(System.String), false, false, false, true,  (int)DocumentFieldIndex.Hash, 32, 0, 0);
			// VatPercentShippingCostAuto is a nullable Boolean.
			base.AddElementFieldInfo("DocumentEntity", "VatPercentShippingCostAuto", typeof(System.Boolean), false, false, false, true,  (int)DocumentFieldIndex.VatPercentShippingCostAuto, 1, 0, 0);
			// FinalCheck is unbounded text, kept apart from FinalCheckControllerName (50) and
			// FinalCheckDate.
			base.AddElementFieldInfo("DocumentEntity", "FinalCheck", typeof(System.String), false, false, false, true,  (int)DocumentFieldIndex.FinalCheck, 2147483647, 0, 0);
			// VatID and CustomsStatisticalNr allow 15 characters each.
			base.AddElementFieldInfo("DocumentEntity", "VatID", typeof(System.String), false, false, false, true,  (int)DocumentFieldIndex.VatID, 15, 0, 0);
			base.AddElementFieldInfo("DocumentEntity", "CustomsStatisticalNr", typeof(System.String), false, false, false, true,  (int)DocumentFieldIndex.CustomsStatisticalNr, 15, 0, 0);
			base.AddElementFieldInfo("DocumentEntity", "ShippingApiTrackingNr", typeof(System.String), false, false, false, true,  (int)DocumentFieldIndex.ShippingApiTrackingNr, 2147483647, 0, 0);
			// ShippingApiUsed allows only 10 characters.
			base.AddElementFieldInfo("DocumentEntity", "ShippingApiUsed", typeof(System.String), false, false, false, true,  (int)DocumentFieldIndex.ShippingApiUsed, 10, 0, 0);
			// ShippingApiData is unbounded text.
			base.AddElementFieldInfo("DocumentEntity", "ShippingApiData", typeof(System.String), false, false, false, true,  (int)DocumentFieldIndex.ShippingApiData, 2147483647, 0, 0);
			// NeedsApprovalBeforeShipping and ShippingCostCatNeedsApproval are two separate
			// nullable flags.
			base.AddElementFieldInfo("DocumentEntity", "NeedsApprovalBeforeShipping", typeof(System.Boolean), false, false, false, true,  (int)DocumentFieldIndex.NeedsApprovalBeforeShipping, 1, 0, 0);
			// ShippingCostCategoryID is Int16 with the foreign-key flag false, so it is a plain
			// number limited to the short range, not a relation.
			base.AddElementFieldInfo("DocumentEntity", "ShippingCostCategoryID", typeof(System.Int16), false, false, false, true,  (int)DocumentFieldIndex.ShippingCostCategoryID, 0, 0, 0);
			base.AddElementFieldInfo("DocumentEntity", "ShippingCostCatNeedsApproval", typeof(System.Boolean), false, false, false, true,  (int)DocumentFieldIndex.ShippingCostCatNeedsApproval, 1, 0, 0);
			// PaymentTermsDays is Int16, so its largest value is 32767. It is separate from the
			// PaymentTerms text field.
			base.AddElementFieldInfo("DocumentEntity", "PaymentTermsDays", typeof(System.Int16), false, false, false, true,  (int)DocumentFieldIndex.PaymentTermsDays, 0, 0, 0);
			// DateMail1Sent to DateMail5Sent are five fixed nullable DateTime columns, one per
			// slot.
			base.AddElementFieldInfo("DocumentEntity", "DateMail1Sent", typeof(System.DateTime), false, false, false, true,  (int)DocumentFieldIndex.DateMail1Sent, 8, 0, 0);
			base.AddElementFieldInfo("DocumentEntity", "DateMail2Sent", typeof(System.DateTime), false, false, false, true,  (int)DocumentFieldIndex.DateMail2Sent, 8, 0, 0);
			base.AddElementFieldInfo("DocumentEntity", "DateMail3Sent", typeof(System.DateTime), false, false, false, true,  (int)DocumentFieldIndex.DateMail3Sent, 8, 0, 0);
			base.AddElementFieldInfo("DocumentEntity", "DateMail4Sent", typeof(System.DateTime), false, false, false, true,  (int)DocumentFieldIndex.DateMail4Sent, 8, 0, 0);
			base.AddElementFieldInfo("DocumentEntity", "DateMail5Sent", typeof(System.DateTime), false, false, false, true,  (int)DocumentFieldIndex.DateMail5Sent, 8, 0, 0);
			// DocumentType (Int16, nullable, writable) is a separate field from DocType further
			// down; the two are registered independently.
			base.AddElementFieldInfo("DocumentEntity", "DocumentType", typeof(System.Int16), false, false, false, true,  (int)DocumentFieldIndex.DocumentType, 0, 0, 0);
			// InvoicePaymentProviderState is Int16. The related result and name fields are
			// unbounded text.
			base.AddElementFieldInfo("DocumentEntity", "InvoicePaymentProviderState", typeof(System.Int16), false, false, false, true,  (int)DocumentFieldIndex.InvoicePaymentProviderState, 0, 0, 0);
			base.AddElementFieldInfo("DocumentEntity", "InvoicePaymentProviderResult", typeof(System.String), false, false, false, true,  (int)DocumentFieldIndex.InvoicePaymentProviderResult, 2147483647, 0, 0);
			// InvoidePaymentProviderName is matched exactly as spelled, against both the enum
			// member and the entity property.
			base.AddElementFieldInfo("DocumentEntity", "InvoidePaymentProviderName", typeof(System.String), false, false, false, true,  (int)DocumentFieldIndex.InvoidePaymentProviderName, 2147483647, 0, 0);
			// IsPacked, IsPackingInitiated and DatePacked are separate fields, each written
			// independently.
			base.AddElementFieldInfo("DocumentEntity", "IsPacked", typeof(System.Boolean), false, false, false, true,  (int)DocumentFieldIndex.IsPacked, 1, 0, 0);
			base.AddElementFieldInfo("DocumentEntity", "BankAccountOwner", typeof(System.String), false, false, false, true,  (int)DocumentFieldIndex.BankAccountOwner, 2147483647, 0, 0);
			// SupplierRefCode is unbounded text.
			base.AddElementFieldInfo("DocumentEntity", "SupplierRefCode", typeof(System.String), false, false, false, true,  (int)DocumentFieldIndex.SupplierRefCode, 2147483647, 0, 0);
			// Summary is unbounded, while SummaryPrefix further down allows 100 characters.
			base.AddElementFieldInfo("DocumentEntity", "Summary", typeof(System.String), false, false, false, true,  (int)DocumentFieldIndex.Summary, 2147483647, 0, 0);
			// VatPercentAdjustmentAmount and VatPercentHauptleistung are Double, like
			// VatPercentShippingCosts.
			base.AddElementFieldInfo("DocumentEntity", "VatPercentAdjustmentAmount", typeof(System.Double), false, false, false, true,  (int)DocumentFieldIndex.VatPercentAdjustmentAmount, 0, 0, 0);
			base.AddElementFieldInfo("DocumentEntity", "VatPercentHauptleistung", typeof(System.Double), false, false, false, true,  (int)DocumentFieldIndex.VatPercentHauptleistung, 0, 0, 0);
			// Volumen is a 4/18 decimal, so a volume such as 0.12345 keeps four decimals.
			base.AddElementFieldInfo("DocumentEntity", "Volumen", typeof(System.Decimal), false, false, false, true,  (int)DocumentFieldIndex.Volumen, 0, 4, 18);
			// PaymentReason allows 20 characters.
			base.AddElementFieldInfo("DocumentEntity", "PaymentReason", typeof(System.String), false, false, false, true,  (int)DocumentFieldIndex.PaymentReason, 20, 0, 0);
			// CanceledStateSubmitted and ShippedStateSubmitted are separate nullable flags.
			base.AddElementFieldInfo("DocumentEntity", "CanceledStateSubmitted", typeof(System.Boolean), false, false, false, true,  (int)DocumentFieldIndex.CanceledStateSubmitted, 1, 0, 0);
			base.AddElementFieldInfo("DocumentEntity", "AppPartPaymentConfirmationSent", typeof(System.Boolean), false, false, false, true,  (int)DocumentFieldIndex.AppPartPaymentConfirmationSent, 1, 0, 0);
			// DateCanceled and DateCreated are writable nullable DateTime columns.
			base.AddElementFieldInfo("DocumentEntity", "DateCanceled", typeof(System.DateTime), false, false, false, true,  (int)DocumentFieldIndex.DateCanceled, 8, 0, 0);
			base.AddElementFieldInfo("DocumentEntity", "DateCreated", typeof(System.DateTime), false, false, false, true,  (int)DocumentFieldIndex.DateCreated, 8, 0, 0);
			// UsedPaymentSubtype allows 35 characters.
			base.AddElementFieldInfo("DocumentEntity", "UsedPaymentSubtype", typeof(System.String), false, false, false, true,  (int)DocumentFieldIndex.UsedPaymentSubtype, 35, 0, 0);
			base.AddElementFieldInfo("DocumentEntity", "ShippedStateSubmitted", typeof(System.Boolean), false, false, false, true,  (int)DocumentFieldIndex.ShippedStateSubmitted, 1, 0, 0);
			// PromotionalShippingDiscountData is unbounded text.
			base.AddElementFieldInfo("DocumentEntity", "PromotionalShippingDiscountData", typeof(System.String), false, false, false, true,  (int)DocumentFieldIndex.PromotionalShippingDiscountData, 2147483647, 0, 0);
			// Option1 to Option6 are six nullable Boolean slots, each stored independently.
			base.AddElementFieldInfo("DocumentEntity", "Option1", typeof(System.Boolean), false, false, false, true,  (int)DocumentFieldIndex.Option1, 1, 0, 0);
			base.AddElementFieldInfo("DocumentEntity", "Option2", typeof(System.Boolean), false, false, false, true,  (int)DocumentFieldIndex.Option2, 1, 0, 0);
			base.AddElementFieldInfo("DocumentEntity", "Option3", typeof(System.Boolean), false, false, false, true,  (int)DocumentFieldIndex.Option3, 1, 0, 0);
			base.AddElementFieldInfo("DocumentEntity", "Option4", typeof(System.Boolean), false, false, false, true,  (int)DocumentFieldIndex.Option4, 1, 0, 0);
			base.AddElementFieldInfo("DocumentEntity", "Option5", typeof(System.Boolean), false, false, false, true,  (int)DocumentFieldIndex.Option5, 1, 0, 0);
			base.AddElementFieldInfo("DocumentEntity", "Option6", typeof(System.Boolean), false, false, false, true,  (int)DocumentFieldIndex.Option6, 1, 0, 0);
			// DocType is not a key, yet it is read-only and not nullable: it is never sent on
			// insert or update, so the database has to supply its value. Assigning it in code does
			// not reach the table.
			base.AddElementFieldInfo("DocumentEntity", "DocType", typeof(System.Int16), false, false, true, false,  (int)DocumentFieldIndex.DocType, 0, 0, 0);
			// BulkFreightCode allows 10 characters.
			base.AddElementFieldInfo("DocumentEntity", "BulkFreightCode", typeof(System.String), false, false, false, true,  (int)DocumentFieldIndex.BulkFreightCode, 10, 0, 0);
			// IBAN allows 38 characters and BIC 15. Longer input, including formatting spaces,
			// exceeds the column.
			base.AddElementFieldInfo("DocumentEntity", "IBAN", typeof(System.String), false, false, false, true,  (int)DocumentFieldIndex.IBAN, 38, 0, 0);
			base.AddElementFieldInfo("DocumentEntity", "BIC", typeof(System.String), false, false, false, true,  (int)DocumentFieldIndex.BIC, 15, 0, 0);
			// IsEditProhibited and Locked are separate nullable flags.
			base.AddElementFieldInfo("DocumentEntity", "IsEditProhibited", typeof(System.Boolean), false, false, false, true,  (int)DocumentFieldIndex.IsEditProhibited, 1, 0, 0);
			// SupplierAddressDBID is a nullable foreign key.
			base.AddElementFieldInfo("DocumentEntity", "SupplierAddressDBID", typeof(System.Int32), false, true, false, true,  (int)DocumentFieldIndex.SupplierAddressDBID, 0, 0, 0);
			// TransferedToSupplierDate is matched exactly as spelled.
			base.AddElementFieldInfo("DocumentEntity", "TransferedToSupplierDate", typeof(System.DateTime), false, false, false, true,  (int)DocumentFieldIndex.TransferedToSupplierDate, 8, 0, 0);
			base.AddElementFieldInfo("DocumentEntity", "SummaryPrefix", typeof(System.String), false, false, false, true,  (int)DocumentFieldIndex.SummaryPrefix, 100, 0, 0);
			// ExternalCustomerGroup, ExternalOrderStatus and ExternalPaymentMethod allow 100
			// characters each.
			base.AddElementFieldInfo("DocumentEntity", "ExternalCustomerGroup", typeof(System.String), false, false, false, true,  (int)DocumentFieldIndex.ExternalCustomerGroup, 100, 0, 0);
			base.AddElementFieldInfo("DocumentEntity", "ExternalOrderStatus", typeof(System.String), false, false, false, true,  (int)DocumentFieldIndex.ExternalOrderStatus, 100, 0, 0);
			base.AddElementFieldInfo("DocumentEntity", "ExternalPaymentMethod", typeof(System.String), false, false, false, true,  (int)DocumentFieldIndex.ExternalPaymentMethod, 100, 0, 0);
			// ReturnedOrderIntent and ReturnedOrderReason are Int16, limited to the short range.
			base.AddElementFieldInfo("DocumentEntity", "ReturnedOrderIntent", typeof(System.Int16), false, false, false, true,  (int)DocumentFieldIndex.ReturnedOrderIntent, 0, 0, 0);
			base.AddElementFieldInfo("DocumentEntity", "ReturnedOrderReason", typeof(System.Int16), false, false, false, true,  (int)DocumentFieldIndex.ReturnedOrderReason, 0, 0, 0);
			// CustomerPurchaseRefCode allows 100 characters.
			base.AddElementFieldInfo("DocumentEntity", "CustomerPurchaseRefCode", typeof(System.String), false, false, false, true,  (int)DocumentFieldIndex.CustomerPurchaseRefCode, 100, 0, 0);
			base.AddElementFieldInfo("DocumentEntity", "Locked", typeof(System.Boolean), false, false, false, true,  (int)DocumentFieldIndex.Locked, 1, 0, 0);
			// ShippingPriorityClass is Int16.
			base.AddElementFieldInfo("DocumentEntity", "ShippingPriorityClass", typeof(System.Int16), false, false, false, true,  (int)DocumentFieldIndex.ShippingPriorityClass, 0, 0, 0);
			// SellerAddressDBID is a nullable foreign key like the other address references.
			base.AddElementFieldInfo("DocumentEntity", "SellerAddressDBID", typeof(System.Int32), false, true, false, true,  (int)DocumentFieldIndex.SellerAddressDBID, 0, 0, 0);
			// Exchange rates use scale 6 and precision 10: four digits before the point and six
			// after, so the largest rate is 9999.999999. A rate like 1.0834567 is cut to six
			// decimals, and a rate of 10000 or more does not fit.
			base.AddElementFieldInfo("DocumentEntity", "CurrencyRate_Home", typeof(System.Decimal), false, false, false, true,  (int)DocumentFieldIndex.CurrencyRate_Home, 0, 6, 10);
			// CurrencyRate_HomeCurrencyCode allows 16 characters, the same limit as CurrencyCode.
			base.AddElementFieldInfo("DocumentEntity", "CurrencyRate_HomeCurrencyCode", typeof(System.String), false, false, false, true,  (int)DocumentFieldIndex.CurrencyRate_HomeCurrencyCode, 16, 0, 0);
			// CurrencyRate_HomeDate records a date for the home rate, separate from the rate value
			// itself.
			base.AddElementFieldInfo("DocumentEntity", "CurrencyRate_HomeDate", typeof(System.DateTime), false, false, false, true,  (int)DocumentFieldIndex.CurrencyRate_HomeDate, 8, 0, 0);
			// CurrencyRate_VatDst follows the same 6/10 limits as CurrencyRate_Home; each rate has
			// its own currency code (16 characters) and date field.
			base.AddElementFieldInfo("DocumentEntity", "CurrencyRate_VatDst", typeof(System.Decimal), false, false, false, true,  (int)DocumentFieldIndex.CurrencyRate_VatDst, 0, 6, 10);
			base.AddElementFieldInfo("DocumentEntity", "CurrencyRate_VatDstCurrencyCode", typeof(System.String), false, false, false, true,  (int)DocumentFieldIndex.CurrencyRate_VatDstCurrencyCode, 16, 0, 0);
			base.AddElementFieldInfo("DocumentEntity", "CurrencyRate_VatDstDate", typeof(System.DateTime), false, false, false, true,  (int)DocumentFieldIndex.CurrencyRate_VatDstDate, 8, 0, 0);
			// FinalCheckControllerName and PackedControllerName allow 50 characters each.
			base.AddElementFieldInfo("DocumentEntity", "FinalCheckControllerName", typeof(System.String), false, false, false, true,  (int)DocumentFieldIndex.FinalCheckControllerName, 50, 0, 0);
			base.AddElementFieldInfo("DocumentEntity", "FinalCheckDate", typeof(System.DateTime), false, false, false, true,  (int)DocumentFieldIndex.FinalCheckDate, 8, 0, 0);
			// SellerVatID allows 15 characters, the same as VatID.
			base.AddElementFieldInfo("DocumentEntity", "SellerVatID", typeof(System.String), false, false, false, true,  (int)DocumentFieldIndex.SellerVatID, 15, 0, 0);
			// VatDstCountryCode allows 11 characters.
			base.AddElementFieldInfo("DocumentEntity", "VatDstCountryCode", typeof(System.String), false, false, false, true,  (int)DocumentFieldIndex.VatDstCountryCode, 11, 0, 0);
			// SN_StockDBID is a nullable foreign key like the address references, so a document
			// may have no stock row.
			base.AddElementFieldInfo("DocumentEntity", "SN_StockDBID", typeof(System.Int32), false, true, false, true,  (int)DocumentFieldIndex.SN_StockDBID, 0, 0, 0);
			// IsPackingInitiated, IsReadyForShipping and MailSent_PackingInitiated are nullable
			// flags.
			base.AddElementFieldInfo("DocumentEntity", "IsPackingInitiated", typeof(System.Boolean), false, false, false, true,  (int)DocumentFieldIndex.IsPackingInitiated, 1, 0, 0);
			base.AddElementFieldInfo("DocumentEntity", "IsReadyForShipping", typeof(System.Boolean), false, false, false, true,  (int)DocumentFieldIndex.IsReadyForShipping, 1, 0, 0);
			// IsVatIDValid is nullable, so an unchecked VatID can be stored as null rather than
			// false.
			base.AddElementFieldInfo("DocumentEntity", "IsVatIDValid", typeof(System.Boolean), false, false, false, true,  (int)DocumentFieldIndex.IsVatIDValid, 1, 0, 0);
			base.AddElementFieldInfo("DocumentEntity", "MailSent_PackingInitiated", typeof(System.Boolean), false, false, false, true,  (int)DocumentFieldIndex.MailSent_PackingInitiated, 1, 0, 0);
			// ShippingNotesCount is a nullable Int32.
			base.AddElementFieldInfo("DocumentEntity", "ShippingNotesCount", typeof(System.Int32), false, false, false, true,  (int)DocumentFieldIndex.ShippingNotesCount, 0, 0, 0);
			base.AddElementFieldInfo("DocumentEntity", "DatePacked", typeof(System.DateTime), false, false, false, true,  (int)DocumentFieldIndex.DatePacked, 8, 0, 0);
			base.AddElementFieldInfo("DocumentEntity", "PackedControllerName", typeof(System.String), false, false, false, true,  (int)DocumentFieldIndex.PackedControllerName, 50, 0, 0);
			base.AddElementFieldInfo("DocumentEntity", "DatePackingInitiated", typeof(System.DateTime), false, false, false, true,  (int)DocumentFieldIndex.DatePackingInitiated, 8, 0, 0);
			base.AddElementFieldInfo("DocumentEntity", "PreferredDeliveryDate", typeof(System.DateTime), false, false, false, true,  (int)DocumentFieldIndex.PreferredDeliveryDate, 8, 0, 0);
			// PreferredDeliveryTime is text of up to 10 characters, not a DateTime, and is
			// separate from PreferredDeliveryDate.
			base.AddElementFieldInfo("DocumentEntity", "PreferredDeliveryTime", typeof(System.String), false, false, false, true,  (int)DocumentFieldIndex.PreferredDeliveryTime, 10, 0, 0);
			base.AddElementFieldInfo("DocumentEntity", "DateApproved", typeof(System.DateTime), false, false, false, true,  (int)DocumentFieldIndex.DateApproved, 8, 0, 0);
			// IsAddOrDeleteParcelDisallowed is a nullable flag.
			base.AddElementFieldInfo("DocumentEntity", "IsAddOrDeleteParcelDisallowed", typeof(System.Boolean), false, false, false, true,  (int)DocumentFieldIndex.IsAddOrDeleteParcelDisallowed, 1, 0, 0);
			// ShippingTermsData is unbounded text.
			base.AddElementFieldInfo("DocumentEntity", "ShippingTermsData", typeof(System.String), false, false, false, true,  (int)DocumentFieldIndex.ShippingTermsData, 2147483647, 0, 0);
			base.AddElementFieldInfo("DocumentEntity", "ShippingTrackingReceived", typeof(System.DateTime), false, false, false, true,  (int)DocumentFieldIndex.ShippingTrackingReceived, 8, 0, 0);
			// ShippingTrackingState is Int16, set apart from ShippingTrackingReceived.
			base.AddElementFieldInfo("DocumentEntity", "ShippingTrackingState", typeof(System.Int16), false, false, false, true,  (int)DocumentFieldIndex.ShippingTrackingState, 0, 0, 0);
			// The CustomNumField slots are nullable Int32, so an unset slot reads as null rather
			// than 0.
			base.AddElementFieldInfo("DocumentEntity", "CustomNumField1", typeof(System.Int32), false, false, false, true,  (int)DocumentFieldIndex.CustomNumField1, 0, 0, 0);
			base.AddElementFieldInfo("DocumentEntity", "CustomNumField2", typeof(System.Int32), false, false, false, true,  (int)DocumentFieldIndex.CustomNumField2, 0, 0, 0);
			base.AddElementFieldInfo("DocumentEntity", "CustomNumField3", typeof(System.Int32), false, false, false, true,  (int)DocumentFieldIndex.CustomNumField3, 0, 0, 0);
			base.AddElementFieldInfo("DocumentEntity", "CustomNumField4", typeof(System.Int32), false, false, false, true,  (int)DocumentFieldIndex.CustomNumField4, 0, 0, 0);
			// IsColdArchived and DontAssignInvoiceNr are nullable flags.
			base.AddElementFieldInfo("DocumentEntity", "IsColdArchived", typeof(System.Boolean), false, false, false, true,  (int)DocumentFieldIndex.IsColdArchived, 1, 0, 0);
			base.AddElementFieldInfo("DocumentEntity", "DontAssignInvoiceNr", typeof(System.Boolean), false, false, false, true,  (int)DocumentFieldIndex.DontAssignInvoiceNr, 1, 0, 0);
			// ExternalInvoiceUrl is unbounded text (int.MaxValue length). New fields must be added
			// both here and to DocumentFieldIndex under the same name, or the lookup by index
			// falls out of step.
			base.AddElementFieldInfo("DocumentEntity", "ExternalInvoiceUrl", typeof(System.String), false, false, false, true,  (int)DocumentFieldIndex.ExternalInvoiceUrl, 2147483647, 0, 0);
			// StorageLocation allows 100 characters and StorageLocationPrefix 20.
			base.AddElementFieldInfo("DocumentEntity", "StorageLocation", typeof(System.String), false, false, false, true, (int)DocumentFieldIndex.StorageLocation, 100, 0, 0);
			base.AddElementFieldInfo("DocumentEntity", "StorageLocationPrefix", typeof(System.String), false, false, false, true, (int)DocumentFieldIndex.StorageLocationPrefix, 20, 0, 0);
			// PickListDBID has its foreign-key flag false, so it is registered as a plain nullable
			// integer with no relation attached.
			base.AddElementFieldInfo("DocumentEntity", "PickListDBID", typeof(System.Int32), false, false, false, true, (int)DocumentFieldIndex.PickListDBID, 0, 0, 0);
			// Status is a nullable Int32 with no enum type attached here.
			base.AddElementFieldInfo("DocumentEntity", "Status", typeof(System.Int32), false, false, false, true, (int)DocumentFieldIndex.Status, 0, 0, 0);
			// ShippingOption is registered with a project-defined type rather than a primitive,
			// and passes 0 for length, scale and precision. No size limit is recorded for it.
			base.AddElementFieldInfo("DocumentEntity", "ShippingOption", typeof(ElviZa.DAL.TypeClasses.ShippingOption), false, false, false, true, (int)DocumentFieldIndex.ShippingOption, 0, 0, 0);
		}
	}
}
