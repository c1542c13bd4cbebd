using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity EbayuserEntity</summary>
	public class EbayuserFields
	{
		#region Class Property Declarations
		/// <summary>Returns a new IEntityField object which represents the EbayuserEntity.ID field.</summary>
		public static EntityField2 ID { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.ID);}}
		/// <summary>Returns a new IEntityField object which represents the EbayuserEntity.EnvironmentID field.</summary>
		public static EntityField2 EnvironmentID { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.EnvironmentID);}}
		/// <summary>Returns a new IEntityField object which represents the EbayuserEntity.SiteID field.</summary>
		public static EntityField2 SiteID { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.SiteID);}}
		/// <summary>Returns a new IEntityField object which represents the EbayuserEntity.DbUserID field.</summary>
		public static EntityField2 DbUserID { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.DbUserID);}}
		/// <summary>Returns a new IEntityField object which represents the EbayuserEntity.DbUserRole field.</summary>
		public static EntityField2 DbUserRole { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.DbUserRole);}}
		/// <summary>Returns a new IEntityField object which represents the EbayuserEntity.AboutMeBasevalue field.</summary>
		public static EntityField2 AboutMeBasevalue { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.AboutMeBasevalue);}}
		/// <summary>Returns a new IEntityField object which represents the EbayuserEntity.EAISToken field.</summary>
		public static EntityField2 EAISToken { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.EAISToken);}}
		/// <summary>Returns a new IEntityField object which represents the EbayuserEntity.Email field.</summary>
		public static EntityField2 Email { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.Email);}}
		/// <summary>Returns a new IEntityField object which represents the EbayuserEntity.FeedbackScore field.</summary>
		public static EntityField2 FeedbackScore { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.FeedbackScore);}}
		/// <summary>Returns a new IEntityField object which represents the EbayuserEntity.FeedbackPrivateBasevalue field.</summary>
		public static EntityField2 FeedbackPrivateBasevalue { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.FeedbackPrivateBasevalue);}}
		/// <summary>Returns a new IEntityField object which represents the EbayuserEntity.FeedbackRatingStarBasevalue field.</summary>
		public static EntityField2 FeedbackRatingStarBasevalue { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.FeedbackRatingStarBasevalue);}}
		/// <summary>Returns a new IEntityField object which represents the EbayuserEntity.IDVerifiedBasevalue field.</summary>
		public static EntityField2 IDVerifiedBasevalue { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.IDVerifiedBasevalue);}}
		/// <summary>Returns a new IEntityField object which represents the EbayuserEntity.NewUserBasevalue field.</summary>
		public static EntityField2 NewUserBasevalue { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.NewUserBasevalue);}}
		/// <summary>Returns a new IEntityField object which represents the EbayuserEntity.RegistrationDate field.</summary>
		public static EntityField2 RegistrationDate { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.RegistrationDate);}}
		/// <summary>Returns a new IEntityField object which represents the EbayuserEntity.StatusBasevalue field.</summary>
		public static EntityField2 StatusBasevalue { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.StatusBasevalue);}}
		/// <summary>Returns a new IEntityField object which represents the EbayuserEntity.UserID field.</summary>
		public static EntityField2 UserID { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.UserID);}}
		/// <summary>Returns a new IEntityField object which represents the EbayuserEntity.UserID_ChangedBasevalue field.</summary>
		public static EntityField2 UserID_ChangedBasevalue { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.UserID_ChangedBasevalue);}}
		/// <summary>Returns a new IEntityField object which represents the EbayuserEntity.UserIDLastChanged field.</summary>
		public static EntityField2 UserIDLastChanged { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.UserIDLastChanged);}}
		/// <summary>Returns a new IEntityField object which represents the EbayuserEntity.VATStatusBasevalue field.</summary>
		public static EntityField2 VATStatusBasevalue { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.VATStatusBasevalue);}}
		/// <summary>Returns a new IEntityField object which represents the EbayuserEntity.RegistrationAddressID field.</summary>
		public static EntityField2 RegistrationAddressID { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.RegistrationAddressID);}}
		/// <summary>Returns a new IEntityField object which represents the EbayuserEntity.Buyer_ShippingAddressID field.</summary>
		public static EntityField2 Buyer_ShippingAddressID { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.Buyer_ShippingAddressID);}}
		/// <summary>Returns a new IEntityField object which represents the EbayuserEntity.Seller_AllowPaymentEditBV field.</summary>
		public static EntityField2 Seller_AllowPaymentEditBV { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.Seller_AllowPaymentEditBV);}}
		/// <summary>Returns a new IEntityField object which represents the EbayuserEntity.Seller_BillingCurrencyBasevalue field.</summary>
		public static EntityField2 Seller_BillingCurrencyBasevalue { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.Seller_BillingCurrencyBasevalue);}}
		/// <summary>Returns a new IEntityField object which represents the EbayuserEntity.Seller_CheckoutEnabledBasevalue field.</summary>
		public static EntityField2 Seller_CheckoutEnabledBasevalue { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.Seller_CheckoutEnabledBasevalue);}}
		/// <summary>Returns a new IEntityField object which represents the EbayuserEntity.Seller_CIPBankAccountStoredBV field.</summary>
		public static EntityField2 Seller_CIPBankAccountStoredBV { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.Seller_CIPBankAccountStoredBV);}}
		/// <summary>Returns a new IEntityField object which represents the EbayuserEntity.Seller_GoodStandingBasevalue field.</summary>
		public static EntityField2 Seller_GoodStandingBasevalue { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.Seller_GoodStandingBasevalue);}}
		/// <summary>Returns a new IEntityField object which represents the EbayuserEntity.Seller_LiveAuctionAuthBV field.</summary>
		public static EntityField2 Seller_LiveAuctionAuthBV { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.Seller_LiveAuctionAuthBV);}}
		/// <summary>Returns a new IEntityField object which represents the EbayuserEntity.Seller_MerchandizingPrefBV field.</summary>
		public static EntityField2 Seller_MerchandizingPrefBV { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.Seller_MerchandizingPrefBV);}}
		/// <summary>Returns a new IEntityField object which represents the EbayuserEntity.Seller_QualifiesForB2BVATBV field.</summary>
		public static EntityField2 Seller_QualifiesForB2BVATBV { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.Seller_QualifiesForB2BVATBV);}}
		/// <summary>Returns a new IEntityField object which represents the EbayuserEntity.Seller_SellerLevelBasevalue field.</summary>
		public static EntityField2 Seller_SellerLevelBasevalue { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.Seller_SellerLevelBasevalue);}}
		/// <summary>Returns a new IEntityField object which represents the EbayuserEntity.Seller_StoreOwnerBasevalue field.</summary>
		public static EntityField2 Seller_StoreOwnerBasevalue { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.Seller_StoreOwnerBasevalue);}}
		/// <summary>Returns a new IEntityField object which represents the EbayuserEntity.Seller_StoreURL field.</summary>
		public static EntityField2 Seller_StoreURL { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.Seller_StoreURL);}}
		/// <summary>Returns a new IEntityField object which represents the EbayuserEntity.Seller_SellerGuaranteeLevelBV field.</summary>
		public static EntityField2 Seller_SellerGuaranteeLevelBV { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.Seller_SellerGuaranteeLevelBV);}}
		/// <summary>Returns a new IEntityField object which represents the EbayuserEntity.SI_MaxScheduledMinutes field.</summary>
		public static EntityField2 SI_MaxScheduledMinutes { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.SI_MaxScheduledMinutes);}}
		/// <summary>Returns a new IEntityField object which represents the EbayuserEntity.SI_MinScheduledMinutes field.</summary>
		public static EntityField2 SI_MinScheduledMinutes { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.SI_MinScheduledMinutes);}}
		/// <summary>Returns a new IEntityField object which represents the EbayuserEntity.SI_MaxScheduledItems field.</summary>
		public static EntityField2 SI_MaxScheduledItems { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.SI_MaxScheduledItems);}}
		/// <summary>Returns a new IEntityField object which represents the EbayuserEntity.EBayGoodStandingBasevalue field.</summary>
		public static EntityField2 EBayGoodStandingBasevalue { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.EBayGoodStandingBasevalue);}}
		/// <summary>Returns a new IEntityField object which represents the EbayuserEntity.Notes field.</summary>
		public static EntityField2 Notes { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.Notes);}}
		/// <summary>Returns a new IEntityField object which represents the EbayuserEntity.Seller_StoreCategoriesBaseValue field.</summary>
		public static EntityField2 Seller_StoreCategoriesBaseValue { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.Seller_StoreCategoriesBaseValue);}}
		/// <summary>Returns a new IEntityField object which represents the EbayuserEntity.Seller_PaymentAddressDBID field.</summary>
		public static EntityField2 Seller_PaymentAddressDBID { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.Seller_PaymentAddressDBID);}}
		/// <summary>Returns a new IEntityField object which represents the EbayuserEntity.Seller_BusinessTypeBasevalue field.</summary>
		public static EntityField2 Seller_BusinessTypeBasevalue { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.Seller_BusinessTypeBasevalue);}}
		/// <summary>Returns a new IEntityField object which represents the EbayuserEntity.Seller_ExpressEligible field.</summary>
		public static EntityField2 Seller_ExpressEligible { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.Seller_ExpressEligible);}}
		/// <summary>Returns a new IEntityField object which represents the EbayuserEntity.ExpressRequirements field.</summary>
		public static EntityField2 ExpressRequirements { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.ExpressRequirements);}}
		/// <summary>Returns a new IEntityField object which represents the EbayuserEntity.Ts field.</summary>
		public static EntityField2 Ts { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.Ts);}}
		/// <summary>Returns a new IEntityField object which represents the EbayuserEntity.LastPurchaseDate field.</summary>
		public static EntityField2 LastPurchaseDate { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.LastPurchaseDate);}}
		/// <summary>Returns a new IEntityField object which represents the EbayuserEntity.UserType field.</summary>
		public static EntityField2 UserType { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.UserType);}}
		/// <summary>Returns a new IEntityField object which represents the EbayuserEntity.PseudoCode field.</summary>
		public static EntityField2 PseudoCode { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.PseudoCode);}}
		/// <summary>Returns a new IEntityField object which represents the EbayuserEntity.SkypeIDs field.</summary>
		public static EntityField2 SkypeIDs { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.SkypeIDs);}}
		/// <summary>Returns a new IEntityField object which represents the EbayuserEntity.ShippingDiscountProfilesBV field.</summary>
		public static EntityField2 ShippingDiscountProfilesBV { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.ShippingDiscountProfilesBV);}}
		/// <summary>Returns a new IEntityField object which represents the EbayuserEntity.ShippingDiscountProfilesVersion field.</summary>
		public static EntityField2 ShippingDiscountProfilesVersion { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.ShippingDiscountProfilesVersion);}}
		/// <summary>Returns a new IEntityField object which represents the EbayuserEntity.Seller_StoreCategoriesVersion field.</summary>
		public static EntityField2 Seller_StoreCategoriesVersion { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.Seller_StoreCategoriesVersion);}}
		/// <summary>Returns a new IEntityField object which represents the EbayuserEntity.Statistic_NumberOfOrders field.</summary>
		public static EntityField2 Statistic_NumberOfOrders { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.Statistic_NumberOfOrders);}}
		/// <summary>Returns a new IEntityField object which represents the EbayuserEntity.Statistic_Revenue field.</summary>
		public static EntityField2 Statistic_Revenue { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.Statistic_Revenue);}}
		/// <summary>Returns a new IEntityField object which represents the EbayuserEntity.BankCode field.</summary>
		public static EntityField2 BankCode { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.BankCode);}}
		/// <summary>Returns a new IEntityField object which represents the EbayuserEntity.BankAccountNr field.</summary>
		public static EntityField2 BankAccountNr { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.BankAccountNr);}}
		/// <summary>Returns a new IEntityField object which represents the EbayuserEntity.BankAccountOwner field.</summary>
		public static EntityField2 BankAccountOwner { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.BankAccountOwner);}}
		/// <summary>Returns a new IEntityField object which represents the EbayuserEntity.Bankname field.</summary>
		public static EntityField2 Bankname { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.Bankname);}}
		/// <summary>Returns a new IEntityField object which represents the EbayuserEntity.PaymentMorality field.</summary>
		public static EntityField2 PaymentMorality { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.PaymentMorality);}}
		/// <summary>Returns a new IEntityField object which represents the EbayuserEntity.Birthday field.</summary>
		public static EntityField2 Birthday { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.Birthday);}}
		/// <summary>Returns a new IEntityField object which represents the EbayuserEntity.Website field.</summary>
		public static EntityField2 Website { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.Website);}}
		/// <summary>Returns a new IEntityField object which represents the EbayuserEntity.CustomerNr field.</summary>
		public static EntityField2 CustomerNr { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.CustomerNr);}}
		/// <summary>Returns a new IEntityField object which represents the EbayuserEntity.LastUpdate field.</summary>
		public static EntityField2 LastUpdate { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.LastUpdate);}}
		/// <summary>Returns a new IEntityField object which represents the EbayuserEntity.LastModified field.</summary>
		public static EntityField2 LastModified { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.LastModified);}}
		/// <summary>Returns a new IEntityField object which represents the EbayuserEntity.VatID field.</summary>
		public static EntityField2 VatID { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.VatID);}}
		/// <summary>Returns a new IEntityField object which represents the EbayuserEntity.Field1 field.</summary>
		public static EntityField2 Field1 { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.Field1);}}
		/// <summary>Returns a new IEntityField object which represents the EbayuserEntity.Field2 field.</summary>
		public static EntityField2 Field2 { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.Field2);}}
		/// <summary>Returns a new IEntityField object which represents the EbayuserEntity.Field3 field.</summary>
		public static EntityField2 Field3 { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.Field3);}}
		/// <summary>Returns a new IEntityField object which represents the EbayuserEntity.Field4 field.</summary>
		public static EntityField2 Field4 { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.Field4);}}
		/// <summary>Returns a new IEntityField object which represents the EbayuserEntity.Field5 field.</summary>
		public static EntityField2 Field5 { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.Field5);}}
		/// <summary>Returns a new IEntityField object which represents the EbayuserEntity.Field6 field.</summary>
		public static EntityField2 Field6 { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.Field6);}}
		/// <summary>Returns a new IEntityField object which represents the EbayuserEntity.TotalNumberOfOrders field.</summary>
		public static EntityField2 TotalNumberOfOrders { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.TotalNumberOfOrders);}}
		/// <summary>Returns a new IEntityField object which represents the EbayuserEntity.Newsletter field.</summary>
		public static EntityField2 Newsletter { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.Newsletter);}}
		/// <summary>Returns a new IEntityField object which represents the EbayuserEntity.UserGroupID field.</summary>
		public static EntityField2 UserGroupID { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.UserGroupID);}}
		/// <summary>Returns a new IEntityField object which represents the EbayuserEntity.DontAutoApproveOrders field.</summary>
		public static EntityField2 DontAutoApproveOrders { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.DontAutoApproveOrders);}}
		/// <summary>Returns a new IEntityField object which represents the EbayuserEntity.PaymentTermsDays field.</summary>
		public static EntityField2 PaymentTermsDays { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.PaymentTermsDays);}}
		/// <summary>Returns a new IEntityField object which represents the EbayuserEntity.ExternalCustomerNr field.</summary>
		public static EntityField2 ExternalCustomerNr { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.ExternalCustomerNr);}}
		/// <summary>Returns a new IEntityField object which represents the EbayuserEntity.SaleOnAccountAllowed field.</summary>
		public static EntityField2 SaleOnAccountAllowed { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.SaleOnAccountAllowed);}}
		/// <summary>Returns a new IEntityField object which represents the EbayuserEntity.HasNotes field.</summary>
		public static EntityField2 HasNotes { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.HasNotes);}}
		/// <summary>Returns a new IEntityField object which represents the EbayuserEntity.TotalSumOfOrders field.</summary>
		public static EntityField2 TotalSumOfOrders { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.TotalSumOfOrders);}}
		/// <summary>Returns a new IEntityField object which represents the EbayuserEntity.Archived field.</summary>
		public static EntityField2 Archived { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.Archived);}}
		/// <summary>Returns a new IEntityField object which represents the EbayuserEntity.Deleted field.</summary>
		public static EntityField2 Deleted { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.Deleted);}}
		/// <summary>Returns a new IEntityField object which represents the EbayuserEntity.IBAN field.</summary>
		public static EntityField2 IBAN { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.IBAN);}}
		/// <summary>Returns a new IEntityField object which represents the EbayuserEntity.BIC field.</summary>
		public static EntityField2 BIC { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.BIC);}}
		/// <summary>Returns a new IEntityField object which represents the EbayuserEntity.SUP_ShippingDuration field.</summary>
		public static EntityField2 SUP_ShippingDuration { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.SUP_ShippingDuration);}}
		/// <summary>Returns a new IEntityField object which represents the EbayuserEntity.SUP_ShippingCosts field.</summary>
		public static EntityField2 SUP_ShippingCosts { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.SUP_ShippingCosts);}}
		/// <summary>Returns a new IEntityField object which represents the EbayuserEntity.SUP_MinOrderValue field.</summary>
		public static EntityField2 SUP_MinOrderValue { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.SUP_MinOrderValue);}}
		/// <summary>Returns a new IEntityField object which represents the EbayuserEntity.SUP_LowOrderValueSurcharge field.</summary>
		public static EntityField2 SUP_LowOrderValueSurcharge { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.SUP_LowOrderValueSurcharge);}}
		/// <summary>Returns a new IEntityField object which represents the EbayuserEntity.SUP_AdditionalData field.</summary>
		public static EntityField2 SUP_AdditionalData { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.SUP_AdditionalData);}}
		/// <summary>Returns a new IEntityField object which represents the EbayuserEntity.SUP_AutoSendOrderConfirmation field.</summary>
		public static EntityField2 SUP_AutoSendOrderConfirmation { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.SUP_AutoSendOrderConfirmation);}}
		/// <summary>Returns a new IEntityField object which represents the EbayuserEntity.SUP_AutoSendReminder field.</summary>
		public static EntityField2 SUP_AutoSendReminder { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.SUP_AutoSendReminder);}}
		/// <summary>Returns a new IEntityField object which represents the EbayuserEntity.SUP_AdditionalShippingData field.</summary>
		public static EntityField2 SUP_AdditionalShippingData { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.SUP_AdditionalShippingData);}}
		/// <summary>Returns a new IEntityField object which represents the EbayuserEntity.SUP_ContactPerson field.</summary>
		public static EntityField2 SUP_ContactPerson { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.SUP_ContactPerson);}}
		/// <summary>Returns a new IEntityField object which represents the EbayuserEntity.SUP_UseForDropshipping field.</summary>
		public static EntityField2 SUP_UseForDropshipping { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.SUP_UseForDropshipping);}}
		/// <summary>Returns a new IEntityField object which represents the EbayuserEntity.SUP_UseForReorder field.</summary>
		public static EntityField2 SUP_UseForReorder { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.SUP_UseForReorder);}}
		/// <summary>Returns a new IEntityField object which represents the EbayuserEntity.ApiAccessAllowed field.</summary>
		public static EntityField2 ApiAccessAllowed { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.ApiAccessAllowed);}}
		/// <summary>Returns a new IEntityField object which represents the EbayuserEntity.ApiAccessToken field.</summary>
		public static EntityField2 ApiAccessToken { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.ApiAccessToken);}}
		/// <summary>Returns a new IEntityField object which represents the EbayuserEntity.CustomerGroupKey field.</summary>
		public static EntityField2 CustomerGroupKey { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.CustomerGroupKey);}}
		/// <summary>Returns a new IEntityField object which represents the EbayuserEntity.Seller_MembershipProgramms field.</summary>
		public static EntityField2 Seller_MembershipProgramms { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.Seller_MembershipProgramms);}}
		/// <summary>Returns a new IEntityField object which represents the EbayuserEntity.OAuthApiToken field.</summary>
		public static EntityField2 OAuthApiToken { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.OAuthApiToken);}}
		#endregion
		/// <summary>Creates a new EbayuserEntity.Amazon field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Amazon
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.Amazon); }
		}

		/// <summary>Creates a new EbayuserEntity.AmazonMarketPlaceCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AmazonMarketPlaceCode
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.AmazonMarketPlaceCode); }
		}

		/// <summary>Creates a new EbayuserEntity.MarketPlaceCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MarketPlaceCode
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.MarketPlaceCode); }
		}

		/// <summary>Creates a new EbayuserEntity.BuyerContact field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BuyerContact
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.BuyerContact); }
		}

		/// <summary>Creates a new EbayuserEntity.SellerContact field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SellerContact
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.SellerContact); }
		}

		/// <summary>Creates a new EbayuserEntity.SupplierContact field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SupplierContact
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.SupplierContact); }
		}

		/// <summary>Creates a new EbayuserEntity.EnterpriseSeller field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnterpriseSeller
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.EnterpriseSeller); }
		}

		/// <summary>Creates a new EbayuserEntity.MotorsDealer field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MotorsDealer
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.MotorsDealer); }
		}

		/// <summary>Creates a new EbayuserEntity.EbayUserUpdatedFromEbay field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EbayUserUpdatedFromEbay
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.EbayUserUpdatedFromEbay); }
		}

		/// <summary>Creates a new EbayuserEntity.Companyname field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Companyname
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.Companyname); }
		}

		/// <summary>Creates a new EbayuserEntity.Name1 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Name1
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.Name1); }
		}

		/// <summary>Creates a new EbayuserEntity.Taxidentifier field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Taxidentifier
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.Taxidentifier); }
		}

		/// <summary>Creates a new EbayuserEntity.StoreSince field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreSince
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.StoreSince); }
		}

		/// <summary>Creates a new EbayuserEntity.Id2 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Id2
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.Id2); }
		}

		/// <summary>Creates a new EbayuserEntity.Id2Encrypted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Id2Encrypted
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.Id2Encrypted); }
		}

		/// <summary>Creates a new EbayuserEntity.Id2Old field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Id2Old
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.Id2Old); }
		}

		/// <summary>Creates a new EbayuserEntity.Id2OldEncrypted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Id2OldEncrypted
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.Id2OldEncrypted); }
		}

		/// <summary>Creates a new EbayuserEntity.IsCopy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsCopy
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.IsCopy); }
		}

		/// <summary>Creates a new EbayuserEntity.SensitiveData field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SensitiveData
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.SensitiveData); }
		}

		/// <summary>Creates a new EbayuserEntity.BillingEmail field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillingEmail
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.BillingEmail); }
		}

		/// <summary>Creates a new EbayuserEntity.EbayuserOptionsID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EbayuserOptionsID
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EbayuserFieldIndex.EbayuserOptionsID); }
		}

	}
}
