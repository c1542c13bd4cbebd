/*
 * Registers with the LLBLGen Pro persistence info provider how five entities map onto tables of
 * the AUCTIONSTUDIO catalog in the Default schema. The five are category features, commodity
 * groups, company info, currency exchange rates and the dbuser table. Each method first calls
 * AddElementMapping with the entity name, table name and field count. It then makes one
 * AddElementFieldMapping call per field, giving the column name, nullability, database type and
 * size, a sequence name or empty string, an optional type converter, the .NET type of the column
 * value and the field's index. The entity name string is the only link between a field call and
 * its element registration, so it must be spelled identically in every call of a block.
 */
namespace ElviZa.DAL.DatabaseSpecific {
	/// <summary>Core version of PersistenceInfoProvider. Is used so custom coded changes in PersistenceInfoProvider don't get overwritten.</summary>
	internal partial class PersistenceInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.PersistenceInfoProviderBase {
		/// <summary>Inits CategoryFeaturesEntity's mappings</summary>
		private void InitCategoryFeaturesEntityMappings() {
			// 37 is the number of fields registered below, indexes 0 through 36. Adding or
			// removing a field mapping means changing this count and keeping the indexes
			// contiguous and unique.
			this.AddElementMapping("CategoryFeaturesEntity", "AUCTIONSTUDIO", @"Default", "CategoryFeatures", 37, 0);
			// ID is the only field in this block that names a sequence, G_CATEGORYFEATURESIDGEN13;
			// every other field passes an empty string in that position. The fourth argument,
			// false, marks the column as not nullable.
			this.AddElementFieldMapping("CategoryFeaturesEntity", "ID", "ID", false, "Integer", 0, 0, 0, false, "G_CATEGORYFEATURESIDGEN13", null, typeof(System.Int32), 0);
			// EnvID, SiteID and CategoryID are, with ID, the only non-nullable columns of this
			// table. Every field from index 4 on passes true.
			this.AddElementFieldMapping("CategoryFeaturesEntity", "EnvID", "EnvID", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 1);
			this.AddElementFieldMapping("CategoryFeaturesEntity", "SiteID", "SiteID", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 2);
			// CategoryID is a string of at most 32 characters, unlike the integer ID columns
			// around it, so longer values do not fit this column.
			this.AddElementFieldMapping("CategoryFeaturesEntity", "CategoryID", "CategoryID", false, "VarChar", 32, 0, 0, false, "", null, typeof(System.String), 3);
			// Char columns of length 1 like this one pass a BooleanStringConverter and declare
			// System.String as the column's .NET type. The converter translates between the entity
			// field's value and that one-character string. Every other Char(1) column in these
			// methods follows the same pattern.
			this.AddElementFieldMapping("CategoryFeaturesEntity", "ExpressEnabled", "ExpressEnabled", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 4);
			this.AddElementFieldMapping("CategoryFeaturesEntity", "ExpressPictureRequired", "ExpressPictureRequired", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 5);
			this.AddElementFieldMapping("CategoryFeaturesEntity", "ExpressConditionRequired", "ExpressConditionRequired", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 6);
			// The six DurationSetID_ columns at indexes 7 to 12 are nullable integers with no
			// converter. Field name and column name are identical here, so renaming one side alone
			// breaks the mapping.
			this.AddElementFieldMapping("CategoryFeaturesEntity", "DurationSetID_Express", "DurationSetID_Express", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 7);
			this.AddElementFieldMapping("CategoryFeaturesEntity", "DurationSetID_FixedPrice", "DurationSetID_FixedPrice", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 8);
			this.AddElementFieldMapping("CategoryFeaturesEntity", "DurationSetID_StoreFixedPrice", "DurationSetID_StoreFixedPrice", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 9);
			this.AddElementFieldMapping("CategoryFeaturesEntity", "DurationSetID_Dutch", "DurationSetID_Dutch", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 10);
			this.AddElementFieldMapping("CategoryFeaturesEntity", "DurationSetID_Chinese", "DurationSetID_Chinese", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 11);
			this.AddElementFieldMapping("CategoryFeaturesEntity", "DurationSetID_PersonalOffer", "DurationSetID_PersonalOffer", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 12);
			// MinimumReservePrice is a Decimal with the size pair 18, 4, while the three
			// MaxShippingCosts columns use 12, 2. The pair goes to the base class as given and has
			// to agree with the column definition.
			this.AddElementFieldMapping("CategoryFeaturesEntity", "MinimumReservePrice", "MinimumReservePrice", true, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 13);
			this.AddElementFieldMapping("CategoryFeaturesEntity", "ProPack", "ProPack", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 14);
			this.AddElementFieldMapping("CategoryFeaturesEntity", "ProPackPlus", "ProPackPlus", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 15);
			this.AddElementFieldMapping("CategoryFeaturesEntity", "ValuePack", "ValuePack", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 16);
			this.AddElementFieldMapping("CategoryFeaturesEntity", "BasicUpgradePack", "BasicUpgradePack", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 17);
			this.AddElementFieldMapping("CategoryFeaturesEntity", "HomepageFeatured", "HomepageFeatured", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 18);
			this.AddElementFieldMapping("CategoryFeaturesEntity", "StoreInventoryEnabled", "StoreInventoryEnabled", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 19);
			this.AddElementFieldMapping("CategoryFeaturesEntity", "BestOfferEnabled", "BestOfferEnabled", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 20);
			this.AddElementFieldMapping("CategoryFeaturesEntity", "BestOfferAutoDecline", "BestOfferAutoDecline", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 21);
			// MaxShippingCosts and its Group2 and Group3 variants at indexes 27 and 28 share the
			// same Decimal size.
			this.AddElementFieldMapping("CategoryFeaturesEntity", "MaxShippingCosts", "MaxShippingCosts", true, "Decimal", 0, 12, 2, false, "", null, typeof(System.Decimal), 22);
			this.AddElementFieldMapping("CategoryFeaturesEntity", "ItemSpecificsEnabled", "ItemSpecificsEnabled", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 23);
			this.AddElementFieldMapping("CategoryFeaturesEntity", "VariationsEnabled", "VariationsEnabled", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 24);
			this.AddElementFieldMapping("CategoryFeaturesEntity", "FreePicturePackEnabled", "FreePicturePackEnabled", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 25);
			this.AddElementFieldMapping("CategoryFeaturesEntity", "FreeGalleryPlusEnabled", "FreeGalleryPlusEnabled", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 26);
			this.AddElementFieldMapping("CategoryFeaturesEntity", "MaxShippingCostsGroup2", "MaxShippingCostsGroup2", true, "Decimal", 0, 12, 2, false, "", null, typeof(System.Decimal), 27);
			this.AddElementFieldMapping("CategoryFeaturesEntity", "MaxShippingCostsGroup3", "MaxShippingCostsGroup3", true, "Decimal", 0, 12, 2, false, "", null, typeof(System.Decimal), 28);
			// Text columns pass 2147483647, which is int.MaxValue, as their maximum length, so the
			// mapping sets no practical length limit on them.
			this.AddElementFieldMapping("CategoryFeaturesEntity", "AdditionalData", "AdditionalData", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 29);
			// AttributeConversionEnabled is a plain Integer without a converter, unlike the
			// Char(1) Enabled flags above, so its value stays an Int32.
			this.AddElementFieldMapping("CategoryFeaturesEntity", "AttributeConversionEnabled", "AttributeConversionEnabled", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 30);
			this.AddElementFieldMapping("CategoryFeaturesEntity", "IsValueCategory", "IsValueCategory", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 31);
			// The three PartsCompatibility_ columns are SmallInt and map to System.Int16, which
			// holds only -32768 to 32767. PartsCompatibility_Enabled is among them, so it is a
			// number too, not a converted flag.
			this.AddElementFieldMapping("CategoryFeaturesEntity", "PartsCompatibility_MinEntries", "PartsCompatibility_MinEntries", true, "SmallInt", 0, 0, 0, false, "", null, typeof(System.Int16), 32);
			this.AddElementFieldMapping("CategoryFeaturesEntity", "PartsCompatibility_MaxEntries", "PartsCompatibility_MaxEntries", true, "SmallInt", 0, 0, 0, false, "", null, typeof(System.Int16), 33);
			this.AddElementFieldMapping("CategoryFeaturesEntity", "PartsCompatibility_Enabled", "PartsCompatibility_Enabled", true, "SmallInt", 0, 0, 0, false, "", null, typeof(System.Int16), 34);
			this.AddElementFieldMapping("CategoryFeaturesEntity", "PaymentMethods", "PaymentMethods", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 35);
			// Index 36 is the last one and matches the count 37 passed to AddElementMapping.
			this.AddElementFieldMapping("CategoryFeaturesEntity", "CatalogProductRequired", "CatalogProductRequired", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 36);
		}
		
