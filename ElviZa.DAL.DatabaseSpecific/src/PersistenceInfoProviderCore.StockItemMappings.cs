/*
 * Maps StockItemEntity onto the StockItem table by filling the persistence info that this provider
 * class holds. InitStockItemEntityMappings first registers one element mapping for the table, then
 * adds one field mapping per column. Each field mapping gives the field name, the column name,
 * nullability, the database type, a length, two numeric size values, an identity flag, a sequence
 * name, an optional type converter, the .NET value type and the field's index. The method is
 * private to a partial class deriving from PersistenceInfoProviderBase, so it takes effect only
 * when other code of that class calls it. Each field call ties itself to the element by repeating
 * the string "StockItemEntity".
 */
namespace ElviZa.DAL.DatabaseSpecific
{
	using System;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	
	/// <summary>
	/// PersistenceInfo Provider core implementation.
	/// </summary>
	internal partial class PersistenceInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.PersistenceInfoProviderBase
	{
		/// <summary>Method which initializes all EntityMappings for which generated code is present.</summary>
		private void InitStockItemEntityMappings()
		{
			// Registers the StockItem table under the AUCTIONSTUDIO catalog and Default schema.
			// The 161 must equal the number of field mappings that follow. Each field mapping's
			// last argument is its index, and the indexes must run from 0 to 160 without gaps or
			// duplicates. Adding, removing or reordering a column means changing this count and
			// renumbering every following index so they stay in step with the entity's field
			// order.
			this.AddElementMapping("StockItemEntity", @"AUCTIONSTUDIO", @"Default", "StockItem", 161, 0);
			// ID and EnvID are the only two mappings that pass false for nullability; every later
			// mapping passes true. ID is also the only mapping with a sequence name,
			// G_STOCKITEMIDGEN31. Its identity flag is false, as it is on every mapping here, so
			// its key is tied to that named sequence rather than to an identity column. Renaming
			// the sequence in the database means changing this string as well.
			this.AddElementFieldMapping("StockItemEntity", "ID", "ID", false, "Integer", 0, 0, 0, false, "G_STOCKITEMIDGEN31", null, typeof(System.Int32), 0);
			// EnvID passes an empty sequence name, so nothing in this mapping ties its value to a
			// sequence. It is also not nullable, so an entity has to carry its value when saved.
			this.AddElementFieldMapping("StockItemEntity", "EnvID", "EnvID", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 1);
			// On every mapping in this method the field name and the column name are the same
			// string, and the column name is what reaches the database. Names such as
			// BaiscPrice_UnitsForBasicPrice or CarPartsComptibilityData therefore keep the table's
			// exact spelling here. For VarChar columns the sixth argument is the declared length,
			// here 255. The two numeric size arguments stay 0 because, in this list, only Decimal
			// columns set them.
			this.AddElementFieldMapping("StockItemEntity", "RefCode", "RefCode", true, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 2);
			this.AddElementFieldMapping("StockItemEntity", "Title", "Title", true, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 3);
			// Text columns pass 2147483647, which is Int32.MaxValue, as their length. That is the
			// largest value the int argument can hold, so no practical character limit is declared
			// for them. The VarChar columns, by contrast, declare lengths between 5 and 255.
			this.AddElementFieldMapping("StockItemEntity", "Descr", "Descr", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 4);
			this.AddElementFieldMapping("StockItemEntity", "Comment", "Comment", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 5);
			// Decimal columns put 0 in the length slot and 18 and 4 in the two numeric size slots.
			// A scale can never exceed its precision, so this means 18 digits in all with 4 after
			// the point. The largest value is then 99999999999999.9999, with 14 digits before the
			// point. System.Decimal holds that range without rounding.
			this.AddElementFieldMapping("StockItemEntity", "CostPrice", "CostPrice", true, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 6);
			this.AddElementFieldMapping("StockItemEntity", "MinSalePrice", "MinSalePrice", true, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 7);
			// Stock is nullable, so a row can carry no stock figure at all, which is distinct from
			// a stock of 0.
			this.AddElementFieldMapping("StockItemEntity", "Stock", "Stock", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 8);
			// CurrencyCode declares a length of 5, so a stored code fits in at most five
			// characters.
			this.AddElementFieldMapping("StockItemEntity", "CurrencyCode", "CurrencyCode", true, "VarChar", 5, 0, 0, false, "", null, typeof(System.String), 9);
			// Double columns map to System.Double and pass no length or size values. VatPercent is
			// therefore held as a binary floating-point number: a rate such as 19.6 is kept as the
			// nearest double, not as the exact decimal.
			this.AddElementFieldMapping("StockItemEntity", "VatPercent", "VatPercent", true, "Double", 0, 0, 0, false, "", null, typeof(System.Double), 10);
			// Columns ending in DBID, such as GroupDBID, Group2DBID and Group3DBID, are plain
			// nullable Integer mappings. Nothing in this method links them to any other table.
			this.AddElementFieldMapping("StockItemEntity", "GroupDBID", "GroupDBID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 11);
			this.AddElementFieldMapping("StockItemEntity", "DescrLong", "DescrLong", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 12);
			// SalesPrice at index 13 and SalePrice at index 54 are separate columns whose names
			// differ by one letter. The field index and the exact name keep them apart.
			this.AddElementFieldMapping("StockItemEntity", "SalesPrice", "SalesPrice", true, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 13);
			// TimeStamp columns map to System.DateTime, so date and time travel together in one
			// value. DateCreated, LastModified_CostPrice, LastModified, PicturesLastModified,
			// StockLastModified and PriceLastModified are separate columns, and none is derived
			// from another here.
			this.AddElementFieldMapping("StockItemEntity", "DateCreated", "DateCreated", true, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 14);
			this.AddElementFieldMapping("StockItemEntity", "LastModified_CostPrice", "LastModified_CostPrice", true, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 15);
			this.AddElementFieldMapping("StockItemEntity", "MatchCode", "MatchCode", true, "VarChar", 100, 0, 0, false, "", null, typeof(System.String), 16);
			this.AddElementFieldMapping("StockItemEntity", "Weight", "Weight", true, "Double", 0, 0, 0, false, "", null, typeof(System.Double), 17);
			this.AddElementFieldMapping("StockItemEntity", "Width", "Width", true, "Double", 0, 0, 0, false, "", null, typeof(System.Double), 18);
			this.AddElementFieldMapping("StockItemEntity", "Height", "Height", true, "Double", 0, 0, 0, false, "", null, typeof(System.Double), 19);
			this.AddElementFieldMapping("StockItemEntity", "Depth", "Depth", true, "Double", 0, 0, 0, false, "", null, typeof(System.Double), 20);
			// Every Char column in this method has length 1, passes a newly constructed
			// BooleanStringConverter and gives System.String as its value type. The converter
			// argument is the only thing that sets these flag columns apart from other String
			// mappings. Each mapping creates its own converter instance rather than sharing one,
			// and how values are converted is defined in the converter's own class.
			this.AddElementFieldMapping("StockItemEntity", "ListOnEbay", "ListOnEbay", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 21);
			this.AddElementFieldMapping("StockItemEntity", "Active", "Active", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 22);
			// Flag is an Integer mapped to Int32. It is separate from the SmallInt columns Flag1
			// to Flag3 further down, which map to Int16 and so hold only -32768 to 32767.
			this.AddElementFieldMapping("StockItemEntity", "Flag", "Flag", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 23);
			this.AddElementFieldMapping("StockItemEntity", "TemplateID", "TemplateID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 24);
			this.AddElementFieldMapping("StockItemEntity", "ShippingCostsCategoryID", "ShippingCostsCategoryID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 25);
			this.AddElementFieldMapping("StockItemEntity", "AdditionalTextID", "AdditionalTextID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 26);
			this.AddElementFieldMapping("StockItemEntity", "NowAndNew", "NowAndNew", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 27);
			this.AddElementFieldMapping("StockItemEntity", "Error", "Error", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 28);
			this.AddElementFieldMapping("StockItemEntity", "Group2DBID", "Group2DBID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 29);
			this.AddElementFieldMapping("StockItemEntity", "Group3DBID", "Group3DBID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 30);
			// MinStock, StockReserved, MaxStockToTransfer, ReorderQuantity and StockSold are
			// independent nullable Int32 columns next to Stock. This mapping stores each one on
			// its own and computes none of them from the others.
			this.AddElementFieldMapping("StockItemEntity", "MinStock", "MinStock", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 31);
			this.AddElementFieldMapping("StockItemEntity", "AdditionalText2ID", "AdditionalText2ID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 32);
			this.AddElementFieldMapping("StockItemEntity", "GetItFast", "GetItFast", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 33);
			this.AddElementFieldMapping("StockItemEntity", "DispatchMaxTime", "DispatchMaxTime", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 34);
			this.AddElementFieldMapping("StockItemEntity", "EbayStoreCategoryData", "EbayStoreCategoryData", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 35);
			this.AddElementFieldMapping("StockItemEntity", "ExternalProductIdType", "ExternalProductIdType", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 36);
			this.AddElementFieldMapping("StockItemEntity", "StockReserved", "StockReserved", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 37);
			this.AddElementFieldMapping("StockItemEntity", "ItemsPerPackingUnit", "ItemsPerPackingUnit", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 38);
			this.AddElementFieldMapping("StockItemEntity", "BasicPrice_Unitname", "BasicPrice_Unitname", true, "VarChar", 10, 0, 0, false, "", null, typeof(System.String), 39);
			// This column and the next one use 12 and 2 in place of 18 and 4. That gives 12 digits
			// in all with 2 after the point, so the largest value is 9999999999.99, narrower than
			// the 18/4 price columns.
			this.AddElementFieldMapping("StockItemEntity", "BasicPrice_UnitsPerSoldItem", "BasicPrice_UnitsPerSoldItem", true, "Decimal", 0, 12, 2, false, "", null, typeof(System.Decimal), 40);
			this.AddElementFieldMapping("StockItemEntity", "BaiscPrice_UnitsForBasicPrice", "BaiscPrice_UnitsForBasicPrice", true, "Decimal", 0, 12, 2, false, "", null, typeof(System.Decimal), 41);
			// ISBN declares a VarChar length of 30. EAN, UPC, CustomsStatisticalNr and
			// CustomsTariffNr further down declare 15 each.
			this.AddElementFieldMapping("StockItemEntity", "ISBN", "ISBN", true, "VarChar", 30, 0, 0, false, "", null, typeof(System.String), 42);
			this.AddElementFieldMapping("StockItemEntity", "SmartCategoryID", "SmartCategoryID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 43);
			// ParentStockItemDBID is an ordinary nullable Integer column. Any link from a
			// variation row to a parent row is not expressed in this mapping.
			this.AddElementFieldMapping("StockItemEntity", "ParentStockItemDBID", "ParentStockItemDBID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 44);
			this.AddElementFieldMapping("StockItemEntity", "VariationSpecs", "VariationSpecs", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 45);
			this.AddElementFieldMapping("StockItemEntity", "IsVariation", "IsVariation", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 46);
			this.AddElementFieldMapping("StockItemEntity", "VariationSpecificsData", "VariationSpecificsData", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 47);
			this.AddElementFieldMapping("StockItemEntity", "VariationSpecificsCount", "VariationSpecificsCount", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 48);
			this.AddElementFieldMapping("StockItemEntity", "CustomItemSpecifics", "CustomItemSpecifics", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 49);
			this.AddElementFieldMapping("StockItemEntity", "Condition", "Condition", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 50);
			this.AddElementFieldMapping("StockItemEntity", "Amazon_ASIN", "Amazon_ASIN", true, "VarChar", 25, 0, 0, false, "", null, typeof(System.String), 51);
			this.AddElementFieldMapping("StockItemEntity", "SaleStart", "SaleStart", true, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 52);
			this.AddElementFieldMapping("StockItemEntity", "SaleEnd", "SaleEnd", true, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 53);
			this.AddElementFieldMapping("StockItemEntity", "SalePrice", "SalePrice", true, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 54);
			this.AddElementFieldMapping("StockItemEntity", "SuggestedRetailPrice2", "SuggestedRetailPrice2", true, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 55);
			this.AddElementFieldMapping("StockItemEntity", "SuggestedRetailPrice3", "SuggestedRetailPrice3", true, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 56);
			this.AddElementFieldMapping("StockItemEntity", "SuggestedRetailPrice4", "SuggestedRetailPrice4", true, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 57);
			this.AddElementFieldMapping("StockItemEntity", "LastModified", "LastModified", true, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 58);
			this.AddElementFieldMapping("StockItemEntity", "PicturesLastModified", "PicturesLastModified", true, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 59);
			this.AddElementFieldMapping("StockItemEntity", "StockLastModified", "StockLastModified", true, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 60);
			this.AddElementFieldMapping("StockItemEntity", "AvailableFrom", "AvailableFrom", true, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 61);
			this.AddElementFieldMapping("StockItemEntity", "DeliveryTime", "DeliveryTime", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 62);
			this.AddElementFieldMapping("StockItemEntity", "BasicPrice_UnitnameForBasicPric", "BasicPrice_UnitnameForBasicPric", true, "VarChar", 10, 0, 0, false, "", null, typeof(System.String), 63);
			// Field1 to Field12 are all unbounded Text columns mapped to String, but their indexes
			// are not contiguous: 64 to 67, 69 to 70 and 123 to 128. The index, not the number in
			// the name, fixes each field's position.
			this.AddElementFieldMapping("StockItemEntity", "Field1", "Field1", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 64);
			this.AddElementFieldMapping("StockItemEntity", "Field2", "Field2", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 65);
			this.AddElementFieldMapping("StockItemEntity", "Field3", "Field3", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 66);
			this.AddElementFieldMapping("StockItemEntity", "Field4", "Field4", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 67);
			this.AddElementFieldMapping("StockItemEntity", "ManufacturerItemRefCode", "ManufacturerItemRefCode", true, "VarChar", 100, 0, 0, false, "", null, typeof(System.String), 68);
			this.AddElementFieldMapping("StockItemEntity", "Field5", "Field5", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 69);
			this.AddElementFieldMapping("StockItemEntity", "Field6", "Field6", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 70);
			this.AddElementFieldMapping("StockItemEntity", "DontAutoApproveOrders", "DontAutoApproveOrders", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 71);
			this.AddElementFieldMapping("StockItemEntity", "ObeyStock", "ObeyStock", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 72);
			this.AddElementFieldMapping("StockItemEntity", "CustomsStatisticalNr", "CustomsStatisticalNr", true, "VarChar", 15, 0, 0, false, "", null, typeof(System.String), 73);
			// SmallInt columns map to System.Int16, so PicturesCount can hold at most 32767 in the
			// entity.
			this.AddElementFieldMapping("StockItemEntity", "PicturesCount", "PicturesCount", true, "SmallInt", 0, 0, 0, false, "", null, typeof(System.Int16), 74);
			this.AddElementFieldMapping("StockItemEntity", "HasPartsList", "HasPartsList", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 75);
			this.AddElementFieldMapping("StockItemEntity", "Option1", "Option1", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 76);
			this.AddElementFieldMapping("StockItemEntity", "Option2", "Option2", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 77);
			this.AddElementFieldMapping("StockItemEntity", "Option3", "Option3", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 78);
			this.AddElementFieldMapping("StockItemEntity", "Option4", "Option4", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 79);
			this.AddElementFieldMapping("StockItemEntity", "Option5", "Option5", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 80);
			// Flag1, Flag2 and Flag3 sit at indexes 81 to 83 right after Option5 at 80. Moving any
			// of them means renumbering every mapping that follows.
			this.AddElementFieldMapping("StockItemEntity", "Flag1", "Flag1", true, "SmallInt", 0, 0, 0, false, "", null, typeof(System.Int16), 81);
			this.AddElementFieldMapping("StockItemEntity", "Flag2", "Flag2", true, "SmallInt", 0, 0, 0, false, "", null, typeof(System.Int16), 82);
			this.AddElementFieldMapping("StockItemEntity", "Flag3", "Flag3", true, "SmallInt", 0, 0, 0, false, "", null, typeof(System.Int16), 83);
			this.AddElementFieldMapping("StockItemEntity", "Level", "Level", true, "SmallInt", 0, 0, 0, false, "", null, typeof(System.Int16), 84);
			this.AddElementFieldMapping("StockItemEntity", "SortOrder", "SortOrder", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 85);
			this.AddElementFieldMapping("StockItemEntity", "NoStockAdjustment", "NoStockAdjustment", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 86);
			this.AddElementFieldMapping("StockItemEntity", "ExcludeFromAutoStockUpdate", "ExcludeFromAutoStockUpdate", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 87);
			this.AddElementFieldMapping("StockItemEntity", "ConditionDescription", "ConditionDescription", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 88);
			this.AddElementFieldMapping("StockItemEntity", "AlternativeSmartCatIds", "AlternativeSmartCatIds", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 89);
			this.AddElementFieldMapping("StockItemEntity", "NumberOfIdenticalAmazonItems", "NumberOfIdenticalAmazonItems", true, "SmallInt", 0, 0, 0, false, "", null, typeof(System.Int16), 90);
			this.AddElementFieldMapping("StockItemEntity", "ManufacturerDBID", "ManufacturerDBID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 91);
			this.AddElementFieldMapping("StockItemEntity", "OemManufacturerDBID", "OemManufacturerDBID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 92);
			this.AddElementFieldMapping("StockItemEntity", "OemNumber", "OemNumber", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 93);
			this.AddElementFieldMapping("StockItemEntity", "EPID_CheckResult", "EPID_CheckResult", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 94);
			this.AddElementFieldMapping("StockItemEntity", "UseScalePrice", "UseScalePrice", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 95);
			this.AddElementFieldMapping("StockItemEntity", "ScalePriceData", "ScalePriceData", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 96);
			this.AddElementFieldMapping("StockItemEntity", "CarPartsCompatibilityList", "CarPartsCompatibilityList", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 97);
			// EPID and EbayBorderConditionsUsed at index 135 are the only BigInt columns. They map
			// to System.Int64, which holds values above Int32.MaxValue (2147483647).
			this.AddElementFieldMapping("StockItemEntity", "EPID", "EPID", true, "BigInt", 0, 0, 0, false, "", null, typeof(System.Int64), 98);
			this.AddElementFieldMapping("StockItemEntity", "EPID_CheckDate", "EPID_CheckDate", true, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 99);
			this.AddElementFieldMapping("StockItemEntity", "AdditionalMarkOnToCostPrice", "AdditionalMarkOnToCostPrice", true, "Double", 0, 0, 0, false, "", null, typeof(System.Double), 100);
			this.AddElementFieldMapping("StockItemEntity", "EAN", "EAN", true, "VarChar", 15, 0, 0, false, "", null, typeof(System.String), 101);
			this.AddElementFieldMapping("StockItemEntity", "UPC", "UPC", true, "VarChar", 15, 0, 0, false, "", null, typeof(System.String), 102);
			this.AddElementFieldMapping("StockItemEntity", "Model", "Model", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 103);
			this.AddElementFieldMapping("StockItemEntity", "Brand", "Brand", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 104);
			this.AddElementFieldMapping("StockItemEntity", "ShopUrl", "ShopUrl", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 105);
			this.AddElementFieldMapping("StockItemEntity", "InfoUrl", "InfoUrl", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 106);
			this.AddElementFieldMapping("StockItemEntity", "Amazon_ProductType", "Amazon_ProductType", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 107);
			this.AddElementFieldMapping("StockItemEntity", "Pic1RelPath", "Pic1RelPath", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 108);
			this.AddElementFieldMapping("StockItemEntity", "VariationName", "VariationName", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 109);
			// Volumen uses the same 18/4 Decimal shape as the price columns, so it also keeps 4
			// digits after the point.
			this.AddElementFieldMapping("StockItemEntity", "Volumen", "Volumen", true, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 110);
			// ProductType is a SmallInt mapped to Int16. Changing the column to Integer would also
			// mean changing the .NET type here to System.Int32 so read values fit.
			this.AddElementFieldMapping("StockItemEntity", "ProductType", "ProductType", true, "SmallInt", 0, 0, 0, false, "", null, typeof(System.Int16), 111);
			this.AddElementFieldMapping("StockItemEntity", "CarPartsCompatibilityCount", "CarPartsCompatibilityCount", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 112);
			this.AddElementFieldMapping("StockItemEntity", "VariationsCount", "VariationsCount", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 113);
			this.AddElementFieldMapping("StockItemEntity", "AmazonCondition", "AmazonCondition", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 114);
			this.AddElementFieldMapping("StockItemEntity", "ShowOnShopStartPage", "ShowOnShopStartPage", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 115);
			this.AddElementFieldMapping("StockItemEntity", "ShopStartPageSortOrder", "ShopStartPageSortOrder", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 116);
			// ExternalUrl is a VarChar limited to 255, while ShopUrl, InfoUrl and DownloadUrl
			// above are unbounded Text columns. The declared type and length decide which limit
			// applies to each URL column.
			this.AddElementFieldMapping("StockItemEntity", "ExternalUrl", "ExternalUrl", true, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 117);
			this.AddElementFieldMapping("StockItemEntity", "Deleted", "Deleted", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 118);
			this.AddElementFieldMapping("StockItemEntity", "IsDownload", "IsDownload", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 119);
			this.AddElementFieldMapping("StockItemEntity", "DownloadUrl", "DownloadUrl", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 120);
			this.AddElementFieldMapping("StockItemEntity", "DownloadScript", "DownloadScript", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 121);
			this.AddElementFieldMapping("StockItemEntity", "DownloadLicenseScript", "DownloadLicenseScript", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 122);
			this.AddElementFieldMapping("StockItemEntity", "Field7", "Field7", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 123);
			this.AddElementFieldMapping("StockItemEntity", "Field8", "Field8", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 124);
			// Inserting a column between two existing ones shifts every later index. For example,
			// a new column placed after BusinessPrice would take 148, EPID_Title would move from
			// 148 to 149, CarPartsComptibilityData from 160 to 161, and the element count would
			// become 162.
			this.AddElementFieldMapping("StockItemEntity", "Field9", "Field9", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 125);
			this.AddElementFieldMapping("StockItemEntity", "Field10", "Field10", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 126);
			this.AddElementFieldMapping("StockItemEntity", "Field11", "Field11", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 127);
			this.AddElementFieldMapping("StockItemEntity", "Field12", "Field12", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 128);
			this.AddElementFieldMapping("StockItemEntity", "NotDiscountable", "NotDiscountable", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 129);
			this.AddElementFieldMapping("StockItemEntity", "FSKAge", "FSKAge", true, "SmallInt", 0, 0, 0, false, "", null, typeof(System.Int16), 130);
			this.AddElementFieldMapping("StockItemEntity", "AddVPEToTitle", "AddVPEToTitle", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 131);
			this.AddElementFieldMapping("StockItemEntity", "AddVPEToSubTitle", "AddVPEToSubTitle", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 132);
			this.AddElementFieldMapping("StockItemEntity", "SerialNumbersData", "SerialNumbersData", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 133);
			this.AddElementFieldMapping("StockItemEntity", "OwnerAppUserDBID", "OwnerAppUserDBID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 134);
			this.AddElementFieldMapping("StockItemEntity", "EbayBorderConditionsUsed", "EbayBorderConditionsUsed", true, "BigInt", 0, 0, 0, false, "", null, typeof(System.Int64), 135);
			this.AddElementFieldMapping("StockItemEntity", "BulkFreightCode", "BulkFreightCode", true, "VarChar", 10, 0, 0, false, "", null, typeof(System.String), 136);
			this.AddElementFieldMapping("StockItemEntity", "AmazonFullItemUpload", "AmazonFullItemUpload", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 137);
			this.AddElementFieldMapping("StockItemEntity", "MaxStockToTransfer", "MaxStockToTransfer", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 138);
			this.AddElementFieldMapping("StockItemEntity", "UVP", "UVP", true, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 139);
			this.AddElementFieldMapping("StockItemEntity", "PriceLastModified", "PriceLastModified", true, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 140);
			this.AddElementFieldMapping("StockItemEntity", "IsOnlyOptainableOnOrder", "IsOnlyOptainableOnOrder", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 141);
			// PurchaseDeliveryInfo declares a VarChar length of 150, and CountryOfOrigin further
			// down declares 50.
			this.AddElementFieldMapping("StockItemEntity", "PurchaseDeliveryInfo", "PurchaseDeliveryInfo", true, "VarChar", 150, 0, 0, false, "", null, typeof(System.String), 142);
			this.AddElementFieldMapping("StockItemEntity", "ReorderQuantity", "ReorderQuantity", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 143);
			this.AddElementFieldMapping("StockItemEntity", "CustomPropertiesData", "CustomPropertiesData", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 144);
			this.AddElementFieldMapping("StockItemEntity", "CustomsTariffNr", "CustomsTariffNr", true, "VarChar", 15, 0, 0, false, "", null, typeof(System.String), 145);
			this.AddElementFieldMapping("StockItemEntity", "TaxClassDBID", "TaxClassDBID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 146);
			this.AddElementFieldMapping("StockItemEntity", "BusinessPrice", "BusinessPrice", true, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 147);
			// EPID_Title is a VarChar limited to 255, while EPID_DetailsUrl on the next line is
			// unbounded Text, although both belong to the same EPID group alongside
			// EPID_CheckResult and EPID_CheckDate.
			this.AddElementFieldMapping("StockItemEntity", "EPID_Title", "EPID_Title", true, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 148);
			this.AddElementFieldMapping("StockItemEntity", "EPID_DetailsUrl", "EPID_DetailsUrl", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 149);
			this.AddElementFieldMapping("StockItemEntity", "PickingPriority", "PickingPriority", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 150);
			// Index 151; the columns after it run on to 160, one less than the 161 given in the
			// element mapping.
			this.AddElementFieldMapping("StockItemEntity", "CustomizePickListWorkflowDBID", "CustomizePickListWorkflowDBID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 151);
			// State is a nullable Int32 like the other plain Integer columns. Its possible values
			// are not constrained by this mapping.
			this.AddElementFieldMapping("StockItemEntity", "State", "State", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 152);
			this.AddElementFieldMapping("StockItemEntity", "Trading", "Trading", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 153);
			this.AddElementFieldMapping("StockItemEntity", "CountryOfOrigin", "CountryOfOrigin", true, "VarChar", 50, 0, 0, false, "", null, typeof(System.String), 154);
			this.AddElementFieldMapping("StockItemEntity", "VisibleFlag", "VisibleFlag", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 155);
			this.AddElementFieldMapping("StockItemEntity", "StockSold", "StockSold", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 156);
			this.AddElementFieldMapping("StockItemEntity", "AuctionEndTime", "AuctionEndTime", true, "TimeStamp", 0, 0, 0, false, "", null, typeof(System.DateTime), 157);
			this.AddElementFieldMapping("StockItemEntity", "IsCopyWithAlternateData", "IsCopyWithAlternateData", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 158);
			this.AddElementFieldMapping("StockItemEntity", "VatPercentExtern4Amazon", "VatPercentExtern4Amazon", true, "Double", 0, 0, 0, false, "", null, typeof(System.Double), 159);
			// CarPartsComptibilityData is the last mapping, at index 160. A column appended after
			// it would take index 161, and the element mapping's count would rise from 161 to 162.
			this.AddElementFieldMapping("StockItemEntity", "CarPartsComptibilityData", "CarPartsComptibilityData", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 160);
		}
	}
}
