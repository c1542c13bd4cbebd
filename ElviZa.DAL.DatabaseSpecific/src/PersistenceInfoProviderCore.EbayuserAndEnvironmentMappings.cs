/*
 * Describes to the LLBLGen Pro persistence-info base class how two entities map onto database
 * tables: EbayuserEntity onto ebayuser and EnvironmentEntity onto environment, both in the
 * AUCTIONSTUDIO catalog and Default schema. Each Init method first declares its table with
 * AddElementMapping and then calls AddElementFieldMapping once per column. Each of those calls
 * gives the entity field name, the column name, a nullable flag, the database type name, a max
 * length, two numeric size values, an identity flag, a sequence name, an optional type converter,
 * the .NET type and the field index. The two methods share no state of their own; each only adds
 * entries to the base class.
 */
using System;
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.DatabaseSpecific
{
	/// <summary>pInfo Provider for the Core</summary>
	internal partial class PersistenceInfoProviderCore : PersistenceInfoProviderBase
	{
		/// <summary>Creates and initializes the PersistenceInfoObjects for the type 'Ebayuser'.</summary>
		private void InitEbayuserEntityMappings()
		{
			// Registers the ebayuser table in the AUCTIONSTUDIO catalog, Default schema. The 120 is
			// the field count and must equal the number of field mappings below. Their indices run
			// 0 to 119, so adding or removing a column means updating this count and renumbering
			// the indices.
			this.AddElementMapping("EbayuserEntity", @"AUCTIONSTUDIO", @"Default", "ebayuser", 120, 0);
			// ID sits at index 0 and is not nullable. Its identity flag is false, yet it is the
			// only ebayuser field with a non-empty sequence name, so that string has to match the
			// generator name that exists in the database exactly.
			this.AddElementFieldMapping("EbayuserEntity", "ID", "ID", false, "Integer", 0, 0, 0, false, "G_EBAYUSERIDGEN17", null, typeof(System.Int32), 0);
			// EnvironmentID is a non-nullable Integer, the same type as ID in the environment
			// mapping further down. Four ebayuser fields pass false for nullability: ID,
			// EnvironmentID, SiteID and UserID. Every other field passes true.
			this.AddElementFieldMapping("EbayuserEntity", "EnvironmentID", "EnvironmentID", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 1);
			this.AddElementFieldMapping("EbayuserEntity", "SiteID", "SiteID", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 2);
			// Passing true for nullability means the column may hold NULL, so the entity value for
			// DbUserID and DbUserRole can be null when rows are read.
			this.AddElementFieldMapping("EbayuserEntity", "DbUserID", "DbUserID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 3);
			this.AddElementFieldMapping("EbayuserEntity", "DbUserRole", "DbUserRole", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 4);
			// The second argument is the entity field name and the third is the column name, and
			// they need not match. Here code refers to AboutMeBasevalue while the table column is
			// AboutMe. Renaming the column only changes the third argument; renaming the field
			// also affects every caller that uses the field name.
			this.AddElementFieldMapping("EbayuserEntity", "AboutMeBasevalue", "AboutMe", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 5);
			// For VarChar columns the sixth argument is the column's max length, 128 here. Numeric
			// and most date columns pass 0 or a fixed size instead.
			this.AddElementFieldMapping("EbayuserEntity", "EAISToken", "EAISToken", true, "VarChar", 128, 0, 0, false, "", null, typeof(System.String), 6);
			this.AddElementFieldMapping("EbayuserEntity", "Email", "Email", true, "VarChar", 64, 0, 0, false, "", null, typeof(System.String), 7);
			this.AddElementFieldMapping("EbayuserEntity", "FeedbackScore", "FeedbackScore", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 8);
			this.AddElementFieldMapping("EbayuserEntity", "FeedbackPrivateBasevalue", "FeedbackPrivate", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 9);
			// FeedbackRatingStarBasevalue is a VarChar(32) mapped to String, while the Basevalue
			// fields around it are Integer columns. The suffix says nothing about the stored type,
			// so always read the type from the arguments.
			this.AddElementFieldMapping("EbayuserEntity", "FeedbackRatingStarBasevalue", "FeedbackRatingStar", true, "VarChar", 32, 0, 0, false, "", null, typeof(System.String), 10);
			this.AddElementFieldMapping("EbayuserEntity", "IDVerifiedBasevalue", "IDVerified", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 11);
			this.AddElementFieldMapping("EbayuserEntity", "NewUserBasevalue", "NewUser", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 12);
			// TimeStamp columns map to System.DateTime and pass 8 as their length. The same
			// pattern appears for UserIDLastChanged, LastPurchaseDate, Birthday, LastUpdate and
			// LastModified.
			this.AddElementFieldMapping("EbayuserEntity", "RegistrationDate", "RegistrationDate", true, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 13);
			this.AddElementFieldMapping("EbayuserEntity", "StatusBasevalue", "Status", true, "VarChar", 32, 0, 0, false, "", null, typeof(System.String), 14);
			// UserID is the only non-nullable string column in ebayuser, a VarChar(64). An insert
			// that leaves it null conflicts with the mapping's nullable flag.
			this.AddElementFieldMapping("EbayuserEntity", "UserID", "UserID", false, "VarChar", 64, 0, 0, false, "", null, typeof(System.String), 15);
			// The field keeps an underscore and the Basevalue suffix (UserID_ChangedBasevalue),
			// but the column drops both (UserIDChanged). Queries use the third argument.
			this.AddElementFieldMapping("EbayuserEntity", "UserID_ChangedBasevalue", "UserIDChanged", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 16);
			this.AddElementFieldMapping("EbayuserEntity", "UserIDLastChanged", "UserIDLastChanged", true, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 17);
			this.AddElementFieldMapping("EbayuserEntity", "VATStatusBasevalue", "VATStatus", true, "VarChar", 32, 0, 0, false, "", null, typeof(System.String), 18);
			this.AddElementFieldMapping("EbayuserEntity", "RegistrationAddressID", "RegistrationAddressID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 19);
			this.AddElementFieldMapping("EbayuserEntity", "Buyer_ShippingAddressID", "Buyer_ShippingAddressID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 20);
			// The BV suffix is a short form used on the field side only. Seller_AllowPaymentEditBV
			// reads and writes the Seller_AllowPaymentEdit column, and the other BV fields below
			// follow the same pairing.
			this.AddElementFieldMapping("EbayuserEntity", "Seller_AllowPaymentEditBV", "Seller_AllowPaymentEdit", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 21);
			this.AddElementFieldMapping("EbayuserEntity", "Seller_BillingCurrencyBasevalue", "Seller_BillingCurrency", true, "VarChar", 16, 0, 0, false, "", null, typeof(System.String), 22);
			this.AddElementFieldMapping("EbayuserEntity", "Seller_CheckoutEnabledBasevalue", "Seller_CheckoutEnabled", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 23);
			this.AddElementFieldMapping("EbayuserEntity", "Seller_CIPBankAccountStoredBV", "Seller_CIPBankAccountStored", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 24);
			this.AddElementFieldMapping("EbayuserEntity", "Seller_GoodStandingBasevalue", "Seller_GoodStanding", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 25);
			// The field name is shortened but the column is not. Seller_LiveAuctionAuthBV is
			// stored in Seller_LiveAuctionAuthorized, so a search for the column name will not
			// find the field name.
			this.AddElementFieldMapping("EbayuserEntity", "Seller_LiveAuctionAuthBV", "Seller_LiveAuctionAuthorized", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 26);
			this.AddElementFieldMapping("EbayuserEntity", "Seller_MerchandizingPrefBV", "Seller_MerchandizingPref", true, "VarChar", 32, 0, 0, false, "", null, typeof(System.String), 27);
			this.AddElementFieldMapping("EbayuserEntity", "Seller_QualifiesForB2BVATBV", "Seller_QualifiesForB2BVAT", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 28);
			this.AddElementFieldMapping("EbayuserEntity", "Seller_SellerLevelBasevalue", "Seller_SellerLevel", true, "VarChar", 32, 0, 0, false, "", null, typeof(System.String), 29);
			this.AddElementFieldMapping("EbayuserEntity", "Seller_StoreOwnerBasevalue", "Seller_StoreOwner", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 30);
			this.AddElementFieldMapping("EbayuserEntity", "Seller_StoreURL", "Seller_StoreURL", true, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 31);
			this.AddElementFieldMapping("EbayuserEntity", "Seller_SellerGuaranteeLevelBV", "Seller_SellerGuaranteeLevel", true, "VarChar", 16, 0, 0, false, "", null, typeof(System.String), 32);
			this.AddElementFieldMapping("EbayuserEntity", "SI_MaxScheduledMinutes", "SI_MaxScheduledMinutes", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 33);
			this.AddElementFieldMapping("EbayuserEntity", "SI_MinScheduledMinutes", "SI_MinScheduledMinutes", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 34);
			this.AddElementFieldMapping("EbayuserEntity", "SI_MaxScheduledItems", "SI_MaxScheduledItems", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 35);
			// The column name is passed exactly as eBayGoodStanding, with a lowercase first
			// letter, while the field name begins with EBay. The two strings are kept separately,
			// so each must be edited on its own.
			this.AddElementFieldMapping("EbayuserEntity", "EBayGoodStandingBasevalue", "eBayGoodStanding", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 36);
			// Text columns pass 2147483647, which is Int32.MaxValue, as their length, so no
			// practical size bound is recorded for them. Notes, Field1 to Field6, OAuthApiToken
			// and the other Text fields use the same value.
			this.AddElementFieldMapping("EbayuserEntity", "Notes", "Notes", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 37);
			this.AddElementFieldMapping("EbayuserEntity", "Seller_StoreCategoriesBaseValue", "Seller_StoreCategories", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 38);
			this.AddElementFieldMapping("EbayuserEntity", "Seller_PaymentAddressDBID", "Seller_PaymentAddressDBID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 39);
			this.AddElementFieldMapping("EbayuserEntity", "Seller_BusinessTypeBasevalue", "Seller_BusinessType", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 40);
			// This one-character Char column maps to System.String and gets its own new
			// BooleanStringConverter instance. The converter stands between the entity's field
			// value and the stored one-character string. Every Char(1) field in both tables is set
			// up in this same way.
			this.AddElementFieldMapping("EbayuserEntity", "Seller_ExpressEligible", "Seller_ExpressEligible", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 41);
			this.AddElementFieldMapping("EbayuserEntity", "ExpressRequirements", "ExpressRequirements", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 42);
			// Ts maps to the lowercase column ts, a Char(38) read as String through a
			// GuidStringConverter. It is the only field in the file that uses that converter.
			this.AddElementFieldMapping("EbayuserEntity", "Ts", "ts", true, "Char", 38, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.GuidStringConverter(), typeof(System.String), 43);
			this.AddElementFieldMapping("EbayuserEntity", "LastPurchaseDate", "LastPurchaseDate", true, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 44);
			this.AddElementFieldMapping("EbayuserEntity", "UserType", "UserType", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 45);
			this.AddElementFieldMapping("EbayuserEntity", "PseudoCode", "PseudoCode", true, "VarChar", 20, 0, 0, false, "", null, typeof(System.String), 46);
			this.AddElementFieldMapping("EbayuserEntity", "SkypeIDs", "SkypeIDs", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 47);
			this.AddElementFieldMapping("EbayuserEntity", "ShippingDiscountProfilesBV", "ShippingDiscountProfiles", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 48);
			this.AddElementFieldMapping("EbayuserEntity", "ShippingDiscountProfilesVersion", "ShippingDiscountProfilesVersion", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 49);
			this.AddElementFieldMapping("EbayuserEntity", "Seller_StoreCategoriesVersion", "Seller_StoreCategoriesVersion", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 50);
			this.AddElementFieldMapping("EbayuserEntity", "Statistic_NumberOfOrders", "Statistic_NumberOfOrders", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 51);
			// For Decimal columns the max length is 0, and the two numeric size values carry the
			// column's numeric shape, 12 and 2 for Statistic_Revenue. If the column's definition
			// changes in the database, these two numbers must be updated to match.
			this.AddElementFieldMapping("EbayuserEntity", "Statistic_Revenue", "Statistic_Revenue", true, "Decimal", 0, 12, 2, false, "", null, typeof(System.Decimal), 52);
			this.AddElementFieldMapping("EbayuserEntity", "BankCode", "BankCode", true, "VarChar", 30, 0, 0, false, "", null, typeof(System.String), 53);
			this.AddElementFieldMapping("EbayuserEntity", "BankAccountNr", "BankAccountNr", true, "VarChar", 30, 0, 0, false, "", null, typeof(System.String), 54);
			this.AddElementFieldMapping("EbayuserEntity", "BankAccountOwner", "BankAccountOwner", true, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 55);
			this.AddElementFieldMapping("EbayuserEntity", "Bankname", "Bankname", true, "VarChar", 50, 0, 0, false, "", null, typeof(System.String), 56);
			// PaymentMorality is a nullable Integer with no converter, so the entity receives the
			// stored integer as is.
			this.AddElementFieldMapping("EbayuserEntity", "PaymentMorality", "PaymentMorality", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 57);
			this.AddElementFieldMapping("EbayuserEntity", "Birthday", "Birthday", true, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 58);
			this.AddElementFieldMapping("EbayuserEntity", "Website", "Website", true, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 59);
			this.AddElementFieldMapping("EbayuserEntity", "CustomerNr", "CustomerNr", true, "VarChar", 25, 0, 0, false, "", null, typeof(System.String), 60);
			this.AddElementFieldMapping("EbayuserEntity", "LastUpdate", "LastUpdate", true, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 61);
			this.AddElementFieldMapping("EbayuserEntity", "LastModified", "LastModified", true, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 62);
			this.AddElementFieldMapping("EbayuserEntity", "VatID", "VatID", true, "VarChar", 32, 0, 0, false, "", null, typeof(System.String), 63);
			this.AddElementFieldMapping("EbayuserEntity", "Field1", "Field1", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 64);
			this.AddElementFieldMapping("EbayuserEntity", "Field2", "Field2", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 65);
			this.AddElementFieldMapping("EbayuserEntity", "Field3", "Field3", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 66);
			this.AddElementFieldMapping("EbayuserEntity", "Field4", "Field4", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 67);
			this.AddElementFieldMapping("EbayuserEntity", "Field5", "Field5", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 68);
			this.AddElementFieldMapping("EbayuserEntity", "Field6", "Field6", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 69);
			this.AddElementFieldMapping("EbayuserEntity", "TotalNumberOfOrders", "TotalNumberOfOrders", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 70);
			this.AddElementFieldMapping("EbayuserEntity", "Newsletter", "Newsletter", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 71);
			// SmallInt columns map to System.Int16, not Int32, for both UserGroupID and
			// PaymentTermsDays. Entity code assigning these fields has to supply Int16 values.
			this.AddElementFieldMapping("EbayuserEntity", "UserGroupID", "UserGroupID", true, "SmallInt", 0, 0, 0, false, "", null, typeof(System.Int16), 72);
			this.AddElementFieldMapping("EbayuserEntity", "DontAutoApproveOrders", "DontAutoApproveOrders", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 73);
			this.AddElementFieldMapping("EbayuserEntity", "PaymentTermsDays", "PaymentTermsDays", true, "SmallInt", 0, 0, 0, false, "", null, typeof(System.Int16), 74);
			this.AddElementFieldMapping("EbayuserEntity", "ExternalCustomerNr", "ExternalCustomerNr", true, "VarChar", 20, 0, 0, false, "", null, typeof(System.String), 75);
			this.AddElementFieldMapping("EbayuserEntity", "SaleOnAccountAllowed", "SaleOnAccountAllowed", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 76);
			this.AddElementFieldMapping("EbayuserEntity", "HasNotes", "HasNotes", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 77);
			// TotalSumOfOrders passes 14 and 2 as its numeric sizes, while Statistic_Revenue
			// passes 12 and 2. Each decimal column carries its own sizes rather than sharing one
			// setting.
			this.AddElementFieldMapping("EbayuserEntity", "TotalSumOfOrders", "TotalSumOfOrders", true, "Decimal", 0, 14, 2, false, "", null, typeof(System.Decimal), 78);
			this.AddElementFieldMapping("EbayuserEntity", "Archived", "Archived", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 79);
			this.AddElementFieldMapping("EbayuserEntity", "Deleted", "Deleted", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 80);
			// IBAN and BIC are bounded VarChar columns of 38 and 15 characters with no converter,
			// so values are passed through as plain strings.
			this.AddElementFieldMapping("EbayuserEntity", "IBAN", "IBAN", true, "VarChar", 38, 0, 0, false, "", null, typeof(System.String), 81);
			this.AddElementFieldMapping("EbayuserEntity", "BIC", "BIC", true, "VarChar", 15, 0, 0, false, "", null, typeof(System.String), 82);
			this.AddElementFieldMapping("EbayuserEntity", "SUP_ShippingDuration", "SUP_ShippingDuration", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 83);
			// The three SUP_ money columns, SUP_ShippingCosts, SUP_MinOrderValue and
			// SUP_LowOrderValueSurcharge, share the numeric sizes 18 and 4. These differ from the
			// 12/2 and 14/2 pairs used for the order totals above.
			this.AddElementFieldMapping("EbayuserEntity", "SUP_ShippingCosts", "SUP_ShippingCosts", true, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 84);
			this.AddElementFieldMapping("EbayuserEntity", "SUP_MinOrderValue", "SUP_MinOrderValue", true, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 85);
			this.AddElementFieldMapping("EbayuserEntity", "SUP_LowOrderValueSurcharge", "SUP_LowOrderValueSurcharge", true, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 86);
			// SUP_AdditionalData and SUP_AdditionalShippingData are Text columns with the
			// Int32.MaxValue length, unlike the bounded SUP_ContactPerson VarChar(255).
			this.AddElementFieldMapping("EbayuserEntity", "SUP_AdditionalData", "SUP_AdditionalData", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 87);
			this.AddElementFieldMapping("EbayuserEntity", "SUP_AutoSendOrderConfirmation", "SUP_AutoSendOrderConfirmation", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 88);
			this.AddElementFieldMapping("EbayuserEntity", "SUP_AutoSendReminder", "SUP_AutoSendReminder", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 89);
			this.AddElementFieldMapping("EbayuserEntity", "SUP_AdditionalShippingData", "SUP_AdditionalShippingData", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 90);
			this.AddElementFieldMapping("EbayuserEntity", "SUP_ContactPerson", "SUP_ContactPerson", true, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 91);
			this.AddElementFieldMapping("EbayuserEntity", "SUP_UseForDropshipping", "SUP_UseForDropshipping", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 92);
			this.AddElementFieldMapping("EbayuserEntity", "SUP_UseForReorder", "SUP_UseForReorder", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 93);
			// ApiAccessAllowed is a Char(1) flag with a converter, while the ApiAccessToken column
			// next to it is a plain VarChar(40) String.
			this.AddElementFieldMapping("EbayuserEntity", "ApiAccessAllowed", "ApiAccessAllowed", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 94);
			this.AddElementFieldMapping("EbayuserEntity", "ApiAccessToken", "ApiAccessToken", true, "VarChar", 40, 0, 0, false, "", null, typeof(System.String), 95);
			this.AddElementFieldMapping("EbayuserEntity", "CustomerGroupKey", "CustomerGroupKey", true, "VarChar", 60, 0, 0, false, "", null, typeof(System.String), 96);
			this.AddElementFieldMapping("EbayuserEntity", "Seller_MembershipProgramms", "Seller_MembershipProgramms", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 97);
			// Index 98; the last ebayuser field (119) must stay one below the count
			// passed to AddElementMapping.
			this.AddElementFieldMapping("EbayuserEntity", "OAuthApiToken", "OAuthApiToken", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 98);
			this.AddElementFieldMapping("EbayuserEntity", "Amazon", "Amazon", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 99);
			// AmazonMarketPlaceCode and MarketPlaceCode are separate nullable Integer columns.
			// Each holds its own value and neither is derived from the other in this mapping.
			this.AddElementFieldMapping("EbayuserEntity", "AmazonMarketPlaceCode", "AmazonMarketPlaceCode", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 100);
			this.AddElementFieldMapping("EbayuserEntity", "MarketPlaceCode", "MarketPlaceCode", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 101);
			this.AddElementFieldMapping("EbayuserEntity", "BuyerContact", "BuyerContact", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 102);
			this.AddElementFieldMapping("EbayuserEntity", "SellerContact", "SellerContact", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 103);
			this.AddElementFieldMapping("EbayuserEntity", "SupplierContact", "SupplierContact", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 104);
			this.AddElementFieldMapping("EbayuserEntity", "EnterpriseSeller", "EnterpriseSeller", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 105);
			this.AddElementFieldMapping("EbayuserEntity", "MotorsDealer", "MotorsDealer", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 106);
			this.AddElementFieldMapping("EbayuserEntity", "EbayUserUpdatedFromEbay", "EbayUserUpdatedFromEbay", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 107);
			// Companyname and Name1 are both VarChar(255) strings. The column names are written
			// exactly as the database expects, including the lowercase n in Companyname.
			this.AddElementFieldMapping("EbayuserEntity", "Companyname", "Companyname", true, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 108);
			this.AddElementFieldMapping("EbayuserEntity", "Name1", "Name1", true, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 109);
			this.AddElementFieldMapping("EbayuserEntity", "Taxidentifier", "Taxidentifier", true, "VarChar", 50, 0, 0, false, "", null, typeof(System.String), 110);
			// StoreSince is a TimeStamp mapped to DateTime but passes 0 as its length, where the
			// earlier TimeStamp columns pass 8.
			this.AddElementFieldMapping("EbayuserEntity", "StoreSince", "StoreSince", true, "TimeStamp", 0, 0, 0, false, "", null, typeof(System.DateTime), 111);
			this.AddElementFieldMapping("EbayuserEntity", "Id2", "Id2", true, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 112);
			// Id2Encrypted is a Char(1) column read through BooleanStringConverter, while Id2
			// beside it is a VarChar(255) String with no converter.
			this.AddElementFieldMapping("EbayuserEntity", "Id2Encrypted", "Id2Encrypted", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 113);
			this.AddElementFieldMapping("EbayuserEntity", "Id2Old", "Id2Old", true, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 114);
			// Id2OldEncrypted is a VarChar(255) String with no converter, unlike Id2Encrypted,
			// which is a Char(1) with a BooleanStringConverter. The similar names do not imply the
			// same storage, so check each mapping before reusing code between the two.
			this.AddElementFieldMapping("EbayuserEntity", "Id2OldEncrypted", "Id2OldEncrypted", true, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 115);
			this.AddElementFieldMapping("EbayuserEntity", "IsCopy", "IsCopy", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 116);
			// SensitiveData is the only Binary column in the file. It maps to System.Byte[] with
			// length 0 and no converter, so the entity receives the stored bytes unchanged.
			this.AddElementFieldMapping("EbayuserEntity", "SensitiveData", "SensitiveData", true, "Binary", 0, 0, 0, false, "", null, typeof(System.Byte[]), 117);
			this.AddElementFieldMapping("EbayuserEntity", "BillingEmail", "BillingEmail", true, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 118);
			// EbayuserOptionsID is a nullable Integer at index 119, the highest index in this
			// method. A new ebayuser column would take index 120.
			this.AddElementFieldMapping("EbayuserEntity", "EbayuserOptionsID", "EbayuserOptionsID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 119);
		}
		
		
		/// <summary>Creates and initializes the PersistenceInfoObjects for the type 'Environment'.</summary>
		private void InitEnvironmentEntityMappings()
		{
			// Registers the environment table with 22 fields. The count must match the indices 0
			// to 21 used by the field mappings below.
			this.AddElementMapping("EnvironmentEntity", @"AUCTIONSTUDIO", @"Default", "environment", 22, 0);
			// The environment ID works like the ebayuser ID. It has index 0, is not nullable,
			// passes false for identity and names its own generator, G_ENVIRONMENTIDGEN18, which
			// is the only non-empty sequence name in this method.
			this.AddElementFieldMapping("EnvironmentEntity", "ID", "ID", false, "Integer", 0, 0, 0, false, "G_ENVIRONMENTIDGEN18", null, typeof(System.Int32), 0);
			// Name and ApiServerUrl, together with ID, are the three environment columns declared
			// non-nullable. The remaining environment columns accept NULL.
			this.AddElementFieldMapping("EnvironmentEntity", "Name", "Name", false, "VarChar", 64, 0, 0, false, "", null, typeof(System.String), 1);
			this.AddElementFieldMapping("EnvironmentEntity", "Description", "Description", true, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 2);
			// ApiServerUrl and EpsServerUrl are both VarChar(255), but only ApiServerUrl is
			// declared non-nullable, so an environment row is expected to always carry it.
			this.AddElementFieldMapping("EnvironmentEntity", "ApiServerUrl", "ApiServerUrl", false, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 3);
			this.AddElementFieldMapping("EnvironmentEntity", "EpsServerUrl", "EpsServerUrl", true, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 4);
			// ApiDeveloper, ApiApplication and ApiCertificate are nullable VarChar(64) strings
			// with no converter, stored and read as plain text.
			this.AddElementFieldMapping("EnvironmentEntity", "ApiDeveloper", "ApiDeveloper", true, "VarChar", 64, 0, 0, false, "", null, typeof(System.String), 5);
			this.AddElementFieldMapping("EnvironmentEntity", "ApiApplication", "ApiApplication", true, "VarChar", 64, 0, 0, false, "", null, typeof(System.String), 6);
			this.AddElementFieldMapping("EnvironmentEntity", "ApiCertificate", "ApiCertificate", true, "VarChar", 64, 0, 0, false, "", null, typeof(System.String), 7);
			this.AddElementFieldMapping("EnvironmentEntity", "EnvironmentType", "EnvironmentType", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 8);
			this.AddElementFieldMapping("EnvironmentEntity", "HomeSiteId", "HomeSiteId", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 9);
			// IsDefaultEnvironment is stored as a Char(1) string and goes through its own
			// BooleanStringConverter instance, the same as the ebayuser flag columns.
			this.AddElementFieldMapping("EnvironmentEntity", "IsDefaultEnvironment", "IsDefaultEnvironment", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 10);
			this.AddElementFieldMapping("EnvironmentEntity", "LastSiteId", "LastSiteId", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 11);
			this.AddElementFieldMapping("EnvironmentEntity", "LastDbUserId", "LastDbUserId", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 12);
			// The column name SigInUrl is passed as spelled, and the field name repeats it, so
			// both strings must stay in step with the actual column.
			this.AddElementFieldMapping("EnvironmentEntity", "SigInUrl", "SigInUrl", true, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 13);
			this.AddElementFieldMapping("EnvironmentEntity", "ErrorLanguage", "ErrorLanguage", true, "VarChar", 50, 0, 0, false, "", null, typeof(System.String), 14);
			// Index 15; the last environment field (21) matches the count of 22.
			this.AddElementFieldMapping("EnvironmentEntity", "RuName", "RuName", true, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 15);
			// Production and IsEnvironmentSite are further Char(1) flags, each with its own new
			// BooleanStringConverter.
			this.AddElementFieldMapping("EnvironmentEntity", "Production", "Production", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 16);
			this.AddElementFieldMapping("EnvironmentEntity", "IsEnvironmentSite", "IsEnvironmentSite", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 17);
			this.AddElementFieldMapping("EnvironmentEntity", "GroupsaleTitle", "GroupsaleTitle", true, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 18);
			// GroupsaleDescription is a VarChar with a length of 4000. That is the largest bounded
			// length in the file; the other long text columns use Text with the Int32.MaxValue
			// length instead.
			this.AddElementFieldMapping("EnvironmentEntity", "GroupsaleDescription", "GroupsaleDescription", true, "VarChar", 4000, 0, 0, false, "", null, typeof(System.String), 19);
			this.AddElementFieldMapping("EnvironmentEntity", "Offerapiurl", "Offerapiurl", true, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 20);
			// LastUpdate closes the environment mappings at index 21. Like StoreSince in ebayuser,
			// this TimeStamp column passes 0 as its length.
			this.AddElementFieldMapping("EnvironmentEntity", "LastUpdate", "LastUpdate", true, "TimeStamp", 0, 0, 0, false, "", null, typeof(System.DateTime), 21);
		}
	}
}
