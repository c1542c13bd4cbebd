/*
 * Registers with LLBLGen Pro's persistence info provider how ten stock-item entities map to tables
 * and columns in the AUCTIONSTUDIO catalog and Default schema. Each Init method first calls
 * AddElementMapping with the entity name, catalog, schema, table name and field count. It then
 * calls AddElementFieldMapping once per field, giving field name, column name, nullability,
 * database type, length, precision, scale, identity flag, sequence name, optional type converter,
 * column-side .NET type and field index. The methods share only the base class's mapping store,
 * and each one adds its element mapping before that element's fields.
 */
using System;
using System.Linq.Expressions;
using System.ComponentModel;

using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL.TypeClasses.TypeConverters;

namespace ElviZa.DAL.DatabaseSpecific
{
	/// <summary>
	/// Implementation of the PersistenceInfoProviderBase class. See base class for more information
	/// </summary>
	partial class PersistenceInfoProviderCore : PersistenceInfoProviderBase
	{
		/// <summary> Inits StockItemAlternateDataEntity's mappings</summary>
		void InitStockItemAlternateDataEntityMappings()
		{
			// The field count of 23 must equal the number of AddElementFieldMapping calls below.
			// The field indexes must run from 0 to 22 with no gaps. If a column is added, both the
			// count and the new index must change.
			this.AddElementMapping("StockItemAlternateDataEntity", @"AUCTIONSTUDIO", @"Default", "StockItemAlternateData", 23, 0);
			// The Firebird generator G_STOCKITEMALTERNATEDATAIDGEN supplies this ID on insert.
			this.AddElementFieldMapping("StockItemAlternateDataEntity", "ID", "ID", false, "BigInt", 0, 0, 0, false, "G_STOCKITEMALTERNATEDATAIDGEN", null, typeof(System.Int64), 0);
			// The second argument is the entity field name and the third the column name, and here
			// they match. The true that follows marks the column as nullable, so StockItemDBID may
			// hold null.
			this.AddElementFieldMapping("StockItemAlternateDataEntity", "StockItemDBID", "StockItemDBID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 1);
			// VarChar columns carry their maximum length, here 255. Precision and scale stay 0
			// because they only apply to the Decimal columns.
			this.AddElementFieldMapping("StockItemAlternateDataEntity", "Sku", "Sku", true, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 2);
			this.AddElementFieldMapping("StockItemAlternateDataEntity", "ASIN", "ASIN", true, "VarChar", 25, 0, 0, false, "", null, typeof(System.String), 3);
			this.AddElementFieldMapping("StockItemAlternateDataEntity", "Title", "Title", true, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 4);
			// Integer columns map to Int32, while the BigInt key at index 0 maps to Int64.
			this.AddElementFieldMapping("StockItemAlternateDataEntity", "Type", "Type", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 5);
			// The BooleanStringConverter sits between the entity and the Char(1) column.
			// typeof(String) names the column-side type the converter reads and writes, and the
			// entity field takes the converter's type.
			this.AddElementFieldMapping("StockItemAlternateDataEntity", "IsActive", "IsActive", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 6);
			this.AddElementFieldMapping("StockItemAlternateDataEntity", "IsCopyWithAlternateData", "IsCopyWithAlternateData", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 7);
			// Every Char(1) column in this method uses the same converter: IsActive,
			// IsCopyWithAlternateData, IsVariation and NotDiscountable.
			this.AddElementFieldMapping("StockItemAlternateDataEntity", "IsVariation", "IsVariation", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 8);
			this.AddElementFieldMapping("StockItemAlternateDataEntity", "Stock", "Stock", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 9);
			this.AddElementFieldMapping("StockItemAlternateDataEntity", "EAN", "EAN", true, "VarChar", 15, 0, 0, false, "", null, typeof(System.String), 10);
			this.AddElementFieldMapping("StockItemAlternateDataEntity", "UPC", "UPC", true, "VarChar", 15, 0, 0, false, "", null, typeof(System.String), 11);
			this.AddElementFieldMapping("StockItemAlternateDataEntity", "ISBN", "ISBN", true, "VarChar", 30, 0, 0, false, "", null, typeof(System.String), 12);
			this.AddElementFieldMapping("StockItemAlternateDataEntity", "ExternalUrl", "ExternalUrl", true, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 13);
			this.AddElementFieldMapping("StockItemAlternateDataEntity", "ManufacturerItemRefCode", "ManufacturerItemRefCode", true, "VarChar", 100, 0, 0, false, "", null, typeof(System.String), 14);
			// Decimal with precision 18 and scale 4 allows 14 digits before the point and 4 after.
			// For example, 12345678901234.5678 fits, while a fifth decimal place does not.
			this.AddElementFieldMapping("StockItemAlternateDataEntity", "CostPrice", "CostPrice", true, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 15);
			this.AddElementFieldMapping("StockItemAlternateDataEntity", "NotDiscountable", "NotDiscountable", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 16);
			// A Double column records no length, precision or scale, so all three are 0.
			this.AddElementFieldMapping("StockItemAlternateDataEntity", "VatPercentExtern4Amazon", "VatPercentExtern4Amazon", true, "Double", 0, 0, 0, false, "", null, typeof(System.Double), 17);
			this.AddElementFieldMapping("StockItemAlternateDataEntity", "SmartCategoryID", "SmartCategoryID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 18);
			this.AddElementFieldMapping("StockItemAlternateDataEntity", "ShippingCategoryID", "ShippingCategoryID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 19);
			this.AddElementFieldMapping("StockItemAlternateDataEntity", "DeliveryTime", "DeliveryTime", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 20);
			this.AddElementFieldMapping("StockItemAlternateDataEntity", "GroupDBID", "GroupDBID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 21);
			// Group2DBID takes the last index, 22, which is why the count passed to
			// AddElementMapping is 23.
			this.AddElementFieldMapping("StockItemAlternateDataEntity", "Group2DBID", "Group2DBID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 22);
		}
		
		/// <summary> Inits StockItemCommodityGroupMappingEntity's mappings</summary>
		void InitStockItemCommodityGroupMappingEntityMappings()
		{
			// Three fields, indexed 0 to 2: the key and two nullable Integer columns.
			this.AddElementMapping("StockItemCommodityGroupMappingEntity", @"AUCTIONSTUDIO", @"Default", "StockItemCommodityGroupMapping", 3, 0);
			// This key is Integer mapped to Int32, unlike the BigInt keys of the alternate-data,
			// history, parts-list and price entities. Its values are therefore limited to
			// 2147483647. The sequence name STCKITMGRPMAP_ID_GEN is stored with the field.
			this.AddElementFieldMapping("StockItemCommodityGroupMappingEntity", "ID", "ID", false, "Integer", 0, 0, 0, false, "STCKITMGRPMAP_ID_GEN", null, typeof(System.Int32), 0);
			this.AddElementFieldMapping("StockItemCommodityGroupMappingEntity", "StockItemDBID", "StockItemDBID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 1);
			this.AddElementFieldMapping("StockItemCommodityGroupMappingEntity", "GroupDBID", "GroupDBID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 2);
		}
		
		/// <summary> Inits StockItemDetailEntity's mappings</summary>
		void InitStockItemDetailEntityMappings()
		{
			// This entity has 52 fields, indexed 0 to 51. A new column goes at index 52, and the
			// count here must be raised to 53.
			this.AddElementMapping("StockItemDetailEntity", @"AUCTIONSTUDIO", @"Default", "StockItemDetail", 52, 0);
			// The key is non-nullable and carries the sequence name G_STOCKITEMDETAILIDGEN32. Its
			// identity flag is false, as it is for every key mapped in this file.
			this.AddElementFieldMapping("StockItemDetailEntity", "ID", "ID", false, "Integer", 0, 0, 0, false, "G_STOCKITEMDETAILIDGEN32", null, typeof(System.Int32), 0);
			// EnvID and StockItemDBID are non-nullable here, so rows written through this entity
			// need both values. In the history, parts-list and relation entities, EnvID is
			// nullable.
			this.AddElementFieldMapping("StockItemDetailEntity", "EnvID", "EnvID", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 1);
			this.AddElementFieldMapping("StockItemDetailEntity", "StockItemDBID", "StockItemDBID", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 2);
			this.AddElementFieldMapping("StockItemDetailEntity", "SiteID", "SiteID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 3);
			// CurrencyCode allows five characters here, while StockItemPriceEntity limits its
			// CurrencyCode column to three.
			this.AddElementFieldMapping("StockItemDetailEntity", "CurrencyCode", "CurrencyCode", true, "VarChar", 5, 0, 0, false, "", null, typeof(System.String), 4);
			this.AddElementFieldMapping("StockItemDetailEntity", "SalesPriceGross", "SalesPriceGross", true, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 5);
			this.AddElementFieldMapping("StockItemDetailEntity", "StartPrice", "StartPrice", true, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 6);
			this.AddElementFieldMapping("StockItemDetailEntity", "BuyItNowPrice", "BuyItNowPrice", true, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 7);
			this.AddElementFieldMapping("StockItemDetailEntity", "ShopPrice", "ShopPrice", true, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 8);
			this.AddElementFieldMapping("StockItemDetailEntity", "MinBidPrice", "MinBidPrice", true, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 9);
			// TimeStamp columns map to DateTime, with 8 recorded as the length.
			this.AddElementFieldMapping("StockItemDetailEntity", "LastModified_SalesPrice", "LastModified_SalesPrice", true, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 10);
			// Text columns record 2147483647, the largest Int32, as their length, so no practical
			// limit is set in the mapping.
			this.AddElementFieldMapping("StockItemDetailEntity", "Headline", "Headline", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 11);
			// Here the field name and column name differ: the entity field Descr reads and writes
			// the column DescrLong. Changing the column name means changing only the third
			// argument.
			this.AddElementFieldMapping("StockItemDetailEntity", "Descr", "DescrLong", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 12);
			// Html is another renamed field; it is stored in the column HtmlDescr.
			this.AddElementFieldMapping("StockItemDetailEntity", "Html", "HtmlDescr", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 13);
			this.AddElementFieldMapping("StockItemDetailEntity", "Field1", "Field1", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 14);
			this.AddElementFieldMapping("StockItemDetailEntity", "Field2", "Field2", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 15);
			this.AddElementFieldMapping("StockItemDetailEntity", "Field3", "Field3", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 16);
			this.AddElementFieldMapping("StockItemDetailEntity", "Field4", "Field4", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 17);
			this.AddElementFieldMapping("StockItemDetailEntity", "Features", "Features", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 18);
			// The two eBay category ids are VarChar(32) strings, not integers, so code reading
			// them gets String values.
			this.AddElementFieldMapping("StockItemDetailEntity", "EBayCategory1ID", "EBayCategory1ID", true, "VarChar", 32, 0, 0, false, "", null, typeof(System.String), 19);
			this.AddElementFieldMapping("StockItemDetailEntity", "EBayCategory2ID", "EBayCategory2ID", true, "VarChar", 32, 0, 0, false, "", null, typeof(System.String), 20);
			// TemplateDBID, at index 21, and TemplateID, at index 41, are separate nullable
			// Integer columns.
			this.AddElementFieldMapping("StockItemDetailEntity", "TemplateDBID", "TemplateDBID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 21);
			this.AddElementFieldMapping("StockItemDetailEntity", "CustomItemSpecifics", "CustomItemSpecifics", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 22);
			this.AddElementFieldMapping("StockItemDetailEntity", "SuggestedRetailPrice2", "SuggestedRetailPrice2", true, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 23);
			this.AddElementFieldMapping("StockItemDetailEntity", "SuggestedRetailPrice3", "SuggestedRetailPrice3", true, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 24);
			this.AddElementFieldMapping("StockItemDetailEntity", "SuggestedRetailPrice4", "SuggestedRetailPrice4", true, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 25);
			this.AddElementFieldMapping("StockItemDetailEntity", "Field5", "Field5", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 26);
			this.AddElementFieldMapping("StockItemDetailEntity", "Field6", "Field6", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 27);
			this.AddElementFieldMapping("StockItemDetailEntity", "Field7", "Field7", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 28);
			this.AddElementFieldMapping("StockItemDetailEntity", "Field8", "Field8", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 29);
			// EBayProductID is a Text column mapped to String, not a number.
			this.AddElementFieldMapping("StockItemDetailEntity", "EBayProductID", "EBayProductID", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 30);
			this.AddElementFieldMapping("StockItemDetailEntity", "GeneratedHtml", "GeneratedHtml", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 31);
			this.AddElementFieldMapping("StockItemDetailEntity", "AlternativeTitles", "AlternativeTitles", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 32);
			this.AddElementFieldMapping("StockItemDetailEntity", "Keywords", "Keywords", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 33);
			this.AddElementFieldMapping("StockItemDetailEntity", "MetaTitle", "MetaTitle", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 34);
			this.AddElementFieldMapping("StockItemDetailEntity", "MetaDescr", "MetaDescr", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 35);
			this.AddElementFieldMapping("StockItemDetailEntity", "MetaKeywords", "MetaKeywords", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 36);
			this.AddElementFieldMapping("StockItemDetailEntity", "AdditionalPriceForFreeShipping", "AdditionalPriceForFreeShipping", true, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 37);
			this.AddElementFieldMapping("StockItemDetailEntity", "ItemTitle", "ItemTitle", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 38);
			this.AddElementFieldMapping("StockItemDetailEntity", "Title", "Title", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 39);
			this.AddElementFieldMapping("StockItemDetailEntity", "Subtitle", "Subtitle", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 40);
			// TemplateID sits between the Subtitle and DescrShort Text fields; the field index,
			// not the position in the table, sets the order in the entity's field list.
			this.AddElementFieldMapping("StockItemDetailEntity", "TemplateID", "TemplateID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 41);
			this.AddElementFieldMapping("StockItemDetailEntity", "DescrShort", "DescrShort", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 42);
			this.AddElementFieldMapping("StockItemDetailEntity", "Field9", "Field9", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 43);
			this.AddElementFieldMapping("StockItemDetailEntity", "Field10", "Field10", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 44);
			this.AddElementFieldMapping("StockItemDetailEntity", "Field11", "Field11", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 45);
			this.AddElementFieldMapping("StockItemDetailEntity", "Field12", "Field12", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 46);
			// AmazonMainCategory is capped at 50 characters, while AmazonAdditionalData below is
			// an unbounded Text column.
			this.AddElementFieldMapping("StockItemDetailEntity", "AmazonMainCategory", "AmazonMainCategory", true, "VarChar", 50, 0, 0, false, "", null, typeof(System.String), 47);
			this.AddElementFieldMapping("StockItemDetailEntity", "AmazonAdditionalData", "AmazonAdditionalData", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 48);
			// SourceSi and TargetSi each allow ten characters.
			this.AddElementFieldMapping("StockItemDetailEntity", "SourceSi", "SourceSi", true, "VarChar", 10, 0, 0, false, "", null, typeof(System.String), 49);
			this.AddElementFieldMapping("StockItemDetailEntity", "TargetSi", "TargetSi", true, "VarChar", 10, 0, 0, false, "", null, typeof(System.String), 50);
			// UseFlag, at index 51, is the last field and the only one in this entity that uses
			// the converter.
			this.AddElementFieldMapping("StockItemDetailEntity", "UseFlag", "UseFlag", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 51);
		}
		
		/// <summary> Inits StockItemHistoryEntity's mappings</summary>
		void InitStockItemHistoryEntityMappings()
		{
			// Twenty fields, indexed 0 to 19. Every field except the key is nullable.
			this.AddElementMapping("StockItemHistoryEntity", @"AUCTIONSTUDIO", @"Default", "StockItemHistory", 20, 0);
			// The key is BigInt, so it maps to Int64, and the sequence StockItemHistory_ID_GEN is
			// recorded for it.
			this.AddElementFieldMapping("StockItemHistoryEntity", "ID", "ID", false, "BigInt", 0, 0, 0, false, "StockItemHistory_ID_GEN", null, typeof(System.Int64), 0);
			this.AddElementFieldMapping("StockItemHistoryEntity", "EnvID", "EnvID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 1);
			this.AddElementFieldMapping("StockItemHistoryEntity", "StockItemDBID", "StockItemDBID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 2);
			this.AddElementFieldMapping("StockItemHistoryEntity", "StockDBID", "StockDBID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 3);
			this.AddElementFieldMapping("StockItemHistoryEntity", "TransactionDBID", "TransactionDBID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 4);
			this.AddElementFieldMapping("StockItemHistoryEntity", "EbayUserDBID", "EbayUserDBID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 5);
			this.AddElementFieldMapping("StockItemHistoryEntity", "SupplierEBayUserDBID", "SupplierEBayUserDBID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 6);
			// SmallInt maps to Int16, so EntryType values range from -32768 to 32767.
			this.AddElementFieldMapping("StockItemHistoryEntity", "EntryType", "EntryType", true, "SmallInt", 0, 0, 0, false, "", null, typeof(System.Int16), 7);
			// StockChange is a signed Int32, so the column type allows both positive and negative
			// changes.
			this.AddElementFieldMapping("StockItemHistoryEntity", "StockChange", "StockChange", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 8);
			// Gross and net cost prices are separate Decimal(18,4) columns, and nothing in the
			// mapping derives one from the other.
			this.AddElementFieldMapping("StockItemHistoryEntity", "CostPriceGross", "CostPriceGross", true, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 9);
			this.AddElementFieldMapping("StockItemHistoryEntity", "CostPriceNet", "CostPriceNet", true, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 10);
			// The Date field maps to a TimeStamp column read as DateTime.
			this.AddElementFieldMapping("StockItemHistoryEntity", "Date", "Date", true, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 11);
			this.AddElementFieldMapping("StockItemHistoryEntity", "Notes", "Notes", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 12);
			this.AddElementFieldMapping("StockItemHistoryEntity", "Data", "Data", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 13);
			// StockSkipped and StockReserved (index 16) are nullable Int32 columns like
			// StockChange.
			this.AddElementFieldMapping("StockItemHistoryEntity", "StockSkipped", "StockSkipped", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 14);
			this.AddElementFieldMapping("StockItemHistoryEntity", "Hint", "Hint", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 15);
			this.AddElementFieldMapping("StockItemHistoryEntity", "StockReserved", "StockReserved", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 16);
			this.AddElementFieldMapping("StockItemHistoryEntity", "StockLocationDBID", "StockLocationDBID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 17);
			this.AddElementFieldMapping("StockItemHistoryEntity", "StockItemStock", "StockItemStock", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 18);
			// StockLocationStock at index 19 closes the list, which is why 20 is passed to
			// AddElementMapping.
			this.AddElementFieldMapping("StockItemHistoryEntity", "StockLocationStock", "StockLocationStock", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 19);
		}
		
		/// <summary> Inits StockItemIdentifierEntity's mappings</summary>
		void InitStockItemIdentifierEntityMappings()
		{
			// Six fields, indexed 0 to 5.
			this.AddElementMapping("StockItemIdentifierEntity", @"AUCTIONSTUDIO", @"Default", "StockItemIdentifier", 6, 0);
			this.AddElementFieldMapping("StockItemIdentifierEntity", "ID", "ID", false, "Integer", 0, 0, 0, false, "G_STOCKITEMIDENTIFIERIDGEN33", null, typeof(System.Int32), 0);
			// EnvID is non-nullable here, as in StockItemDetailEntity, while StockItemDBID stays
			// nullable.
			this.AddElementFieldMapping("StockItemIdentifierEntity", "EnvID", "EnvID", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 1);
			this.AddElementFieldMapping("StockItemIdentifierEntity", "StockItemDBID", "StockItemDBID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 2);
			this.AddElementFieldMapping("StockItemIdentifierEntity", "ItemTitle", "ItemTitle", true, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 3);
			// BooleanStringConverter is named without its namespace here. The using directive at
			// the top resolves it to the same type that the earlier methods write out in full.
			this.AddElementFieldMapping("StockItemIdentifierEntity", "UseWildcards", "UseWildcards", true, "Char", 1, 0, 0, false, "", new BooleanStringConverter(), typeof(System.String), 4);
			// IdentifierType is a nullable Int32 column.
			this.AddElementFieldMapping("StockItemIdentifierEntity", "IdentifierType", "IdentifierType", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 5);
		}
		
		/// <summary> Inits StockItemImagesMappingEntity's mappings</summary>
		void InitStockItemImagesMappingEntityMappings()
		{
			// Six fields, indexed 0 to 5.
			this.AddElementMapping("StockItemImagesMappingEntity", @"AUCTIONSTUDIO", @"Default", "StockItemImagesMapping", 6, 0);
			this.AddElementFieldMapping("StockItemImagesMappingEntity", "ID", "ID", false, "Integer", 0, 0, 0, false, "G_STOCKITEMIMAGESMAPPINGIDGEN34", null, typeof(System.Int32), 0);
			// ApImageDBID and StockItemDBID are both non-nullable, so a row needs both ids.
			this.AddElementFieldMapping("StockItemImagesMappingEntity", "ApImageDBID", "ApImageDBID", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 1);
			this.AddElementFieldMapping("StockItemImagesMappingEntity", "StockItemDBID", "StockItemDBID", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 2);
			// IsActive and UseForEbay are Char(1) columns, each read through its own
			// BooleanStringConverter instance.
			this.AddElementFieldMapping("StockItemImagesMappingEntity", "IsActive", "IsActive", true, "Char", 1, 0, 0, false, "", new BooleanStringConverter(), typeof(System.String), 3);
			this.AddElementFieldMapping("StockItemImagesMappingEntity", "UseForEbay", "UseForEbay", true, "Char", 1, 0, 0, false, "", new BooleanStringConverter(), typeof(System.String), 4);
			// Descr here maps to a column of the same name, unlike StockItemDetailEntity, where
			// Descr maps to DescrLong.
			this.AddElementFieldMapping("StockItemImagesMappingEntity", "Descr", "Descr", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 5);
		}
		
		/// <summary> Inits StockItemPartsListEntity's mappings</summary>
		void InitStockItemPartsListEntityMappings()
		{
			// Seven fields, indexed 0 to 6.
			this.AddElementMapping("StockItemPartsListEntity", @"AUCTIONSTUDIO", @"Default", "StockItemPartsList", 7, 0);
			// The key is BigInt mapped to Int64, with the sequence StockItemPartsList_ID_GEN.
			this.AddElementFieldMapping("StockItemPartsListEntity", "ID", "ID", false, "BigInt", 0, 0, 0, false, "StockItemPartsList_ID_GEN", null, typeof(System.Int64), 0);
			this.AddElementFieldMapping("StockItemPartsListEntity", "EnvID", "EnvID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 1);
			// ParentStockItemDBID and StockItemDBID are separate nullable Integer columns, so one
			// row links two stock item ids.
			this.AddElementFieldMapping("StockItemPartsListEntity", "ParentStockItemDBID", "ParentStockItemDBID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 2);
			this.AddElementFieldMapping("StockItemPartsListEntity", "StockItemDBID", "StockItemDBID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 3);
			// Quantity is a Double rather than an integer, so a value such as 0.5 can be stored.
			this.AddElementFieldMapping("StockItemPartsListEntity", "Quantity", "Quantity", true, "Double", 0, 0, 0, false, "", null, typeof(System.Double), 4);
			this.AddElementFieldMapping("StockItemPartsListEntity", "Notes", "Notes", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 5);
			this.AddElementFieldMapping("StockItemPartsListEntity", "Data", "Data", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 6);
		}
		
		/// <summary> Inits StockItemPriceEntity's mappings</summary>
		void InitStockItemPriceEntityMappings()
		{
			// This entity has 13 fields, indexed 0 to 12. That count covers the key, two foreign
			// keys, the quantity range, the price and the currency, the site, the basic price data
			// and the pictures' last update.
			this.AddElementMapping("StockItemPriceEntity", @"AUCTIONSTUDIO", @"Default", "StockItemPrice", 13, 0);
			// The key is BigInt mapped to Int64, with the sequence STCKITMPRICE_ID_GEN.
			this.AddElementFieldMapping("StockItemPriceEntity", "ID", "ID", false, "BigInt", 0, 0, 0, false, "STCKITMPRICE_ID_GEN", null, typeof(System.Int64), 0);
			this.AddElementFieldMapping("StockItemPriceEntity", "StockItemDBID", "StockItemDBID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 1);
			this.AddElementFieldMapping("StockItemPriceEntity", "PriceGroupDBID", "PriceGroupDBID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 2);
			// MinQuantity and MaxQuantity are both nullable Int32, and the mapping places no bound
			// between them.
			this.AddElementFieldMapping("StockItemPriceEntity", "MinQuantity", "MinQuantity", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 3);
			this.AddElementFieldMapping("StockItemPriceEntity", "MaxQuantity", "MaxQuantity", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 4);
			// Price uses Decimal(18,4), the same precision and scale as the other money columns in
			// this file.
			this.AddElementFieldMapping("StockItemPriceEntity", "Price", "Price", true, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 5);
			// CurrencyCode is VarChar(3), so a value longer than three characters does not fit
			// this column.
			this.AddElementFieldMapping("StockItemPriceEntity", "CurrencyCode", "CurrencyCode", true, "VarChar", 3, 0, 0, false, "", null, typeof(System.String), 6);
			this.AddElementFieldMapping("StockItemPriceEntity", "SiteID", "SiteID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 7);
			// The four BasicPrice_ fields keep that prefix in both the field name and the column
			// name. The amount and the units-per-item fields are Decimal(18,4), and the two unit
			// fields are VarChar(50).
			this.AddElementFieldMapping("StockItemPriceEntity", "BasicPrice_BasePriceAmount", "BasicPrice_BasePriceAmount", true, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 8);
			this.AddElementFieldMapping("StockItemPriceEntity", "BasicPrice_Unit", "BasicPrice_Unit", true, "VarChar", 50, 0, 0, false, "", null, typeof(System.String), 9);
			this.AddElementFieldMapping("StockItemPriceEntity", "BasicPrice_BasePriceUnit", "BasicPrice_BasePriceUnit", true, "VarChar", 50, 0, 0, false, "", null, typeof(System.String), 10);
			this.AddElementFieldMapping("StockItemPriceEntity", "BasicPrice_UnitsPerSoldItem", "BasicPrice_UnitsPerSoldItem", true, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 11);
			// LastPicturesUpdate, at index 12, is the last field; it is a nullable TimeStamp read
			// as DateTime.
			this.AddElementFieldMapping("StockItemPriceEntity", "LastPicturesUpdate", "LastPicturesUpdate", true, "TimeStamp", 0, 0, 0, false, "", null, typeof(System.DateTime), 12);
		}
		
		/// <summary> Inits StockItemPriceGroupEntity's mappings</summary>
		void InitStockItemPriceGroupEntityMappings()
		{
			// Three fields, indexed 0 to 2.
			this.AddElementMapping("StockItemPriceGroupEntity", @"AUCTIONSTUDIO", @"Default", "StockItemPriceGroup", 3, 0);
			// The key is Integer mapped to Int32, with the sequence STCKITMPRICEGRP_ID_GEN.
			this.AddElementFieldMapping("StockItemPriceGroupEntity", "ID", "ID", false, "Integer", 0, 0, 0, false, "STCKITMPRICEGRP_ID_GEN", null, typeof(System.Int32), 0);
			// Caption is capped at 100 characters, while Description is an unbounded Text column.
			this.AddElementFieldMapping("StockItemPriceGroupEntity", "Caption", "Caption", true, "VarChar", 100, 0, 0, false, "", null, typeof(System.String), 1);
			this.AddElementFieldMapping("StockItemPriceGroupEntity", "Description", "Description", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 2);
		}
		
		/// <summary> Inits StockItemRelationEntity's mappings</summary>
		void InitStockItemRelationEntityMappings()
		{
			// Seven fields, indexed 0 to 6.
			this.AddElementMapping("StockItemRelationEntity", @"AUCTIONSTUDIO", @"Default", "StockItemRelation", 7, 0);
			this.AddElementFieldMapping("StockItemRelationEntity", "ID", "ID", false, "Integer", 0, 0, 0, false, "STOCKITEMRELATION_ID_GEN", null, typeof(System.Int32), 0);
			this.AddElementFieldMapping("StockItemRelationEntity", "EnvID", "EnvID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 1);
			this.AddElementFieldMapping("StockItemRelationEntity", "StockItemDBID", "StockItemDBID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 2);
			// StockItemDBID and RelatedStockItemDBID are two nullable Integer columns held in one
			// row.
			this.AddElementFieldMapping("StockItemRelationEntity", "RelatedStockItemDBID", "RelatedStockItemDBID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 3);
			// RelationType is SmallInt, so its values fit in Int16.
			this.AddElementFieldMapping("StockItemRelationEntity", "RelationType", "RelationType", true, "SmallInt", 0, 0, 0, false, "", null, typeof(System.Int16), 4);
			this.AddElementFieldMapping("StockItemRelationEntity", "AutoGenerated", "AutoGenerated", true, "Char", 1, 0, 0, false, "", new BooleanStringConverter(), typeof(System.String), 5);
			// Notes, at index 6, is the last field, which is why 7 is passed to AddElementMapping.
			this.AddElementFieldMapping("StockItemRelationEntity", "Notes", "Notes", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 6);
		}
	}
}
