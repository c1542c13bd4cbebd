/*
 * Registers LLBLGen Pro field metadata for six entities, so the ORM knows each field's CLR type,
 * key and null flags, index and size. Each private Init method does the same two steps. First it
 * ties the entity's field-index enum to an element-name string. Then it makes one
 * AddElementFieldInfo call per field under that same string. The methods share no state beyond
 * what the base class collects, and none of them calls another.
 */
namespace ElviZa.DAL.HelperClasses
{
	/// <summary>Holds meta information for elements of the model in the context of the related database.</summary>
	internal partial class ModelInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.ModelInfoProviderBase
	{
		#region Methods

		/// <summary>Adds the field infos for entity EbayuserEntity.</summary>
		private void InitEbayuserEntityInfo()
		{
			// The enum is registered under "EbayuserEntity", and every AddElementFieldInfo call
			// below passes that exact string. The element name is a plain string key, so a
			// misspelling in any call would file that field under a different element.
			AddFieldIndexEnumForElementName(typeof(EbayuserFieldIndex), "EbayuserEntity");
			// The arguments follow LLBLGen's order: element name, field name and CLR type. Then
			// come the primary-key, foreign-key, read-only and nullable flags, followed by the
			// field index, max length, scale and precision. ID is therefore the primary key,
			// read-only and non-nullable.
			AddElementFieldInfo("EbayuserEntity", "ID", typeof(System.Int32), true, false, true, false,  (int)EbayuserFieldIndex.ID, 0, 0, 0);
			// EnvironmentID is the only foreign key of this entity flagged non-nullable. The three
			// address references further down are nullable, so every row here must reference an
			// environment.
			AddElementFieldInfo("EbayuserEntity", "EnvironmentID", typeof(System.Int32), false, true, false, false,  (int)EbayuserFieldIndex.EnvironmentID, 0, 0, 0);
			// SiteID is one of only four fields here declared non-nullable, together with ID,
			// EnvironmentID and UserID. Every other field in this method passes true for nullable.
			AddElementFieldInfo("EbayuserEntity", "SiteID", typeof(System.Int32), false, false, false, false,  (int)EbayuserFieldIndex.SiteID, 0, 0, 0);
			// Integer fields in this provider pass 0 for max length, scale and precision. Only
			// strings, booleans, dates, the Guid and the decimals put a non-zero value in one of
			// those slots.
			AddElementFieldInfo("EbayuserEntity", "DbUserID", typeof(System.Int32), false, false, false, true,  (int)EbayuserFieldIndex.DbUserID, 0, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "DbUserRole", typeof(System.Int32), false, false, false, true,  (int)EbayuserFieldIndex.DbUserRole, 0, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "AboutMeBasevalue", typeof(System.Int32), false, false, false, true,  (int)EbayuserFieldIndex.AboutMeBasevalue, 0, 0, 0);
			// String fields carry their column width in the max-length slot. EAISToken allows 128
			// characters, and Email on the next line allows 64.
			AddElementFieldInfo("EbayuserEntity", "EAISToken", typeof(System.String), false, false, false, true,  (int)EbayuserFieldIndex.EAISToken, 128, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "Email", typeof(System.String), false, false, false, true,  (int)EbayuserFieldIndex.Email, 64, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "FeedbackScore", typeof(System.Int32), false, false, false, true,  (int)EbayuserFieldIndex.FeedbackScore, 0, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "FeedbackPrivateBasevalue", typeof(System.Int32), false, false, false, true,  (int)EbayuserFieldIndex.FeedbackPrivateBasevalue, 0, 0, 0);
			// Several fields whose names end in Basevalue are typed String rather than Int32, for
			// example this one with width 32. Callers must read each one with the CLR type
			// declared here, not the type the suffix might suggest.
			AddElementFieldInfo("EbayuserEntity", "FeedbackRatingStarBasevalue", typeof(System.String), false, false, false, true,  (int)EbayuserFieldIndex.FeedbackRatingStarBasevalue, 32, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "IDVerifiedBasevalue", typeof(System.Int32), false, false, false, true,  (int)EbayuserFieldIndex.IDVerifiedBasevalue, 0, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "NewUserBasevalue", typeof(System.Int32), false, false, false, true,  (int)EbayuserFieldIndex.NewUserBasevalue, 0, 0, 0);
			// DateTime fields in this method declare length 8. Some DateTime fields registered
			// later, such as StoreSince and the LastUpdate fields of other entities, declare 0
			// instead, while the CLR type stays the same.
			AddElementFieldInfo("EbayuserEntity", "RegistrationDate", typeof(System.DateTime), false, false, false, true,  (int)EbayuserFieldIndex.RegistrationDate, 8, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "StatusBasevalue", typeof(System.String), false, false, false, true,  (int)EbayuserFieldIndex.StatusBasevalue, 32, 0, 0);
			// UserID is a non-nullable string of width 64. It is the only required string field of
			// this entity.
			AddElementFieldInfo("EbayuserEntity", "UserID", typeof(System.String), false, false, false, false,  (int)EbayuserFieldIndex.UserID, 64, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "UserID_ChangedBasevalue", typeof(System.Int32), false, false, false, true,  (int)EbayuserFieldIndex.UserID_ChangedBasevalue, 0, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "UserIDLastChanged", typeof(System.DateTime), false, false, false, true,  (int)EbayuserFieldIndex.UserIDLastChanged, 8, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "VATStatusBasevalue", typeof(System.String), false, false, false, true,  (int)EbayuserFieldIndex.VATStatusBasevalue, 32, 0, 0);
			// RegistrationAddressID is flagged as a nullable foreign key, so the reference may be
			// absent. The same pattern repeats for Buyer_ShippingAddressID and
			// Seller_PaymentAddressDBID.
			AddElementFieldInfo("EbayuserEntity", "RegistrationAddressID", typeof(System.Int32), false, true, false, true,  (int)EbayuserFieldIndex.RegistrationAddressID, 0, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "Buyer_ShippingAddressID", typeof(System.Int32), false, true, false, true,  (int)EbayuserFieldIndex.Buyer_ShippingAddressID, 0, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "Seller_AllowPaymentEditBV", typeof(System.Int32), false, false, false, true,  (int)EbayuserFieldIndex.Seller_AllowPaymentEditBV, 0, 0, 0);
			// Seller_BillingCurrencyBasevalue is a string limited to 16 characters.
			// Seller_SellerGuaranteeLevelBV below uses the same width.
			AddElementFieldInfo("EbayuserEntity", "Seller_BillingCurrencyBasevalue", typeof(System.String), false, false, false, true,  (int)EbayuserFieldIndex.Seller_BillingCurrencyBasevalue, 16, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "Seller_CheckoutEnabledBasevalue", typeof(System.Int32), false, false, false, true,  (int)EbayuserFieldIndex.Seller_CheckoutEnabledBasevalue, 0, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "Seller_CIPBankAccountStoredBV", typeof(System.Int32), false, false, false, true,  (int)EbayuserFieldIndex.Seller_CIPBankAccountStoredBV, 0, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "Seller_GoodStandingBasevalue", typeof(System.Int32), false, false, false, true,  (int)EbayuserFieldIndex.Seller_GoodStandingBasevalue, 0, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "Seller_LiveAuctionAuthBV", typeof(System.Int32), false, false, false, true,  (int)EbayuserFieldIndex.Seller_LiveAuctionAuthBV, 0, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "Seller_MerchandizingPrefBV", typeof(System.String), false, false, false, true,  (int)EbayuserFieldIndex.Seller_MerchandizingPrefBV, 32, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "Seller_QualifiesForB2BVATBV", typeof(System.Int32), false, false, false, true,  (int)EbayuserFieldIndex.Seller_QualifiesForB2BVATBV, 0, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "Seller_SellerLevelBasevalue", typeof(System.String), false, false, false, true,  (int)EbayuserFieldIndex.Seller_SellerLevelBasevalue, 32, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "Seller_StoreOwnerBasevalue", typeof(System.Int32), false, false, false, true,  (int)EbayuserFieldIndex.Seller_StoreOwnerBasevalue, 0, 0, 0);
			// Seller_StoreURL allows 255 characters. That is the most common bounded string width
			// in this provider.
			AddElementFieldInfo("EbayuserEntity", "Seller_StoreURL", typeof(System.String), false, false, false, true,  (int)EbayuserFieldIndex.Seller_StoreURL, 255, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "Seller_SellerGuaranteeLevelBV", typeof(System.String), false, false, false, true,  (int)EbayuserFieldIndex.Seller_SellerGuaranteeLevelBV, 16, 0, 0);
			// The three SI_ fields are plain nullable integers with no key flags. Any range rule
			// on the scheduled minutes or item counts is not expressed in this metadata.
			AddElementFieldInfo("EbayuserEntity", "SI_MaxScheduledMinutes", typeof(System.Int32), false, false, false, true,  (int)EbayuserFieldIndex.SI_MaxScheduledMinutes, 0, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "SI_MinScheduledMinutes", typeof(System.Int32), false, false, false, true,  (int)EbayuserFieldIndex.SI_MinScheduledMinutes, 0, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "SI_MaxScheduledItems", typeof(System.Int32), false, false, false, true,  (int)EbayuserFieldIndex.SI_MaxScheduledItems, 0, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "EBayGoodStandingBasevalue", typeof(System.Int32), false, false, false, true,  (int)EbayuserFieldIndex.EBayGoodStandingBasevalue, 0, 0, 0);
			// A max length of 2147483647 equals int.MaxValue, the largest value the length
			// parameter can hold. It is used for long text such as Notes here, and later for the
			// ImageData byte array.
			AddElementFieldInfo("EbayuserEntity", "Notes", typeof(System.String), false, false, false, true,  (int)EbayuserFieldIndex.Notes, 2147483647, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "Seller_StoreCategoriesBaseValue", typeof(System.String), false, false, false, true,  (int)EbayuserFieldIndex.Seller_StoreCategoriesBaseValue, 2147483647, 0, 0);
			// Seller_PaymentAddressDBID is the third nullable foreign key of this entity.
			// EbayuserOptionsID at the end is registered without the foreign-key flag.
			AddElementFieldInfo("EbayuserEntity", "Seller_PaymentAddressDBID", typeof(System.Int32), false, true, false, true,  (int)EbayuserFieldIndex.Seller_PaymentAddressDBID, 0, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "Seller_BusinessTypeBasevalue", typeof(System.Int32), false, false, false, true,  (int)EbayuserFieldIndex.Seller_BusinessTypeBasevalue, 0, 0, 0);
			// Boolean fields declare length 1, scale 0 and precision 0. Every Boolean field in
			// this provider follows that pattern.
			AddElementFieldInfo("EbayuserEntity", "Seller_ExpressEligible", typeof(System.Boolean), false, false, false, true,  (int)EbayuserFieldIndex.Seller_ExpressEligible, 1, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "ExpressRequirements", typeof(System.String), false, false, false, true,  (int)EbayuserFieldIndex.ExpressRequirements, 2147483647, 0, 0);
			// Ts is the only Guid-typed field in this provider. It is declared with length 38 and
			// is nullable.
			AddElementFieldInfo("EbayuserEntity", "Ts", typeof(System.Guid), false, false, false, true,  (int)EbayuserFieldIndex.Ts, 38, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "LastPurchaseDate", typeof(System.DateTime), false, false, false, true,  (int)EbayuserFieldIndex.LastPurchaseDate, 8, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "UserType", typeof(System.Int32), false, false, false, true,  (int)EbayuserFieldIndex.UserType, 0, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "PseudoCode", typeof(System.String), false, false, false, true,  (int)EbayuserFieldIndex.PseudoCode, 20, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "SkypeIDs", typeof(System.String), false, false, false, true,  (int)EbayuserFieldIndex.SkypeIDs, 2147483647, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "ShippingDiscountProfilesBV", typeof(System.String), false, false, false, true,  (int)EbayuserFieldIndex.ShippingDiscountProfilesBV, 2147483647, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "ShippingDiscountProfilesVersion", typeof(System.Int32), false, false, false, true,  (int)EbayuserFieldIndex.ShippingDiscountProfilesVersion, 0, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "Seller_StoreCategoriesVersion", typeof(System.Int32), false, false, false, true,  (int)EbayuserFieldIndex.Seller_StoreCategoriesVersion, 0, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "Statistic_NumberOfOrders", typeof(System.Int32), false, false, false, true,  (int)EbayuserFieldIndex.Statistic_NumberOfOrders, 0, 0, 0);
			// Decimal fields use the last two slots for scale and precision. Here scale 2 and
			// precision 12 allow 12 digits with 2 after the point, so the largest value is
			// 9,999,999,999.99.
			AddElementFieldInfo("EbayuserEntity", "Statistic_Revenue", typeof(System.Decimal), false, false, false, true,  (int)EbayuserFieldIndex.Statistic_Revenue, 0, 2, 12);
			// BankCode and BankAccountNr are both strings of width 30. They are not numeric types,
			// so leading zeros in stored values are kept.
			AddElementFieldInfo("EbayuserEntity", "BankCode", typeof(System.String), false, false, false, true,  (int)EbayuserFieldIndex.BankCode, 30, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "BankAccountNr", typeof(System.String), false, false, false, true,  (int)EbayuserFieldIndex.BankAccountNr, 30, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "BankAccountOwner", typeof(System.String), false, false, false, true,  (int)EbayuserFieldIndex.BankAccountOwner, 255, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "Bankname", typeof(System.String), false, false, false, true,  (int)EbayuserFieldIndex.Bankname, 50, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "PaymentMorality", typeof(System.Int32), false, false, false, true,  (int)EbayuserFieldIndex.PaymentMorality, 0, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "Birthday", typeof(System.DateTime), false, false, false, true,  (int)EbayuserFieldIndex.Birthday, 8, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "Website", typeof(System.String), false, false, false, true,  (int)EbayuserFieldIndex.Website, 255, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "CustomerNr", typeof(System.String), false, false, false, true,  (int)EbayuserFieldIndex.CustomerNr, 25, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "LastUpdate", typeof(System.DateTime), false, false, false, true,  (int)EbayuserFieldIndex.LastUpdate, 8, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "LastModified", typeof(System.DateTime), false, false, false, true,  (int)EbayuserFieldIndex.LastModified, 8, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "VatID", typeof(System.String), false, false, false, true,  (int)EbayuserFieldIndex.VatID, 32, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "Field1", typeof(System.String), false, false, false, true,  (int)EbayuserFieldIndex.Field1, 2147483647, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "Field2", typeof(System.String), false, false, false, true,  (int)EbayuserFieldIndex.Field2, 2147483647, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "Field3", typeof(System.String), false, false, false, true,  (int)EbayuserFieldIndex.Field3, 2147483647, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "Field4", typeof(System.String), false, false, false, true,  (int)EbayuserFieldIndex.Field4, 2147483647, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "Field5", typeof(System.String), false, false, false, true,  (int)EbayuserFieldIndex.Field5, 2147483647, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "Field6", typeof(System.String), false, false, false, true,  (int)EbayuserFieldIndex.Field6, 2147483647, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "TotalNumberOfOrders", typeof(System.Int32), false, false, false, true,  (int)EbayuserFieldIndex.TotalNumberOfOrders, 0, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "Newsletter", typeof(System.Boolean), false, false, false, true,  (int)EbayuserFieldIndex.Newsletter, 1, 0, 0);
			// UserGroupID is Int16. Values must fit between -32768 and 32767, and code assigning
			// an Int32 to it needs a narrowing conversion.
			AddElementFieldInfo("EbayuserEntity", "UserGroupID", typeof(System.Int16), false, false, false, true,  (int)EbayuserFieldIndex.UserGroupID, 0, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "DontAutoApproveOrders", typeof(System.Boolean), false, false, false, true,  (int)EbayuserFieldIndex.DontAutoApproveOrders, 1, 0, 0);
			// PaymentTermsDays is also Int16, capping it at 32767. Being nullable, it can be unset
			// rather than 0.
			AddElementFieldInfo("EbayuserEntity", "PaymentTermsDays", typeof(System.Int16), false, false, false, true,  (int)EbayuserFieldIndex.PaymentTermsDays, 0, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "ExternalCustomerNr", typeof(System.String), false, false, false, true,  (int)EbayuserFieldIndex.ExternalCustomerNr, 20, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "SaleOnAccountAllowed", typeof(System.Boolean), false, false, false, true,  (int)EbayuserFieldIndex.SaleOnAccountAllowed, 1, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "HasNotes", typeof(System.Boolean), false, false, false, true,  (int)EbayuserFieldIndex.HasNotes, 1, 0, 0);
			// Scale 2 and precision 14 give 12 integer digits, so the largest value is
			// 999,999,999,999.99. That is two integer digits wider than Statistic_Revenue above.
			AddElementFieldInfo("EbayuserEntity", "TotalSumOfOrders", typeof(System.Decimal), false, false, false, true,  (int)EbayuserFieldIndex.TotalSumOfOrders, 0, 2, 14);
			AddElementFieldInfo("EbayuserEntity", "Archived", typeof(System.Boolean), false, false, false, true,  (int)EbayuserFieldIndex.Archived, 1, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "Deleted", typeof(System.Boolean), false, false, false, true,  (int)EbayuserFieldIndex.Deleted, 1, 0, 0);
			// IBAN allows 38 characters and BIC allows 15. Both are nullable strings with no key
			// flags.
			AddElementFieldInfo("EbayuserEntity", "IBAN", typeof(System.String), false, false, false, true,  (int)EbayuserFieldIndex.IBAN, 38, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "BIC", typeof(System.String), false, false, false, true,  (int)EbayuserFieldIndex.BIC, 15, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "SUP_ShippingDuration", typeof(System.Int32), false, false, false, true,  (int)EbayuserFieldIndex.SUP_ShippingDuration, 0, 0, 0);
			// The SUP_ decimals use scale 4 and precision 18, leaving 14 integer digits. A value
			// such as 12.3456 fits exactly, while a fifth decimal place does not fit the declared
			// scale.
			AddElementFieldInfo("EbayuserEntity", "SUP_ShippingCosts", typeof(System.Decimal), false, false, false, true,  (int)EbayuserFieldIndex.SUP_ShippingCosts, 0, 4, 18);
			AddElementFieldInfo("EbayuserEntity", "SUP_MinOrderValue", typeof(System.Decimal), false, false, false, true,  (int)EbayuserFieldIndex.SUP_MinOrderValue, 0, 4, 18);
			AddElementFieldInfo("EbayuserEntity", "SUP_LowOrderValueSurcharge", typeof(System.Decimal), false, false, false, true,  (int)EbayuserFieldIndex.SUP_LowOrderValueSurcharge, 0, 4, 18);
			// SUP_AdditionalData and SUP_AdditionalShippingData are declared with int.MaxValue
			// length. SUP_ContactPerson is capped at 255.
			AddElementFieldInfo("EbayuserEntity", "SUP_AdditionalData", typeof(System.String), false, false, false, true,  (int)EbayuserFieldIndex.SUP_AdditionalData, 2147483647, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "SUP_AutoSendOrderConfirmation", typeof(System.Boolean), false, false, false, true,  (int)EbayuserFieldIndex.SUP_AutoSendOrderConfirmation, 1, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "SUP_AutoSendReminder", typeof(System.Boolean), false, false, false, true,  (int)EbayuserFieldIndex.SUP_AutoSendReminder, 1, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "SUP_AdditionalShippingData", typeof(System.String), false, false, false, true,  (int)EbayuserFieldIndex.SUP_AdditionalShippingData, 2147483647, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "SUP_ContactPerson", typeof(System.String), false, false, false, true,  (int)EbayuserFieldIndex.SUP_ContactPerson, 255, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "SUP_UseForDropshipping", typeof(System.Boolean), false, false, false, true,  (int)EbayuserFieldIndex.SUP_UseForDropshipping, 1, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "SUP_UseForReorder", typeof(System.Boolean), false, false, false, true,  (int)EbayuserFieldIndex.SUP_UseForReorder, 1, 0, 0);
			// ApiAccessAllowed is a nullable boolean. A row can hold true, false or null, and code
			// reading it has to handle the null case.
			AddElementFieldInfo("EbayuserEntity", "ApiAccessAllowed", typeof(System.Boolean), false, false, false, true,  (int)EbayuserFieldIndex.ApiAccessAllowed, 1, 0, 0);
			// ApiAccessToken is limited to 40 characters. OAuthApiToken below is declared with
			// int.MaxValue length.
			AddElementFieldInfo("EbayuserEntity", "ApiAccessToken", typeof(System.String), false, false, false, true,  (int)EbayuserFieldIndex.ApiAccessToken, 40, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "CustomerGroupKey", typeof(System.String), false, false, false, true,  (int)EbayuserFieldIndex.CustomerGroupKey, 60, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "Seller_MembershipProgramms", typeof(System.String), false, false, false, true,  (int)EbayuserFieldIndex.Seller_MembershipProgramms, 2147483647, 0, 0);
			// This field and the ones after it take their index from EbayuserFieldIndex, so each
			// lines up with its enum member.
			AddElementFieldInfo("EbayuserEntity", "OAuthApiToken", typeof(System.String), false, false, false, true,  (int)EbayuserFieldIndex.OAuthApiToken, 2147483647, 0, 0);
			// From here to the end of the method every field is nullable and carries no key flags.
			// These calls differ only in type, index and length.
			AddElementFieldInfo("EbayuserEntity", "Amazon", typeof(System.Boolean), false, false, false, true, (int)EbayuserFieldIndex.Amazon, 1, 0, 0);
			// AmazonMarketPlaceCode and MarketPlaceCode are separate nullable Int32 fields. Each
			// gets its own index from EbayuserFieldIndex.
			AddElementFieldInfo("EbayuserEntity", "AmazonMarketPlaceCode", typeof(System.Int32), false, false, false, true, (int)EbayuserFieldIndex.AmazonMarketPlaceCode, 0, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "MarketPlaceCode", typeof(System.Int32), false, false, false, true, (int)EbayuserFieldIndex.MarketPlaceCode, 0, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "BuyerContact", typeof(System.Boolean), false, false, false, true, (int)EbayuserFieldIndex.BuyerContact, 1, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "SellerContact", typeof(System.Boolean), false, false, false, true, (int)EbayuserFieldIndex.SellerContact, 1, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "SupplierContact", typeof(System.Boolean), false, false, false, true, (int)EbayuserFieldIndex.SupplierContact, 1, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "EnterpriseSeller", typeof(System.Boolean), false, false, false, true, (int)EbayuserFieldIndex.EnterpriseSeller, 1, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "MotorsDealer", typeof(System.Boolean), false, false, false, true, (int)EbayuserFieldIndex.MotorsDealer, 1, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "EbayUserUpdatedFromEbay", typeof(System.Boolean), false, false, false, true, (int)EbayuserFieldIndex.EbayUserUpdatedFromEbay, 1, 0, 0);
			// Companyname and Name1 share width 255. Taxidentifier below is limited to 50.
			AddElementFieldInfo("EbayuserEntity", "Companyname", typeof(System.String), false, false, false, true, (int)EbayuserFieldIndex.Companyname, 255, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "Name1", typeof(System.String), false, false, false, true, (int)EbayuserFieldIndex.Name1, 255, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "Taxidentifier", typeof(System.String), false, false, false, true, (int)EbayuserFieldIndex.Taxidentifier, 50, 0, 0);
			// StoreSince is a DateTime declared with length 0. Earlier DateTime fields of this
			// entity, such as RegistrationDate, declare 8.
			AddElementFieldInfo("EbayuserEntity", "StoreSince", typeof(System.DateTime), false, false, false, true, (int)EbayuserFieldIndex.StoreSince, 0, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "Id2", typeof(System.String), false, false, false, true, (int)EbayuserFieldIndex.Id2, 255, 0, 0);
			// Id2Encrypted is a Boolean paired with the 255-character string Id2 above.
			AddElementFieldInfo("EbayuserEntity", "Id2Encrypted", typeof(System.Boolean), false, false, false, true, (int)EbayuserFieldIndex.Id2Encrypted, 1, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "Id2Old", typeof(System.String), false, false, false, true, (int)EbayuserFieldIndex.Id2Old, 255, 0, 0);
			// Id2OldEncrypted is typed String with width 255, unlike the Boolean Id2Encrypted.
			// Code reading it gets text, not a flag.
			AddElementFieldInfo("EbayuserEntity", "Id2OldEncrypted", typeof(System.String), false, false, false, true, (int)EbayuserFieldIndex.Id2OldEncrypted, 255, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "IsCopy", typeof(System.Boolean), false, false, false, true, (int)EbayuserFieldIndex.IsCopy, 1, 0, 0);
			// SensitiveData is a byte array declared with max length 0. ImageData in the
			// item-images entity declares its byte array with int.MaxValue.
			AddElementFieldInfo("EbayuserEntity", "SensitiveData", typeof(System.Byte[]), false, false, false, true, (int)EbayuserFieldIndex.SensitiveData, 0, 0, 0);
			AddElementFieldInfo("EbayuserEntity", "BillingEmail", typeof(System.String), false, false, false, true, (int)EbayuserFieldIndex.BillingEmail, 255, 0, 0);
			// EbayuserOptionsID is a nullable Int32 registered without the foreign-key flag. It
			// differs from the address ID fields above, which carry that flag.
			AddElementFieldInfo("EbayuserEntity", "EbayuserOptionsID", typeof(System.Int32), false, false, false, true, (int)EbayuserFieldIndex.EbayuserOptionsID, 0, 0, 0);
		}

