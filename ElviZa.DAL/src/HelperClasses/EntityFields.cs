namespace ElviZa.DAL.HelperClasses
{
	/// <summary> Field Creation Class for entity VwExtOrderListEntity</summary>
	public class VwExtOrderListFields
	{
		/// <summary> Creates a new VwExtOrderListEntity.ID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID
		{
			// Each read of this property calls CreateField2 again, so callers get a separate
			// EntityField2 object every time. Setting an alias, aggregate or expression on one
			// returned field therefore does not change what later reads of ID return. Code that
			// needs the same configured field in several places of one query should keep the
			// returned object in a local variable rather than reading the property again.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExtOrderListFieldIndex.ID); }
		}

		/// <summary> Creates a new VwExtOrderListEntity.BuyerUserId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BuyerUserId
		{
			// The same pattern repeats for every property in this class. Adding a column means
			// adding a matching VwExtOrderListFieldIndex member and a property here that passes
			// exactly that member; passing a neighbouring index compiles fine but silently maps
			// the property to the wrong column.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExtOrderListFieldIndex.BuyerUserId); }
		}

		/// <summary> Creates a new VwExtOrderListEntity.AmountPaid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AmountPaid
		{
			// AmountPaid, ShippingCost, SubTotal and TotalCost are separate view columns, each
			// fetched through its own index. Nothing in this class computes one from the others,
			// so any relation between them lives in the view, not here.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExtOrderListFieldIndex.AmountPaid); }
		}

		/// <summary> Creates a new VwExtOrderListEntity.ShippingCost field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShippingCost
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExtOrderListFieldIndex.ShippingCost); }
		}

		/// <summary> Creates a new VwExtOrderListEntity.SubTotal field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SubTotal
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExtOrderListFieldIndex.SubTotal); }
		}

		/// <summary> Creates a new VwExtOrderListEntity.TotalCost field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalCost
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExtOrderListFieldIndex.TotalCost); }
		}

		/// <summary> Creates a new VwExtOrderListEntity.OrderTime field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderTime
		{
			// OrderTime and AppShippingDate are distinct indexes; filters or sorts on dates must
			// pick the intended one, since both are exposed with the same EntityField2 type and
			// the compiler cannot tell them apart.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExtOrderListFieldIndex.OrderTime); }
		}

		/// <summary> Creates a new VwExtOrderListEntity.AppShippingDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppShippingDate
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExtOrderListFieldIndex.AppShippingDate); }
		}

		/// <summary> Creates a new VwExtOrderListEntity.OrderCurrency field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderCurrency
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExtOrderListFieldIndex.OrderCurrency); }
		}

		/// <summary> Creates a new VwExtOrderListEntity.OrderStatus field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderStatus
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExtOrderListFieldIndex.OrderStatus); }
		}

		/// <summary> Creates a new VwExtOrderListEntity.EnvID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnvID
		{
			// EnvID and DbUserID are plain fields like the rest. Any scoping of queries by them
			// has to be added by the caller as a predicate; reading these properties adds no
			// filter by itself.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExtOrderListFieldIndex.EnvID); }
		}

		/// <summary> Creates a new VwExtOrderListEntity.DbUserID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DbUserID
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExtOrderListFieldIndex.DbUserID); }
		}

		/// <summary> Creates a new VwExtOrderListEntity.AppOrderConfirmationSent field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppOrderConfirmationSent
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExtOrderListFieldIndex.AppOrderConfirmationSent); }
		}

		/// <summary> Creates a new VwExtOrderListEntity.AppPaymentConfirmationSent field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppPaymentConfirmationSent
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExtOrderListFieldIndex.AppPaymentConfirmationSent); }
		}

		/// <summary> Creates a new VwExtOrderListEntity.AppShippingConfirmationSent field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppShippingConfirmationSent
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExtOrderListFieldIndex.AppShippingConfirmationSent); }
		}

		/// <summary> Creates a new VwExtOrderListEntity.AppReminderLevel field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppReminderLevel
		{
			// AppReminderLevel and AppLastRemind are exposed separately. Queries that combine them
			// must reference both properties, each returning its own new field instance.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExtOrderListFieldIndex.AppReminderLevel); }
		}

		/// <summary> Creates a new VwExtOrderListEntity.AppPaid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppPaid
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExtOrderListFieldIndex.AppPaid); }
		}

		/// <summary> Creates a new VwExtOrderListEntity.AppShipped field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppShipped
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExtOrderListFieldIndex.AppShipped); }
		}

		/// <summary> Creates a new VwExtOrderListEntity.SalesCount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SalesCount
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExtOrderListFieldIndex.SalesCount); }
		}

		/// <summary> Creates a new VwExtOrderListEntity.AppPaymentReceived field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppPaymentReceived
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExtOrderListFieldIndex.AppPaymentReceived); }
		}

		/// <summary> Creates a new VwExtOrderListEntity.AppOrderProcessingState field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppOrderProcessingState
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExtOrderListFieldIndex.AppOrderProcessingState); }
		}

		/// <summary> Creates a new VwExtOrderListEntity.AppReview field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppReview
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExtOrderListFieldIndex.AppReview); }
		}

		/// <summary> Creates a new VwExtOrderListEntity.Approved field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Approved
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExtOrderListFieldIndex.Approved); }
		}

		/// <summary> Creates a new VwExtOrderListEntity.OrderNr field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderNr
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExtOrderListFieldIndex.OrderNr); }
		}

		/// <summary> Creates a new VwExtOrderListEntity.AppError field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppError
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExtOrderListFieldIndex.AppError); }
		}

		/// <summary> Creates a new VwExtOrderListEntity.Name field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Name
		{
			// Name and Email come from the same view as the order data, so a query on this view
			// can filter orders by these columns without a join written by the caller.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExtOrderListFieldIndex.Name); }
		}

		/// <summary> Creates a new VwExtOrderListEntity.Email field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Email
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExtOrderListFieldIndex.Email); }
		}

		/// <summary> Creates a new VwExtOrderListEntity.Summary field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Summary
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExtOrderListFieldIndex.Summary); }
		}

		/// <summary> Creates a new VwExtOrderListEntity.Archived field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Archived
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExtOrderListFieldIndex.Archived); }
		}

		/// <summary> Creates a new VwExtOrderListEntity.Flag field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Flag
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExtOrderListFieldIndex.Flag); }
		}

		/// <summary> Creates a new VwExtOrderListEntity.AppFeedbackReminderSent field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppFeedbackReminderSent
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExtOrderListFieldIndex.AppFeedbackReminderSent); }
		}

		/// <summary> Creates a new VwExtOrderListEntity.FeedbackRatingStar field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FeedbackRatingStar
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExtOrderListFieldIndex.FeedbackRatingStar); }
		}

		/// <summary> Creates a new VwExtOrderListEntity.TotalShippingHanldingCost field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalShippingHanldingCost
		{
			// The property name must stay identical to the VwExtOrderListFieldIndex member it
			// passes, because the two are spelled the same way here and callers refer to this
			// property by that exact name.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExtOrderListFieldIndex.TotalShippingHanldingCost); }
		}

		/// <summary> Creates a new VwExtOrderListEntity.ApplyShippingDiscount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ApplyShippingDiscount
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExtOrderListFieldIndex.ApplyShippingDiscount); }
		}

		/// <summary> Creates a new VwExtOrderListEntity.SalesTaxAmount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SalesTaxAmount
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExtOrderListFieldIndex.SalesTaxAmount); }
		}

		/// <summary> Creates a new VwExtOrderListEntity.AdjustmentAmount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AdjustmentAmount
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExtOrderListFieldIndex.AdjustmentAmount); }
		}

		/// <summary> Creates a new VwExtOrderListEntity.AppLastRemind field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppLastRemind
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExtOrderListFieldIndex.AppLastRemind); }
		}

		/// <summary> Creates a new VwExtOrderListEntity.AppShippingDiscountOption field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppShippingDiscountOption
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExtOrderListFieldIndex.AppShippingDiscountOption); }
		}

		/// <summary> Creates a new VwExtOrderListEntity.AppNoAutoUpdate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppNoAutoUpdate
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExtOrderListFieldIndex.AppNoAutoUpdate); }
		}

		/// <summary> Creates a new VwExtOrderListEntity.AppNotes field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppNotes
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExtOrderListFieldIndex.AppNotes); }
		}

		/// <summary> Creates a new VwExtOrderListEntity.InvoiceNr field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InvoiceNr
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExtOrderListFieldIndex.InvoiceNr); }
		}

		/// <summary> Creates a new VwExtOrderListEntity.UsedPaymentType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UsedPaymentType
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExtOrderListFieldIndex.UsedPaymentType); }
		}

		/// <summary> Creates a new VwExtOrderListEntity.LastModified field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LastModified
		{
			// LastModified is a field definition only; reading it does not record or update any
			// time value.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExtOrderListFieldIndex.LastModified); }
		}

		/// <summary> Creates a new VwExtOrderListEntity.Country field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Country
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExtOrderListFieldIndex.Country); }
		}

		/// <summary> Creates a new VwExtOrderListEntity.IsCanceled field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsCanceled
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExtOrderListFieldIndex.IsCanceled); }
		}

		/// <summary> Creates a new VwExtOrderListEntity.OrderType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderType
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExtOrderListFieldIndex.OrderType); }
		}
		
		/// <summary> Creates a new VwExtOrderListEntity.OrderSourceText field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderSourceText
		{
			// OrderSourceText follows the same rule as every other property: the index passed must
			// be the OrderSourceText member, or the field maps to another column with no error.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExtOrderListFieldIndex.OrderSourceText); }
		}

		/// <summary> Creates a new VwExtOrderListEntity.CreditNoteNr field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreditNoteNr
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExtOrderListFieldIndex.CreditNoteNr); }
		}

		/// <summary> Creates a new VwExtOrderListEntity.IsCreditNote field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsCreditNote
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExtOrderListFieldIndex.IsCreditNote); }
		}

		/// <summary> Creates a new VwExtOrderListEntity.IsBackOrder field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsBackOrder
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExtOrderListFieldIndex.IsBackOrder); }
		}

		/// <summary> Creates a new VwExtOrderListEntity.IsCustomerActionAwaiting field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsCustomerActionAwaiting
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExtOrderListFieldIndex.IsCustomerActionAwaiting); }
		}

		/// <summary> Creates a new VwExtOrderListEntity.IsReadyForShipping field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsReadyForShipping
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExtOrderListFieldIndex.IsReadyForShipping); }
		}

		/// <summary> Creates a new VwExtOrderListEntity.HasBuyerMessage field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HasBuyerMessage
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExtOrderListFieldIndex.HasBuyerMessage); }
		}

		/// <summary> Creates a new VwExtOrderListEntity.NeedsApprovalBeforeShipping field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NeedsApprovalBeforeShipping
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExtOrderListFieldIndex.NeedsApprovalBeforeShipping); }
		}

		/// <summary> Creates a new VwExtOrderListEntity.Volumen field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Volumen
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExtOrderListFieldIndex.Volumen); }
		}

		/// <summary> Creates a new VwExtOrderListEntity.IsPackingInitiated field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsPackingInitiated
		{
			// IsPackingInitiated is the last property of this class. When the index enum gains
			// members after it, a property must be added here too, or the new column has no typed
			// accessor in this class even though the provider can create it.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExtOrderListFieldIndex.IsPackingInitiated); }
		}

	}

	/// <summary> Field Creation Class for entity VwFeedbackEntity</summary>
	public class VwFeedbackFields
	{
		/// <summary> Creates a new VwFeedbackEntity.AppFeedbackId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppFeedbackId
		{
			// This class uses VwFeedbackFieldIndex, not VwExtOrderListFieldIndex. Both enums are
			// passed to the same CreateField2 call, so mixing them up between classes still
			// compiles but yields a field of the wrong view.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwFeedbackFieldIndex.AppFeedbackId); }
		}

		/// <summary> Creates a new VwFeedbackEntity.ItemId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ItemId
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwFeedbackFieldIndex.ItemId); }
		}

		/// <summary> Creates a new VwFeedbackEntity.TransactionId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TransactionId
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwFeedbackFieldIndex.TransactionId); }
		}

		/// <summary> Creates a new VwFeedbackEntity.ItemTitle field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ItemTitle
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwFeedbackFieldIndex.ItemTitle); }
		}

		/// <summary> Creates a new VwFeedbackEntity.FeedbackRole field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FeedbackRole
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwFeedbackFieldIndex.FeedbackRole); }
		}

		/// <summary> Creates a new VwFeedbackEntity.CommentingUserId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CommentingUserId
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwFeedbackFieldIndex.CommentingUserId); }
		}

		/// <summary> Creates a new VwFeedbackEntity.TargetUser field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TargetUser
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwFeedbackFieldIndex.TargetUser); }
		}

		/// <summary> Creates a new VwFeedbackEntity.CommentText field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CommentText
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwFeedbackFieldIndex.CommentText); }
		}

		/// <summary> Creates a new VwFeedbackEntity.CommentType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CommentType
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwFeedbackFieldIndex.CommentType); }
		}

		/// <summary> Creates a new VwFeedbackEntity.Followup field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Followup
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwFeedbackFieldIndex.Followup); }
		}

		/// <summary> Creates a new VwFeedbackEntity.Response field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Response
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwFeedbackFieldIndex.Response); }
		}

		/// <summary> Creates a new VwFeedbackEntity.AppError field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppError
		{
			// AppError exists in both VwFeedbackFields and VwExtOrderListFields. They are
			// different fields built from different index enums; in a query over one view, the
			// caller must use the property of that view's class.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwFeedbackFieldIndex.AppError); }
		}

		/// <summary> Creates a new VwFeedbackEntity.AppEnvId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppEnvId
		{
			// AppEnvId and AppUserId here and EnvID and DbUserID in the order list class are
			// separate fields with separate names. Code filtering both views must use each class's
			// own property.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwFeedbackFieldIndex.AppEnvId); }
		}

		/// <summary> Creates a new VwFeedbackEntity.AppUserId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppUserId
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwFeedbackFieldIndex.AppUserId); }
		}

		/// <summary> Creates a new VwFeedbackEntity.SiteID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SiteID
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwFeedbackFieldIndex.SiteID); }
		}

		/// <summary> Creates a new VwFeedbackEntity.AppPending field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppPending
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwFeedbackFieldIndex.AppPending); }
		}

		/// <summary> Creates a new VwFeedbackEntity.TimeOfComment field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TimeOfComment
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwFeedbackFieldIndex.TimeOfComment); }
		}

		/// <summary> Creates a new VwFeedbackEntity.OtherComment field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OtherComment
		{
			// OtherComment and OtherCommentType are fetched through their own indexes, apart from
			// CommentText and CommentType, so a query for both sides of a feedback exchange has to
			// select all four.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwFeedbackFieldIndex.OtherComment); }
		}

		/// <summary> Creates a new VwFeedbackEntity.OtherCommentType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OtherCommentType
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwFeedbackFieldIndex.OtherCommentType); }
		}

		/// <summary> Creates a new VwFeedbackEntity.Tries field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Tries
		{
			// Tries is read like any other column; nothing here increments or limits it.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwFeedbackFieldIndex.Tries); }
		}

		/// <summary> Creates a new VwFeedbackEntity.OrderAppShippingDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderAppShippingDate
		{
			// OrderAppShippingDate belongs to the feedback view and is not the same field as
			// VwExtOrderListFields.AppShippingDate, even if the view takes its value from order
			// data.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwFeedbackFieldIndex.OrderAppShippingDate); }
		}

	}

	/// <summary> Field Creation Class for entity VwImageInfoEntity</summary>
	public class VwImageInfoFields
	{
		/// <summary> Creates a new VwImageInfoEntity.ApImageId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ApImageId
		{
			// This class uses VwImageInfoFieldIndex. Each read builds a new EntityField2, as in
			// the two classes above.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwImageInfoFieldIndex.ApImageId); }
		}

		/// <summary> Creates a new VwImageInfoEntity.RelativePath field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RelativePath
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwImageInfoFieldIndex.RelativePath); }
		}

		/// <summary> Creates a new VwImageInfoEntity.Filename field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Filename
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwImageInfoFieldIndex.Filename); }
		}

		/// <summary> Creates a new VwImageInfoEntity.Hash field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Hash
		{
			// Hash is exposed as a plain field; comparing images by it is up to the caller's
			// predicate, and this class performs no hashing.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwImageInfoFieldIndex.Hash); }
		}

		/// <summary> Creates a new VwImageInfoEntity.Width field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Width
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwImageInfoFieldIndex.Width); }
		}

		/// <summary> Creates a new VwImageInfoEntity.Height field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Height
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwImageInfoFieldIndex.Height); }
		}

		/// <summary> Creates a new VwImageInfoEntity.Size field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Size
		{
			// Size, Width and Height are separate fields. Nothing here checks that they agree with
			// the stored image.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwImageInfoFieldIndex.Size); }
		}

		/// <summary> Creates a new VwImageInfoEntity.Comment field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Comment
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwImageInfoFieldIndex.Comment); }
		}

		/// <summary> Creates a new VwImageInfoEntity.Url field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Url
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwImageInfoFieldIndex.Url); }
		}

		/// <summary> Creates a new VwImageInfoEntity.ParentId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ParentId
		{
			// ParentId is only a column accessor; any link between images through it must be
			// expressed as a predicate or relation by the caller.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwImageInfoFieldIndex.ParentId); }
		}

		/// <summary> Creates a new VwImageInfoEntity.Type field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Type
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwImageInfoFieldIndex.Type); }
		}

		/// <summary> Creates a new VwImageInfoEntity.ThumbnailData field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ThumbnailData
		{
			// ThumbnailData is created like every other field. Because the field is part of this
			// class, a query that selects all fields of the view may fetch it too, so callers
			// needing only metadata should select the fields they want.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwImageInfoFieldIndex.ThumbnailData); }
		}

	}
}
