/*
 * Registers with LLBLGen Pro's persistence info provider how seven entities, from PrintJobEntity
 * to ShopConnectorStockItemMappingsEntity, map onto tables in catalog AUCTIONSTUDIO, schema
 * Default. Each Init method first calls AddElementMapping with the entity name, the table name and
 * the number of fields. It then calls AddElementFieldMapping once per field, passing its column,
 * nullability, database type, length, two numeric sizing values, identity flag, sequence name,
 * optional type converter, .NET type and field index. Within one entity the indexes run from 0 up
 * to one less than the declared count. Adding, removing or reordering a field therefore means
 * updating both the count and every later index.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.DatabaseSpecific
{
	/// <summary>
	/// PersistenceInfoProvider for the currently selected database.
	/// </summary>
	internal partial class PersistenceInfoProviderCore : PersistenceInfoProviderBase
	{
		/// <summary>InitPrintJobEntityMappings</summary>
		private void InitPrintJobEntityMappings()
		{
			// The 6 passed here must equal the number of AddElementFieldMapping calls that follow
			// for PrintJobEntity, whose indexes run 0 to 5.
			this.AddElementMapping("PrintJobEntity", @"AUCTIONSTUDIO", @"Default", "PrintJob", 6, 0);
			// The key is the only non-nullable field of this entity: a BigInt read as long, with
			// PRINTJOB_ID_GEN passed as its sequence name. The three zeros after the type mean no
			// length and no numeric sizing apply to an integer column.
			this.AddElementFieldMapping("PrintJobEntity", "ID", "ID", false, "BigInt", 0, 0, 0, false, "PRINTJOB_ID_GEN", null, typeof(long), 0);
			// TypeID is a nullable SmallInt read as short; the mapping marks every later field of
			// this entity nullable as well.
			this.AddElementFieldMapping("PrintJobEntity", "TypeID", "TypeID", true, "SmallInt", 0, 0, 0, false, "", null, typeof(short), 1);
			// Text columns carry the length 2147483647, the largest int, which stands for an
			// unbounded text column rather than a real size.
			this.AddElementFieldMapping("PrintJobEntity", "Description", "Description", true, "Text", 2147483647, 0, 0, false, "", null, typeof(string), 2);
			// TimeStamp columns are registered with length 8 and read as DateTime; Created,
			// Started and Finished all follow this pattern.
			this.AddElementFieldMapping("PrintJobEntity", "Created", "Created", true, "TimeStamp", 8, 0, 0, false, "", null, typeof(DateTime), 3);
			this.AddElementFieldMapping("PrintJobEntity", "Started", "Started", true, "TimeStamp", 8, 0, 0, false, "", null, typeof(DateTime), 4);
			this.AddElementFieldMapping("PrintJobEntity", "Finished", "Finished", true, "TimeStamp", 8, 0, 0, false, "", null, typeof(DateTime), 5);
		}
		
		/// <summary>InitPrintJobMappingEntityMappings</summary>
		private void InitPrintJobMappingEntityMappings()
		{
			// PrintJobMappingEntity has 3 fields, and its key takes the sequence name
			// PRINTJOBMAPPING_ID_GEN.
			this.AddElementMapping("PrintJobMappingEntity", @"AUCTIONSTUDIO", @"Default", "PrintJobMapping", 3, 0);
			this.AddElementFieldMapping("PrintJobMappingEntity", "ID", "ID", false, "BigInt", 0, 0, 0, false, "PRINTJOBMAPPING_ID_GEN", null, typeof(long), 0);
			// PrintJobDBID and DBID are plain nullable long columns with no sequence or converter;
			// this mapping declares only the columns, and nothing here ties them to another
			// entity's key.
			this.AddElementFieldMapping("PrintJobMappingEntity", "PrintJobDBID", "PrintJobDBID", true, "BigInt", 0, 0, 0, false, "", null, typeof(long), 1);
			this.AddElementFieldMapping("PrintJobMappingEntity", "DBID", "DBID", true, "BigInt", 0, 0, 0, false, "", null, typeof(long), 2);
		}
		
		/// <summary>InitPromotionalSaleEntityMappings</summary>
		private void InitPromotionalSaleEntityMappings()
		{
			// PromotionalSaleEntity maps 13 fields onto table PromotionalSale, with indexes 0 to
			// 12.
			this.AddElementMapping("PromotionalSaleEntity", @"AUCTIONSTUDIO", @"Default", "PromotionalSale", 13, 0);
			// The key's value comes from the generator G_PROMOTIONALSALEIDGEN on insert.
			this.AddElementFieldMapping("PromotionalSaleEntity", "ID", "ID", false, "Integer", 0, 0, 0, false, "G_PROMOTIONALSALEIDGEN", null, typeof(int), 0);
			this.AddElementFieldMapping("PromotionalSaleEntity", "EnvID", "EnvID", true, "Integer", 0, 0, 0, false, "", null, typeof(int), 1);
			this.AddElementFieldMapping("PromotionalSaleEntity", "DbUserID", "DbUserID", true, "Integer", 0, 0, 0, false, "", null, typeof(int), 2);
			// For VarChar columns the declared length, here 500, is passed as the length argument;
			// integer columns pass 0 there.
			this.AddElementFieldMapping("PromotionalSaleEntity", "PromotionalSaleName", "PromotionalSaleName", true, "VarChar", 500, 0, 0, false, "", null, typeof(string), 3);
			this.AddElementFieldMapping("PromotionalSaleEntity", "StartTime", "StartTime", true, "TimeStamp", 8, 0, 0, false, "", null, typeof(DateTime), 4);
			this.AddElementFieldMapping("PromotionalSaleEntity", "EndTime", "EndTime", true, "TimeStamp", 8, 0, 0, false, "", null, typeof(DateTime), 5);
			this.AddElementFieldMapping("PromotionalSaleEntity", "DiscountType", "DiscountType", true, "Integer", 0, 0, 0, false, "", null, typeof(int), 6);
			// DiscountValue is the only Decimal in the file registered with 12 and 2 in the two
			// sizing positions; the other Decimal columns use 18 and 4. Keep these values in step
			// with the column when changing it.
			this.AddElementFieldMapping("PromotionalSaleEntity", "DiscountValue", "DiscountValue", true, "Decimal", 0, 12, 2, false, "", null, typeof(decimal), 7);
			this.AddElementFieldMapping("PromotionalSaleEntity", "DiscountValueType", "DiscountValueType", true, "Integer", 0, 0, 0, false, "", null, typeof(int), 8);
			// Comment is mapped as Binary with length 2147483647 and read as byte[], so callers
			// get raw bytes rather than a string.
			this.AddElementFieldMapping("PromotionalSaleEntity", "Comment", "Comment", true, "Binary", 2147483647, 0, 0, false, "", null, typeof(byte[]), 9);
			// FreeShipping is a one-character Char column read as string and handed to
			// BooleanStringConverter. The file uses this same pairing for every Char(1) flag.
			this.AddElementFieldMapping("PromotionalSaleEntity", "FreeShipping", "FreeShipping", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(string), 10);
			this.AddElementFieldMapping("PromotionalSaleEntity", "ExternalPromotionalSaleID", "ExternalPromotionalSaleID", true, "VarChar", 50, 0, 0, false, "", null, typeof(string), 11);
			// InternalType is the last field at index 12, matching the count of 13 given to
			// AddElementMapping.
			this.AddElementFieldMapping("PromotionalSaleEntity", "InternalType", "InternalType", true, "Integer", 0, 0, 0, false, "", null, typeof(int), 12);
		}
		
		/// <summary>InitResourcesEntityMappings</summary>
		private void InitResourcesEntityMappings()
		{
			// ResourcesEntity maps table Resources with 6 fields. Its key field is named Id rather
			// than ID as in the other entities, and code must use it exactly as written.
			this.AddElementMapping("ResourcesEntity", @"AUCTIONSTUDIO", @"Default", "Resources", 6, 0);
			// The key is an Integer read as int, with the sequence name G_RESOURCESIDGEN28.
			this.AddElementFieldMapping("ResourcesEntity", "Id", "Id", false, "Integer", 0, 0, 0, false, "G_RESOURCESIDGEN28", null, typeof(int), 0);
			// The three VarChar(255) columns, SiteID and SortOrder are all nullable.
			this.AddElementFieldMapping("ResourcesEntity", "ResourceGroup", "ResourceGroup", true, "VarChar", 255, 0, 0, false, "", null, typeof(string), 1);
			this.AddElementFieldMapping("ResourcesEntity", "ResourceName", "ResourceName", true, "VarChar", 255, 0, 0, false, "", null, typeof(string), 2);
			this.AddElementFieldMapping("ResourcesEntity", "ResourceID", "ResourceID", true, "VarChar", 255, 0, 0, false, "", null, typeof(string), 3);
			this.AddElementFieldMapping("ResourcesEntity", "SiteID", "SiteID", true, "Integer", 0, 0, 0, false, "", null, typeof(int), 4);
			this.AddElementFieldMapping("ResourcesEntity", "SortOrder", "SortOrder", true, "Integer", 0, 0, 0, false, "", null, typeof(int), 5);
		}
		
		/// <summary>InitSellingstatusEntityMappings</summary>
		private void InitSellingstatusEntityMappings()
		{
			// The table name is passed as sellingstatus, all lower case, unlike the entity name;
			// 17 fields follow with indexes 0 to 16.
			this.AddElementMapping("SellingstatusEntity", @"AUCTIONSTUDIO", @"Default", "sellingstatus", 17, 0);
			this.AddElementFieldMapping("SellingstatusEntity", "ID", "ID", false, "Integer", 0, 0, 0, false, "G_SELLINGSTATUSIDGEN29", null, typeof(int), 0);
			// EnvironmentID and SiteID are, along with ID, the only non-nullable fields of this
			// entity, so the mapping requires a value for both.
			this.AddElementFieldMapping("SellingstatusEntity", "EnvironmentID", "EnvironmentID", false, "Integer", 0, 0, 0, false, "", null, typeof(int), 1);
			this.AddElementFieldMapping("SellingstatusEntity", "SiteID", "SiteID", false, "Integer", 0, 0, 0, false, "", null, typeof(int), 2);
			// ItemDBID is a nullable int, while ItemID in the next field is a nullable
			// 48-character string.
			this.AddElementFieldMapping("SellingstatusEntity", "ItemDBID", "ItemDBID", true, "Integer", 0, 0, 0, false, "", null, typeof(int), 3);
			this.AddElementFieldMapping("SellingstatusEntity", "ItemID", "ItemID", true, "VarChar", 48, 0, 0, false, "", null, typeof(string), 4);
			this.AddElementFieldMapping("SellingstatusEntity", "BidCount", "BidCount", true, "Integer", 0, 0, 0, false, "", null, typeof(int), 5);
			// Amount columns such as BidIncrement use Decimal with 18 and 4 in the two sizing
			// positions and are read as decimal.
			this.AddElementFieldMapping("SellingstatusEntity", "BidIncrement", "BidIncrement", true, "Decimal", 0, 18, 4, false, "", null, typeof(decimal), 6);
			this.AddElementFieldMapping("SellingstatusEntity", "ConvertedCurrentPrice", "ConvertedCurrentPrice", true, "Decimal", 0, 18, 4, false, "", null, typeof(decimal), 7);
			this.AddElementFieldMapping("SellingstatusEntity", "CurrentPrice", "CurrentPrice", true, "Decimal", 0, 18, 4, false, "", null, typeof(decimal), 8);
			this.AddElementFieldMapping("SellingstatusEntity", "HighBidderDBID", "HighBidderDBID", true, "Integer", 0, 0, 0, false, "", null, typeof(int), 9);
			this.AddElementFieldMapping("SellingstatusEntity", "HighBidderUserID", "HighBidderUserID", true, "VarChar", 64, 0, 0, false, "", null, typeof(string), 10);
			this.AddElementFieldMapping("SellingstatusEntity", "LeadCount", "LeadCount", true, "Integer", 0, 0, 0, false, "", null, typeof(int), 11);
			this.AddElementFieldMapping("SellingstatusEntity", "MinimumToBid", "MinimumToBid", true, "Decimal", 0, 18, 4, false, "", null, typeof(decimal), 12);
			this.AddElementFieldMapping("SellingstatusEntity", "QuantitySold", "QuantitySold", true, "Integer", 0, 0, 0, false, "", null, typeof(int), 13);
			// From here on, field name and column name differ: the field ReserveMetBasevalue reads
			// and writes the column ReserveMet. Code that refers to the entity field must use the
			// Basevalue form, while the database column keeps the short name.
			this.AddElementFieldMapping("SellingstatusEntity", "ReserveMetBasevalue", "ReserveMet", true, "Integer", 0, 0, 0, false, "", null, typeof(int), 14);
			// The same renaming applies here: the field SecondChanceEligibleBasevalue is stored in
			// column SecondChanceEligible as a nullable int.
			this.AddElementFieldMapping("SellingstatusEntity", "SecondChanceEligibleBasevalue", "SecondChanceEligible", true, "Integer", 0, 0, 0, false, "", null, typeof(int), 15);
			// Field Ts maps to the lower-case column ts, a 38-character Char read as string and
			// handed to GuidStringConverter. Shippingdetails repeats this mapping for its own ts
			// column.
			this.AddElementFieldMapping("SellingstatusEntity", "Ts", "ts", true, "Char", 38, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.GuidStringConverter(), typeof(string), 16);
		}
		
		/// <summary>InitShippingdetailsEntityMappings</summary>
		private void InitShippingdetailsEntityMappings()
		{
			// ShippingdetailsEntity is the largest mapping here, with 48 fields on table
			// shippingdetails and indexes 0 to 47. A new field would go at index 48, and the count
			// would become 49.
			this.AddElementMapping("ShippingdetailsEntity", @"AUCTIONSTUDIO", @"Default", "shippingdetails", 48, 0);
			// As in Sellingstatus, ID, EnvironmentID and SiteID are the only non-nullable fields.
			this.AddElementFieldMapping("ShippingdetailsEntity", "ID", "ID", false, "Integer", 0, 0, 0, false, "G_SHIPPINGDETAILSIDGEN30", null, typeof(int), 0);
			this.AddElementFieldMapping("ShippingdetailsEntity", "EnvironmentID", "EnvironmentID", false, "Integer", 0, 0, 0, false, "", null, typeof(int), 1);
			this.AddElementFieldMapping("ShippingdetailsEntity", "SiteID", "SiteID", false, "Integer", 0, 0, 0, false, "", null, typeof(int), 2);
			this.AddElementFieldMapping("ShippingdetailsEntity", "ItemDBID", "ItemDBID", true, "Integer", 0, 0, 0, false, "", null, typeof(int), 3);
			this.AddElementFieldMapping("ShippingdetailsEntity", "ItemID", "ItemID", true, "VarChar", 48, 0, 0, false, "", null, typeof(string), 4);
			// Several fields carry a Basevalue suffix that their column lacks; for example,
			// AllowPaymentEditBasevalue maps to column AllowPaymentEdit.
			this.AddElementFieldMapping("ShippingdetailsEntity", "AllowPaymentEditBasevalue", "AllowPaymentEdit", true, "Integer", 0, 0, 0, false, "", null, typeof(int), 5);
			this.AddElementFieldMapping("ShippingdetailsEntity", "ApplyShippingDiscountBasevalue", "ApplyShippingDiscount", true, "Integer", 0, 0, 0, false, "", null, typeof(int), 6);
			// The CSR_ fields keep the prefix in both field and column names. Each package
			// dimension and weight is stored as a Double, with a separate VarChar(16) unit field
			// next to it.
			this.AddElementFieldMapping("ShippingdetailsEntity", "CSR_OriginatingPostalCode", "CSR_OriginatingPostalCode", true, "VarChar", 16, 0, 0, false, "", null, typeof(string), 7);
			// Double columns pass no length or sizing values and are read as double.
			this.AddElementFieldMapping("ShippingdetailsEntity", "CSR_PackageDepth", "CSR_PackageDepth", true, "Double", 0, 0, 0, false, "", null, typeof(double), 8);
			this.AddElementFieldMapping("ShippingdetailsEntity", "CSR_PackageDepthUnit", "CSR_PackageDepthUnit", true, "VarChar", 16, 0, 0, false, "", null, typeof(string), 9);
			this.AddElementFieldMapping("ShippingdetailsEntity", "CSR_PackageLength", "CSR_PackageLength", true, "Double", 0, 0, 0, false, "", null, typeof(double), 10);
			this.AddElementFieldMapping("ShippingdetailsEntity", "CSR_PackageLengthUnit", "CSR_PackageLengthUnit", true, "VarChar", 16, 0, 0, false, "", null, typeof(string), 11);
			this.AddElementFieldMapping("ShippingdetailsEntity", "CSR_PackageWidth", "CSR_PackageWidth", true, "Double", 0, 0, 0, false, "", null, typeof(double), 12);
			this.AddElementFieldMapping("ShippingdetailsEntity", "CSR_PackageWidthUnit", "CSR_PackageWidthUnit", true, "VarChar", 16, 0, 0, false, "", null, typeof(string), 13);
			// CSR_PackageHandlingCosts is the first amount column of this entity and, like the
			// others, uses Decimal with 18 and 4.
			this.AddElementFieldMapping("ShippingdetailsEntity", "CSR_PackageHandlingCosts", "CSR_PackageHandlingCosts", true, "Decimal", 0, 18, 4, false, "", null, typeof(decimal), 14);
			this.AddElementFieldMapping("ShippingdetailsEntity", "CSR_ShippingIrregular", "CSR_ShippingIrregular", true, "Integer", 0, 0, 0, false, "", null, typeof(int), 15);
			this.AddElementFieldMapping("ShippingdetailsEntity", "CSR_ShippingPackage", "CSR_ShippingPackage", true, "VarChar", 32, 0, 0, false, "", null, typeof(string), 16);
			this.AddElementFieldMapping("ShippingdetailsEntity", "CSR_WeightMajor", "CSR_WeightMajor", true, "Double", 0, 0, 0, false, "", null, typeof(double), 17);
			this.AddElementFieldMapping("ShippingdetailsEntity", "CSR_WeightMajorUnit", "CSR_WeightMajorUnit", true, "VarChar", 16, 0, 0, false, "", null, typeof(string), 18);
			this.AddElementFieldMapping("ShippingdetailsEntity", "CSR_WeightMinor", "CSR_WeightMinor", true, "Double", 0, 0, 0, false, "", null, typeof(double), 19);
			this.AddElementFieldMapping("ShippingdetailsEntity", "CSR_WeightMinorUnit", "CSR_WeightMinorUnit", true, "VarChar", 16, 0, 0, false, "", null, typeof(string), 20);
			this.AddElementFieldMapping("ShippingdetailsEntity", "CarrierShippingFee", "CarrierShippingFee", true, "Decimal", 0, 18, 4, false, "", null, typeof(decimal), 21);
			// This field's name ends in BV rather than Basevalue but follows the same pattern: the
			// field ChangePaymentInstructionsBV maps to column ChangePaymentInstructions.
			this.AddElementFieldMapping("ShippingdetailsEntity", "ChangePaymentInstructionsBV", "ChangePaymentInstructions", true, "Integer", 0, 0, 0, false, "", null, typeof(int), 22);
			this.AddElementFieldMapping("ShippingdetailsEntity", "InsuranceFee", "InsuranceFee", true, "Decimal", 0, 18, 4, false, "", null, typeof(decimal), 23);
			// InsuranceOptionBasevalue maps to column InsuranceOption, a VarChar(32) read as
			// string, so not every Basevalue field is an integer.
			this.AddElementFieldMapping("ShippingdetailsEntity", "InsuranceOptionBasevalue", "InsuranceOption", true, "VarChar", 32, 0, 0, false, "", null, typeof(string), 24);
			this.AddElementFieldMapping("ShippingdetailsEntity", "InsuranceTotal", "InsuranceTotal", true, "Decimal", 0, 18, 4, false, "", null, typeof(decimal), 25);
			this.AddElementFieldMapping("ShippingdetailsEntity", "InsuranceWantedBasevalue", "InsuranceWanted", true, "Integer", 0, 0, 0, false, "", null, typeof(int), 26);
			// PaymentInstructions is an unbounded Text column read as string.
			this.AddElementFieldMapping("ShippingdetailsEntity", "PaymentInstructions", "PaymentInstructions", true, "Text", 2147483647, 0, 0, false, "", null, typeof(string), 27);
			this.AddElementFieldMapping("ShippingdetailsEntity", "SalesTaxPercent", "SalesTaxPercent", true, "Double", 0, 0, 0, false, "", null, typeof(double), 28);
			this.AddElementFieldMapping("ShippingdetailsEntity", "SalesTaxState", "SalesTaxState", true, "VarChar", 16, 0, 0, false, "", null, typeof(string), 29);
			this.AddElementFieldMapping("ShippingdetailsEntity", "SalesTaxAmount", "SalesTaxAmount", true, "Decimal", 0, 18, 4, false, "", null, typeof(decimal), 30);
			this.AddElementFieldMapping("ShippingdetailsEntity", "ShippingIncludedInTaxBasevalue", "ShippingIncludedInTax", true, "Integer", 0, 0, 0, false, "", null, typeof(int), 31);
			this.AddElementFieldMapping("ShippingdetailsEntity", "SellerPostalCode", "SellerPostalCode", true, "VarChar", 16, 0, 0, false, "", null, typeof(string), 32);
			this.AddElementFieldMapping("ShippingdetailsEntity", "ShippingRateErrorMsg", "ShippingRateErrorMsg", true, "Text", 2147483647, 0, 0, false, "", null, typeof(string), 33);
			this.AddElementFieldMapping("ShippingdetailsEntity", "ShippingRateTypeBasevalue", "ShippingRateType", true, "VarChar", 32, 0, 0, false, "", null, typeof(string), 34);
			this.AddElementFieldMapping("ShippingdetailsEntity", "ShippingTypeBasevalue", "ShippingType", true, "VarChar", 32, 0, 0, false, "", null, typeof(string), 35);
			// SSOBasevalue and ISSOBasevalue map to the Text columns SSO and ISSO, each read as
			// string.
			this.AddElementFieldMapping("ShippingdetailsEntity", "SSOBasevalue", "SSO", true, "Text", 2147483647, 0, 0, false, "", null, typeof(string), 36);
			this.AddElementFieldMapping("ShippingdetailsEntity", "ISSOBasevalue", "ISSO", true, "Text", 2147483647, 0, 0, false, "", null, typeof(string), 37);
			// ShippingServiceUsedBasevalue is the last Basevalue field and maps to the int column
			// ShippingServiceUsed.
			this.AddElementFieldMapping("ShippingdetailsEntity", "ShippingServiceUsedBasevalue", "ShippingServiceUsed", true, "Integer", 0, 0, 0, false, "", null, typeof(int), 38);
			this.AddElementFieldMapping("ShippingdetailsEntity", "ShippingTrackingNr", "ShippingTrackingNr", true, "VarChar", 50, 0, 0, false, "", null, typeof(string), 39);
			// PaymentEdited is the first of five Char(1) flags in this entity that go through
			// BooleanStringConverter. The others are PromotionalShippingDiscount,
			// IntlPromotionalShippingDiscount, DomesticRateTable and IntlRateTable.
			this.AddElementFieldMapping("ShippingdetailsEntity", "PaymentEdited", "PaymentEdited", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(string), 40);
			// ts sits at index 41, between flag fields, so the index order does not group fields
			// by type.
			this.AddElementFieldMapping("ShippingdetailsEntity", "Ts", "ts", true, "Char", 38, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.GuidStringConverter(), typeof(string), 41);
			// The two discount profile IDs are VarChar(32) strings, not integers.
			this.AddElementFieldMapping("ShippingdetailsEntity", "ShippingDiscountProfileID", "ShippingDiscountProfileID", true, "VarChar", 32, 0, 0, false, "", null, typeof(string), 42);
			this.AddElementFieldMapping("ShippingdetailsEntity", "IntlShippingDiscountProfileID", "IntlShippingDiscountProfileID", true, "VarChar", 32, 0, 0, false, "", null, typeof(string), 43);
			this.AddElementFieldMapping("ShippingdetailsEntity", "PromotionalShippingDiscount", "PromotionalShippingDiscount", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(string), 44);
			this.AddElementFieldMapping("ShippingdetailsEntity", "IntlPromotionalShippingDiscount", "IntlPromotionalShippingDiscount", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(string), 45);
			this.AddElementFieldMapping("ShippingdetailsEntity", "DomesticRateTable", "DomesticRateTable", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(string), 46);
			// IntlRateTable closes the list at index 47, matching the count of 48.
			this.AddElementFieldMapping("ShippingdetailsEntity", "IntlRateTable", "IntlRateTable", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(string), 47);
		}
		
		/// <summary>InitShopConnectorStockItemMappingsEntityMappings</summary>
		private void InitShopConnectorStockItemMappingsEntityMappings()
		{
			// There are 25 fields, with indexes 0 to 24.
			this.AddElementMapping("ShopConnectorStockItemMappingsEntity", @"AUCTIONSTUDIO", @"Default", "ShopConnectorStockItemMappings", 25, 0);
			// This BigInt key takes its value from the generator G_SHOPCONNECTORSTOCKITEMIDGEN on insert.
			this.AddElementFieldMapping("ShopConnectorStockItemMappingsEntity", "ID", "ID", false, "BigInt", 0, 0, 0, false, "G_SHOPCONNECTORSTOCKITEMIDGEN", null, typeof(long), 0);
			// EnvironmentID and the following integer columns are nullable in this entity, unlike
			// in Sellingstatus and Shippingdetails.
			this.AddElementFieldMapping("ShopConnectorStockItemMappingsEntity", "EnvironmentID", "EnvironmentID", true, "Integer", 0, 0, 0, false, "", null, typeof(int), 1);
			this.AddElementFieldMapping("ShopConnectorStockItemMappingsEntity", "DbUserDBID", "DbUserDBID", true, "Integer", 0, 0, 0, false, "", null, typeof(int), 2);
			this.AddElementFieldMapping("ShopConnectorStockItemMappingsEntity", "ConnectorID", "ConnectorID", true, "Integer", 0, 0, 0, false, "", null, typeof(int), 3);
			this.AddElementFieldMapping("ShopConnectorStockItemMappingsEntity", "StockItemDBID", "StockItemDBID", true, "Integer", 0, 0, 0, false, "", null, typeof(int), 4);
			// IncludeItem is the only flag in the file stored as a SmallInt. The value is read as
			// short and handed to BooleanNumericConverter instead of the string-based converter.
			this.AddElementFieldMapping("ShopConnectorStockItemMappingsEntity", "IncludeItem", "IncludeItem", true, "SmallInt", 0, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanNumericConverter(), typeof(short), 5);
			this.AddElementFieldMapping("ShopConnectorStockItemMappingsEntity", "ExternalItemID", "ExternalItemID", true, "VarChar", 50, 0, 0, false, "", null, typeof(string), 6);
			this.AddElementFieldMapping("ShopConnectorStockItemMappingsEntity", "LastUpdated", "LastUpdated", true, "TimeStamp", 8, 0, 0, false, "", null, typeof(DateTime), 7);
			// ImageMappingData is one of five unbounded Text columns here, together with
			// ParentExternalID, Sku, ListingError_Data and ConectorSpecificData.
			this.AddElementFieldMapping("ShopConnectorStockItemMappingsEntity", "ImageMappingData", "ImageMappingData", true, "Text", 2147483647, 0, 0, false, "", null, typeof(string), 8);
			// ProductUrl is limited to 400 characters in this mapping.
			this.AddElementFieldMapping("ShopConnectorStockItemMappingsEntity", "ProductUrl", "ProductUrl", true, "VarChar", 400, 0, 0, false, "", null, typeof(string), 9);
			// The entity has four TimeStamp fields: LastUpdated, LastPicturesUpdate,
			// LastStockUpdated and LastPriceUpdate.
			this.AddElementFieldMapping("ShopConnectorStockItemMappingsEntity", "LastPicturesUpdate", "LastPicturesUpdate", true, "TimeStamp", 8, 0, 0, false, "", null, typeof(DateTime), 10);
			this.AddElementFieldMapping("ShopConnectorStockItemMappingsEntity", "Quantity", "Quantity", true, "Integer", 0, 0, 0, false, "", null, typeof(int), 11);
			this.AddElementFieldMapping("ShopConnectorStockItemMappingsEntity", "LastStockUpdated", "LastStockUpdated", true, "TimeStamp", 8, 0, 0, false, "", null, typeof(DateTime), 12);
			// Inactive, IsVariation and IsParentStockItem are Char(1) flags that use
			// BooleanStringConverter.
			this.AddElementFieldMapping("ShopConnectorStockItemMappingsEntity", "Inactive", "Inactive", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(string), 13);
			// Price uses Decimal with 18 and 4, as the other amounts in the file do.
			this.AddElementFieldMapping("ShopConnectorStockItemMappingsEntity", "Price", "Price", true, "Decimal", 0, 18, 4, false, "", null, typeof(decimal), 14);
			this.AddElementFieldMapping("ShopConnectorStockItemMappingsEntity", "LastPriceUpdate", "LastPriceUpdate", true, "TimeStamp", 8, 0, 0, false, "", null, typeof(DateTime), 15);
			this.AddElementFieldMapping("ShopConnectorStockItemMappingsEntity", "IsVariation", "IsVariation", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(string), 16);
			this.AddElementFieldMapping("ShopConnectorStockItemMappingsEntity", "IsParentStockItem", "IsParentStockItem", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(string), 17);
			this.AddElementFieldMapping("ShopConnectorStockItemMappingsEntity", "ParentExternalID", "ParentExternalID", true, "Text", 2147483647, 0, 0, false, "", null, typeof(string), 18);
			this.AddElementFieldMapping("ShopConnectorStockItemMappingsEntity", "Sku", "Sku", true, "Text", 2147483647, 0, 0, false, "", null, typeof(string), 19);
			// ListingError_Data is unbounded Text, and ListingError_Count in the next field is a
			// nullable int.
			this.AddElementFieldMapping("ShopConnectorStockItemMappingsEntity", "ListingError_Data", "ListingError_Data", true, "Text", 2147483647, 0, 0, false, "", null, typeof(string), 20);
			this.AddElementFieldMapping("ShopConnectorStockItemMappingsEntity", "ListingError_Count", "ListingError_Count", true, "Integer", 0, 0, 0, false, "", null, typeof(int), 21);
			// Both the field and the column are named ConectorSpecificData, and code must use that
			// exact spelling.
			this.AddElementFieldMapping("ShopConnectorStockItemMappingsEntity", "ConectorSpecificData", "ConectorSpecificData", true, "Text", 2147483647, 0, 0, false, "", null, typeof(string), 22);
			// typeof(System.String) is the same type as the typeof(string) used above; only the
			// spelling differs.
			this.AddElementFieldMapping("ShopConnectorStockItemMappingsEntity", "ManufacturerCustomFieldNo", "ManufacturerCustomFieldNo", true, "VarChar", 100, 0, 0, false, "", null, typeof(System.String), 23);
			// SiteID is the last field at index 24, matching the count of 25; System.Int32 is the
			// same type as int.
			this.AddElementFieldMapping("ShopConnectorStockItemMappingsEntity", "SiteID", "SiteID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 24);
		}
	}
}