		/// <summary>Adds the field infos for entity EnvironmentEntity.</summary>
		private void InitEnvironmentEntityInfo()
		{
			// The enum is registered under "EnvironmentEntity", and the same string must be passed
			// in every field call that follows.
			AddFieldIndexEnumForElementName(typeof(EnvironmentFieldIndex), "EnvironmentEntity");
			// ID has the same flags as the Ebayuser key: primary key, read-only and non-nullable.
			AddElementFieldInfo("EnvironmentEntity", "ID", typeof(System.Int32), true, false, true, false,  (int)EnvironmentFieldIndex.ID, 0, 0, 0);
			// Name and ApiServerUrl are the only non-key fields of this entity declared
			// non-nullable. Both are required strings, of width 64 and 255.
			AddElementFieldInfo("EnvironmentEntity", "Name", typeof(System.String), false, false, false, false,  (int)EnvironmentFieldIndex.Name, 64, 0, 0);
			AddElementFieldInfo("EnvironmentEntity", "Description", typeof(System.String), false, false, false, true,  (int)EnvironmentFieldIndex.Description, 255, 0, 0);
			AddElementFieldInfo("EnvironmentEntity", "ApiServerUrl", typeof(System.String), false, false, false, false,  (int)EnvironmentFieldIndex.ApiServerUrl, 255, 0, 0);
			AddElementFieldInfo("EnvironmentEntity", "EpsServerUrl", typeof(System.String), false, false, false, true,  (int)EnvironmentFieldIndex.EpsServerUrl, 255, 0, 0);
			// ApiDeveloper, ApiApplication and ApiCertificate are each nullable strings of width
			// 64.
			AddElementFieldInfo("EnvironmentEntity", "ApiDeveloper", typeof(System.String), false, false, false, true,  (int)EnvironmentFieldIndex.ApiDeveloper, 64, 0, 0);
			AddElementFieldInfo("EnvironmentEntity", "ApiApplication", typeof(System.String), false, false, false, true,  (int)EnvironmentFieldIndex.ApiApplication, 64, 0, 0);
			AddElementFieldInfo("EnvironmentEntity", "ApiCertificate", typeof(System.String), false, false, false, true,  (int)EnvironmentFieldIndex.ApiCertificate, 64, 0, 0);
			AddElementFieldInfo("EnvironmentEntity", "EnvironmentType", typeof(System.Int32), false, false, false, true,  (int)EnvironmentFieldIndex.EnvironmentType, 0, 0, 0);
			// HomeSiteId, LastSiteId and LastDbUserId are plain nullable integers. None of them
			// carries the foreign-key flag.
			AddElementFieldInfo("EnvironmentEntity", "HomeSiteId", typeof(System.Int32), false, false, false, true,  (int)EnvironmentFieldIndex.HomeSiteId, 0, 0, 0);
			// IsDefaultEnvironment is a nullable boolean. Nothing in this metadata limits how many
			// rows may hold true.
			AddElementFieldInfo("EnvironmentEntity", "IsDefaultEnvironment", typeof(System.Boolean), false, false, false, true,  (int)EnvironmentFieldIndex.IsDefaultEnvironment, 1, 0, 0);
			AddElementFieldInfo("EnvironmentEntity", "LastSiteId", typeof(System.Int32), false, false, false, true,  (int)EnvironmentFieldIndex.LastSiteId, 0, 0, 0);
			AddElementFieldInfo("EnvironmentEntity", "LastDbUserId", typeof(System.Int32), false, false, false, true,  (int)EnvironmentFieldIndex.LastDbUserId, 0, 0, 0);
			// SigInUrl, ErrorLanguage and RuName are nullable strings of width 255, 50 and 255.
			AddElementFieldInfo("EnvironmentEntity", "SigInUrl", typeof(System.String), false, false, false, true,  (int)EnvironmentFieldIndex.SigInUrl, 255, 0, 0);
			AddElementFieldInfo("EnvironmentEntity", "ErrorLanguage", typeof(System.String), false, false, false, true,  (int)EnvironmentFieldIndex.ErrorLanguage, 50, 0, 0);
			AddElementFieldInfo("EnvironmentEntity", "RuName", typeof(System.String), false, false, false, true,  (int)EnvironmentFieldIndex.RuName, 255, 0, 0);
			AddElementFieldInfo("EnvironmentEntity", "Production", typeof(System.Boolean), false, false, false, true, (int)EnvironmentFieldIndex.Production, 1, 0, 0);
			AddElementFieldInfo("EnvironmentEntity", "IsEnvironmentSite", typeof(System.Boolean), false, false, false, true, (int)EnvironmentFieldIndex.IsEnvironmentSite, 1, 0, 0);
			AddElementFieldInfo("EnvironmentEntity", "GroupsaleTitle", typeof(System.String), false, false, false, true, (int)EnvironmentFieldIndex.GroupsaleTitle, 255, 0, 0);
			// GroupsaleDescription allows 4000 characters. It is the only bounded width above 255
			// in this entity.
			AddElementFieldInfo("EnvironmentEntity", "GroupsaleDescription", typeof(System.String), false, false, false, true, (int)EnvironmentFieldIndex.GroupsaleDescription, 4000, 0, 0);
			AddElementFieldInfo("EnvironmentEntity", "Offerapiurl", typeof(System.String), false, false, false, true, (int)EnvironmentFieldIndex.Offerapiurl, 255, 0, 0);
			// LastUpdate is a DateTime declared with length 0, the same as the LastUpdate fields
			// of the filter entity.
			AddElementFieldInfo("EnvironmentEntity", "LastUpdate", typeof(System.DateTime), false, false, false, true, (int)EnvironmentFieldIndex.LastUpdate, 0, 0, 0);
		}

