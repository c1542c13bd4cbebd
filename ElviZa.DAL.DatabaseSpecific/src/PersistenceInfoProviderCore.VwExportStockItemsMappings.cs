/*
 * Registers how the ORM maps a typed view onto the database view Vw_ExportStockItems, so the
 * runtime can build queries against it and read its rows. One private method first records the
 * view element with its catalog, schema, source name and field count. It then adds one field
 * mapping per column, in index order. Each field mapping ties a field name to a source column, the
 * column's database type and size, the .NET type values are read as, and an optional type
 * converter. The class derives from the library's persistence-info base, so every registration
 * goes into state kept by that base class.
 */
namespace ElviZa.DAL.DatabaseSpecific {
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using System;

    internal partial class PersistenceInfoProviderCore : PersistenceInfoProviderBase {
        #region	InitVwExportStockItemsTypedViewMappings
        /// <summary>
        /// Every call below takes its arguments by position: element name, field name, source
        /// column name, nullability flag, database type name, maximum length, two numeric size
        /// values, identity flag, sequence name, converter, .NET type and field index. Each of the
        /// 94 columns is registered as not nullable and not an identity, with an empty sequence
        /// name. The element is registered first because each field call refers back to it through
        /// the same "VwExportStockItemsTypedView" string.
        /// </summary>
        private void InitVwExportStockItemsTypedViewMappings() {
            // The arguments are catalog, schema, view name and field count. The count of 94 must
            // equal the number of field mappings that follow, which run from index 0 to 93. Adding
            // or removing a column means changing this count as well as the indexes after the
            // change.
            this.AddElementMapping("VwExportStockItemsTypedView", @"AUCTIONSTUDIO", @"Default", @"Vw_ExportStockItems", 94);
            // The last argument is the field's index within the element. Indexes run consecutively
            // with no gaps, so a new column would take index 94 and raise the count above by one.
            this.AddElementFieldMapping("VwExportStockItemsTypedView", @"ID", "ID", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 0);
            this.AddElementFieldMapping("VwExportStockItemsTypedView", @"EnvID", "EnvID", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 1);
            this.AddElementFieldMapping("VwExportStockItemsTypedView", @"RefCode", "RefCode", false, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 2);
            // The field name and the column name can differ: StockItemTitle reads column TITLE.
            // Generated SQL uses the column name, while code refers to the field name.
            this.AddElementFieldMapping("VwExportStockItemsTypedView", @"StockItemTitle", "TITLE", false, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 3);
            // Text columns record a length of 2147483647, which is Int32.MaxValue, so no practical
            // length limit is recorded for them. VarChar columns carry their declared size
            // instead, such as 255 for RefCode and TITLE.
            this.AddElementFieldMapping("VwExportStockItemsTypedView", @"Comment", "Comment", false, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 4);
            // Price columns are Decimal with 18 and 4 in the two numeric size slots, and they are
            // read as System.Decimal. For every non-Decimal column those two slots hold 0.
            this.AddElementFieldMapping("VwExportStockItemsTypedView", @"CostPrice", "CostPrice", false, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 5);
            this.AddElementFieldMapping("VwExportStockItemsTypedView", @"MinSalePrice", "MinSalePrice", false, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 6);
            this.AddElementFieldMapping("VwExportStockItemsTypedView", @"Stock", "Stock", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 7);
            // StockItemCurrencyCode maps to the bare column CurrencyCode, while
            // DetailsCurrencyCode maps to Details.CurrencyCode. This keeps two same-named currency
            // columns apart under different field names.
            this.AddElementFieldMapping("VwExportStockItemsTypedView", @"StockItemCurrencyCode", "CurrencyCode", false, "VarChar", 5, 0, 0, false, "", null, typeof(System.String), 8);
            // VatPercent, Weight and the three dimension columns are Double and are read as
            // System.Double. Their length and size values are all 0.
            this.AddElementFieldMapping("VwExportStockItemsTypedView", @"VatPercent", "VatPercent", false, "Double", 0, 0, 0, false, "", null, typeof(System.Double), 9);
            this.AddElementFieldMapping("VwExportStockItemsTypedView", @"GroupDBID", "GroupDBID", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 10);
            // TimeStamp columns record a length of 8 and are read as System.DateTime.
            // LastModified_CostPrice and LastModified_SalesPrice follow the same pattern.
            this.AddElementFieldMapping("VwExportStockItemsTypedView", @"DateCreated", "DateCreated", false, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 11);
            this.AddElementFieldMapping("VwExportStockItemsTypedView", @"LastModified_CostPrice", "LastModified_CostPrice", false, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 12);
            this.AddElementFieldMapping("VwExportStockItemsTypedView", @"EAN", "EAN", false, "VarChar", 15, 0, 0, false, "", null, typeof(System.String), 13);
            this.AddElementFieldMapping("VwExportStockItemsTypedView", @"ManufacturerItemRefCode", "ManufacturerItemRefCode", false, "VarChar", 100, 0, 0, false, "", null, typeof(System.String), 14);
            this.AddElementFieldMapping("VwExportStockItemsTypedView", @"MatchCode", "MatchCode", false, "VarChar", 100, 0, 0, false, "", null, typeof(System.String), 15);
            this.AddElementFieldMapping("VwExportStockItemsTypedView", @"Weight", "Weight", false, "Double", 0, 0, 0, false, "", null, typeof(System.Double), 16);
            this.AddElementFieldMapping("VwExportStockItemsTypedView", @"Width", "Width", false, "Double", 0, 0, 0, false, "", null, typeof(System.Double), 17);
            this.AddElementFieldMapping("VwExportStockItemsTypedView", @"Height", "Height", false, "Double", 0, 0, 0, false, "", null, typeof(System.Double), 18);
            this.AddElementFieldMapping("VwExportStockItemsTypedView", @"Depth", "Depth", false, "Double", 0, 0, 0, false, "", null, typeof(System.Double), 19);
            // ListOnEbay and Active are the only two fields that pass a type converter. Each
            // column is a one-character Char, and typeof(String) names the type read from it. The
            // BooleanStringConverter instance sits between that string and the field's value.
            this.AddElementFieldMapping("VwExportStockItemsTypedView", @"ListOnEbay", "ListOnEbay", false, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 20);
            this.AddElementFieldMapping("VwExportStockItemsTypedView", @"Active", "Active", false, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), 21);
            this.AddElementFieldMapping("VwExportStockItemsTypedView", @"Flag", "Flag", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 22);
            this.AddElementFieldMapping("VwExportStockItemsTypedView", @"SiteID", "SiteID", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 23);
            // The source column name contains a dot and is registered exactly as written, while
            // the field name DetailsCurrencyCode has no dot. Renaming either side changes what
            // queries or code must use.
            this.AddElementFieldMapping("VwExportStockItemsTypedView", @"DetailsCurrencyCode", "Details.CurrencyCode", false, "VarChar", 5, 0, 0, false, "", null, typeof(System.String), 24);
            this.AddElementFieldMapping("VwExportStockItemsTypedView", @"StartPrice", "StartPrice", false, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 25);
            this.AddElementFieldMapping("VwExportStockItemsTypedView", @"BuyItNowPrice", "BuyItNowPrice", false, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 26);
            this.AddElementFieldMapping("VwExportStockItemsTypedView", @"ShopPrice", "ShopPrice", false, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 27);
            this.AddElementFieldMapping("VwExportStockItemsTypedView", @"LastModified_SalesPrice", "LastModified_SalesPrice", false, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), 28);
            // DetailsTitle reads Details.Title, whereas StockItemTitle reads TITLE. The view
            // therefore exposes two separate title fields from two columns, and Details.Title is
            // unbounded Text while TITLE is VarChar 255.
            this.AddElementFieldMapping("VwExportStockItemsTypedView", @"DetailsTitle", "Details.Title", false, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 29);
            this.AddElementFieldMapping("VwExportStockItemsTypedView", @"Subtitle", "Subtitle", false, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 30);
            this.AddElementFieldMapping("VwExportStockItemsTypedView", @"Headline", "Headline", false, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 31);
            this.AddElementFieldMapping("VwExportStockItemsTypedView", @"DescrLong", "DescrLong", false, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 32);
            this.AddElementFieldMapping("VwExportStockItemsTypedView", @"Field1", "Field1", false, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 33);
            this.AddElementFieldMapping("VwExportStockItemsTypedView", @"Field2", "Field2", false, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 34);
            this.AddElementFieldMapping("VwExportStockItemsTypedView", @"Field3", "Field3", false, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 35);
            this.AddElementFieldMapping("VwExportStockItemsTypedView", @"Field4", "Field4", false, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 36);
            this.AddElementFieldMapping("VwExportStockItemsTypedView", @"Features", "Features", false, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 37);
            // Both EBay category IDs are VarChar 32 and are read as strings, so they are not
            // treated as numbers.
            this.AddElementFieldMapping("VwExportStockItemsTypedView", @"EBayCategory1ID", "EBayCategory1ID", false, "VarChar", 32, 0, 0, false, "", null, typeof(System.String), 38);
            this.AddElementFieldMapping("VwExportStockItemsTypedView", @"EBayCategory2ID", "EBayCategory2ID", false, "VarChar", 32, 0, 0, false, "", null, typeof(System.String), 39);
            this.AddElementFieldMapping("VwExportStockItemsTypedView", @"HtmlDescr", "HtmlDescr", false, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 40);
            this.AddElementFieldMapping("VwExportStockItemsTypedView", @"MinStock", "MinStock", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 41);
            this.AddElementFieldMapping("VwExportStockItemsTypedView", @"Manufacturer", "Manufacturer", false, "VarChar", 50, 0, 0, false, "", null, typeof(System.String), 42);
            this.AddElementFieldMapping("VwExportStockItemsTypedView", @"Model", "Model", false, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 43);
            this.AddElementFieldMapping("VwExportStockItemsTypedView", @"EBayProductID", "EBayProductID", false, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 44);
            this.AddElementFieldMapping("VwExportStockItemsTypedView", @"Brand", "Brand", false, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 45);
            this.AddElementFieldMapping("VwExportStockItemsTypedView", @"ISBN", "ISBN", false, "VarChar", 30, 0, 0, false, "", null, typeof(System.String), 46);
            this.AddElementFieldMapping("VwExportStockItemsTypedView", @"UPC", "UPC", false, "VarChar", 15, 0, 0, false, "", null, typeof(System.String), 47);
            this.AddElementFieldMapping("VwExportStockItemsTypedView", @"Amazon_ASIN", "Amazon_ASIN", false, "VarChar", 25, 0, 0, false, "", null, typeof(System.String), 48);
            // Condition is an Integer column read as System.Int32. ConditionDescription, further
            // down, is a separate Text column.
            this.AddElementFieldMapping("VwExportStockItemsTypedView", @"Condition", "Condition", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), 49);
            this.AddElementFieldMapping("VwExportStockItemsTypedView", @"SuggestedRetailPrice2", "SuggestedRetailPrice2", false, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 50);
            this.AddElementFieldMapping("VwExportStockItemsTypedView", @"SuggestedRetailPrice3", "SuggestedRetailPrice3", false, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 51);
            this.AddElementFieldMapping("VwExportStockItemsTypedView", @"SuggestedRetailPrice4", "SuggestedRetailPrice4", false, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 52);
            this.AddElementFieldMapping("VwExportStockItemsTypedView", @"BasicPrice_Unitname", "BasicPrice_Unitname", false, "VarChar", 10, 0, 0, false, "", null, typeof(System.String), 53);
            // The two basic-price quantity columns use 12 and 2 in the numeric size slots, not the
            // 18 and 4 used by the price columns. They are still read as System.Decimal.
            this.AddElementFieldMapping("VwExportStockItemsTypedView", @"BasicPrice_UnitsPerSoldItem", "BasicPrice_UnitsPerSoldItem", false, "Decimal", 0, 12, 2, false, "", null, typeof(System.Decimal), 54);
            // Here the field name BaiscPrice_UnitsForBasicPrice and the column name
            // BasicPrice_UnitsForBasicPrice are spelled differently. Code must look the field up
            // by the first spelling, and SQL uses the second.
            this.AddElementFieldMapping("VwExportStockItemsTypedView", @"BaiscPrice_UnitsForBasicPrice", "BasicPrice_UnitsForBasicPrice", false, "Decimal", 0, 12, 2, false, "", null, typeof(System.Decimal), 55);
            // BasicPrice_UnitnameForBasicPric uses this exact spelling for both the field name and
            // the column name.
            this.AddElementFieldMapping("VwExportStockItemsTypedView", @"BasicPrice_UnitnameForBasicPric", "BasicPrice_UnitnameForBasicPric", false, "VarChar", 10, 0, 0, false, "", null, typeof(System.String), 56);
            this.AddElementFieldMapping("VwExportStockItemsTypedView", @"SmartCategoryID", "SmartCategoryID", false, "VarChar", 200, 0, 0, false, "", null, typeof(System.String), 57);
            // SuggestedRetailPrice1 takes index 58, while prices 2 to 4 sit at indexes 50 to 52.
            // Indexes follow the order of these calls, not the number in a field's name.
            this.AddElementFieldMapping("VwExportStockItemsTypedView", @"SuggestedRetailPrice1", "SuggestedRetailPrice1", false, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), 58);
            this.AddElementFieldMapping("VwExportStockItemsTypedView", @"Field5", "Field5", false, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 59);
            this.AddElementFieldMapping("VwExportStockItemsTypedView", @"Field6", "Field6", false, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 60);
            this.AddElementFieldMapping("VwExportStockItemsTypedView", @"StockField1", "StockField1", false, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 61);
            this.AddElementFieldMapping("VwExportStockItemsTypedView", @"StockField2", "StockField2", false, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 62);
            this.AddElementFieldMapping("VwExportStockItemsTypedView", @"StockField3", "StockField3", false, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 63);
            this.AddElementFieldMapping("VwExportStockItemsTypedView", @"StockField4", "StockField4", false, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 64);
            this.AddElementFieldMapping("VwExportStockItemsTypedView", @"StockField5", "StockField5", false, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 65);
            this.AddElementFieldMapping("VwExportStockItemsTypedView", @"StockField6", "StockField6", false, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 66);
            this.AddElementFieldMapping("VwExportStockItemsTypedView", @"GeneratedHtml", "GeneratedHtml", false, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 67);
            this.AddElementFieldMapping("VwExportStockItemsTypedView", @"AlternativeTitles", "AlternativeTitles", false, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 68);
            // Option1 to Option5 have the same Char 1 shape as ListOnEbay and Active but pass null
            // for the converter. Their values therefore stay plain strings.
            this.AddElementFieldMapping("VwExportStockItemsTypedView", @"Option1", "Option1", false, "Char", 1, 0, 0, false, "", null, typeof(System.String), 69);
            this.AddElementFieldMapping("VwExportStockItemsTypedView", @"Option2", "Option2", false, "Char", 1, 0, 0, false, "", null, typeof(System.String), 70);
            this.AddElementFieldMapping("VwExportStockItemsTypedView", @"Option3", "Option3", false, "Char", 1, 0, 0, false, "", null, typeof(System.String), 71);
            this.AddElementFieldMapping("VwExportStockItemsTypedView", @"Option4", "Option4", false, "Char", 1, 0, 0, false, "", null, typeof(System.String), 72);
            this.AddElementFieldMapping("VwExportStockItemsTypedView", @"Option5", "Option5", false, "Char", 1, 0, 0, false, "", null, typeof(System.String), 73);
            // SmallInt columns are read as System.Int16, which limits values to the range -32768
            // to 32767. The field names go from Flag1 to Flag3, yet the indexes stay consecutive
            // at 74, 75 and 76.
            this.AddElementFieldMapping("VwExportStockItemsTypedView", @"Flag1", "Flag1", false, "SmallInt", 0, 0, 0, false, "", null, typeof(System.Int16), 74);
            this.AddElementFieldMapping("VwExportStockItemsTypedView", @"Flag3", "Flag3", false, "SmallInt", 0, 0, 0, false, "", null, typeof(System.Int16), 75);
            this.AddElementFieldMapping("VwExportStockItemsTypedView", @"Flag4", "Flag4", false, "SmallInt", 0, 0, 0, false, "", null, typeof(System.Int16), 76);
            this.AddElementFieldMapping("VwExportStockItemsTypedView", @"Level", "Level", false, "SmallInt", 0, 0, 0, false, "", null, typeof(System.Int16), 77);
            this.AddElementFieldMapping("VwExportStockItemsTypedView", @"ConditionDescription", "ConditionDescription", false, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 78);
            this.AddElementFieldMapping("VwExportStockItemsTypedView", @"AlternativeSkus", "AlternativeSkus", false, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 79);
            // EPID is the only BigInt column and the only field read as System.Int64.
            this.AddElementFieldMapping("VwExportStockItemsTypedView", @"EPID", "EPID", false, "BigInt", 0, 0, 0, false, "", null, typeof(System.Int64), 80);
            // Field7 to Field12 and StockField7 to StockField12 repeat the unbounded Text pattern
            // used for Field1 to Field6 and StockField1 to StockField6.
            this.AddElementFieldMapping("VwExportStockItemsTypedView", @"Field7", "Field7", false, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 81);
            this.AddElementFieldMapping("VwExportStockItemsTypedView", @"Field8", "Field8", false, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 82);
            this.AddElementFieldMapping("VwExportStockItemsTypedView", @"Field9", "Field9", false, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 83);
            this.AddElementFieldMapping("VwExportStockItemsTypedView", @"Field10", "Field10", false, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 84);
            this.AddElementFieldMapping("VwExportStockItemsTypedView", @"Field11", "Field11", false, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 85);
            this.AddElementFieldMapping("VwExportStockItemsTypedView", @"Field12", "Field12", false, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 86);
            this.AddElementFieldMapping("VwExportStockItemsTypedView", @"StockField7", "StockField7", false, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 87);
            this.AddElementFieldMapping("VwExportStockItemsTypedView", @"StockField8", "StockField8", false, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 88);
            this.AddElementFieldMapping("VwExportStockItemsTypedView", @"StockField9", "StockField9", false, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 89);
            this.AddElementFieldMapping("VwExportStockItemsTypedView", @"StockField10", "StockField10", false, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 90);
            this.AddElementFieldMapping("VwExportStockItemsTypedView", @"StockField11", "StockField11", false, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 91);
            this.AddElementFieldMapping("VwExportStockItemsTypedView", @"StockField12", "StockField12", false, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), 92);
            // ExternalUrl takes the last index, 93. That gives 94 fields in total, matching the
            // count passed when the element was registered.
            this.AddElementFieldMapping("VwExportStockItemsTypedView", @"ExternalUrl", "ExternalUrl", false, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), 93);
        }
        #endregion
    }
}
