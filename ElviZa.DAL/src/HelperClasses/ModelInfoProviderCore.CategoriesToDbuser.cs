/*
 * Registers field metadata for six entities with the LLBLGen Pro model info base class, using one
 * private Init method per entity and storing everything in state held by the base. Each method
 * first links a field-index enum type to an entity element name. It then records every field in
 * index order with its .NET type, primary-key, foreign-key, read-only and nullable flags,
 * position, maximum length, scale and precision. Positions start at 0 and have no gaps, so they
 * must match the enum's member values.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.HelperClasses
{
	internal partial class ModelInfoProviderCore : ModelInfoProviderBase
	{
		/// <summary>Initializes the provider's type info list.</summary>
		private void InitCategoriesEntityInfo()
		{
			// The enum type is bound under the same element name string that every field call
			// below uses, so a typo in that string would register fields under a different entity
			// than the enum.
			base.AddFieldIndexEnumForElementName(typeof(CategoriesFieldIndex), "CategoriesEntity");
			// Arguments after the type are primary key, foreign key, read-only and nullable, then
			// index, maximum length, scale and precision. ID is therefore the primary key at index
			// 0, read-only and not nullable, with no length, scale or precision.
			base.AddElementFieldInfo("CategoriesEntity", "ID", typeof(int), true, false, true, false, 0, 0, 0, 0);
			// EnvironmentID, SiteID and CategoryID are the only non-key fields here with the
			// nullable flag false, so rows are expected to always carry all three.
			base.AddElementFieldInfo("CategoriesEntity", "EnvironmentID", typeof(int), false, false, false, false, 1, 0, 0, 0);
			base.AddElementFieldInfo("CategoriesEntity", "SiteID", typeof(int), false, false, false, false, 2, 0, 0, 0);
			// String fields get their column width as maximum length: CategoryID allows 32
			// characters, and CategoryParentID below uses the same 32.
			base.AddElementFieldInfo("CategoriesEntity", "CategoryID", typeof(string), false, false, false, false, 3, 32, 0, 0);
			// From index 4 on every field is nullable. Flags such as AutoPayEnabled are typed int
			// rather than Boolean, so they hold numeric values instead of true or false.
			base.AddElementFieldInfo("CategoriesEntity", "AutoPayEnabled", typeof(int), false, false, false, true, 4, 0, 0, 0);
			base.AddElementFieldInfo("CategoriesEntity", "CatalogEnabled", typeof(int), false, false, false, true, 5, 0, 0, 0);
			base.AddElementFieldInfo("CategoriesEntity", "CategoryLevel", typeof(int), false, false, false, true, 6, 0, 0, 0);
			base.AddElementFieldInfo("CategoriesEntity", "CategoryName", typeof(string), false, false, false, true, 7, 255, 0, 0);
			base.AddElementFieldInfo("CategoriesEntity", "CategoryParentID", typeof(string), false, false, false, true, 8, 32, 0, 0);
			base.AddElementFieldInfo("CategoriesEntity", "Expired", typeof(int), false, false, false, true, 9, 0, 0, 0);
			base.AddElementFieldInfo("CategoriesEntity", "LeafCategory", typeof(int), false, false, false, true, 10, 0, 0, 0);
			base.AddElementFieldInfo("CategoriesEntity", "Virtual", typeof(int), false, false, false, true, 11, 0, 0, 0);
			// A maximum length of 2147483647 equals int.MaxValue, which sets no practical limit on
			// the text length of this field.
			base.AddElementFieldInfo("CategoriesEntity", "CSTList", typeof(string), false, false, false, true, 12, 2147483647, 0, 0);
			base.AddElementFieldInfo("CategoriesEntity", "B2BVatEnabled", typeof(int), false, false, false, true, 13, 0, 0, 0);
			base.AddElementFieldInfo("CategoriesEntity", "CategoryParentName", typeof(string), false, false, false, true, 14, 64, 0, 0);
			base.AddElementFieldInfo("CategoriesEntity", "ProductFinderID", typeof(int), false, false, false, true, 15, 0, 0, 0);
			base.AddElementFieldInfo("CategoriesEntity", "ProductFinderIDs", typeof(string), false, false, false, true, 16, 64, 0, 0);
			base.AddElementFieldInfo("CategoriesEntity", "ProductSearchPageAvailable", typeof(int), false, false, false, true, 17, 0, 0, 0);
			base.AddElementFieldInfo("CategoriesEntity", "ProductFinderAvailable", typeof(int), false, false, false, true, 18, 0, 0, 0);
			base.AddElementFieldInfo("CategoriesEntity", "IntlAutosFixedCat", typeof(int), false, false, false, true, 19, 0, 0, 0);
			base.AddElementFieldInfo("CategoriesEntity", "NumOfItems", typeof(int), false, false, false, true, 20, 0, 0, 0);
			base.AddElementFieldInfo("CategoriesEntity", "SellerGuaranteeEligible", typeof(int), false, false, false, true, 21, 0, 0, 0);
			base.AddElementFieldInfo("CategoriesEntity", "ORPA", typeof(int), false, false, false, true, 22, 0, 0, 0);
			base.AddElementFieldInfo("CategoriesEntity", "ORRA", typeof(int), false, false, false, true, 23, 0, 0, 0);
			base.AddElementFieldInfo("CategoriesEntity", "LSD", typeof(int), false, false, false, true, 24, 0, 0, 0);
			// CsAvailable is the only Boolean in this entity, and its maximum length is 1, the
			// pattern used for every Boolean in this file.
			base.AddElementFieldInfo("CategoriesEntity", "CsAvailable", typeof(Boolean), false, false, false, true, 25, 1, 0, 0);
		}
		/// <summary>Initializes the provider's type info list.</summary>
		private void InitCategoryFeaturesEntityInfo()
		{
			base.AddFieldIndexEnumForElementName(typeof(CategoryFeaturesFieldIndex), "CategoryFeaturesEntity");
			// This entity names its environment field EnvID, while Categories uses EnvironmentID,
			// so code that joins the two must map the names by hand.
			base.AddElementFieldInfo("CategoryFeaturesEntity", "ID", typeof(int), true, false, true, false, 0, 0, 0, 0);
			base.AddElementFieldInfo("CategoryFeaturesEntity", "EnvID", typeof(int), false, false, false, false, 1, 0, 0, 0);
			base.AddElementFieldInfo("CategoryFeaturesEntity", "SiteID", typeof(int), false, false, false, false, 2, 0, 0, 0);
			base.AddElementFieldInfo("CategoryFeaturesEntity", "CategoryID", typeof(string), false, false, false, false, 3, 32, 0, 0);
			// From index 4 on every field is nullable, so a missing Boolean flag can be null
			// instead of false.
			base.AddElementFieldInfo("CategoryFeaturesEntity", "ExpressEnabled", typeof(Boolean), false, false, false, true, 4, 1, 0, 0);
			base.AddElementFieldInfo("CategoryFeaturesEntity", "ExpressPictureRequired", typeof(Boolean), false, false, false, true, 5, 1, 0, 0);
			base.AddElementFieldInfo("CategoryFeaturesEntity", "ExpressConditionRequired", typeof(Boolean), false, false, false, true, 6, 1, 0, 0);
			base.AddElementFieldInfo("CategoryFeaturesEntity", "DurationSetID_Express", typeof(int), false, false, false, true, 7, 0, 0, 0);
			base.AddElementFieldInfo("CategoryFeaturesEntity", "DurationSetID_FixedPrice", typeof(int), false, false, false, true, 8, 0, 0, 0);
			base.AddElementFieldInfo("CategoryFeaturesEntity", "DurationSetID_StoreFixedPrice", typeof(int), false, false, false, true, 9, 0, 0, 0);
			base.AddElementFieldInfo("CategoryFeaturesEntity", "DurationSetID_Dutch", typeof(int), false, false, false, true, 10, 0, 0, 0);
			base.AddElementFieldInfo("CategoryFeaturesEntity", "DurationSetID_Chinese", typeof(int), false, false, false, true, 11, 0, 0, 0);
			base.AddElementFieldInfo("CategoryFeaturesEntity", "DurationSetID_PersonalOffer", typeof(int), false, false, false, true, 12, 0, 0, 0);
			// Scale 4 and precision 18 allow 18 digits in total with 4 after the point, so the
			// largest value has 14 integer digits, for example 12345678901234.5678.
			base.AddElementFieldInfo("CategoryFeaturesEntity", "MinimumReservePrice", typeof(System.Decimal), false, false, false, true, 13, 0, 4, 18);
			base.AddElementFieldInfo("CategoryFeaturesEntity", "ProPack", typeof(Boolean), false, false, false, true, 14, 1, 0, 0);
			base.AddElementFieldInfo("CategoryFeaturesEntity", "ProPackPlus", typeof(Boolean), false, false, false, true, 15, 1, 0, 0);
			base.AddElementFieldInfo("CategoryFeaturesEntity", "ValuePack", typeof(Boolean), false, false, false, true, 16, 1, 0, 0);
			base.AddElementFieldInfo("CategoryFeaturesEntity", "BasicUpgradePack", typeof(Boolean), false, false, false, true, 17, 1, 0, 0);
			base.AddElementFieldInfo("CategoryFeaturesEntity", "HomepageFeatured", typeof(Boolean), false, false, false, true, 18, 1, 0, 0);
			base.AddElementFieldInfo("CategoryFeaturesEntity", "StoreInventoryEnabled", typeof(Boolean), false, false, false, true, 19, 1, 0, 0);
			base.AddElementFieldInfo("CategoryFeaturesEntity", "BestOfferEnabled", typeof(Boolean), false, false, false, true, 20, 1, 0, 0);
			base.AddElementFieldInfo("CategoryFeaturesEntity", "BestOfferAutoDecline", typeof(Boolean), false, false, false, true, 21, 1, 0, 0);
			// Scale 2 and precision 12 leave 10 integer digits and 2 decimals, for example
			// 1234567890.12. The two group variants below use the same settings.
			base.AddElementFieldInfo("CategoryFeaturesEntity", "MaxShippingCosts", typeof(System.Decimal), false, false, false, true, 22, 0, 2, 12);
			base.AddElementFieldInfo("CategoryFeaturesEntity", "ItemSpecificsEnabled", typeof(Boolean), false, false, false, true, 23, 1, 0, 0);
			base.AddElementFieldInfo("CategoryFeaturesEntity", "VariationsEnabled", typeof(Boolean), false, false, false, true, 24, 1, 0, 0);
			base.AddElementFieldInfo("CategoryFeaturesEntity", "FreePicturePackEnabled", typeof(Boolean), false, false, false, true, 25, 1, 0, 0);
			base.AddElementFieldInfo("CategoryFeaturesEntity", "FreeGalleryPlusEnabled", typeof(Boolean), false, false, false, true, 26, 1, 0, 0);
			base.AddElementFieldInfo("CategoryFeaturesEntity", "MaxShippingCostsGroup2", typeof(System.Decimal), false, false, false, true, 27, 0, 2, 12);
			base.AddElementFieldInfo("CategoryFeaturesEntity", "MaxShippingCostsGroup3", typeof(System.Decimal), false, false, false, true, 28, 0, 2, 12);
			base.AddElementFieldInfo("CategoryFeaturesEntity", "AdditionalData", typeof(string), false, false, false, true, 29, 2147483647, 0, 0);
			// AttributeConversionEnabled is an int flag, unlike the Boolean flags around it.
			base.AddElementFieldInfo("CategoryFeaturesEntity", "AttributeConversionEnabled", typeof(int), false, false, false, true, 30, 0, 0, 0);
			base.AddElementFieldInfo("CategoryFeaturesEntity", "IsValueCategory", typeof(Boolean), false, false, false, true, 31, 1, 0, 0);
			// The three PartsCompatibility fields use Int16, so their values must fit in -32768 to
			// 32767.
			base.AddElementFieldInfo("CategoryFeaturesEntity", "PartsCompatibility_MinEntries", typeof(System.Int16), false, false, false, true, 32, 0, 0, 0);
			base.AddElementFieldInfo("CategoryFeaturesEntity", "PartsCompatibility_MaxEntries", typeof(System.Int16), false, false, false, true, 33, 0, 0, 0);
			base.AddElementFieldInfo("CategoryFeaturesEntity", "PartsCompatibility_Enabled", typeof(System.Int16), false, false, false, true, 34, 0, 0, 0);
			base.AddElementFieldInfo("CategoryFeaturesEntity", "PaymentMethods", typeof(string), false, false, false, true, 35, 2147483647, 0, 0);
			base.AddElementFieldInfo("CategoryFeaturesEntity", "CatalogProductRequired", typeof(Boolean), false, false, false, true, 36, 1, 0, 0);
		}
		/// <summary>Initializes the provider's type info list.</summary>
		private void InitCommodityGroupEntityInfo()
		{
			base.AddFieldIndexEnumForElementName(typeof(CommodityGroupFieldIndex), "CommodityGroupEntity");
			// Like the other Categories-style IDs, this primary key is marked read-only.
			base.AddElementFieldInfo("CommodityGroupEntity", "ID", typeof(int), true, false, true, false, 0, 0, 0, 0);
			base.AddElementFieldInfo("CommodityGroupEntity", "EnvID", typeof(int), false, false, false, false, 1, 0, 0, 0);
			// Only ID and EnvID are non-nullable in this entity; Groupname and all later fields
			// may be null.
			base.AddElementFieldInfo("CommodityGroupEntity", "Groupname", typeof(string), false, false, false, true, 2, 255, 0, 0);
			base.AddElementFieldInfo("CommodityGroupEntity", "Comment", typeof(string), false, false, false, true, 3, 2147483647, 0, 0);
			base.AddElementFieldInfo("CommodityGroupEntity", "Type", typeof(int), false, false, false, true, 4, 0, 0, 0);
			// ParentID is this entity's only foreign key, and it is nullable, so a group can be
			// saved without a parent value.
			base.AddElementFieldInfo("CommodityGroupEntity", "ParentID", typeof(int), false, true, false, true, 5, 0, 0, 0);
			base.AddElementFieldInfo("CommodityGroupEntity", "SortOrder", typeof(int), false, false, false, true, 6, 0, 0, 0);
			base.AddElementFieldInfo("CommodityGroupEntity", "AdditionalData", typeof(string), false, false, false, true, 7, 2147483647, 0, 0);
			base.AddElementFieldInfo("CommodityGroupEntity", "Descr", typeof(string), false, false, false, true, 8, 2147483647, 0, 0);
			base.AddElementFieldInfo("CommodityGroupEntity", "ImageDBID", typeof(int), false, false, false, true, 9, 0, 0, 0);
			base.AddElementFieldInfo("CommodityGroupEntity", "ShippingCostCategory", typeof(int), false, false, false, true, 10, 0, 0, 0);
			base.AddElementFieldInfo("CommodityGroupEntity", "Keywords", typeof(string), false, false, false, true, 11, 2147483647, 0, 0);
			base.AddElementFieldInfo("CommodityGroupEntity", "ProductType", typeof(int), false, false, false, true, 12, 0, 0, 0);
			base.AddElementFieldInfo("CommodityGroupEntity", "SmartCatID", typeof(int), false, false, false, true, 13, 0, 0, 0);
			// DatanormID is a string limited to 20 characters, unlike the int ID fields above it.
			base.AddElementFieldInfo("CommodityGroupEntity", "DatanormID", typeof(string), false, false, false, true, 14, 20, 0, 0);
		}
		/// <summary>Initializes the provider's type info list.</summary>
		private void InitCompanyInfoEntityInfo()
		{
			// The CompanyInfoFieldIndex enum must stay in step with indexes 0 to 29 below.
			base.AddFieldIndexEnumForElementName(typeof(CompanyInfoFieldIndex), "CompanyInfoEntity");
			// Unlike the IDs of Categories, CategoryFeatures, CommodityGroup and Dbuser, this
			// primary key has the read-only flag false, so its value is not locked against
			// assignment.
			base.AddElementFieldInfo("CompanyInfoEntity", "ID", typeof(int), true, false, false, false, 0, 0, 0, 0);
			// EnvironmentID is nullable here but non-nullable in Categories and Dbuser.
			base.AddElementFieldInfo("CompanyInfoEntity", "EnvironmentID", typeof(int), false, false, false, true, 1, 0, 0, 0);
			// DbUserDBID is a nullable foreign key, so a company info row can exist without a
			// linked user.
			base.AddElementFieldInfo("CompanyInfoEntity", "DbUserDBID", typeof(int), false, true, false, true, 2, 0, 0, 0);
			base.AddElementFieldInfo("CompanyInfoEntity", "UseDefault", typeof(Boolean), false, false, false, true, 3, 1, 0, 0);
			base.AddElementFieldInfo("CompanyInfoEntity", "Company", typeof(string), false, false, false, true, 4, 100, 0, 0);
			base.AddElementFieldInfo("CompanyInfoEntity", "Name", typeof(string), false, false, false, true, 5, 100, 0, 0);
			base.AddElementFieldInfo("CompanyInfoEntity", "Street1", typeof(string), false, false, false, true, 6, 128, 0, 0);
			base.AddElementFieldInfo("CompanyInfoEntity", "Street2", typeof(string), false, false, false, true, 7, 128, 0, 0);
			base.AddElementFieldInfo("CompanyInfoEntity", "PostalCode", typeof(string), false, false, false, true, 8, 32, 0, 0);
			base.AddElementFieldInfo("CompanyInfoEntity", "CityName", typeof(string), false, false, false, true, 9, 64, 0, 0);
			base.AddElementFieldInfo("CompanyInfoEntity", "CountryBaseValue", typeof(string), false, false, false, true, 10, 16, 0, 0);
			base.AddElementFieldInfo("CompanyInfoEntity", "CountryName", typeof(string), false, false, false, true, 11, 64, 0, 0);
			base.AddElementFieldInfo("CompanyInfoEntity", "StateOrProvince", typeof(string), false, false, false, true, 12, 64, 0, 0);
			base.AddElementFieldInfo("CompanyInfoEntity", "Fax", typeof(string), false, false, false, true, 13, 32, 0, 0);
			base.AddElementFieldInfo("CompanyInfoEntity", "Phone", typeof(string), false, false, false, true, 14, 32, 0, 0);
			base.AddElementFieldInfo("CompanyInfoEntity", "Email", typeof(string), false, false, false, true, 15, 100, 0, 0);
			base.AddElementFieldInfo("CompanyInfoEntity", "Homepage", typeof(string), false, false, false, true, 16, 100, 0, 0);
			base.AddElementFieldInfo("CompanyInfoEntity", "BankAccountOwner", typeof(string), false, false, false, true, 17, 150, 0, 0);
			base.AddElementFieldInfo("CompanyInfoEntity", "BankName", typeof(string), false, false, false, true, 18, 50, 0, 0);
			base.AddElementFieldInfo("CompanyInfoEntity", "BankAccountNr", typeof(string), false, false, false, true, 19, 30, 0, 0);
			base.AddElementFieldInfo("CompanyInfoEntity", "BankCode", typeof(string), false, false, false, true, 20, 30, 0, 0);
			base.AddElementFieldInfo("CompanyInfoEntity", "IBAN", typeof(string), false, false, false, true, 21, 40, 0, 0);
			base.AddElementFieldInfo("CompanyInfoEntity", "BIC", typeof(string), false, false, false, true, 22, 16, 0, 0);
			base.AddElementFieldInfo("CompanyInfoEntity", "LinkAGB", typeof(string), false, false, false, true, 23, 100, 0, 0);
			base.AddElementFieldInfo("CompanyInfoEntity", "LinkShippingInfo", typeof(string), false, false, false, true, 24, 100, 0, 0);
			base.AddElementFieldInfo("CompanyInfoEntity", "TaxAccountNr", typeof(string), false, false, false, true, 25, 50, 0, 0);
			base.AddElementFieldInfo("CompanyInfoEntity", "SalesTaxAccountNr", typeof(string), false, false, false, true, 26, 50, 0, 0);
			base.AddElementFieldInfo("CompanyInfoEntity", "CommercialRegisterNr", typeof(string), false, false, false, true, 27, 50, 0, 0);
			// LogoImageDBID is the second foreign key of this entity, and it is also nullable.
			base.AddElementFieldInfo("CompanyInfoEntity", "LogoImageDBID", typeof(int), false, true, false, true, 28, 0, 0, 0);
			// The index comes from casting the enum member, so it follows the enum's value
			// automatically. It must still work out to 29 so that it directly follows the literal
			// 28 above.
			base.AddElementFieldInfo("CompanyInfoEntity", "ERPCode", typeof(System.String), false, false, false, true, (int)CompanyInfoFieldIndex.ERPCode, 50, 0, 0);
		}
		/// <summary>Initializes the provider's type info list.</summary>
		private void InitCurrencyExchangeRateEntityInfo()
		{
			// This is the smallest entity in the file, with four fields at indexes 0 to 3.
			base.AddFieldIndexEnumForElementName(typeof(CurrencyExchangeRateFieldIndex), "CurrencyExchangeRateEntity");
			// The primary key here has both the foreign-key and read-only flags false.
			base.AddElementFieldInfo("CurrencyExchangeRateEntity", "ID", typeof(int), true, false, false, false, 0, 0, 0, 0);
			// DateTime fields carry 8 as their maximum length, as every DateTime in this file
			// does.
			base.AddElementFieldInfo("CurrencyExchangeRateEntity", "RateDate", typeof(System.DateTime), false, false, false, true, 1, 8, 0, 0);
			base.AddElementFieldInfo("CurrencyExchangeRateEntity", "CurrencyCode", typeof(string), false, false, false, true, 2, 16, 0, 0);
			// Scale 6 and precision 10 leave 4 integer digits and 6 decimals, so 1234.567890 fits
			// but a rate of 10000 or more does not.
			base.AddElementFieldInfo("CurrencyExchangeRateEntity", "Rate", typeof(System.Decimal), false, false, false, true, 3, 0, 6, 10);
		}
		/// <summary>Initializes the provider's type info list.</summary>
		private void InitDbuserEntityInfo()
		{
			// The DbuserFieldIndex enum must stay in step with indexes 0 to 26 below.
			base.AddFieldIndexEnumForElementName(typeof(DbuserFieldIndex), "DbuserEntity");
			// Dbuser's ID is read-only like the Categories ID, unlike CompanyInfo's.
			base.AddElementFieldInfo("DbuserEntity", "ID", typeof(int), true, false, true, false, 0, 0, 0, 0);
			// EnvironmentID is a non-nullable foreign key here, while the other foreign keys in
			// this file are all nullable.
			base.AddElementFieldInfo("DbuserEntity", "EnvironmentID", typeof(int), false, true, false, false, 1, 0, 0, 0);
			base.AddElementFieldInfo("DbuserEntity", "Description", typeof(string), false, false, false, true, 2, 255, 0, 0);
			// The field at index 3 is the only non-nullable string in this entity, limited to 64
			// characters.
			base.AddElementFieldInfo("DbuserEntity", "EBayUser", typeof(string), false, false, false, false, 3, 64, 0, 0);
			base.AddElementFieldInfo("DbuserEntity", "EBayPassword", typeof(string), false, false, false, true, 4, 64, 0, 0);
			// This nullable foreign key points to another user record through its int ID.
			base.AddElementFieldInfo("DbuserEntity", "EBayUserDBID", typeof(int), false, true, false, true, 5, 0, 0, 0);
			base.AddElementFieldInfo("DbuserEntity", "ApiTokenBasevalue", typeof(string), false, false, false, true, 6, 2147483647, 0, 0);
			// The token and secret dates at indexes 7, 8 and 10 are nullable DateTime values, so a
			// row may lack some or all of them.
			base.AddElementFieldInfo("DbuserEntity", "TokenCreateDate", typeof(System.DateTime), false, false, false, true, 7, 8, 0, 0);
			base.AddElementFieldInfo("DbuserEntity", "TokenExpirationDate", typeof(System.DateTime), false, false, false, true, 8, 8, 0, 0);
			base.AddElementFieldInfo("DbuserEntity", "TokenSecret", typeof(string), false, false, false, true, 9, 255, 0, 0);
			base.AddElementFieldInfo("DbuserEntity", "TokenSecretCreateDate", typeof(System.DateTime), false, false, false, true, 10, 8, 0, 0);
			base.AddElementFieldInfo("DbuserEntity", "AuthType", typeof(int), false, false, false, true, 11, 0, 0, 0);
			base.AddElementFieldInfo("DbuserEntity", "MustReAuthenticate", typeof(Boolean), false, false, false, true, 12, 1, 0, 0);
			base.AddElementFieldInfo("DbuserEntity", "UserSourceType", typeof(int), false, false, false, true, 13, 0, 0, 0);
			// IsDeleted is a nullable Boolean, so filtering on false alone will not match rows
			// where it is null.
			base.AddElementFieldInfo("DbuserEntity", "IsDeleted", typeof(Boolean), false, false, false, true, 14, 1, 0, 0);
			base.AddElementFieldInfo("DbuserEntity", "AdditionalData", typeof(string), false, false, false, true, 15, 2147483647, 0, 0);
			base.AddElementFieldInfo("DbuserEntity", "LastUpdate", typeof(System.DateTime), false, false, false, true, 16, 8, 0, 0);
			base.AddElementFieldInfo("DbuserEntity", "LastModified", typeof(System.DateTime), false, false, false, true, 17, 8, 0, 0);
			base.AddElementFieldInfo("DbuserEntity", "EbaySellerRating", typeof(string), false, false, false, true, 18, 2147483647, 0, 0);
			base.AddElementFieldInfo("DbuserEntity", "EBayPaymentProcessEnabled", typeof(Boolean), false, false, false, true, 19, 1, 0, 0);
			base.AddElementFieldInfo("DbuserEntity", "EBayPaymentProcessData", typeof(string), false, false, false, true, 20, 2147483647, 0, 0);
			// From here on the index is taken from DbuserFieldIndex instead of a literal.
			// PreferencesFlags must resolve to 21 to follow index 20 without a gap, and the five
			// later fields must follow in enum order.
			base.AddElementFieldInfo("DbuserEntity", "PreferencesFlags", typeof(System.Int32), false, false, false, true, (int)DbuserFieldIndex.PreferencesFlags, 0, 0, 0);
			base.AddElementFieldInfo("DbuserEntity", "IsMaster", typeof(System.Boolean), false, false, false, true, (int)DbuserFieldIndex.IsMaster, 1, 0, 0);
			base.AddElementFieldInfo("DbuserEntity", "ApiEnabled", typeof(System.Boolean), false, false, false, true, (int)DbuserFieldIndex.ApiEnabled, 1, 0, 0);
			base.AddElementFieldInfo("DbuserEntity", "IsDummyUser", typeof(System.Boolean), false, false, false, true, (int)DbuserFieldIndex.IsDummyUser, 1, 0, 0);
			base.AddElementFieldInfo("DbuserEntity", "SearchSiteId", typeof(System.Int32), false, false, false, true, (int)DbuserFieldIndex.SearchSiteId, 0, 0, 0);
			// EbaySystemId is the last field and closes the range the enum must cover; adding a
			// field means adding the enum member and a call here together.
			base.AddElementFieldInfo("DbuserEntity", "EbaySystemId", typeof(System.String), false, false, false, true, (int)DbuserFieldIndex.EbaySystemId, 255, 0, 0);
		}
	}
}