		/// <summary>Adds the field infos for entity FeedbacksEntity.</summary>
		private void InitFeedbacksEntityInfo()
		{
			// The enum is registered under "FeedbacksEntity" before any field of that entity is
			// added.
			AddFieldIndexEnumForElementName(typeof(FeedbacksFieldIndex), "FeedbacksEntity");
			// Fields are added starting with CommentText, and the primary key AppFeedbackId comes
			// tenth. That order is harmless because each index comes from FeedbacksFieldIndex, not
			// from the position of the call.
			AddElementFieldInfo("FeedbacksEntity", "CommentText", typeof(System.String), false, false, false, true,  (int)FeedbacksFieldIndex.CommentText, 255, 0, 0);
			AddElementFieldInfo("FeedbacksEntity", "CommentTypeBaseValue", typeof(System.Int32), false, false, false, true,  (int)FeedbacksFieldIndex.CommentTypeBaseValue, 0, 0, 0);
			AddElementFieldInfo("FeedbacksEntity", "CommentingUserId", typeof(System.String), false, false, false, true,  (int)FeedbacksFieldIndex.CommentingUserId, 64, 0, 0);
			AddElementFieldInfo("FeedbacksEntity", "FeedbackRole", typeof(System.Int32), false, false, false, true,  (int)FeedbacksFieldIndex.FeedbackRole, 0, 0, 0);
			AddElementFieldInfo("FeedbacksEntity", "Followup", typeof(System.String), false, false, false, true,  (int)FeedbacksFieldIndex.Followup, 255, 0, 0);
			// ItemId and TransactionId are strings of width 20, not numeric types. Comparisons
			// against them are textual.
			AddElementFieldInfo("FeedbacksEntity", "ItemId", typeof(System.String), false, false, false, true,  (int)FeedbacksFieldIndex.ItemId, 20, 0, 0);
			AddElementFieldInfo("FeedbacksEntity", "Response", typeof(System.String), false, false, false, true,  (int)FeedbacksFieldIndex.Response, 255, 0, 0);
			// TimeOfComment is a nullable DateTime with length 8.
			AddElementFieldInfo("FeedbacksEntity", "TimeOfComment", typeof(System.DateTime), false, false, false, true,  (int)FeedbacksFieldIndex.TimeOfComment, 8, 0, 0);
			AddElementFieldInfo("FeedbacksEntity", "TransactionId", typeof(System.String), false, false, false, true,  (int)FeedbacksFieldIndex.TransactionId, 20, 0, 0);
			// AppFeedbackId is primary key, read-only and non-nullable. It is the only
			// non-nullable field in this entity.
			AddElementFieldInfo("FeedbacksEntity", "AppFeedbackId", typeof(System.Int32), true, false, true, false,  (int)FeedbacksFieldIndex.AppFeedbackId, 0, 0, 0);
			// AppSaleId, AppUserId and AppEnvId are nullable integers. No field of this entity
			// carries the foreign-key flag.
			AddElementFieldInfo("FeedbacksEntity", "AppSaleId", typeof(System.Int32), false, false, false, true,  (int)FeedbacksFieldIndex.AppSaleId, 0, 0, 0);
			AddElementFieldInfo("FeedbacksEntity", "AppUserId", typeof(System.Int32), false, false, false, true,  (int)FeedbacksFieldIndex.AppUserId, 0, 0, 0);
			AddElementFieldInfo("FeedbacksEntity", "AppPendingBaseValue", typeof(System.Int32), false, false, false, true,  (int)FeedbacksFieldIndex.AppPendingBaseValue, 0, 0, 0);
			// AppError is declared with int.MaxValue length, so the declared width does not cap
			// its text.
			AddElementFieldInfo("FeedbacksEntity", "AppError", typeof(System.String), false, false, false, true,  (int)FeedbacksFieldIndex.AppError, 2147483647, 0, 0);
			AddElementFieldInfo("FeedbacksEntity", "AppEnvId", typeof(System.Int32), false, false, false, true,  (int)FeedbacksFieldIndex.AppEnvId, 0, 0, 0);
			AddElementFieldInfo("FeedbacksEntity", "FeedbackID", typeof(System.String), false, false, false, true,  (int)FeedbacksFieldIndex.FeedbackID, 50, 0, 0);
			AddElementFieldInfo("FeedbacksEntity", "SiteID", typeof(System.Int32), false, false, false, true,  (int)FeedbacksFieldIndex.SiteID, 0, 0, 0);
			// TargetUser allows 70 characters while CommentingUserId allows 64. A value copied
			// from one field to the other must respect the narrower width.
			AddElementFieldInfo("FeedbacksEntity", "TargetUser", typeof(System.String), false, false, false, true,  (int)FeedbacksFieldIndex.TargetUser, 70, 0, 0);
			// Tries is a nullable Int32, so an unset count is null rather than 0.
			AddElementFieldInfo("FeedbacksEntity", "Tries", typeof(System.Int32), false, false, false, true,  (int)FeedbacksFieldIndex.Tries, 0, 0, 0);
			AddElementFieldInfo("FeedbacksEntity", "LeavecommentForBuyer", typeof(System.Boolean), false, false, false, true, (int)FeedbacksFieldIndex.LeavecommentForBuyer, 1, 0, 0);
		}

