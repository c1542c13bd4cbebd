using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.HelperClasses {
	/// <summary>Field Creation Class for entity VwOrdersEntity</summary>
	public class VwOrdersFields	{
		/// <summary>Creates a new VwOrdersEntity.ID field instance</summary>
		public static EntityField2 ID { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwOrdersFieldIndex.ID);}}
		/// <summary>Creates a new VwOrdersEntity.BuyerUserId field instance</summary>
		public static EntityField2 BuyerUserId { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwOrdersFieldIndex.BuyerUserId);}}
		/// <summary>Creates a new VwOrdersEntity.AmountPaid field instance</summary>
		public static EntityField2 AmountPaid { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwOrdersFieldIndex.AmountPaid);}}
		/// <summary>Creates a new VwOrdersEntity.ShippingCost field instance</summary>
		public static EntityField2 ShippingCost { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwOrdersFieldIndex.ShippingCost);}}
		/// <summary>Creates a new VwOrdersEntity.SubTotal field instance</summary>
		public static EntityField2 SubTotal { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwOrdersFieldIndex.SubTotal);}}
		/// <summary>Creates a new VwOrdersEntity.TotalCost field instance</summary>
		public static EntityField2 TotalCost { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwOrdersFieldIndex.TotalCost);}}
		/// <summary>Creates a new VwOrdersEntity.OrderTime field instance</summary>
		public static EntityField2 OrderTime { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwOrdersFieldIndex.OrderTime);}}
		/// <summary>Creates a new VwOrdersEntity.AppShippingDate field instance</summary>
		public static EntityField2 AppShippingDate { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwOrdersFieldIndex.AppShippingDate);}}
		/// <summary>Creates a new VwOrdersEntity.OrderCurrency field instance</summary>
		public static EntityField2 OrderCurrency { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwOrdersFieldIndex.OrderCurrency);}}
		/// <summary>Creates a new VwOrdersEntity.OrderStatus field instance</summary>
		public static EntityField2 OrderStatus { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwOrdersFieldIndex.OrderStatus);}}
		/// <summary>Creates a new VwOrdersEntity.EnvID field instance</summary>
		public static EntityField2 EnvID { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwOrdersFieldIndex.EnvID);}}
		/// <summary>Creates a new VwOrdersEntity.DbUserID field instance</summary>
		public static EntityField2 DbUserID { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwOrdersFieldIndex.DbUserID);}}
		/// <summary>Creates a new VwOrdersEntity.AppOrderConfirmationSent field instance</summary>
		public static EntityField2 AppOrderConfirmationSent { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwOrdersFieldIndex.AppOrderConfirmationSent);}}
		/// <summary>Creates a new VwOrdersEntity.AppPaymentConfirmationSent field instance</summary>
		public static EntityField2 AppPaymentConfirmationSent { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwOrdersFieldIndex.AppPaymentConfirmationSent);}}
		/// <summary>Creates a new VwOrdersEntity.AppShippingConfirmationSent field instance</summary>
		public static EntityField2 AppShippingConfirmationSent { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwOrdersFieldIndex.AppShippingConfirmationSent);}}
		/// <summary>Creates a new VwOrdersEntity.AppReminderLevel field instance</summary>
		public static EntityField2 AppReminderLevel { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwOrdersFieldIndex.AppReminderLevel);}}
		/// <summary>Creates a new VwOrdersEntity.AppPaid field instance</summary>
		public static EntityField2 AppPaid { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwOrdersFieldIndex.AppPaid);}}
		/// <summary>Creates a new VwOrdersEntity.AppShipped field instance</summary>
		public static EntityField2 AppShipped { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwOrdersFieldIndex.AppShipped);}}
		/// <summary>Creates a new VwOrdersEntity.SalesCount field instance</summary>
		public static EntityField2 SalesCount { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwOrdersFieldIndex.SalesCount);}}
		/// <summary>Creates a new VwOrdersEntity.AppPaymentReceived field instance</summary>
		public static EntityField2 AppPaymentReceived { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwOrdersFieldIndex.AppPaymentReceived);}}
		/// <summary>Creates a new VwOrdersEntity.AppOrderProcessingState field instance</summary>
		public static EntityField2 AppOrderProcessingState { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwOrdersFieldIndex.AppOrderProcessingState);}}
		/// <summary>Creates a new VwOrdersEntity.AppReview field instance</summary>
		public static EntityField2 AppReview { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwOrdersFieldIndex.AppReview);}}
		/// <summary>Creates a new VwOrdersEntity.Approved field instance</summary>
		public static EntityField2 Approved { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwOrdersFieldIndex.Approved);}}
		/// <summary>Creates a new VwOrdersEntity.OrderNr field instance</summary>
		public static EntityField2 OrderNr { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwOrdersFieldIndex.OrderNr);}}
		/// <summary>Creates a new VwOrdersEntity.AppError field instance</summary>
		public static EntityField2 AppError { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwOrdersFieldIndex.AppError);}}
		/// <summary>Creates a new VwOrdersEntity.Name field instance</summary>
		public static EntityField2 Name { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwOrdersFieldIndex.Name);}}
		/// <summary>Creates a new VwOrdersEntity.Email field instance</summary>
		public static EntityField2 Email { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwOrdersFieldIndex.Email);}}
		/// <summary>Creates a new VwOrdersEntity.Summary field instance</summary>
		public static EntityField2 Summary { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwOrdersFieldIndex.Summary);}}
		/// <summary>Creates a new VwOrdersEntity.Archived field instance</summary>
		public static EntityField2 Archived { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwOrdersFieldIndex.Archived);}}
		/// <summary>Creates a new VwOrdersEntity.Flag field instance</summary>
		public static EntityField2 Flag { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwOrdersFieldIndex.Flag);}}
		/// <summary>Creates a new VwOrdersEntity.AppFeedbackReminderSent field instance</summary>
		public static EntityField2 AppFeedbackReminderSent { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwOrdersFieldIndex.AppFeedbackReminderSent);}}
		/// <summary>Creates a new VwOrdersEntity.Country field instance</summary>
		public static EntityField2 Country { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwOrdersFieldIndex.Country);}}
		/// <summary>Creates a new VwOrdersEntity.IsCanceled field instance</summary>
		public static EntityField2 IsCanceled { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwOrdersFieldIndex.IsCanceled);}}
		/// <summary>Creates a new VwOrdersEntity.UsedPaymentType field instance</summary>
		public static EntityField2 UsedPaymentType { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwOrdersFieldIndex.UsedPaymentType);}}
		/// <summary>Creates a new VwOrdersEntity.IsBackOrder field instance</summary>
		public static EntityField2 IsBackOrder { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwOrdersFieldIndex.IsBackOrder);}}
		/// <summary>Creates a new VwOrdersEntity.IsCustomerActionAwaiting field instance</summary>
		public static EntityField2 IsCustomerActionAwaiting { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwOrdersFieldIndex.IsCustomerActionAwaiting);}}
		/// <summary>Creates a new VwOrdersEntity.IsReadyForShipping field instance</summary>
		public static EntityField2 IsReadyForShipping { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwOrdersFieldIndex.IsReadyForShipping);}}
		/// <summary>Creates a new VwOrdersEntity.HasBuyerMessage field instance</summary>
		public static EntityField2 HasBuyerMessage { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwOrdersFieldIndex.HasBuyerMessage);}}
		/// <summary>Creates a new VwOrdersEntity.NeedsApprovalBeforeShipping field instance</summary>
		public static EntityField2 NeedsApprovalBeforeShipping { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwOrdersFieldIndex.NeedsApprovalBeforeShipping);}}
		/// <summary>Creates a new VwOrdersEntity.Volumen field instance</summary>
		public static EntityField2 Volumen { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwOrdersFieldIndex.Volumen);}}
		/// <summary>Creates a new VwOrdersEntity.IsPackingInitiated field instance</summary>
		public static EntityField2 IsPackingInitiated { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwOrdersFieldIndex.IsPackingInitiated);}}
	}
}
