using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.HelperClasses
{
	
	/// <summary>Field Creation Class for entity VwExportTransactionsEntity</summary>
	public class VwExportTransactionsFields
	{
		#region Class Member Declarations
		/// <summary>Gets the EntityField2 object to be used in a predicate, sort or (group) aggregate clause, representing the ID field</summary>
		public static EntityField2 ID { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportTransactionsFieldIndex.ID); } }
		/// <summary>Gets the EntityField2 object to be used in a predicate, sort or (group) aggregate clause, representing the EnvironmentID field</summary>
		public static EntityField2 EnvironmentID { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportTransactionsFieldIndex.EnvironmentID); } }
		/// <summary>Gets the EntityField2 object to be used in a predicate, sort or (group) aggregate clause, representing the DbUserID field</summary>
		public static EntityField2 DbUserID { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportTransactionsFieldIndex.DbUserID); } }
		/// <summary>Gets the EntityField2 object to be used in a predicate, sort or (group) aggregate clause, representing the SiteID field</summary>
		public static EntityField2 SiteID { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportTransactionsFieldIndex.SiteID); } }
		/// <summary>Gets the EntityField2 object to be used in a predicate, sort or (group) aggregate clause, representing the DbItemID field</summary>
		public static EntityField2 DbItemID { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportTransactionsFieldIndex.DbItemID); } }
		/// <summary>Gets the EntityField2 object to be used in a predicate, sort or (group) aggregate clause, representing the AmountPaid field</summary>
		public static EntityField2 AmountPaid { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportTransactionsFieldIndex.AmountPaid); } }
		/// <summary>Gets the EntityField2 object to be used in a predicate, sort or (group) aggregate clause, representing the BuyerID field</summary>
		public static EntityField2 BuyerID { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportTransactionsFieldIndex.BuyerID); } }
		/// <summary>Gets the EntityField2 object to be used in a predicate, sort or (group) aggregate clause, representing the CreatedDate field</summary>
		public static EntityField2 CreatedDate { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportTransactionsFieldIndex.CreatedDate); } }
		/// <summary>Gets the EntityField2 object to be used in a predicate, sort or (group) aggregate clause, representing the ItemID field</summary>
		public static EntityField2 ItemID { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportTransactionsFieldIndex.ItemID); } }
		/// <summary>Gets the EntityField2 object to be used in a predicate, sort or (group) aggregate clause, representing the ItemTitle field</summary>
		public static EntityField2 ItemTitle { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportTransactionsFieldIndex.ItemTitle); } }
		/// <summary>Gets the EntityField2 object to be used in a predicate, sort or (group) aggregate clause, representing the Sku field</summary>
		public static EntityField2 Sku { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportTransactionsFieldIndex.Sku); } }
		/// <summary>Gets the EntityField2 object to be used in a predicate, sort or (group) aggregate clause, representing the QuantityPurchased field</summary>
		public static EntityField2 QuantityPurchased { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportTransactionsFieldIndex.QuantityPurchased); } }
		/// <summary>Gets the EntityField2 object to be used in a predicate, sort or (group) aggregate clause, representing the TransactionID field</summary>
		public static EntityField2 TransactionID { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportTransactionsFieldIndex.TransactionID); } }
		/// <summary>Gets the EntityField2 object to be used in a predicate, sort or (group) aggregate clause, representing the TransactionPrice field</summary>
		public static EntityField2 TransactionPrice { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportTransactionsFieldIndex.TransactionPrice); } }
		/// <summary>Gets the EntityField2 object to be used in a predicate, sort or (group) aggregate clause, representing the VATPercent field</summary>
		public static EntityField2 VATPercent { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportTransactionsFieldIndex.VATPercent); } }
		/// <summary>Gets the EntityField2 object to be used in a predicate, sort or (group) aggregate clause, representing the AdjustAmount field</summary>
		public static EntityField2 AdjustAmount { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportTransactionsFieldIndex.AdjustAmount); } }
		/// <summary>Gets the EntityField2 object to be used in a predicate, sort or (group) aggregate clause, representing the CurrencyCode field</summary>
		public static EntityField2 CurrencyCode { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportTransactionsFieldIndex.CurrencyCode); } }
		/// <summary>Gets the EntityField2 object to be used in a predicate, sort or (group) aggregate clause, representing the Notes field</summary>
		public static EntityField2 Notes { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportTransactionsFieldIndex.Notes); } }
		/// <summary>Gets the EntityField2 object to be used in a predicate, sort or (group) aggregate clause, representing the AppShippingCarrier field</summary>
		public static EntityField2 AppShippingCarrier { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportTransactionsFieldIndex.AppShippingCarrier); } }
		/// <summary>Gets the EntityField2 object to be used in a predicate, sort or (group) aggregate clause, representing the AppShippingDate field</summary>
		public static EntityField2 AppShippingDate { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportTransactionsFieldIndex.AppShippingDate); } }
		/// <summary>Gets the EntityField2 object to be used in a predicate, sort or (group) aggregate clause, representing the AppShippingTrackingNumber field</summary>
		public static EntityField2 AppShippingTrackingNumber { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportTransactionsFieldIndex.AppShippingTrackingNumber); } }
		/// <summary>Gets the EntityField2 object to be used in a predicate, sort or (group) aggregate clause, representing the ShipAddressStreet1 field</summary>
		public static EntityField2 ShipAddressStreet1 { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportTransactionsFieldIndex.ShipAddressStreet1); } }
		/// <summary>Gets the EntityField2 object to be used in a predicate, sort or (group) aggregate clause, representing the ShipAddressName field</summary>
		public static EntityField2 ShipAddressName { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportTransactionsFieldIndex.ShipAddressName); } }
		/// <summary>Gets the EntityField2 object to be used in a predicate, sort or (group) aggregate clause, representing the ShipAddressCompany field</summary>
		public static EntityField2 ShipAddressCompany { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportTransactionsFieldIndex.ShipAddressCompany); } }
		/// <summary>Gets the EntityField2 object to be used in a predicate, sort or (group) aggregate clause, representing the ShipAddressPhone field</summary>
		public static EntityField2 ShipAddressPhone { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportTransactionsFieldIndex.ShipAddressPhone); } }
		/// <summary>Gets the EntityField2 object to be used in a predicate, sort or (group) aggregate clause, representing the ShipAddressCityName field</summary>
		public static EntityField2 ShipAddressCityName { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportTransactionsFieldIndex.ShipAddressCityName); } }
		/// <summary>Gets the EntityField2 object to be used in a predicate, sort or (group) aggregate clause, representing the ShipAddressStreet2 field</summary>
		public static EntityField2 ShipAddressStreet2 { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportTransactionsFieldIndex.ShipAddressStreet2); } }
		/// <summary>Gets the EntityField2 object to be used in a predicate, sort or (group) aggregate clause, representing the Fee field</summary>
		public static EntityField2 Fee { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportTransactionsFieldIndex.Fee); } }
		/// <summary>Gets the EntityField2 object to be used in a predicate, sort or (group) aggregate clause, representing the ShipAddressStateOrProvince field</summary>
		public static EntityField2 ShipAddressStateOrProvince { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportTransactionsFieldIndex.ShipAddressStateOrProvince); } }
		/// <summary>Gets the EntityField2 object to be used in a predicate, sort or (group) aggregate clause, representing the ShipAddressCountry field</summary>
		public static EntityField2 ShipAddressCountry { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportTransactionsFieldIndex.ShipAddressCountry); } }
		/// <summary>Gets the EntityField2 object to be used in a predicate, sort or (group) aggregate clause, representing the ShipAddressCountryName field</summary>
		public static EntityField2 ShipAddressCountryName { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportTransactionsFieldIndex.ShipAddressCountryName); } }
		/// <summary>Gets the EntityField2 object to be used in a predicate, sort or (group) aggregate clause, representing the ShipAddressPostalCode field</summary>
		public static EntityField2 ShipAddressPostalCode { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportTransactionsFieldIndex.ShipAddressPostalCode); } }
		/// <summary>Gets the EntityField2 object to be used in a predicate, sort or (group) aggregate clause, representing the RegAddressName field</summary>
		public static EntityField2 RegAddressName { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportTransactionsFieldIndex.RegAddressName); } }
		/// <summary>Gets the EntityField2 object to be used in a predicate, sort or (group) aggregate clause, representing the RegAddressCompany field</summary>
		public static EntityField2 RegAddressCompany { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportTransactionsFieldIndex.RegAddressCompany); } }
		/// <summary>Gets the EntityField2 object to be used in a predicate, sort or (group) aggregate clause, representing the RegAddressPhone field</summary>
		public static EntityField2 RegAddressPhone { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportTransactionsFieldIndex.RegAddressPhone); } }
		/// <summary>Gets the EntityField2 object to be used in a predicate, sort or (group) aggregate clause, representing the RegAddressStreet1 field</summary>
		public static EntityField2 RegAddressStreet1 { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportTransactionsFieldIndex.RegAddressStreet1); } }
		/// <summary>Gets the EntityField2 object to be used in a predicate, sort or (group) aggregate clause, representing the RegAddressStreet2 field</summary>
		public static EntityField2 RegAddressStreet2 { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportTransactionsFieldIndex.RegAddressStreet2); } }
		/// <summary>Gets the EntityField2 object to be used in a predicate, sort or (group) aggregate clause, representing the RegAddressCityName field</summary>
		public static EntityField2 RegAddressCityName { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportTransactionsFieldIndex.RegAddressCityName); } }
		/// <summary>Gets the EntityField2 object to be used in a predicate, sort or (group) aggregate clause, representing the RegAddressStateOrProvince field</summary>
		public static EntityField2 RegAddressStateOrProvince { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportTransactionsFieldIndex.RegAddressStateOrProvince); } }
		/// <summary>Gets the EntityField2 object to be used in a predicate, sort or (group) aggregate clause, representing the RegAddressCountry field</summary>
		public static EntityField2 RegAddressCountry { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportTransactionsFieldIndex.RegAddressCountry); } }
		/// <summary>Gets the EntityField2 object to be used in a predicate, sort or (group) aggregate clause, representing the RegAddressCountryName field</summary>
		public static EntityField2 RegAddressCountryName { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportTransactionsFieldIndex.RegAddressCountryName); } }
		/// <summary>Gets the EntityField2 object to be used in a predicate, sort or (group) aggregate clause, representing the RegAddressPostalCode field</summary>
		public static EntityField2 RegAddressPostalCode { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportTransactionsFieldIndex.RegAddressPostalCode); } }
		/// <summary>Gets the EntityField2 object to be used in a predicate, sort or (group) aggregate clause, representing the Email field</summary>
		public static EntityField2 Email { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportTransactionsFieldIndex.Email); } }
		/// <summary>Gets the EntityField2 object to be used in a predicate, sort or (group) aggregate clause, representing the Archived field</summary>
		public static EntityField2 Archived { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportTransactionsFieldIndex.Archived); } }
		/// <summary>Gets the EntityField2 object to be used in a predicate, sort or (group) aggregate clause, representing the ListingFee field</summary>
		public static EntityField2 ListingFee { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportTransactionsFieldIndex.ListingFee); } }
		/// <summary>Gets the EntityField2 object to be used in a predicate, sort or (group) aggregate clause, representing the CostPrice field</summary>
		public static EntityField2 CostPrice { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportTransactionsFieldIndex.CostPrice); } }
		/// <summary>Gets the EntityField2 object to be used in a predicate, sort or (group) aggregate clause, representing the InvoiceNr field</summary>
		public static EntityField2 InvoiceNr { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportTransactionsFieldIndex.InvoiceNr); } }
		/// <summary>Gets the EntityField2 object to be used in a predicate, sort or (group) aggregate clause, representing the OrderNr field</summary>
		public static EntityField2 OrderNr { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportTransactionsFieldIndex.OrderNr); } }
		/// <summary>Gets the EntityField2 object to be used in a predicate, sort or (group) aggregate clause, representing the EbayPlatform field</summary>
		public static EntityField2 EbayPlatform { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportTransactionsFieldIndex.EbayPlatform); } }
		/// <summary>Gets the EntityField2 object to be used in a predicate, sort or (group) aggregate clause, representing the ShipAddressSalutation field</summary>
		public static EntityField2 ShipAddressSalutation { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportTransactionsFieldIndex.ShipAddressSalutation); } }
		/// <summary>Gets the EntityField2 object to be used in a predicate, sort or (group) aggregate clause, representing the ShipAddressFirstname field</summary>
		public static EntityField2 ShipAddressFirstname { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportTransactionsFieldIndex.ShipAddressFirstname); } }
		/// <summary>Gets the EntityField2 object to be used in a predicate, sort or (group) aggregate clause, representing the RegAddressSalutation field</summary>
		public static EntityField2 RegAddressSalutation { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportTransactionsFieldIndex.RegAddressSalutation); } }
		/// <summary>Gets the EntityField2 object to be used in a predicate, sort or (group) aggregate clause, representing the RegAddressFirstname field</summary>
		public static EntityField2 RegAddressFirstname { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportTransactionsFieldIndex.RegAddressFirstname); } }
		/// <summary>Gets the EntityField2 object to be used in a predicate, sort or (group) aggregate clause, representing the FeedbackLeft field</summary>
		public static EntityField2 FeedbackLeft { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportTransactionsFieldIndex.FeedbackLeft); } }
		/// <summary>Gets the EntityField2 object to be used in a predicate, sort or (group) aggregate clause, representing the FeedbackReceived field</summary>
		public static EntityField2 FeedbackReceived { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportTransactionsFieldIndex.FeedbackReceived); } }
		/// <summary>Gets the EntityField2 object to be used in a predicate, sort or (group) aggregate clause, representing the SELLERDBID field</summary>
		public static EntityField2 SELLERDBID { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportTransactionsFieldIndex.SELLERDBID); } }
		/// <summary>Gets the EntityField2 object to be used in a predicate, sort or (group) aggregate clause, representing the CustomField1 field</summary>
		public static EntityField2 CustomField1 { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportTransactionsFieldIndex.CustomField1); } }
		/// <summary>Gets the EntityField2 object to be used in a predicate, sort or (group) aggregate clause, representing the ActualShippingCosts field</summary>
		public static EntityField2 ActualShippingCosts { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportTransactionsFieldIndex.ActualShippingCosts); } }
		/// <summary>Gets the EntityField2 object to be used in a predicate, sort or (group) aggregate clause, representing the ShippingHandlingCosts field</summary>
		public static EntityField2 ShippingHandlingCosts { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportTransactionsFieldIndex.ShippingHandlingCosts); } }
		/// <summary>Gets the EntityField2 object to be used in a predicate, sort or (group) aggregate clause, representing the IsBackOrder field</summary>
		public static EntityField2 IsBackOrder { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportTransactionsFieldIndex.IsBackOrder); } }
		/// <summary>Gets the EntityField2 object to be used in a predicate, sort or (group) aggregate clause, representing the PayPalAddressDBID field</summary>
		public static EntityField2 PayPalAddressDBID { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportTransactionsFieldIndex.PayPalAddressDBID); } }
		/// <summary>Gets the EntityField2 object to be used in a predicate, sort or (group) aggregate clause, representing the InvoiceDate field</summary>
		public static EntityField2 InvoiceDate { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportTransactionsFieldIndex.InvoiceDate); } }
		/// <summary>Gets the EntityField2 object to be used in a predicate, sort or (group) aggregate clause, representing the IsCanceled field</summary>
		public static EntityField2 IsCanceled { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportTransactionsFieldIndex.IsCanceled); } }
		/// <summary>Gets the EntityField2 object to be used in a predicate, sort or (group) aggregate clause, representing the CustomField2 field</summary>
		public static EntityField2 CustomField2 { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportTransactionsFieldIndex.CustomField2); } }
		/// <summary>Gets the EntityField2 object to be used in a predicate, sort or (group) aggregate clause, representing the ExternalRefCode field</summary>
		public static EntityField2 ExternalRefCode { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportTransactionsFieldIndex.ExternalRefCode); } }
		/// <summary>Gets the EntityField2 object to be used in a predicate, sort or (group) aggregate clause, representing the BillingAddressDBID field</summary>
		public static EntityField2 BillingAddressDBID { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportTransactionsFieldIndex.BillingAddressDBID); } }
		/// <summary>Gets the EntityField2 object to be used in a predicate, sort or (group) aggregate clause, representing the Flag field</summary>
		public static EntityField2 Flag { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportTransactionsFieldIndex.Flag); } }
		/// <summary>Gets the EntityField2 object to be used in a predicate, sort or (group) aggregate clause, representing the ShippingAddressID field</summary>
		public static EntityField2 ShippingAddressID { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportTransactionsFieldIndex.ShippingAddressID); } }
		/// <summary>Gets the EntityField2 object to be used in a predicate, sort or (group) aggregate clause, representing the Approved field</summary>
		public static EntityField2 Approved { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportTransactionsFieldIndex.Approved); } }
		/// <summary>Gets the EntityField2 object to be used in a predicate, sort or (group) aggregate clause, representing the CustomField3 field</summary>
		public static EntityField2 CustomField3 { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportTransactionsFieldIndex.CustomField3); } }
		/// <summary>Gets the EntityField2 object to be used in a predicate, sort or (group) aggregate clause, representing the AppShipped field</summary>
		public static EntityField2 AppShipped { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportTransactionsFieldIndex.AppShipped); } }
		/// <summary>Gets the EntityField2 object to be used in a predicate, sort or (group) aggregate clause, representing the AppPaid field</summary>
		public static EntityField2 AppPaid { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportTransactionsFieldIndex.AppPaid); } }
		/// <summary>Gets the EntityField2 object to be used in a predicate, sort or (group) aggregate clause, representing the AppReminderLevel field</summary>
		public static EntityField2 AppReminderLevel { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportTransactionsFieldIndex.AppReminderLevel); } }
		/// <summary>Gets the EntityField2 object to be used in a predicate, sort or (group) aggregate clause, representing the OrderTime field</summary>
		public static EntityField2 OrderTime { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportTransactionsFieldIndex.OrderTime); } }
		/// <summary>Gets the EntityField2 object to be used in a predicate, sort or (group) aggregate clause, representing the Sku1 field</summary>
		public static EntityField2 Sku1 { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportTransactionsFieldIndex.Sku1); } }
		/// <summary>Gets the EntityField2 object to be used in a predicate, sort or (group) aggregate clause, representing the Variant field</summary>
		public static EntityField2 Variant { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportTransactionsFieldIndex.Variant); } }
		/// <summary>Gets the EntityField2 object to be used in a predicate, sort or (group) aggregate clause, representing the PaymentFees field</summary>
		public static EntityField2 PaymentFees { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportTransactionsFieldIndex.PaymentFees); } }
		/// <summary>Gets the EntityField2 object to be used in a predicate, sort or (group) aggregate clause, representing the CustomerNr field</summary>
		public static EntityField2 CustomerNr { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportTransactionsFieldIndex.CustomerNr); } }
		/// <summary>Gets the EntityField2 object to be used in a predicate, sort or (group) aggregate clause, representing the DatePaymentReceived field</summary>
		public static EntityField2 DatePaymentReceived { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportTransactionsFieldIndex.DatePaymentReceived); } }
		/// <summary>Gets the EntityField2 object to be used in a predicate, sort or (group) aggregate clause, representing the IsCreditNote field</summary>
		public static EntityField2 IsCreditNote { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportTransactionsFieldIndex.IsCreditNote); } }
		/// <summary>Gets the EntityField2 object to be used in a predicate, sort or (group) aggregate clause, representing the CreditNoteNr field</summary>
		public static EntityField2 CreditNoteNr { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportTransactionsFieldIndex.CreditNoteNr); } }
		/// <summary>Gets the EntityField2 object to be used in a predicate, sort or (group) aggregate clause, representing the ExternalCustomerNr field</summary>
		public static EntityField2 ExternalCustomerNr { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportTransactionsFieldIndex.ExternalCustomerNr); } }
		/// <summary>Gets the EntityField2 object to be used in a predicate, sort or (group) aggregate clause, representing the BuyerDBID field</summary>
		public static EntityField2 BuyerDBID { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportTransactionsFieldIndex.BuyerDBID); } }
		/// <summary>Gets the EntityField2 object to be used in a predicate, sort or (group) aggregate clause, representing the ShippingCarrierUsed field</summary>
		public static EntityField2 ShippingCarrierUsed { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportTransactionsFieldIndex.ShippingCarrierUsed); } }
		/// <summary>Gets the EntityField2 object to be used in a predicate, sort or (group) aggregate clause, representing the ShippingTypeUsed field</summary>
		public static EntityField2 ShippingTypeUsed { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportTransactionsFieldIndex.ShippingTypeUsed); } }
		/// <summary>Gets the EntityField2 object to be used in a predicate, sort or (group) aggregate clause, representing the TotalShippingHandlingCost field</summary>
		public static EntityField2 TotalShippingHandlingCost { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportTransactionsFieldIndex.TotalShippingHandlingCost); } }
		/// <summary>Gets the EntityField2 object to be used in a predicate, sort or (group) aggregate clause, representing the TransactionCreateDate field</summary>
		public static EntityField2 TransactionCreateDate { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportTransactionsFieldIndex.TransactionCreateDate); } }
		/// <summary>Gets the EntityField2 object to be used in a predicate, sort or (group) aggregate clause, representing the OrderDBID field</summary>
		public static EntityField2 OrderDBID { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportTransactionsFieldIndex.OrderDBID); } }
		/// <summary>Gets the EntityField2 object to be used in a predicate, sort or (group) aggregate clause, representing the DbUserID1 field</summary>
		public static EntityField2 DbUserID1 { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportTransactionsFieldIndex.DbUserID1); } }
		/// <summary>Gets the EntityField2 object to be used in a predicate, sort or (group) aggregate clause, representing the UsedPaymentType field</summary>
		public static EntityField2 UsedPaymentType { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportTransactionsFieldIndex.UsedPaymentType); } }
		/// <summary>Gets the EntityField2 object to be used in a predicate, sort or (group) aggregate clause, representing the Username field</summary>
		public static EntityField2 Username { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportTransactionsFieldIndex.Username); } }
		/// <summary>Gets the EntityField2 object to be used in a predicate, sort or (group) aggregate clause, representing the ShipAddressFullname field</summary>
		public static EntityField2 ShipAddressFullname { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportTransactionsFieldIndex.ShipAddressFullname); } }
		/// <summary>Gets the EntityField2 object to be used in a predicate, sort or (group) aggregate clause, representing the Fullname field</summary>
		public static EntityField2 Fullname { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportTransactionsFieldIndex.Fullname); } }
		/// <summary>Gets the EntityField2 object to be used in a predicate, sort or (group) aggregate clause, representing the Lotsize field</summary>
		public static EntityField2 Lotsize { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwExportTransactionsFieldIndex.Lotsize); } }
		#endregion
	}
}