		/// <summary>Adds the field infos for entity FilterEntity.</summary>
		private void InitFilterEntityInfo()
		{
			// The enum is registered under "FilterEntity" before its fields.
			AddFieldIndexEnumForElementName(typeof(FilterFieldIndex), "FilterEntity");
			// ID is the primary key but, unlike the keys of the Ebayuser, Environment, Feedbacks
			// and ItemImages entities, it is not read-only. Its value can therefore be assigned
			// through the entity.
			AddElementFieldInfo("FilterEntity", "ID", typeof(System.Int32), true, false, false, false,  (int)FilterFieldIndex.ID, 0, 0, 0);
			// EnvID and DBUserID are both nullable foreign keys, so a filter may reference
			// neither.
			AddElementFieldInfo("FilterEntity", "EnvID", typeof(System.Int32), false, true, false, true,  (int)FilterFieldIndex.EnvID, 0, 0, 0);
			AddElementFieldInfo("FilterEntity", "DBUserID", typeof(System.Int32), false, true, false, true,  (int)FilterFieldIndex.DBUserID, 0, 0, 0);
			AddElementFieldInfo("FilterEntity", "Name", typeof(System.String), false, false, false, true,  (int)FilterFieldIndex.Name, 100, 0, 0);
			// TypeID and SortOrder are Int16, which limits each to the range -32768 to 32767.
			AddElementFieldInfo("FilterEntity", "TypeID", typeof(System.Int16), false, false, false, true,  (int)FilterFieldIndex.TypeID, 0, 0, 0);
			AddElementFieldInfo("FilterEntity", "SortOrder", typeof(System.Int16), false, false, false, true,  (int)FilterFieldIndex.SortOrder, 0, 0, 0);
			// FilterData, ColumnData, TooltipData, IconData and Notes are all declared with
			// int.MaxValue length.
			AddElementFieldInfo("FilterEntity", "FilterData", typeof(System.String), false, false, false, true,  (int)FilterFieldIndex.FilterData, 2147483647, 0, 0);
			AddElementFieldInfo("FilterEntity", "ColumnData", typeof(System.String), false, false, false, true,  (int)FilterFieldIndex.ColumnData, 2147483647, 0, 0);
			AddElementFieldInfo("FilterEntity", "TooltipData", typeof(System.String), false, false, false, true,  (int)FilterFieldIndex.TooltipData, 2147483647, 0, 0);
			AddElementFieldInfo("FilterEntity", "IconData", typeof(System.String), false, false, false, true,  (int)FilterFieldIndex.IconData, 2147483647, 0, 0);
			AddElementFieldInfo("FilterEntity", "Notes", typeof(System.String), false, false, false, true,  (int)FilterFieldIndex.Notes, 2147483647, 0, 0);
			// The boolean options that follow are each nullable with length 1. A reader has to
			// decide how to treat null on each of them.
			AddElementFieldInfo("FilterEntity", "ShowCount", typeof(System.Boolean), false, false, false, true,  (int)FilterFieldIndex.ShowCount, 1, 0, 0);
			AddElementFieldInfo("FilterEntity", "ShowInQuickFilterList", typeof(System.Boolean), false, false, false, true,  (int)FilterFieldIndex.ShowInQuickFilterList, 1, 0, 0);
			AddElementFieldInfo("FilterEntity", "ShowRowsForCurrentUserOnly", typeof(System.Boolean), false, false, false, true,  (int)FilterFieldIndex.ShowRowsForCurrentUserOnly, 1, 0, 0);
			AddElementFieldInfo("FilterEntity", "IncludeInFolderList", typeof(System.Boolean), false, false, false, true,  (int)FilterFieldIndex.IncludeInFolderList, 1, 0, 0);
			// ParentFolderKey is a nullable string of width 99.
			AddElementFieldInfo("FilterEntity", "ParentFolderKey", typeof(System.String), false, false, false, true,  (int)FilterFieldIndex.ParentFolderKey, 99, 0, 0);
			AddElementFieldInfo("FilterEntity", "IncludeParentFilter", typeof(System.Boolean), false, false, false, true,  (int)FilterFieldIndex.IncludeParentFilter, 1, 0, 0);
			// The boolean fields registered from here share the same nullable, key-free pattern as
			// the options above.
			AddElementFieldInfo("FilterEntity", "Axcdembranches", typeof(System.Boolean), false, false, false, true, (int)FilterFieldIndex.Axcdembranches, 1, 0, 0);
			AddElementFieldInfo("FilterEntity", "Bulkoffer", typeof(System.Boolean), false, false, false, true, (int)FilterFieldIndex.Bulkoffer, 1, 0, 0);
			AddElementFieldInfo("FilterEntity", "Groupsale", typeof(System.Boolean), false, false, false, true, (int)FilterFieldIndex.Groupsale, 1, 0, 0);
			AddElementFieldInfo("FilterEntity", "Posbuyer", typeof(System.Boolean), false, false, false, true, (int)FilterFieldIndex.Posbuyer, 1, 0, 0);
			// Winningtype and Viewtype are nullable Int32 fields with no key flags.
			AddElementFieldInfo("FilterEntity", "Winningtype", typeof(System.Int32), false, false, false, true, (int)FilterFieldIndex.Winningtype, 0, 0, 0);
			AddElementFieldInfo("FilterEntity", "Usenextbidandbillingaddress", typeof(System.Boolean), false, false, false, true, (int)FilterFieldIndex.Usenextbidandbillingaddress, 1, 0, 0);
			AddElementFieldInfo("FilterEntity", "Viewtype", typeof(System.Int32), false, false, false, true, (int)FilterFieldIndex.Viewtype, 0, 0, 0);
			// LastUpdate is a DateTime with length 0, the same as in the environment entity.
			AddElementFieldInfo("FilterEntity", "LastUpdate", typeof(System.DateTime), false, false, false, true, (int)FilterFieldIndex.LastUpdate, 0, 0, 0);
		}

