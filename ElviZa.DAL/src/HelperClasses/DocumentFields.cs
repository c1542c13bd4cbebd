namespace ElviZa.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity DocumentEntity</summary>
	public class DocumentFields
	{
		#region Class Member Declarations
		/// <summary>Gets a new EntityField2 object which represents the entity field with fieldindex DocumentFieldIndex.ApAppId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ApAppId { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.ApAppId); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.OrderId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderId { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.OrderId); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.OrderTime. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderTime { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.OrderTime); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.OrderRole. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderRole { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.OrderRole); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.OrderStatusBaseValue. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderStatusBaseValue { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.OrderStatusBaseValue); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.AllowPaymentEdit. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AllowPaymentEdit { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.AllowPaymentEdit); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.PaymentTerms. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PaymentTerms { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.PaymentTerms); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.OrderCurrencyBaseValue. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderCurrencyBaseValue { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.OrderCurrencyBaseValue); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.AdjustmentAmount. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AdjustmentAmount { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.AdjustmentAmount); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.AmountSaved. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AmountSaved { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.AmountSaved); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.SubTotal. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SubTotal { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.SubTotal); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.TotalCost. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalCost { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.TotalCost); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.ShippingCost. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShippingCost { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.ShippingCost); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.TotalShippingHanldingCost. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalShippingHanldingCost { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.TotalShippingHanldingCost); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.AmountPaid. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AmountPaid { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.AmountPaid); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.BuyerDbID. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BuyerDbID { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.BuyerDbID); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.AppModDate. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppModDate { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.AppModDate); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.AppNotes. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppNotes { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.AppNotes); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.AppShippingDate. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppShippingDate { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.AppShippingDate); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.AppShippingCarrier. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppShippingCarrier { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.AppShippingCarrier); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.AppError. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppError { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.AppError); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.DbUserID. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DbUserID { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.DbUserID); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.EnvID. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnvID { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.EnvID); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.AppOrderConfirmationSent. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppOrderConfirmationSent { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.AppOrderConfirmationSent); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.AppPaymentConfirmationSent. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppPaymentConfirmationSent { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.AppPaymentConfirmationSent); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.AppShippingConfirmationSent. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppShippingConfirmationSent { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.AppShippingConfirmationSent); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.AppReminderLevel. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppReminderLevel { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.AppReminderLevel); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.AppPaid. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppPaid { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.AppPaid); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.AppShipped. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppShipped { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.AppShipped); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.AppPaymentReceived. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppPaymentReceived { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.AppPaymentReceived); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.AppOrderProcessingState. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppOrderProcessingState { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.AppOrderProcessingState); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.AppReview. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppReview { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.AppReview); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.OrderNr. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderNr { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.OrderNr); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.AppLastRemind. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppLastRemind { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.AppLastRemind); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.AppShippingDiscountOptionBV. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppShippingDiscountOptionBV { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.AppShippingDiscountOptionBV); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.AppNoAutoUpdate. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppNoAutoUpdate { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.AppNoAutoUpdate); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.SiteId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SiteId { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.SiteId); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.Approved. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Approved { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.Approved); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.ShippingDetailsId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShippingDetailsId { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.ShippingDetailsId); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.ShippingAddressID. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShippingAddressID { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.ShippingAddressID); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.PaymentMethodUsedBaseValue. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PaymentMethodUsedBaseValue { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.PaymentMethodUsedBaseValue); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.EbayPaymentStatusBaseValue. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EbayPaymentStatusBaseValue { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.EbayPaymentStatusBaseValue); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.CheckoutStatusBaseValue. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CheckoutStatusBaseValue { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.CheckoutStatusBaseValue); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.ShippingServiceSelectedBV. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShippingServiceSelectedBV { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.ShippingServiceSelectedBV); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.PostText. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PostText { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.PostText); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.ActualShippingCosts. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ActualShippingCosts { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.ActualShippingCosts); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.CurrencyCode. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurrencyCode { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.CurrencyCode); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.PaymentMethod. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PaymentMethod { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.PaymentMethod); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.PaymentMethodCosts. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PaymentMethodCosts { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.PaymentMethodCosts); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.ShippingServiceDescr. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShippingServiceDescr { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.ShippingServiceDescr); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.Archived. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Archived { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.Archived); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.Flag. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Flag { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.Flag); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.AppFeedbackReminderSent. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppFeedbackReminderSent { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.AppFeedbackReminderSent); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.FeedbackLeft. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FeedbackLeft { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.FeedbackLeft); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.FeedbackReceived. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FeedbackReceived { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.FeedbackReceived); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.UsedPaymentTypeBaseValue. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UsedPaymentTypeBaseValue { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.UsedPaymentTypeBaseValue); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.CustomField1. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustomField1 { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.CustomField1); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.CustomField2. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustomField2 { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.CustomField2); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.CustomField3. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustomField3 { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.CustomField3); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.BillingAddressDBID. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillingAddressDBID { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.BillingAddressDBID); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.ExternalRefCode. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ExternalRefCode { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.ExternalRefCode); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.OrderTypeBasevalue. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderTypeBasevalue { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.OrderTypeBasevalue); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.Ts. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Ts { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.Ts); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.LastModified. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LastModified { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.LastModified); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.InvoiceNr. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InvoiceNr { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.InvoiceNr); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.VatPercentShippingCosts. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VatPercentShippingCosts { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.VatPercentShippingCosts); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.BuyerMessage. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BuyerMessage { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.BuyerMessage); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.VatAmount. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VatAmount { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.VatAmount); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.PrintedInvoicesCount. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrintedInvoicesCount { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.PrintedInvoicesCount); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.PrintedPackingListsCount. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrintedPackingListsCount { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.PrintedPackingListsCount); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.ShippingTypeUsed. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShippingTypeUsed { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.ShippingTypeUsed); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.ShippingCarrierUsed. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShippingCarrierUsed { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.ShippingCarrierUsed); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.VatPercentShippingCostsOptions. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VatPercentShippingCostsOptions { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.VatPercentShippingCostsOptions); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.COD_Amount. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 COD_Amount { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.COD_Amount); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.COD_Currency. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 COD_Currency { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.COD_Currency); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.PseudoCode. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PseudoCode { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.PseudoCode); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.IsCanceled. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsCanceled { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.IsCanceled); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.Weight. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Weight { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.Weight); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.CancelReason. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CancelReason { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.CancelReason); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.InvoiceDate. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InvoiceDate { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.InvoiceDate); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.PayPalAddressDBID. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PayPalAddressDBID { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.PayPalAddressDBID); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.DoNotLeaveFeedback. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DoNotLeaveFeedback { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.DoNotLeaveFeedback); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.IsBackOrder. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsBackOrder { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.IsBackOrder); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.BankCode. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BankCode { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.BankCode); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.BankAccountNr. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BankAccountNr { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.BankAccountNr); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.Bankname. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Bankname { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.Bankname); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.DoNotRemind. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DoNotRemind { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.DoNotRemind); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.PaymentFees. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PaymentFees { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.PaymentFees); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.MarkedAsPaidAtSite. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MarkedAsPaidAtSite { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.MarkedAsPaidAtSite); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.MarkedAsShippedAtSite. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MarkedAsShippedAtSite { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.MarkedAsShippedAtSite); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.MarkedAsCompletedAtSite. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MarkedAsCompletedAtSite { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.MarkedAsCompletedAtSite); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.ConnectorOrSynchronizerID. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ConnectorOrSynchronizerID { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.ConnectorOrSynchronizerID); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.CustomField4. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustomField4 { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.CustomField4); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.CustomField5. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustomField5 { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.CustomField5); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.CustomField6. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustomField6 { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.CustomField6); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.CustomField7. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustomField7 { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.CustomField7); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.CustomField8. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustomField8 { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.CustomField8); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.IsCreditNote. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsCreditNote { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.IsCreditNote); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.CreditNoteNr. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreditNoteNr { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.CreditNoteNr); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.ShippingPackageCount. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShippingPackageCount { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.ShippingPackageCount); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.ExternalCustomerNr. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ExternalCustomerNr { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.ExternalCustomerNr); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.OrderSourceText. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderSourceText { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.OrderSourceText); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.ExternalPaymentTransactionID. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ExternalPaymentTransactionID { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.ExternalPaymentTransactionID); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.ExternalPaymentTransactionType. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ExternalPaymentTransactionType { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.ExternalPaymentTransactionType); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.ExternalPaymentTransactionState. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ExternalPaymentTransactionState { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.ExternalPaymentTransactionState); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.ExternalPaymentTransactAmount. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ExternalPaymentTransactAmount { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.ExternalPaymentTransactAmount); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.DontRemindBefore. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DontRemindBefore { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.DontRemindBefore); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.SkuList. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SkuList { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.SkuList); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.BuyerUserId. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BuyerUserId { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.BuyerUserId); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.Email. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Email { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.Email); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.SellerEmail. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SellerEmail { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.SellerEmail); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.AppShippingTrackingNumber. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppShippingTrackingNumber { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.AppShippingTrackingNumber); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.Hash. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Hash { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.Hash); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.VatPercentShippingCostAuto. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VatPercentShippingCostAuto { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.VatPercentShippingCostAuto); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.FinalCheck. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FinalCheck { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.FinalCheck); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.VatID. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VatID { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.VatID); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.CustomsStatisticalNr. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustomsStatisticalNr { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.CustomsStatisticalNr); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.ShippingApiTrackingNr. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShippingApiTrackingNr { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.ShippingApiTrackingNr); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.ShippingApiUsed. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShippingApiUsed { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.ShippingApiUsed); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.ShippingApiData. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShippingApiData { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.ShippingApiData); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.NeedsApprovalBeforeShipping. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NeedsApprovalBeforeShipping { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.NeedsApprovalBeforeShipping); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.ShippingCostCategoryID. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShippingCostCategoryID { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.ShippingCostCategoryID); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.ShippingCostCatNeedsApproval. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShippingCostCatNeedsApproval { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.ShippingCostCatNeedsApproval); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.PaymentTermsDays. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PaymentTermsDays { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.PaymentTermsDays); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.DateMail1Sent. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DateMail1Sent { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.DateMail1Sent); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.DateMail2Sent. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DateMail2Sent { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.DateMail2Sent); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.DateMail3Sent. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DateMail3Sent { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.DateMail3Sent); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.DateMail4Sent. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DateMail4Sent { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.DateMail4Sent); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.DateMail5Sent. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DateMail5Sent { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.DateMail5Sent); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.DocumentType. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DocumentType { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.DocumentType); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.InvoicePaymentProviderState. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InvoicePaymentProviderState { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.InvoicePaymentProviderState); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.InvoicePaymentProviderResult. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InvoicePaymentProviderResult { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.InvoicePaymentProviderResult); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.InvoidePaymentProviderName. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InvoidePaymentProviderName { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.InvoidePaymentProviderName); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.IsPacked. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsPacked { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.IsPacked); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.BankAccountOwner. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BankAccountOwner { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.BankAccountOwner); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.SupplierRefCode. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SupplierRefCode { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.SupplierRefCode); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.Summary. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Summary { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.Summary); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.VatPercentAdjustmentAmount. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VatPercentAdjustmentAmount { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.VatPercentAdjustmentAmount); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.VatPercentHauptleistung. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VatPercentHauptleistung { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.VatPercentHauptleistung); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.Volumen. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Volumen { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.Volumen); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.PaymentReason. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PaymentReason { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.PaymentReason); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.CanceledStateSubmitted. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CanceledStateSubmitted { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.CanceledStateSubmitted); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.AppPartPaymentConfirmationSent. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppPartPaymentConfirmationSent { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.AppPartPaymentConfirmationSent); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.DateCanceled. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DateCanceled { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.DateCanceled); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.DateCreated. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DateCreated { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.DateCreated); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.UsedPaymentSubtype. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UsedPaymentSubtype { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.UsedPaymentSubtype); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.ShippedStateSubmitted. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShippedStateSubmitted { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.ShippedStateSubmitted); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.PromotionalShippingDiscountData. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PromotionalShippingDiscountData { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.PromotionalShippingDiscountData); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.Option1. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Option1 { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.Option1); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.Option2. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Option2 { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.Option2); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.Option3. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Option3 { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.Option3); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.Option4. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Option4 { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.Option4); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.Option5. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Option5 { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.Option5); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.Option6. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Option6 { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.Option6); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.DocType. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DocType { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.DocType); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.BulkFreightCode. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BulkFreightCode { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.BulkFreightCode); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.IBAN. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IBAN { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.IBAN); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.BIC. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BIC { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.BIC); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.IsEditProhibited. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsEditProhibited { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.IsEditProhibited); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.SupplierAddressDBID. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SupplierAddressDBID { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.SupplierAddressDBID); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.TransferedToSupplierDate. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TransferedToSupplierDate { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.TransferedToSupplierDate); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.SummaryPrefix. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SummaryPrefix { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.SummaryPrefix); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.ExternalCustomerGroup. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ExternalCustomerGroup { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.ExternalCustomerGroup); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.ExternalOrderStatus. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ExternalOrderStatus { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.ExternalOrderStatus); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.ExternalPaymentMethod. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ExternalPaymentMethod { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.ExternalPaymentMethod); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.ReturnedOrderIntent. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReturnedOrderIntent { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.ReturnedOrderIntent); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.ReturnedOrderReason. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReturnedOrderReason { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.ReturnedOrderReason); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.CustomerPurchaseRefCode. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustomerPurchaseRefCode { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.CustomerPurchaseRefCode); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.Locked. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Locked { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.Locked); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.ShippingPriorityClass. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShippingPriorityClass { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.ShippingPriorityClass); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.SellerAddressDBID. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SellerAddressDBID { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.SellerAddressDBID); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.CurrencyRate_Home. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurrencyRate_Home { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.CurrencyRate_Home); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.CurrencyRate_HomeCurrencyCode. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurrencyRate_HomeCurrencyCode { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.CurrencyRate_HomeCurrencyCode); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.CurrencyRate_HomeDate. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurrencyRate_HomeDate { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.CurrencyRate_HomeDate); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.CurrencyRate_VatDst. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurrencyRate_VatDst { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.CurrencyRate_VatDst); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.CurrencyRate_VatDstCurrencyCode. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurrencyRate_VatDstCurrencyCode { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.CurrencyRate_VatDstCurrencyCode); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.CurrencyRate_VatDstDate. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurrencyRate_VatDstDate { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.CurrencyRate_VatDstDate); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.FinalCheckControllerName. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FinalCheckControllerName { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.FinalCheckControllerName); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.FinalCheckDate. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FinalCheckDate { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.FinalCheckDate); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.SellerVatID. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SellerVatID { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.SellerVatID); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.VatDstCountryCode. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VatDstCountryCode { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.VatDstCountryCode); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.SN_StockDBID. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SN_StockDBID { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.SN_StockDBID); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.IsPackingInitiated. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsPackingInitiated { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.IsPackingInitiated); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.IsReadyForShipping. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsReadyForShipping { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.IsReadyForShipping); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.IsVatIDValid. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsVatIDValid { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.IsVatIDValid); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.MailSent_PackingInitiated. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MailSent_PackingInitiated { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.MailSent_PackingInitiated); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.ShippingNotesCount. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShippingNotesCount { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.ShippingNotesCount); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.DatePacked. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DatePacked { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.DatePacked); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.PackedControllerName. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PackedControllerName { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.PackedControllerName); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.DatePackingInitiated. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DatePackingInitiated { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.DatePackingInitiated); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.PreferredDeliveryDate. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PreferredDeliveryDate { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.PreferredDeliveryDate); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.PreferredDeliveryTime. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PreferredDeliveryTime { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.PreferredDeliveryTime); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.DateApproved. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DateApproved { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.DateApproved); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.IsAddOrDeleteParcelDisallowed. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsAddOrDeleteParcelDisallowed { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.IsAddOrDeleteParcelDisallowed); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.ShippingTermsData. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShippingTermsData { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.ShippingTermsData); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.ShippingTrackingReceived. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShippingTrackingReceived { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.ShippingTrackingReceived); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.ShippingTrackingState. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShippingTrackingState { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.ShippingTrackingState); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.CustomNumField1. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustomNumField1 { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.CustomNumField1); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.CustomNumField2. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustomNumField2 { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.CustomNumField2); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.CustomNumField3. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustomNumField3 { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.CustomNumField3); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.CustomNumField4. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustomNumField4 { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.CustomNumField4); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.IsColdArchived. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsColdArchived { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.IsColdArchived); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.DontAssignInvoiceNr. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DontAssignInvoiceNr { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.DontAssignInvoiceNr); } }
		/// <summary>Gets a new EntityField2 object that represents the entity field with fieldindex DocumentFieldIndex.ExternalInvoiceUrl. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ExternalInvoiceUrl { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(DocumentFieldIndex.ExternalInvoiceUrl); } }
		#endregion
		/// <summary>Creates a new DocumentEntity.StorageLocation field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StorageLocation
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(DocumentFieldIndex.StorageLocation); }
		}

		/// <summary>Creates a new DocumentEntity.StorageLocationPrefix field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StorageLocationPrefix
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(DocumentFieldIndex.StorageLocationPrefix); }
		}

		/// <summary>Creates a new DocumentEntity.PickListDBID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PickListDBID
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(DocumentFieldIndex.PickListDBID); }
		}

		/// <summary>Creates a new DocumentEntity.Status field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Status
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(DocumentFieldIndex.Status); }
		}

		/// <summary>Creates a new DocumentEntity.ShippingOption field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShippingOption
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(DocumentFieldIndex.ShippingOption); }
		}

	}
}
