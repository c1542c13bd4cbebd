using System.Data.Common;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL;

namespace ElviZa.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ApOrdersEntity</summary>
	public class ApOrdersFields
	{
		/// <summary>Creates a new ApOrdersFields.ApAppId field instance</summary>
		public static EntityField2 ApAppId
		{
			// Every field getter in this class follows this pattern: it reads the model info
			// singleton and asks it for the field at the given index. Nothing is cached here, so
			// each read of the property calls CreateField2 again. Take a local copy when one query
			// needs the same field object in several places, such as a filter and a sort that must
			// share an alias. The cast to IFieldInfoProvider is needed because CreateField2 is
			// reached through that interface rather than through the singleton's own type.
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.ApAppId); }
		}

		/// <summary>Creates a new ApOrdersFields.OrderId field instance</summary>
		public static EntityField2 OrderId
		{
			// The argument is a value of ApOrdersFieldIndex, so the field this property returns is
			// decided by the enum member passed, not by the property name. If a member is renamed
			// or reordered in the index enum, every getter here that names it must still pass the
			// matching member.
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.OrderId); }
		}

		/// <summary>Creates a new ApOrdersFields.OrderTime field instance</summary>
		public static EntityField2 OrderTime
		{
			// Same pattern as ApAppId: each read makes a fresh CreateField2 call for the OrderTime
			// index.
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.OrderTime); }
		}

		/// <summary>Creates a new ApOrdersFields.OrderRole field instance</summary>
		public static EntityField2 OrderRole
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.OrderRole); }
		}

		/// <summary>Creates a new ApOrdersFields.OrderStatusBaseValue field instance</summary>
		public static EntityField2 OrderStatusBaseValue
		{
			// Values ending in BaseValue are stored as they are in the column. This getter only
			// supplies the field for queries and applies no mapping of its own.
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.OrderStatusBaseValue); }
		}

		/// <summary>Creates a new ApOrdersFields.AllowPaymentEdit field instance</summary>
		public static EntityField2 AllowPaymentEdit
		{
			// The field object returned here carries no predicate or sort direction. A caller adds
			// those when building the filter or sort.
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.AllowPaymentEdit); }
		}

		/// <summary>Creates a new ApOrdersFields.PaymentTerms field instance</summary>
		public static EntityField2 PaymentTerms
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.PaymentTerms); }
		}

		/// <summary>Creates a new ApOrdersFields.OrderCurrencyBaseValue field instance</summary>
		public static EntityField2 OrderCurrencyBaseValue
		{
			// Same pattern as the other BaseValue fields: the column is exposed as stored, with no
			// conversion in this getter.
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.OrderCurrencyBaseValue); }
		}

		/// <summary>Creates a new ApOrdersFields.AdjustmentAmount field instance</summary>
		public static EntityField2 AdjustmentAmount
		{
			// This getter and the other amount getters after it each return a single column. This
			// class never combines them, so any total has to be built by the caller from separate
			// field objects.
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.AdjustmentAmount); }
		}

		/// <summary>Creates a new ApOrdersFields.AmountSaved field instance</summary>
		public static EntityField2 AmountSaved
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.AmountSaved); }
		}

		/// <summary>Creates a new ApOrdersFields.SubTotal field instance</summary>
		public static EntityField2 SubTotal
		{
			// SubTotal comes from its own column. Nothing here derives it from other amounts.
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.SubTotal); }
		}

		/// <summary>Creates a new ApOrdersFields.TotalCost field instance</summary>
		public static EntityField2 TotalCost
		{
			// TotalCost is likewise read from its own column. A query relying on it gets the
			// stored value, not a sum worked out from the other amount fields.
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.TotalCost); }
		}

		/// <summary>Creates a new ApOrdersFields.ShippingCost field instance</summary>
		public static EntityField2 ShippingCost
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.ShippingCost); }
		}

		/// <summary>Creates a new ApOrdersFields.TotalShippingHanldingCost field instance</summary>
		public static EntityField2 TotalShippingHanldingCost
		{
			// The property name and the index member are spelled identically,
			// TotalShippingHanldingCost. Keep them in step if either one changes, because the
			// getter would no longer compile otherwise.
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.TotalShippingHanldingCost); }
		}

		/// <summary>Creates a new ApOrdersFields.AmountPaid field instance</summary>
		public static EntityField2 AmountPaid
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.AmountPaid); }
		}

		/// <summary>Creates a new ApOrdersFields.BuyerDbID field instance</summary>
		public static EntityField2 BuyerDbID
		{
			// Fields ending in DbID or DBID are passed through under the same index scheme as
			// every other column. This getter adds no join or relation.
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.BuyerDbID); }
		}

		/// <summary>Creates a new ApOrdersFields.AppModDate field instance</summary>
		public static EntityField2 AppModDate
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.AppModDate); }
		}

		/// <summary>Creates a new ApOrdersFields.AppNotes field instance</summary>
		public static EntityField2 AppNotes
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.AppNotes); }
		}

		/// <summary>Creates a new ApOrdersFields.AppShippingDate field instance</summary>
		public static EntityField2 AppShippingDate
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.AppShippingDate); }
		}

		/// <summary>Creates a new ApOrdersFields.AppShippingCarrier field instance</summary>
		public static EntityField2 AppShippingCarrier
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.AppShippingCarrier); }
		}

		/// <summary>Creates a new ApOrdersFields.AppError field instance</summary>
		public static EntityField2 AppError
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.AppError); }
		}

		/// <summary>Creates a new ApOrdersFields.DbUserID field instance</summary>
		public static EntityField2 DbUserID
		{
			// Same pattern: a fresh call for the DbUserID index on every read.
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.DbUserID); }
		}

		/// <summary>Creates a new ApOrdersFields.EnvID field instance</summary>
		public static EntityField2 EnvID
		{
			// Same pattern: a fresh call for the EnvID index on every read.
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.EnvID); }
		}

		/// <summary>Creates a new ApOrdersFields.AppOrderConfirmationSent field instance</summary>
		public static EntityField2 AppOrderConfirmationSent
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.AppOrderConfirmationSent); }
		}

		/// <summary>Creates a new ApOrdersFields.AppPaymentConfirmationSent field instance</summary>
		public static EntityField2 AppPaymentConfirmationSent
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.AppPaymentConfirmationSent); }
		}

		/// <summary>Creates a new ApOrdersFields.AppShippingConfirmationSent field instance</summary>
		public static EntityField2 AppShippingConfirmationSent
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.AppShippingConfirmationSent); }
		}

		/// <summary>Creates a new ApOrdersFields.AppReminderLevel field instance</summary>
		public static EntityField2 AppReminderLevel
		{
			// AppReminderLevel is exposed as a plain column. Any ordering or range of levels is
			// not enforced here.
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.AppReminderLevel); }
		}

		/// <summary>Creates a new ApOrdersFields.AppPaid field instance</summary>
		public static EntityField2 AppPaid
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.AppPaid); }
		}

		/// <summary>Creates a new ApOrdersFields.AppShipped field instance</summary>
		public static EntityField2 AppShipped
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.AppShipped); }
		}

		/// <summary>Creates a new ApOrdersFields.AppPaymentReceived field instance</summary>
		public static EntityField2 AppPaymentReceived
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.AppPaymentReceived); }
		}

		/// <summary>Creates a new ApOrdersFields.AppOrderProcessingState field instance</summary>
		public static EntityField2 AppOrderProcessingState
		{
			// Same pattern: a fresh call for the AppOrderProcessingState index on every read.
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.AppOrderProcessingState); }
		}

		/// <summary>Creates a new ApOrdersFields.AppReview field instance</summary>
		public static EntityField2 AppReview
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.AppReview); }
		}

		/// <summary>Creates a new ApOrdersFields.OrderNr field instance</summary>
		public static EntityField2 OrderNr
		{
			// OrderNr is a separate column from OrderId and has its own index member. Do not
			// substitute one for the other in filters.
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.OrderNr); }
		}

		/// <summary>Creates a new ApOrdersFields.AppLastRemind field instance</summary>
		public static EntityField2 AppLastRemind
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.AppLastRemind); }
		}

		/// <summary>Creates a new ApOrdersFields.AppShippingDiscountOptionBV field instance</summary>
		public static EntityField2 AppShippingDiscountOptionBV
		{
			// Same pattern as the BaseValue fields: the value is exposed as stored.
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.AppShippingDiscountOptionBV); }
		}

		/// <summary>Creates a new ApOrdersFields.AppNoAutoUpdate field instance</summary>
		public static EntityField2 AppNoAutoUpdate
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.AppNoAutoUpdate); }
		}

		/// <summary>Creates a new ApOrdersFields.SiteId field instance</summary>
		public static EntityField2 SiteId
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.SiteId); }
		}

		/// <summary>Creates a new ApOrdersFields.Approved field instance</summary>
		public static EntityField2 Approved
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.Approved); }
		}

		/// <summary>Creates a new ApOrdersFields.ShippingDetailsId field instance</summary>
		public static EntityField2 ShippingDetailsId
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.ShippingDetailsId); }
		}

		/// <summary>Creates a new ApOrdersFields.ShippingAddressID field instance</summary>
		public static EntityField2 ShippingAddressID
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.ShippingAddressID); }
		}

		/// <summary>Creates a new ApOrdersFields.PaymentMethodUsedBaseValue field instance</summary>
		public static EntityField2 PaymentMethodUsedBaseValue
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.PaymentMethodUsedBaseValue); }
		}

		/// <summary>Creates a new ApOrdersFields.EbayPaymentStatusBaseValue field instance</summary>
		public static EntityField2 EbayPaymentStatusBaseValue
		{
			// Same pattern: a fresh call for the EbayPaymentStatusBaseValue index on every read.
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.EbayPaymentStatusBaseValue); }
		}

		/// <summary>Creates a new ApOrdersFields.CheckoutStatusBaseValue field instance</summary>
		public static EntityField2 CheckoutStatusBaseValue
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.CheckoutStatusBaseValue); }
		}

		/// <summary>Creates a new ApOrdersFields.ShippingServiceSelectedBV field instance</summary>
		public static EntityField2 ShippingServiceSelectedBV
		{
			// Same pattern: a fresh call for the ShippingServiceSelectedBV index on every read.
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.ShippingServiceSelectedBV); }
		}

		/// <summary>Creates a new ApOrdersFields.PostText field instance</summary>
		public static EntityField2 PostText
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.PostText); }
		}

		/// <summary>Creates a new ApOrdersFields.ActualShippingCosts field instance</summary>
		public static EntityField2 ActualShippingCosts
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.ActualShippingCosts); }
		}

		/// <summary>Creates a new ApOrdersFields.CurrencyCode field instance</summary>
		public static EntityField2 CurrencyCode
		{
			// CurrencyCode has its own column, separate from OrderCurrencyBaseValue and
			// COD_Currency. The three are not linked by this class.
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.CurrencyCode); }
		}

		/// <summary>Creates a new ApOrdersFields.PaymentMethod field instance</summary>
		public static EntityField2 PaymentMethod
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.PaymentMethod); }
		}

		/// <summary>Creates a new ApOrdersFields.PaymentMethodCosts field instance</summary>
		public static EntityField2 PaymentMethodCosts
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.PaymentMethodCosts); }
		}

		/// <summary>Creates a new ApOrdersFields.ShippingServiceDescr field instance</summary>
		public static EntityField2 ShippingServiceDescr
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.ShippingServiceDescr); }
		}

		/// <summary>Creates a new ApOrdersFields.Archived field instance</summary>
		public static EntityField2 Archived
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.Archived); }
		}

		/// <summary>Creates a new ApOrdersFields.Flag field instance</summary>
		public static EntityField2 Flag
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.Flag); }
		}

		/// <summary>Creates a new ApOrdersFields.AppFeedbackReminderSent field instance</summary>
		public static EntityField2 AppFeedbackReminderSent
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.AppFeedbackReminderSent); }
		}

		/// <summary>Creates a new ApOrdersFields.FeedbackLeft field instance</summary>
		public static EntityField2 FeedbackLeft
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.FeedbackLeft); }
		}

		/// <summary>Creates a new ApOrdersFields.FeedbackReceived field instance</summary>
		public static EntityField2 FeedbackReceived
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.FeedbackReceived); }
		}

		/// <summary>Creates a new ApOrdersFields.UsedPaymentTypeBaseValue field instance</summary>
		public static EntityField2 UsedPaymentTypeBaseValue
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.UsedPaymentTypeBaseValue); }
		}

		/// <summary>Creates a new ApOrdersFields.CustomField1 field instance</summary>
		public static EntityField2 CustomField1
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.CustomField1); }
		}

		/// <summary>Creates a new ApOrdersFields.CustomField2 field instance</summary>
		public static EntityField2 CustomField2
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.CustomField2); }
		}

		/// <summary>Creates a new ApOrdersFields.CustomField3 field instance</summary>
		public static EntityField2 CustomField3
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.CustomField3); }
		}

		/// <summary>Creates a new ApOrdersFields.BillingAddressDBID field instance</summary>
		public static EntityField2 BillingAddressDBID
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.BillingAddressDBID); }
		}

		/// <summary>Creates a new ApOrdersFields.ExternalRefCode field instance</summary>
		public static EntityField2 ExternalRefCode
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.ExternalRefCode); }
		}

		/// <summary>Creates a new ApOrdersFields.OrderTypeBasevalue field instance</summary>
		public static EntityField2 OrderTypeBasevalue
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.OrderTypeBasevalue); }
		}

		/// <summary>Creates a new ApOrdersFields.Ts field instance</summary>
		public static EntityField2 Ts
		{
			// Same pattern: a fresh call for the Ts index on every read.
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.Ts); }
		}

		/// <summary>Creates a new ApOrdersFields.LastModified field instance</summary>
		public static EntityField2 LastModified
		{
			// LastModified and AppModDate are distinct index members. Choose the one the query
			// actually needs.
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.LastModified); }
		}

		/// <summary>Creates a new ApOrdersFields.InvoiceNr field instance</summary>
		public static EntityField2 InvoiceNr
		{
			// InvoiceNr and CreditNoteNr are separate columns and use separate index members.
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.InvoiceNr); }
		}

		/// <summary>Creates a new ApOrdersFields.VatPercentShippingCosts field instance</summary>
		public static EntityField2 VatPercentShippingCosts
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.VatPercentShippingCosts); }
		}

		/// <summary>Creates a new ApOrdersFields.BuyerMessage field instance</summary>
		public static EntityField2 BuyerMessage
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.BuyerMessage); }
		}

		/// <summary>Creates a new ApOrdersFields.VatAmount field instance</summary>
		public static EntityField2 VatAmount
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.VatAmount); }
		}

		/// <summary>Creates a new ApOrdersFields.PrintedInvoicesCount field instance</summary>
		public static EntityField2 PrintedInvoicesCount
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.PrintedInvoicesCount); }
		}

		/// <summary>Creates a new ApOrdersFields.PrintedPackingListsCount field instance</summary>
		public static EntityField2 PrintedPackingListsCount
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.PrintedPackingListsCount); }
		}

		/// <summary>Creates a new ApOrdersFields.ShippingTypeUsed field instance</summary>
		public static EntityField2 ShippingTypeUsed
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.ShippingTypeUsed); }
		}

		/// <summary>Creates a new ApOrdersFields.ShippingCarrierUsed field instance</summary>
		public static EntityField2 ShippingCarrierUsed
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.ShippingCarrierUsed); }
		}

		/// <summary>Creates a new ApOrdersFields.VatPercentShippingCostsOptions field instance</summary>
		public static EntityField2 VatPercentShippingCostsOptions
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.VatPercentShippingCostsOptions); }
		}

		/// <summary>Creates a new ApOrdersFields.COD_Amount field instance</summary>
		public static EntityField2 COD_Amount
		{
			// COD_Amount keeps its underscore both in the property name and in the index member.
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.COD_Amount); }
		}

		/// <summary>Creates a new ApOrdersFields.COD_Currency field instance</summary>
		public static EntityField2 COD_Currency
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.COD_Currency); }
		}

		/// <summary>Creates a new ApOrdersFields.PseudoCode field instance</summary>
		public static EntityField2 PseudoCode
		{
			// Same pattern: a fresh call for the PseudoCode index on every read.
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.PseudoCode); }
		}

		/// <summary>Creates a new ApOrdersFields.IsCanceled field instance</summary>
		public static EntityField2 IsCanceled
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.IsCanceled); }
		}

		/// <summary>Creates a new ApOrdersFields.Weight field instance</summary>
		public static EntityField2 Weight
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.Weight); }
		}

		/// <summary>Creates a new ApOrdersFields.CancelReason field instance</summary>
		public static EntityField2 CancelReason
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.CancelReason); }
		}

		/// <summary>Creates a new ApOrdersFields.InvoiceDate field instance</summary>
		public static EntityField2 InvoiceDate
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.InvoiceDate); }
		}

		/// <summary>Creates a new ApOrdersFields.PayPalAddressDBID field instance</summary>
		public static EntityField2 PayPalAddressDBID
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.PayPalAddressDBID); }
		}

		/// <summary>Creates a new ApOrdersFields.DoNotLeaveFeedback field instance</summary>
		public static EntityField2 DoNotLeaveFeedback
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.DoNotLeaveFeedback); }
		}

		/// <summary>Creates a new ApOrdersFields.IsBackOrder field instance</summary>
		public static EntityField2 IsBackOrder
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.IsBackOrder); }
		}

		/// <summary>Creates a new ApOrdersFields.BankCode field instance</summary>
		public static EntityField2 BankCode
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.BankCode); }
		}

		/// <summary>Creates a new ApOrdersFields.BankAccountNr field instance</summary>
		public static EntityField2 BankAccountNr
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.BankAccountNr); }
		}

		/// <summary>Creates a new ApOrdersFields.Bankname field instance</summary>
		public static EntityField2 Bankname
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.Bankname); }
		}

		/// <summary>Creates a new ApOrdersFields.DoNotRemind field instance</summary>
		public static EntityField2 DoNotRemind
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.DoNotRemind); }
		}

		/// <summary>Creates a new ApOrdersFields.PaymentFees field instance</summary>
		public static EntityField2 PaymentFees
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.PaymentFees); }
		}

		/// <summary>Creates a new ApOrdersFields.MarkedAsPaidAtSite field instance</summary>
		public static EntityField2 MarkedAsPaidAtSite
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.MarkedAsPaidAtSite); }
		}

		/// <summary>Creates a new ApOrdersFields.MarkedAsShippedAtSite field instance</summary>
		public static EntityField2 MarkedAsShippedAtSite
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.MarkedAsShippedAtSite); }
		}

		/// <summary>Creates a new ApOrdersFields.MarkedAsCompletedAtSite field instance</summary>
		public static EntityField2 MarkedAsCompletedAtSite
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.MarkedAsCompletedAtSite); }
		}

		/// <summary>Creates a new ApOrdersFields.ConnectorOrSynchronizerID field instance</summary>
		public static EntityField2 ConnectorOrSynchronizerID
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.ConnectorOrSynchronizerID); }
		}

		/// <summary>Creates a new ApOrdersFields.CustomField4 field instance</summary>
		public static EntityField2 CustomField4
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.CustomField4); }
		}

		/// <summary>Creates a new ApOrdersFields.CustomField5 field instance</summary>
		public static EntityField2 CustomField5
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.CustomField5); }
		}

		/// <summary>Creates a new ApOrdersFields.CustomField6 field instance</summary>
		public static EntityField2 CustomField6
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.CustomField6); }
		}

		/// <summary>Creates a new ApOrdersFields.CustomField7 field instance</summary>
		public static EntityField2 CustomField7
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.CustomField7); }
		}

		/// <summary>Creates a new ApOrdersFields.CustomField8 field instance</summary>
		public static EntityField2 CustomField8
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.CustomField8); }
		}

		/// <summary>Creates a new ApOrdersFields.IsCreditNote field instance</summary>
		public static EntityField2 IsCreditNote
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.IsCreditNote); }
		}

		/// <summary>Creates a new ApOrdersFields.CreditNoteNr field instance</summary>
		public static EntityField2 CreditNoteNr
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.CreditNoteNr); }
		}

		/// <summary>Creates a new ApOrdersFields.ShippingPackageCount field instance</summary>
		public static EntityField2 ShippingPackageCount
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.ShippingPackageCount); }
		}

		/// <summary>Creates a new ApOrdersFields.ExternalCustomerNr field instance</summary>
		public static EntityField2 ExternalCustomerNr
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.ExternalCustomerNr); }
		}

		/// <summary>Creates a new ApOrdersFields.OrderSourceText field instance</summary>
		public static EntityField2 OrderSourceText
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.OrderSourceText); }
		}

		/// <summary>Creates a new ApOrdersFields.ExternalPaymentTransactionID field instance</summary>
		public static EntityField2 ExternalPaymentTransactionID
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.ExternalPaymentTransactionID); }
		}

		/// <summary>Creates a new ApOrdersFields.ExternalPaymentTransactionType field instance</summary>
		public static EntityField2 ExternalPaymentTransactionType
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.ExternalPaymentTransactionType); }
		}

		/// <summary>Creates a new ApOrdersFields.ExternalPaymentTransactionState field instance</summary>
		public static EntityField2 ExternalPaymentTransactionState
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.ExternalPaymentTransactionState); }
		}

		/// <summary>Creates a new ApOrdersFields.ExternalPaymentTransactAmount field instance</summary>
		public static EntityField2 ExternalPaymentTransactAmount
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.ExternalPaymentTransactAmount); }
		}

		/// <summary>Creates a new ApOrdersFields.DontRemindBefore field instance</summary>
		public static EntityField2 DontRemindBefore
		{
			// DontRemindBefore sits alongside DoNotRemind and AppLastRemind. Each is exposed on
			// its own, and this class does not check them against each other.
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.DontRemindBefore); }
		}

		/// <summary>Creates a new ApOrdersFields.SkuList field instance</summary>
		public static EntityField2 SkuList
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.SkuList); }
		}

		/// <summary>Creates a new ApOrdersFields.BuyerUserId field instance</summary>
		public static EntityField2 BuyerUserId
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.BuyerUserId); }
		}

		/// <summary>Creates a new ApOrdersFields.Email field instance</summary>
		public static EntityField2 Email
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.Email); }
		}

		/// <summary>Creates a new ApOrdersFields.SellerEmail field instance</summary>
		public static EntityField2 SellerEmail
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.SellerEmail); }
		}

		/// <summary>Creates a new ApOrdersFields.AppShippingTrackingNumber field instance</summary>
		public static EntityField2 AppShippingTrackingNumber
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.AppShippingTrackingNumber); }
		}

		/// <summary>Creates a new ApOrdersFields.Hash field instance</summary>
		public static EntityField2 Hash
		{
			// Same pattern: a fresh call for the Hash index on every read.
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.Hash); }
		}

		/// <summary>Creates a new ApOrdersFields.VatPercentShippingCostAuto field instance</summary>
		public static EntityField2 VatPercentShippingCostAuto
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.VatPercentShippingCostAuto); }
		}

		/// <summary>Creates a new ApOrdersFields.FinalCheck field instance</summary>
		public static EntityField2 FinalCheck
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.FinalCheck); }
		}

		/// <summary>Creates a new ApOrdersFields.VatID field instance</summary>
		public static EntityField2 VatID
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.VatID); }
		}

		/// <summary>Creates a new ApOrdersFields.CustomsStatisticalNr field instance</summary>
		public static EntityField2 CustomsStatisticalNr
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.CustomsStatisticalNr); }
		}

		/// <summary>Creates a new ApOrdersFields.ShippingApiTrackingNr field instance</summary>
		public static EntityField2 ShippingApiTrackingNr
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.ShippingApiTrackingNr); }
		}

		/// <summary>Creates a new ApOrdersFields.ShippingApiUsed field instance</summary>
		public static EntityField2 ShippingApiUsed
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.ShippingApiUsed); }
		}

		/// <summary>Creates a new ApOrdersFields.ShippingApiData field instance</summary>
		public static EntityField2 ShippingApiData
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.ShippingApiData); }
		}

		/// <summary>Creates a new ApOrdersFields.NeedsApprovalBeforeShipping field instance</summary>
		public static EntityField2 NeedsApprovalBeforeShipping
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.NeedsApprovalBeforeShipping); }
		}

		/// <summary>Creates a new ApOrdersFields.ShippingCostCategoryID field instance</summary>
		public static EntityField2 ShippingCostCategoryID
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.ShippingCostCategoryID); }
		}

		/// <summary>Creates a new ApOrdersFields.ShippingCostCatNeedsApproval field instance</summary>
		public static EntityField2 ShippingCostCatNeedsApproval
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.ShippingCostCatNeedsApproval); }
		}

		/// <summary>Creates a new ApOrdersFields.PaymentTermsDays field instance</summary>
		public static EntityField2 PaymentTermsDays
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.PaymentTermsDays); }
		}

		/// <summary>Creates a new ApOrdersFields.DateMail1Sent field instance</summary>
		public static EntityField2 DateMail1Sent
		{
			// DateMail1Sent through DateMail5Sent map to five separate index members. Adding a
			// sixth needs a new enum member and a new getter in this class.
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.DateMail1Sent); }
		}

		/// <summary>Creates a new ApOrdersFields.DateMail2Sent field instance</summary>
		public static EntityField2 DateMail2Sent
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.DateMail2Sent); }
		}

		/// <summary>Creates a new ApOrdersFields.DateMail3Sent field instance</summary>
		public static EntityField2 DateMail3Sent
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.DateMail3Sent); }
		}

		/// <summary>Creates a new ApOrdersFields.DateMail4Sent field instance</summary>
		public static EntityField2 DateMail4Sent
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.DateMail4Sent); }
		}

		/// <summary>Creates a new ApOrdersFields.DateMail5Sent field instance</summary>
		public static EntityField2 DateMail5Sent
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.DateMail5Sent); }
		}

		/// <summary>Creates a new ApOrdersFields.DocumentType field instance</summary>
		public static EntityField2 DocumentType
		{
			// DocumentType and DocType are two different index members and are exposed as two
			// separate fields.
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.DocumentType); }
		}

		/// <summary>Creates a new ApOrdersFields.InvoicePaymentProviderState field instance</summary>
		public static EntityField2 InvoicePaymentProviderState
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.InvoicePaymentProviderState); }
		}

		/// <summary>Creates a new ApOrdersFields.InvoicePaymentProviderResult field instance</summary>
		public static EntityField2 InvoicePaymentProviderResult
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.InvoicePaymentProviderResult); }
		}

		/// <summary>Creates a new ApOrdersFields.InvoidePaymentProviderName field instance</summary>
		public static EntityField2 InvoidePaymentProviderName
		{
			// The property name and the index member are spelled identically,
			// InvoidePaymentProviderName. Keep them in step if either one changes.
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.InvoidePaymentProviderName); }
		}

		/// <summary>Creates a new ApOrdersFields.IsPacked field instance</summary>
		public static EntityField2 IsPacked
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.IsPacked); }
		}

		/// <summary>Creates a new ApOrdersFields.BankAccountOwner field instance</summary>
		public static EntityField2 BankAccountOwner
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.BankAccountOwner); }
		}

		/// <summary>Creates a new ApOrdersFields.SupplierRefCode field instance</summary>
		public static EntityField2 SupplierRefCode
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.SupplierRefCode); }
		}

		/// <summary>Creates a new ApOrdersFields.Summary field instance</summary>
		public static EntityField2 Summary
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.Summary); }
		}

		/// <summary>Creates a new ApOrdersFields.VatPercentAdjustmentAmount field instance</summary>
		public static EntityField2 VatPercentAdjustmentAmount
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.VatPercentAdjustmentAmount); }
		}

		/// <summary>Creates a new ApOrdersFields.VatPercentHauptleistung field instance</summary>
		public static EntityField2 VatPercentHauptleistung
		{
			// Same pattern: a fresh call for the VatPercentHauptleistung index on every read.
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.VatPercentHauptleistung); }
		}

		/// <summary>Creates a new ApOrdersFields.Volumen field instance</summary>
		public static EntityField2 Volumen
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.Volumen); }
		}

		/// <summary>Creates a new ApOrdersFields.PaymentReason field instance</summary>
		public static EntityField2 PaymentReason
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.PaymentReason); }
		}

		/// <summary>Creates a new ApOrdersFields.CanceledStateSubmitted field instance</summary>
		public static EntityField2 CanceledStateSubmitted
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.CanceledStateSubmitted); }
		}

		/// <summary>Creates a new ApOrdersFields.AppPartPaymentConfirmationSent field instance</summary>
		public static EntityField2 AppPartPaymentConfirmationSent
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.AppPartPaymentConfirmationSent); }
		}

		/// <summary>Creates a new ApOrdersFields.DateCanceled field instance</summary>
		public static EntityField2 DateCanceled
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.DateCanceled); }
		}

		/// <summary>Creates a new ApOrdersFields.DateCreated field instance</summary>
		public static EntityField2 DateCreated
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.DateCreated); }
		}

		/// <summary>Creates a new ApOrdersFields.UsedPaymentSubtype field instance</summary>
		public static EntityField2 UsedPaymentSubtype
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.UsedPaymentSubtype); }
		}

		/// <summary>Creates a new ApOrdersFields.ShippedStateSubmitted field instance</summary>
		public static EntityField2 ShippedStateSubmitted
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.ShippedStateSubmitted); }
		}

		/// <summary>Creates a new ApOrdersFields.PromotionalShippingDiscountData field instance</summary>
		public static EntityField2 PromotionalShippingDiscountData
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.PromotionalShippingDiscountData); }
		}

		/// <summary>Creates a new ApOrdersFields.Option1 field instance</summary>
		public static EntityField2 Option1
		{
			// Option1 through Option6 follow the numbered-field pattern, one index member per
			// slot.
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.Option1); }
		}

		/// <summary>Creates a new ApOrdersFields.Option2 field instance</summary>
		public static EntityField2 Option2
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.Option2); }
		}

		/// <summary>Creates a new ApOrdersFields.Option3 field instance</summary>
		public static EntityField2 Option3
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.Option3); }
		}

		/// <summary>Creates a new ApOrdersFields.Option4 field instance</summary>
		public static EntityField2 Option4
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.Option4); }
		}

		/// <summary>Creates a new ApOrdersFields.Option5 field instance</summary>
		public static EntityField2 Option5
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.Option5); }
		}

		/// <summary>Creates a new ApOrdersFields.Option6 field instance</summary>
		public static EntityField2 Option6
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.Option6); }
		}

		/// <summary>Creates a new ApOrdersFields.DocType field instance</summary>
		public static EntityField2 DocType
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.DocType); }
		}

		/// <summary>Creates a new ApOrdersFields.BulkFreightCode field instance</summary>
		public static EntityField2 BulkFreightCode
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.BulkFreightCode); }
		}

		/// <summary>Creates a new ApOrdersFields.IBAN field instance</summary>
		public static EntityField2 IBAN
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.IBAN); }
		}

		/// <summary>Creates a new ApOrdersFields.BIC field instance</summary>
		public static EntityField2 BIC
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.BIC); }
		}

		/// <summary>Creates a new ApOrdersFields.IsEditProhibited field instance</summary>
		public static EntityField2 IsEditProhibited
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.IsEditProhibited); }
		}

		/// <summary>Creates a new ApOrdersFields.SupplierAddressDBID field instance</summary>
		public static EntityField2 SupplierAddressDBID
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.SupplierAddressDBID); }
		}

		/// <summary>Creates a new ApOrdersFields.TransferedToSupplierDate field instance</summary>
		public static EntityField2 TransferedToSupplierDate
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.TransferedToSupplierDate); }
		}

		/// <summary>Creates a new ApOrdersFields.SummaryPrefix field instance</summary>
		public static EntityField2 SummaryPrefix
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.SummaryPrefix); }
		}

		/// <summary>Creates a new ApOrdersFields.ExternalCustomerGroup field instance</summary>
		public static EntityField2 ExternalCustomerGroup
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.ExternalCustomerGroup); }
		}

		/// <summary>Creates a new ApOrdersFields.ExternalOrderStatus field instance</summary>
		public static EntityField2 ExternalOrderStatus
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.ExternalOrderStatus); }
		}

		/// <summary>Creates a new ApOrdersFields.ExternalPaymentMethod field instance</summary>
		public static EntityField2 ExternalPaymentMethod
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.ExternalPaymentMethod); }
		}

		/// <summary>Creates a new ApOrdersFields.ReturnedOrderIntent field instance</summary>
		public static EntityField2 ReturnedOrderIntent
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.ReturnedOrderIntent); }
		}

		/// <summary>Creates a new ApOrdersFields.ReturnedOrderReason field instance</summary>
		public static EntityField2 ReturnedOrderReason
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.ReturnedOrderReason); }
		}

		/// <summary>Creates a new ApOrdersFields.CustomerPurchaseRefCode field instance</summary>
		public static EntityField2 CustomerPurchaseRefCode
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.CustomerPurchaseRefCode); }
		}

		/// <summary>Creates a new ApOrdersFields.Locked field instance</summary>
		public static EntityField2 Locked
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.Locked); }
		}

		/// <summary>Creates a new ApOrdersFields.ShippingPriorityClass field instance</summary>
		public static EntityField2 ShippingPriorityClass
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.ShippingPriorityClass); }
		}

		/// <summary>Creates a new ApOrdersFields.SellerAddressDBID field instance</summary>
		public static EntityField2 SellerAddressDBID
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.SellerAddressDBID); }
		}

		/// <summary>Creates a new ApOrdersFields.CurrencyRate_Home field instance</summary>
		public static EntityField2 CurrencyRate_Home
		{
			// The CurrencyRate_Home fields form a group of three: rate, currency code and date.
			// Each is exposed separately, so a query that needs a consistent rate should select
			// all three.
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.CurrencyRate_Home); }
		}

		/// <summary>Creates a new ApOrdersFields.CurrencyRate_HomeCurrencyCode field instance</summary>
		public static EntityField2 CurrencyRate_HomeCurrencyCode
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.CurrencyRate_HomeCurrencyCode); }
		}

		/// <summary>Creates a new ApOrdersFields.CurrencyRate_HomeDate field instance</summary>
		public static EntityField2 CurrencyRate_HomeDate
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.CurrencyRate_HomeDate); }
		}

		/// <summary>Creates a new ApOrdersFields.CurrencyRate_VatDst field instance</summary>
		public static EntityField2 CurrencyRate_VatDst
		{
			// The CurrencyRate_VatDst group mirrors the CurrencyRate_Home group with three fields
			// of its own.
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.CurrencyRate_VatDst); }
		}

		/// <summary>Creates a new ApOrdersFields.CurrencyRate_VatDstCurrencyCode field instance</summary>
		public static EntityField2 CurrencyRate_VatDstCurrencyCode
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.CurrencyRate_VatDstCurrencyCode); }
		}

		/// <summary>Creates a new ApOrdersFields.CurrencyRate_VatDstDate field instance</summary>
		public static EntityField2 CurrencyRate_VatDstDate
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.CurrencyRate_VatDstDate); }
		}

		/// <summary>Creates a new ApOrdersFields.FinalCheckControllerName field instance</summary>
		public static EntityField2 FinalCheckControllerName
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.FinalCheckControllerName); }
		}

		/// <summary>Creates a new ApOrdersFields.FinalCheckDate field instance</summary>
		public static EntityField2 FinalCheckDate
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.FinalCheckDate); }
		}

		/// <summary>Creates a new ApOrdersFields.SellerVatID field instance</summary>
		public static EntityField2 SellerVatID
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.SellerVatID); }
		}

		/// <summary>Creates a new ApOrdersFields.VatDstCountryCode field instance</summary>
		public static EntityField2 VatDstCountryCode
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.VatDstCountryCode); }
		}

		/// <summary>Creates a new ApOrdersFields.SN_StockDBID field instance</summary>
		public static EntityField2 SN_StockDBID
		{
			// Same pattern: a fresh call for the SN_StockDBID index on every read.
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.SN_StockDBID); }
		}

		/// <summary>Creates a new ApOrdersFields.IsPackingInitiated field instance</summary>
		public static EntityField2 IsPackingInitiated
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.IsPackingInitiated); }
		}

		/// <summary>Creates a new ApOrdersFields.IsReadyForShipping field instance</summary>
		public static EntityField2 IsReadyForShipping
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.IsReadyForShipping); }
		}

		/// <summary>Creates a new ApOrdersFields.IsVatIDValid field instance</summary>
		public static EntityField2 IsVatIDValid
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.IsVatIDValid); }
		}

		/// <summary>Creates a new ApOrdersFields.MailSent_PackingInitiated field instance</summary>
		public static EntityField2 MailSent_PackingInitiated
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.MailSent_PackingInitiated); }
		}

		/// <summary>Creates a new ApOrdersFields.ShippingNotesCount field instance</summary>
		public static EntityField2 ShippingNotesCount
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.ShippingNotesCount); }
		}

		/// <summary>Creates a new ApOrdersFields.DatePacked field instance</summary>
		public static EntityField2 DatePacked
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.DatePacked); }
		}

		/// <summary>Creates a new ApOrdersFields.PackedControllerName field instance</summary>
		public static EntityField2 PackedControllerName
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.PackedControllerName); }
		}

		/// <summary>Creates a new ApOrdersFields.DatePackingInitiated field instance</summary>
		public static EntityField2 DatePackingInitiated
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.DatePackingInitiated); }
		}

		/// <summary>Creates a new ApOrdersFields.PreferredDeliveryDate field instance</summary>
		public static EntityField2 PreferredDeliveryDate
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.PreferredDeliveryDate); }
		}

		/// <summary>Creates a new ApOrdersFields.PreferredDeliveryTime field instance</summary>
		public static EntityField2 PreferredDeliveryTime
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.PreferredDeliveryTime); }
		}

		/// <summary>Creates a new ApOrdersFields.DateApproved field instance</summary>
		public static EntityField2 DateApproved
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.DateApproved); }
		}

		/// <summary>Creates a new ApOrdersFields.IsAddOrDeleteParcelDisallowed field instance</summary>
		public static EntityField2 IsAddOrDeleteParcelDisallowed
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.IsAddOrDeleteParcelDisallowed); }
		}

		/// <summary>Creates a new ApOrdersFields.ShippingTermsData field instance</summary>
		public static EntityField2 ShippingTermsData
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.ShippingTermsData); }
		}

		/// <summary>Creates a new ApOrdersFields.ShippingTrackingReceived field instance</summary>
		public static EntityField2 ShippingTrackingReceived
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.ShippingTrackingReceived); }
		}

		/// <summary>Creates a new ApOrdersFields.ShippingTrackingState field instance</summary>
		public static EntityField2 ShippingTrackingState
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.ShippingTrackingState); }
		}

		/// <summary>Creates a new ApOrdersFields.CustomNumField1 field instance</summary>
		public static EntityField2 CustomNumField1
		{
			// CustomNumField1 through CustomNumField4 are separate index members from CustomField1
			// through CustomField8.
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.CustomNumField1); }
		}

		/// <summary>Creates a new ApOrdersFields.CustomNumField2 field instance</summary>
		public static EntityField2 CustomNumField2
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.CustomNumField2); }
		}

		/// <summary>Creates a new ApOrdersFields.CustomNumField3 field instance</summary>
		public static EntityField2 CustomNumField3
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.CustomNumField3); }
		}

		/// <summary>Creates a new ApOrdersFields.CustomNumField4 field instance</summary>
		public static EntityField2 CustomNumField4
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.CustomNumField4); }
		}

		/// <summary>Creates a new ApOrdersFields.IsColdArchived field instance</summary>
		public static EntityField2 IsColdArchived
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.IsColdArchived); }
		}

		/// <summary>Creates a new ApOrdersFields.DontAssignInvoiceNr field instance</summary>
		public static EntityField2 DontAssignInvoiceNr
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.DontAssignInvoiceNr); }
		}

		/// <summary>Creates a new ApOrdersFields.ExternalInvoiceUrl field instance</summary>
		public static EntityField2 ExternalInvoiceUrl
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.ExternalInvoiceUrl); }
		}

		/// <summary>Creates a new ApOrdersFields.DontSendAutoEmails field instance</summary>
		public static EntityField2 DontSendAutoEmails
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.DontSendAutoEmails); }
		}

		/// <summary>Creates a new ApOrdersFields.HasBuyerMessage field instance</summary>
		public static EntityField2 HasBuyerMessage
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.HasBuyerMessage); }
		}

		/// <summary>Creates a new ApOrdersFields.IsCustomerActionAwaiting field instance</summary>
		public static EntityField2 IsCustomerActionAwaiting
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.IsCustomerActionAwaiting); }
		}

		/// <summary>Creates a new ApOrdersFields.InvoiceLocked field instance</summary>
		public static EntityField2 InvoiceLocked
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.InvoiceLocked); }
		}

		/// <summary>Creates a new ApOrdersFields.InvoiceRevision field instance</summary>
		public static EntityField2 InvoiceRevision
		{
			// Same pattern: a fresh call for the InvoiceRevision index on every read.
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.InvoiceRevision); }
		}

		/// <summary>Creates a new ApOrdersFields.ShippingOriginCountryCode field instance</summary>
		public static EntityField2 ShippingOriginCountryCode
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.ShippingOriginCountryCode); }
		}

		/// <summary>Creates a new ApOrdersFields.ShippingOriginWarehouseCode field instance</summary>
		public static EntityField2 ShippingOriginWarehouseCode
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.ShippingOriginWarehouseCode); }
		}

		/// <summary>Creates a new ApOrdersFields.ExternalOrderID field instance</summary>
		public static EntityField2 ExternalOrderID
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.ExternalOrderID); }
		}

		/// <summary>Creates a new ApOrdersFields.InvoiceUploadedState field instance</summary>
		public static EntityField2 InvoiceUploadedState
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.InvoiceUploadedState); }
		}

		/// <summary>Creates a new ApOrdersFields.LastInvoiceDataModified field instance</summary>
		public static EntityField2 LastInvoiceDataModified
		{
			// A new column needs a member in
			// ApOrdersFieldIndex and a getter here that passes that same member.
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.LastInvoiceDataModified); }
		}
		/// <summary>Creates a new ApOrdersEntity.State field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 State
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.State); }
		}

		/// <summary>Creates a new ApOrdersEntity.Folder field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Folder
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.Folder); }
		}

		/// <summary>Creates a new ApOrdersEntity.OrganisationIdentifiedTransactionId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrganisationIdentifiedTransactionId
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.OrganisationIdentifiedTransactionId); }
		}

		/// <summary>Creates a new ApOrdersEntity.MarketPlaceCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MarketPlaceCode
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.MarketPlaceCode); }
		}

		/// <summary>Creates a new ApOrdersEntity.StorageLocation field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StorageLocation
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.StorageLocation); }
		}

		/// <summary>Creates a new ApOrdersEntity.StorageLocationPrefix field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StorageLocationPrefix
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.StorageLocationPrefix); }
		}

		/// <summary>Creates a new ApOrdersEntity.PickListDBID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PickListDBID
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.PickListDBID); }
		}

		/// <summary>Creates a new ApOrdersEntity.Status field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Status
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.Status); }
		}

		/// <summary>Creates a new ApOrdersEntity.ShippingOption field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShippingOption
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.ShippingOption); }
		}

		/// <summary>Creates a new ApOrdersEntity.OrdersConfigParts field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrdersConfigParts
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.OrdersConfigParts); }
		}

		/// <summary>Creates a new ApOrdersEntity.IncludeParcelBuilder field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IncludeParcelBuilder
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.IncludeParcelBuilder); }
		}

		/// <summary>Creates a new ApOrdersEntity.OrderInvoiceUploadedDuration field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderInvoiceUploadedDuration
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.OrderInvoiceUploadedDuration); }
		}

		/// <summary>Creates a new ApOrdersEntity.PathName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PathName
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.PathName); }
		}

		/// <summary>Creates a new ApOrdersEntity.StateRemarksServerForceUpload field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StateRemarksServerForceUpload
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.StateRemarksServerForceUpload); }
		}

		/// <summary>Creates a new ApOrdersEntity.OwnerAppUserDBID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OwnerAppUserDBID
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrdersFieldIndex.OwnerAppUserDBID); }
		}

	}
}