		/// <summary>Adds the field infos for entity HistoryEntity.</summary>
		private void InitHistoryEntityInfo()
		{
			// The enum is registered under "HistoryEntity" before its fields.
			AddFieldIndexEnumForElementName(typeof(HistoryFieldIndex), "HistoryEntity");
			// ID is Int64, the only 64-bit key in this provider. Like the filter key it is not
			// read-only.
			AddElementFieldInfo("HistoryEntity", "ID", typeof(System.Int64), true, false, false, false,  (int)HistoryFieldIndex.ID, 0, 0, 0);
			// EnvID, AppUserDBID, DBUserDBID, EbayUserDBID, OrderDBID and StockItemDBID are all
			// nullable foreign keys. A history row may reference any combination of them,
			// including none.
			AddElementFieldInfo("HistoryEntity", "EnvID", typeof(System.Int32), false, true, false, true,  (int)HistoryFieldIndex.EnvID, 0, 0, 0);
			AddElementFieldInfo("HistoryEntity", "AppUserDBID", typeof(System.Int32), false, true, false, true,  (int)HistoryFieldIndex.AppUserDBID, 0, 0, 0);
			AddElementFieldInfo("HistoryEntity", "DBUserDBID", typeof(System.Int32), false, true, false, true,  (int)HistoryFieldIndex.DBUserDBID, 0, 0, 0);
			AddElementFieldInfo("HistoryEntity", "EbayUserDBID", typeof(System.Int32), false, true, false, true,  (int)HistoryFieldIndex.EbayUserDBID, 0, 0, 0);
			AddElementFieldInfo("HistoryEntity", "OrderDBID", typeof(System.Int32), false, true, false, true,  (int)HistoryFieldIndex.OrderDBID, 0, 0, 0);
			AddElementFieldInfo("HistoryEntity", "StockItemDBID", typeof(System.Int32), false, true, false, true,  (int)HistoryFieldIndex.StockItemDBID, 0, 0, 0);
			// DateCreated is a nullable DateTime with length 8.
			AddElementFieldInfo("HistoryEntity", "DateCreated", typeof(System.DateTime), false, false, false, true,  (int)HistoryFieldIndex.DateCreated, 8, 0, 0);
			// Type and Importance are Int16, each limited to the range -32768 to 32767.
			AddElementFieldInfo("HistoryEntity", "Type", typeof(System.Int16), false, false, false, true,  (int)HistoryFieldIndex.Type, 0, 0, 0);
			AddElementFieldInfo("HistoryEntity", "Importance", typeof(System.Int16), false, false, false, true,  (int)HistoryFieldIndex.Importance, 0, 0, 0);
			// DescrShort and DescrLong are both declared with int.MaxValue length, so their
			// declared widths do not differ.
			AddElementFieldInfo("HistoryEntity", "DescrShort", typeof(System.String), false, false, false, true,  (int)HistoryFieldIndex.DescrShort, 2147483647, 0, 0);
			AddElementFieldInfo("HistoryEntity", "DescrLong", typeof(System.String), false, false, false, true,  (int)HistoryFieldIndex.DescrLong, 2147483647, 0, 0);
			// OldData and NewData are declared with int.MaxValue length, like Notes below.
			AddElementFieldInfo("HistoryEntity", "OldData", typeof(System.String), false, false, false, true, (int)HistoryFieldIndex.OldData, 2147483647, 0, 0);
			AddElementFieldInfo("HistoryEntity", "NewData", typeof(System.String), false, false, false, true, (int)HistoryFieldIndex.NewData, 2147483647, 0, 0);
			AddElementFieldInfo("HistoryEntity", "Notes", typeof(System.String), false, false, false, true, (int)HistoryFieldIndex.Notes, 2147483647, 0, 0);
			// DocumentDisplayValue and Context are capped at 255 characters.
			AddElementFieldInfo("HistoryEntity", "DocumentDisplayValue", typeof(System.String), false, false, false, true, (int)HistoryFieldIndex.DocumentDisplayValue, 255, 0, 0);
			AddElementFieldInfo("HistoryEntity", "Context", typeof(System.String), false, false, false, true, (int)HistoryFieldIndex.Context, 255, 0, 0);
			// IsSecurityRelated is typed Int16 rather than Boolean. Readers get a number, and
			// values other than 0 and 1 fit.
			AddElementFieldInfo("HistoryEntity", "IsSecurityRelated", typeof(System.Int16), false, false, false, true, (int)HistoryFieldIndex.IsSecurityRelated, 0, 0, 0);
		}