		/// <summary>Inits CommodityGroupEntity's mappings</summary>
		private void InitCommodityGroupEntityMappings() {
			// CommodityGroup has 15 fields, indexes 0 through 14.
			this.AddElementMapping("CommodityGroupEntity", "AUCTIONSTUDIO", @"Default", "CommodityGroup", 15, 0);
			// ID and EnvID are the only non-nullable columns of this table. ID names the sequence
			// G_COMMODITYGROUPIDGEN14.
			this.AddElementFieldMapping("CommodityGroupEntity", "ID", "ID", false, "Integer", 0, 0, 0, false, "G_COMMODITYGROUPIDGEN14", null, typeof(System.Int32), 0);
			this.AddElementFieldMapping("CommodityGroupEntity", "EnvID", "EnvID", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 1);
			this.AddElementFieldMapping("CommodityGroupEntity", "Groupname", "Groupname", true, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 2);
			// Comment, AdditionalData, Descr and Keywords are unbounded Text columns, whereas
			// Groupname is a VarChar capped at 255.
			this.AddElementFieldMapping("CommodityGroupEntity", "Comment", "Comment", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 3);
			this.AddElementFieldMapping("CommodityGroupEntity", "Type", "Type", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 4);
			this.AddElementFieldMapping("CommodityGroupEntity", "ParentID", "ParentID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 5);
			this.AddElementFieldMapping("CommodityGroupEntity", "SortOrder", "SortOrder", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 6);
			this.AddElementFieldMapping("CommodityGroupEntity", "AdditionalData", "AdditionalData", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 7);
			this.AddElementFieldMapping("CommodityGroupEntity", "Descr", "Descr", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 8);
			this.AddElementFieldMapping("CommodityGroupEntity", "ImageDBID", "ImageDBID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 9);
			this.AddElementFieldMapping("CommodityGroupEntity", "ShippingCostCategory", "ShippingCostCategory", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 10);
			this.AddElementFieldMapping("CommodityGroupEntity", "Keywords", "Keywords", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 11);
			this.AddElementFieldMapping("CommodityGroupEntity", "ProductType", "ProductType", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 12);
			this.AddElementFieldMapping("CommodityGroupEntity", "SmartCatID", "SmartCatID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 13);
			// DatanormID is the last field, at index 14, and is a VarChar of 20 rather than an
			// integer like the other ID columns of this table.
			this.AddElementFieldMapping("CommodityGroupEntity", "DatanormID", "DatanormID", true, "VarChar", 20, 0, 0, false, "", null, typeof(System.String), 14);
		}
		
		/// <summary>Inits CompanyInfoEntity's mappings</summary>
		private void InitCompanyInfoEntityMappings() {
			// The count 30 must match the field indexes 0 through 29 below.
			this.AddElementMapping("CompanyInfoEntity", "AUCTIONSTUDIO", @"Default", "CompanyInfo", 30, 0);
			// In CompanyInfo only ID is non-nullable. Its sequence name, COMPANYINFO_ID_GEN,
			// follows a different pattern from the G_...GEN names above, so it must be passed
			// exactly as written.
			this.AddElementFieldMapping("CompanyInfoEntity", "ID", "ID", false, "Integer", 0, 0, 0, false, "COMPANYINFO_ID_GEN", null, typeof(System.Int32), 0);
			// Here EnvironmentID is nullable, while EnvID in the two tables above and
			// EnvironmentID in dbuser are not.
			this.AddElementFieldMapping("CompanyInfoEntity", "EnvironmentID", "EnvironmentID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 1);
			this.AddElementFieldMapping("CompanyInfoEntity", "DbUserDBID", "DbUserDBID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 2);
			// UseDefault is the only converted Char(1) flag in this table. All other CompanyInfo
			// fields are strings or integers used without a converter.
			this.AddElementFieldMapping("CompanyInfoEntity", "UseDefault", "UseDefault", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 3);
			// VarChar lengths differ per column: 100 here, 128 for the street lines and 32 for
			// postal code, fax and phone. The number passed is the column's maximum length.
			this.AddElementFieldMapping("CompanyInfoEntity", "Company", "Company", true, "VarChar", 100, 0, 0, false, "", null, typeof(System.String), 4);
			this.AddElementFieldMapping("CompanyInfoEntity", "Name", "Name", true, "VarChar", 100, 0, 0, false, "", null, typeof(System.String), 5);
			this.AddElementFieldMapping("CompanyInfoEntity", "Street1", "Street1", true, "VarChar", 128, 0, 0, false, "", null, typeof(System.String), 6);
			this.AddElementFieldMapping("CompanyInfoEntity", "Street2", "Street2", true, "VarChar", 128, 0, 0, false, "", null, typeof(System.String), 7);
			this.AddElementFieldMapping("CompanyInfoEntity", "PostalCode", "PostalCode", true, "VarChar", 32, 0, 0, false, "", null, typeof(System.String), 8);
			this.AddElementFieldMapping("CompanyInfoEntity", "CityName", "CityName", true, "VarChar", 64, 0, 0, false, "", null, typeof(System.String), 9);
			this.AddElementFieldMapping("CompanyInfoEntity", "CountryBaseValue", "CountryBaseValue", true, "VarChar", 16, 0, 0, false, "", null, typeof(System.String), 10);
			this.AddElementFieldMapping("CompanyInfoEntity", "CountryName", "CountryName", true, "VarChar", 64, 0, 0, false, "", null, typeof(System.String), 11);
			this.AddElementFieldMapping("CompanyInfoEntity", "StateOrProvince", "StateOrProvince", true, "VarChar", 64, 0, 0, false, "", null, typeof(System.String), 12);
			this.AddElementFieldMapping("CompanyInfoEntity", "Fax", "Fax", true, "VarChar", 32, 0, 0, false, "", null, typeof(System.String), 13);
			this.AddElementFieldMapping("CompanyInfoEntity", "Phone", "Phone", true, "VarChar", 32, 0, 0, false, "", null, typeof(System.String), 14);
			this.AddElementFieldMapping("CompanyInfoEntity", "Email", "Email", true, "VarChar", 100, 0, 0, false, "", null, typeof(System.String), 15);
			this.AddElementFieldMapping("CompanyInfoEntity", "Homepage", "Homepage", true, "VarChar", 100, 0, 0, false, "", null, typeof(System.String), 16);
			this.AddElementFieldMapping("CompanyInfoEntity", "BankAccountOwner", "BankAccountOwner", true, "VarChar", 150, 0, 0, false, "", null, typeof(System.String), 17);
			this.AddElementFieldMapping("CompanyInfoEntity", "BankName", "BankName", true, "VarChar", 50, 0, 0, false, "", null, typeof(System.String), 18);
			this.AddElementFieldMapping("CompanyInfoEntity", "BankAccountNr", "BankAccountNr", true, "VarChar", 30, 0, 0, false, "", null, typeof(System.String), 19);
			this.AddElementFieldMapping("CompanyInfoEntity", "BankCode", "BankCode", true, "VarChar", 30, 0, 0, false, "", null, typeof(System.String), 20);
			this.AddElementFieldMapping("CompanyInfoEntity", "IBAN", "IBAN", true, "VarChar", 40, 0, 0, false, "", null, typeof(System.String), 21);
			this.AddElementFieldMapping("CompanyInfoEntity", "BIC", "BIC", true, "VarChar", 16, 0, 0, false, "", null, typeof(System.String), 22);
			this.AddElementFieldMapping("CompanyInfoEntity", "LinkAGB", "LinkAGB", true, "VarChar", 100, 0, 0, false, "", null, typeof(System.String), 23);
			this.AddElementFieldMapping("CompanyInfoEntity", "LinkShippingInfo", "LinkShippingInfo", true, "VarChar", 100, 0, 0, false, "", null, typeof(System.String), 24);
			this.AddElementFieldMapping("CompanyInfoEntity", "TaxAccountNr", "TaxAccountNr", true, "VarChar", 50, 0, 0, false, "", null, typeof(System.String), 25);
			this.AddElementFieldMapping("CompanyInfoEntity", "SalesTaxAccountNr", "SalesTaxAccountNr", true, "VarChar", 50, 0, 0, false, "", null, typeof(System.String), 26);
			this.AddElementFieldMapping("CompanyInfoEntity", "CommercialRegisterNr", "CommercialRegisterNr", true, "VarChar", 50, 0, 0, false, "", null, typeof(System.String), 27);
			// LogoImageDBID is, with ID, EnvironmentID and DbUserDBID, one of only four Integer
			// columns in this table.
			this.AddElementFieldMapping("CompanyInfoEntity", "LogoImageDBID", "LogoImageDBID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 28);
			this.AddElementFieldMapping("CompanyInfoEntity", "ERPCode", "ERPCode", true, "VarChar", 50, 0, 0, false, "", null, typeof(System.String), 29);
		}
		
		/// <summary>Inits CurrencyExchangeRateEntity's mappings</summary>
		private void InitCurrencyExchangeRateEntityMappings() {
			// The table name is plural, CurrencyExchangeRates, while the entity name is singular.
			// The field count 4 covers indexes 0 through 3.
			this.AddElementMapping("CurrencyExchangeRateEntity", "AUCTIONSTUDIO", @"Default", "CurrencyExchangeRates", 4, 0);
			// ID names the sequence CURRENCYEXCHRAT_ID_GEN and is the only non-nullable column
			// here.
			this.AddElementFieldMapping("CurrencyExchangeRateEntity", "ID", "ID", false, "Integer", 0, 0, 0, false, "CURRENCYEXCHRAT_ID_GEN", null, typeof(System.Int32), 0);
			// TimeStamp columns pass 8 as their length and map to System.DateTime. The same holds
			// for every TimeStamp column in dbuser.
			this.AddElementFieldMapping("CurrencyExchangeRateEntity", "RateDate", "RateDate", true, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 1);
			this.AddElementFieldMapping("CurrencyExchangeRateEntity", "CurrencyCode", "CurrencyCode", true, "VarChar", 16, 0, 0, false, "", null, typeof(System.String), 2);
			// Rate is a Decimal with the size pair 10, 6, which differs from the pairs used for
			// the money columns of CategoryFeatures.
			this.AddElementFieldMapping("CurrencyExchangeRateEntity", "Rate", "Rate", true, "Decimal", 0, 10, 6, false, "", null, typeof(System.Decimal), 3);
		}
		
		/// <summary>Inits DbuserEntity's mappings</summary>
		private void InitDbuserEntityMappings() {
			// The table name is lower-case dbuser while the entity is DbuserEntity; the field
			// count 27 must match indexes 0 through 26.
			this.AddElementMapping("DbuserEntity", "AUCTIONSTUDIO", @"Default", "dbuser", 27, 0);
			// ID names the sequence G_DBUSERIDGEN16.
			this.AddElementFieldMapping("DbuserEntity", "ID", "ID", false, "Integer", 0, 0, 0, false, "G_DBUSERIDGEN16", null, typeof(System.Int32), 0);
			// ID, EnvironmentID and EBayUser are the only non-nullable columns of dbuser.
			this.AddElementFieldMapping("DbuserEntity", "EnvironmentID", "EnvironmentID", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 1);
			this.AddElementFieldMapping("DbuserEntity", "Description", "Description", true, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 2);
			// From here the field name, the second argument, and the column name, the third, can
			// differ. The field EBayUser maps to the column eBayUser with a lower-case first
			// letter. Renaming the field does not rename the column, and the other way round.
			this.AddElementFieldMapping("DbuserEntity", "EBayUser", "eBayUser", false, "VarChar", 64, 0, 0, false, "", null, typeof(System.String), 3);
			this.AddElementFieldMapping("DbuserEntity", "EBayPassword", "eBayPassword", true, "VarChar", 64, 0, 0, false, "", null, typeof(System.String), 4);
			this.AddElementFieldMapping("DbuserEntity", "EBayUserDBID", "eBayUserDBID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 5);
			// The field ApiTokenBasevalue reads and writes the column ApiToken. Here the names
			// differ by more than letter case.
			this.AddElementFieldMapping("DbuserEntity", "ApiTokenBasevalue", "ApiToken", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 6);
			// TokenCreateDate, TokenExpirationDate and TokenSecretCreateDate are nullable
			// TimeStamps mapped to DateTime.
			this.AddElementFieldMapping("DbuserEntity", "TokenCreateDate", "TokenCreateDate", true, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 7);
			this.AddElementFieldMapping("DbuserEntity", "TokenExpirationDate", "TokenExpirationDate", true, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 8);
			this.AddElementFieldMapping("DbuserEntity", "TokenSecret", "TokenSecret", true, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 9);
			this.AddElementFieldMapping("DbuserEntity", "TokenSecretCreateDate", "TokenSecretCreateDate", true, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 10);
			this.AddElementFieldMapping("DbuserEntity", "AuthType", "AuthType", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 11);
			// MustReAuthenticate, IsDeleted, EBayPaymentProcessEnabled, IsMaster, ApiEnabled and
			// IsDummyUser are the Char(1) flags of this table, and each uses
			// BooleanStringConverter.
			this.AddElementFieldMapping("DbuserEntity", "MustReAuthenticate", "MustReAuthenticate", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 12);
			this.AddElementFieldMapping("DbuserEntity", "UserSourceType", "UserSourceType", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 13);
			this.AddElementFieldMapping("DbuserEntity", "IsDeleted", "IsDeleted", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 14);
			this.AddElementFieldMapping("DbuserEntity", "AdditionalData", "AdditionalData", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 15);
			this.AddElementFieldMapping("DbuserEntity", "LastUpdate", "LastUpdate", true, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 16);
			this.AddElementFieldMapping("DbuserEntity", "LastModified", "LastModified", true, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 17);
			this.AddElementFieldMapping("DbuserEntity", "EbaySellerRating", "EbaySellerRating", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 18);
			// EBayPaymentProcessEnabled and EBayPaymentProcessData map to columns starting with a
			// lower-case eBay, like EBayUser, EBayPassword and EBayUserDBID do.
			this.AddElementFieldMapping("DbuserEntity", "EBayPaymentProcessEnabled", "eBayPaymentProcessEnabled", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 19);
			this.AddElementFieldMapping("DbuserEntity", "EBayPaymentProcessData", "eBayPaymentProcessData", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 20);
			// PreferencesFlags is a plain nullable Int32 with no converter.
			this.AddElementFieldMapping("DbuserEntity", "PreferencesFlags", "PreferencesFlags", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 21);
			this.AddElementFieldMapping("DbuserEntity", "IsMaster", "IsMaster", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 22);
			this.AddElementFieldMapping("DbuserEntity", "ApiEnabled", "ApiEnabled", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 23);
			this.AddElementFieldMapping("DbuserEntity", "IsDummyUser", "IsDummyUser", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 24);
			this.AddElementFieldMapping("DbuserEntity", "SearchSiteId", "SearchSiteId", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 25);
			// EbaySystemId is the last field, at index 26, matching the count 27 above. Its column
			// name equals the field name, unlike the eBay-prefixed columns above.
			this.AddElementFieldMapping("DbuserEntity", "EbaySystemId", "EbaySystemId", true, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 26);
		}
	}
}