		/// <summary>Adds the field infos for entity ItemImagesEntity.</summary>
		private void InitItemImagesEntityInfo()
		{
			// The enum is registered under "ItemImagesEntity" before its fields.
			AddFieldIndexEnumForElementName(typeof(ItemImagesFieldIndex), "ItemImagesEntity");
			// ID is primary key, read-only and non-nullable. It is the only non-nullable field of
			// this entity.
			AddElementFieldInfo("ItemImagesEntity", "ID", typeof(System.Int32), true, false, true, false,  (int)ItemImagesFieldIndex.ID, 0, 0, 0);
			// ItemID and ItemImageID are nullable integers registered without the foreign-key
			// flag.
			AddElementFieldInfo("ItemImagesEntity", "ItemID", typeof(System.Int32), false, false, false, true,  (int)ItemImagesFieldIndex.ItemID, 0, 0, 0);
			AddElementFieldInfo("ItemImagesEntity", "ItemImageID", typeof(System.Int32), false, false, false, true,  (int)ItemImagesFieldIndex.ItemImageID, 0, 0, 0);
			// ImageLength is a separate nullable integer. Nothing in this metadata ties its value
			// to the actual size of ImageData.
			AddElementFieldInfo("ItemImagesEntity", "ImageLength", typeof(System.Int32), false, false, false, true,  (int)ItemImagesFieldIndex.ImageLength, 0, 0, 0);
			// ImageData is a byte array declared with int.MaxValue length, whereas SensitiveData
			// in the Ebayuser entity declares 0.
			AddElementFieldInfo("ItemImagesEntity", "ImageData", typeof(System.Byte[]), false, false, false, true,  (int)ItemImagesFieldIndex.ImageData, 2147483647, 0, 0);
			// ImageFlags is a nullable Int32 with no key flags.
			AddElementFieldInfo("ItemImagesEntity", "ImageFlags", typeof(System.Int32), false, false, false, true,  (int)ItemImagesFieldIndex.ImageFlags, 0, 0, 0);
			// ImageUrl is a string declared with int.MaxValue length, so the declared width does
			// not cap URL length.
			AddElementFieldInfo("ItemImagesEntity", "ImageUrl", typeof(System.String), false, false, false, true,  (int)ItemImagesFieldIndex.ImageUrl, 2147483647, 0, 0);
		}

		#endregion
	}
}
