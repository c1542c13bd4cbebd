/*
 * Registers the columns of the typed view VwExportStockItemsTypedView with LLBLGen Pro's model
 * metadata, so the runtime can map rows of that view to .NET CLR types. The class is partial and
 * derives from ModelInfoProviderBase. This part adds one private initializer, which registers a
 * field-index enum for the element name and then adds one field-info entry per column. Each entry
 * ties a column name string to a CLR type, four flags, an index from VwExportStockItemsFieldIndex,
 * and length, scale and precision values. The element name string and the enum are the shared
 * state: every call uses the same name, and each index comes from the enum registered for it.
 */
using System;
using System.CodeDom.Compiler;

namespace ElviZa.DAL.HelperClasses
{
	/// <summary>
	/// Model representation class. It offers the model info in .NET CLR type system. 
	/// </summary>
	internal partial class ModelInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.ModelInfoProviderBase
	{
		#region InitializeTypedViews method
		/// <summary>
		/// Fills the base class's metadata for one typed view as a side effect and returns nothing.
		/// Being private, it runs only when another part of this partial class calls it. It has no
		/// branches or loops, only a fixed sequence: one registration of the index enum, then 94
		/// column entries. Adding a column to the view therefore means adding one call here and one
		/// member with the same name to VwExportStockItemsFieldIndex.
		/// </summary>
		private void InitVwExportStockItemsTypedViewInfo()
		{
			// Registers the enum type under the element name before any field is added, which ties
			// later lookups by VwExportStockItemsFieldIndex to this element. The string must match
			// the first argument of every AddElementFieldInfo call below character for character.
			// If it does not, those fields are filed under an element other than the one the enum
			// is registered for.
			base.AddFieldIndexEnumForElementName(typeof(VwExportStockItemsFieldIndex), "VwExportStockItemsTypedView");
			// Arguments follow LLBLGen's order: element name, field name, CLR type, then the
			// primary key, foreign key, read-only and nullable flags, then field index, maximum
			// length, scale and precision. Every call in this method passes false, false, true,
			// false, so all columns, ID included, are read-only, non-nullable and neither primary
			// nor foreign key. The index is the enum member cast to int, which keeps each name
			// paired with its enum position. Int32 columns carry a length, scale and precision of
			// 0.
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "ID", typeof(System.Int32), false, false, true, false,  (int)VwExportStockItemsFieldIndex.ID, 0, 0, 0);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "EnvID", typeof(System.Int32), false, false, true, false,  (int)VwExportStockItemsFieldIndex.EnvID, 0, 0, 0);
			// String columns carry their maximum length in the length argument, here 255, with
			// scale and precision left at 0. Other bounded string columns in this view use limits
			// of 1, 5, 10, 15, 25, 30, 32, 50, 100 or 200.
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "RefCode", typeof(System.String), false, false, true, false,  (int)VwExportStockItemsFieldIndex.RefCode, 255, 0, 0);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "StockItemTitle", typeof(System.String), false, false, true, false,  (int)VwExportStockItemsFieldIndex.StockItemTitle, 255, 0, 0);
			// A length of int.MaxValue is the largest value an int can hold, so no string length
			// compared against it can exceed it; these text columns have no fixed limit in this
			// metadata.
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "Comment", typeof(System.String), false, false, true, false,  (int)VwExportStockItemsFieldIndex.Comment, int.MaxValue, 0, 0);
			// Decimal columns pass length 0, scale 4 and precision 18: up to 18 significant
			// digits, 4 of them after the decimal point, giving a largest magnitude of
			// 99,999,999,999,999.9999 (14 integer digits). Every decimal column in this view uses
			// 4 and 18 except the two basic-price quantities further down.
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "CostPrice", typeof(System.Decimal), false, false, true, false,  (int)VwExportStockItemsFieldIndex.CostPrice, 0, 4, 18);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "MinSalePrice", typeof(System.Decimal), false, false, true, false,  (int)VwExportStockItemsFieldIndex.MinSalePrice, 0, 4, 18);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "Stock", typeof(System.Int32), false, false, true, false,  (int)VwExportStockItemsFieldIndex.Stock, 0, 0, 0);
			// Both currency-code columns, StockItemCurrencyCode here and DetailsCurrencyCode
			// below, are strings limited to 5 characters.
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "StockItemCurrencyCode", typeof(System.String), false, false, true, false,  (int)VwExportStockItemsFieldIndex.StockItemCurrencyCode, 5, 0, 0);
			// Double columns, such as VatPercent here and the Weight, Width, Height and Depth
			// entries, are floating point and carry no length, scale or precision, unlike the
			// decimal price columns.
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "VatPercent", typeof(System.Double), false, false, true, false,  (int)VwExportStockItemsFieldIndex.VatPercent, 0, 0, 0);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "GroupDBID", typeof(System.Int32), false, false, true, false,  (int)VwExportStockItemsFieldIndex.GroupDBID, 0, 0, 0);
			// DateTime columns are registered with length 8 and scale and precision 0. All three
			// DateTime entries in this view (DateCreated and the two LastModified columns) use the
			// same values.
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "DateCreated", typeof(System.DateTime), false, false, true, false,  (int)VwExportStockItemsFieldIndex.DateCreated, 8, 0, 0);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "LastModified_CostPrice", typeof(System.DateTime), false, false, true, false,  (int)VwExportStockItemsFieldIndex.LastModified_CostPrice, 8, 0, 0);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "EAN", typeof(System.String), false, false, true, false,  (int)VwExportStockItemsFieldIndex.EAN, 15, 0, 0);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "ManufacturerItemRefCode", typeof(System.String), false, false, true, false,  (int)VwExportStockItemsFieldIndex.ManufacturerItemRefCode, 100, 0, 0);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "MatchCode", typeof(System.String), false, false, true, false,  (int)VwExportStockItemsFieldIndex.MatchCode, 100, 0, 0);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "Weight", typeof(System.Double), false, false, true, false,  (int)VwExportStockItemsFieldIndex.Weight, 0, 0, 0);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "Width", typeof(System.Double), false, false, true, false,  (int)VwExportStockItemsFieldIndex.Width, 0, 0, 0);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "Height", typeof(System.Double), false, false, true, false,  (int)VwExportStockItemsFieldIndex.Height, 0, 0, 0);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "Depth", typeof(System.Double), false, false, true, false,  (int)VwExportStockItemsFieldIndex.Depth, 0, 0, 0);
			// Boolean columns carry length 1, while the Int16, Int32 and Int64 columns carry 0.
			// The length argument is therefore not zero for every non-string type.
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "ListOnEbay", typeof(System.Boolean), false, false, true, false,  (int)VwExportStockItemsFieldIndex.ListOnEbay, 1, 0, 0);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "Active", typeof(System.Boolean), false, false, true, false,  (int)VwExportStockItemsFieldIndex.Active, 1, 0, 0);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "Flag", typeof(System.Int32), false, false, true, false,  (int)VwExportStockItemsFieldIndex.Flag, 0, 0, 0);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "SiteID", typeof(System.Int32), false, false, true, false,  (int)VwExportStockItemsFieldIndex.SiteID, 0, 0, 0);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "DetailsCurrencyCode", typeof(System.String), false, false, true, false,  (int)VwExportStockItemsFieldIndex.DetailsCurrencyCode, 5, 0, 0);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "StartPrice", typeof(System.Decimal), false, false, true, false,  (int)VwExportStockItemsFieldIndex.StartPrice, 0, 4, 18);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "BuyItNowPrice", typeof(System.Decimal), false, false, true, false,  (int)VwExportStockItemsFieldIndex.BuyItNowPrice, 0, 4, 18);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "ShopPrice", typeof(System.Decimal), false, false, true, false,  (int)VwExportStockItemsFieldIndex.ShopPrice, 0, 4, 18);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "LastModified_SalesPrice", typeof(System.DateTime), false, false, true, false,  (int)VwExportStockItemsFieldIndex.LastModified_SalesPrice, 8, 0, 0);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "DetailsTitle", typeof(System.String), false, false, true, false,  (int)VwExportStockItemsFieldIndex.DetailsTitle, int.MaxValue, 0, 0);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "Subtitle", typeof(System.String), false, false, true, false,  (int)VwExportStockItemsFieldIndex.Subtitle, int.MaxValue, 0, 0);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "Headline", typeof(System.String), false, false, true, false,  (int)VwExportStockItemsFieldIndex.Headline, int.MaxValue, 0, 0);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "DescrLong", typeof(System.String), false, false, true, false,  (int)VwExportStockItemsFieldIndex.DescrLong, int.MaxValue, 0, 0);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "Field1", typeof(System.String), false, false, true, false,  (int)VwExportStockItemsFieldIndex.Field1, int.MaxValue, 0, 0);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "Field2", typeof(System.String), false, false, true, false,  (int)VwExportStockItemsFieldIndex.Field2, int.MaxValue, 0, 0);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "Field3", typeof(System.String), false, false, true, false,  (int)VwExportStockItemsFieldIndex.Field3, int.MaxValue, 0, 0);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "Field4", typeof(System.String), false, false, true, false,  (int)VwExportStockItemsFieldIndex.Field4, int.MaxValue, 0, 0);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "Features", typeof(System.String), false, false, true, false,  (int)VwExportStockItemsFieldIndex.Features, int.MaxValue, 0, 0);
			// Both category identifiers are registered as strings of at most 32 characters rather
			// than as integers, so code reading them gets System.String values.
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "EBayCategory1ID", typeof(System.String), false, false, true, false,  (int)VwExportStockItemsFieldIndex.EBayCategory1ID, 32, 0, 0);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "EBayCategory2ID", typeof(System.String), false, false, true, false,  (int)VwExportStockItemsFieldIndex.EBayCategory2ID, 32, 0, 0);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "HtmlDescr", typeof(System.String), false, false, true, false,  (int)VwExportStockItemsFieldIndex.HtmlDescr, int.MaxValue, 0, 0);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "MinStock", typeof(System.Int32), false, false, true, false,  (int)VwExportStockItemsFieldIndex.MinStock, 0, 0, 0);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "Manufacturer", typeof(System.String), false, false, true, false,  (int)VwExportStockItemsFieldIndex.Manufacturer, 50, 0, 0);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "Model", typeof(System.String), false, false, true, false,  (int)VwExportStockItemsFieldIndex.Model, int.MaxValue, 0, 0);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "EBayProductID", typeof(System.String), false, false, true, false,  (int)VwExportStockItemsFieldIndex.EBayProductID, int.MaxValue, 0, 0);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "Brand", typeof(System.String), false, false, true, false,  (int)VwExportStockItemsFieldIndex.Brand, int.MaxValue, 0, 0);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "ISBN", typeof(System.String), false, false, true, false,  (int)VwExportStockItemsFieldIndex.ISBN, 30, 0, 0);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "UPC", typeof(System.String), false, false, true, false,  (int)VwExportStockItemsFieldIndex.UPC, 15, 0, 0);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "Amazon_ASIN", typeof(System.String), false, false, true, false,  (int)VwExportStockItemsFieldIndex.Amazon_ASIN, 25, 0, 0);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "Condition", typeof(System.Int32), false, false, true, false,  (int)VwExportStockItemsFieldIndex.Condition, 0, 0, 0);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "SuggestedRetailPrice2", typeof(System.Decimal), false, false, true, false,  (int)VwExportStockItemsFieldIndex.SuggestedRetailPrice2, 0, 4, 18);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "SuggestedRetailPrice3", typeof(System.Decimal), false, false, true, false,  (int)VwExportStockItemsFieldIndex.SuggestedRetailPrice3, 0, 4, 18);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "SuggestedRetailPrice4", typeof(System.Decimal), false, false, true, false,  (int)VwExportStockItemsFieldIndex.SuggestedRetailPrice4, 0, 4, 18);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "BasicPrice_Unitname", typeof(System.String), false, false, true, false,  (int)VwExportStockItemsFieldIndex.BasicPrice_Unitname, 10, 0, 0);
			// The two basic-price quantity columns use scale 2 and precision 12, so they hold at
			// most 10 integer digits and 2 decimals, for example 1234567890.12.
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "BasicPrice_UnitsPerSoldItem", typeof(System.Decimal), false, false, true, false,  (int)VwExportStockItemsFieldIndex.BasicPrice_UnitsPerSoldItem, 0, 2, 12);
			// Field names must stay exactly as the enum members are spelled, as with
			// BaiscPrice_UnitsForBasicPrice here and BasicPrice_UnitnameForBasicPric below.
			// Changing either the string or the enum member alone breaks the pairing of name and
			// index.
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "BaiscPrice_UnitsForBasicPrice", typeof(System.Decimal), false, false, true, false,  (int)VwExportStockItemsFieldIndex.BaiscPrice_UnitsForBasicPrice, 0, 2, 12);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "BasicPrice_UnitnameForBasicPric", typeof(System.String), false, false, true, false,  (int)VwExportStockItemsFieldIndex.BasicPrice_UnitnameForBasicPric, 10, 0, 0);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "SmartCategoryID", typeof(System.String), false, false, true, false,  (int)VwExportStockItemsFieldIndex.SmartCategoryID, 200, 0, 0);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "SuggestedRetailPrice1", typeof(System.Decimal), false, false, true, false,  (int)VwExportStockItemsFieldIndex.SuggestedRetailPrice1, 0, 4, 18);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "Field5", typeof(System.String), false, false, true, false,  (int)VwExportStockItemsFieldIndex.Field5, int.MaxValue, 0, 0);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "Field6", typeof(System.String), false, false, true, false,  (int)VwExportStockItemsFieldIndex.Field6, int.MaxValue, 0, 0);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "StockField1", typeof(System.String), false, false, true, false,  (int)VwExportStockItemsFieldIndex.StockField1, int.MaxValue, 0, 0);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "StockField2", typeof(System.String), false, false, true, false,  (int)VwExportStockItemsFieldIndex.StockField2, int.MaxValue, 0, 0);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "StockField3", typeof(System.String), false, false, true, false,  (int)VwExportStockItemsFieldIndex.StockField3, int.MaxValue, 0, 0);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "StockField4", typeof(System.String), false, false, true, false,  (int)VwExportStockItemsFieldIndex.StockField4, int.MaxValue, 0, 0);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "StockField5", typeof(System.String), false, false, true, false,  (int)VwExportStockItemsFieldIndex.StockField5, int.MaxValue, 0, 0);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "StockField6", typeof(System.String), false, false, true, false,  (int)VwExportStockItemsFieldIndex.StockField6, int.MaxValue, 0, 0);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "GeneratedHtml", typeof(System.String), false, false, true, false,  (int)VwExportStockItemsFieldIndex.GeneratedHtml, int.MaxValue, 0, 0);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "AlternativeTitles", typeof(System.String), false, false, true, false,  (int)VwExportStockItemsFieldIndex.AlternativeTitles, int.MaxValue, 0, 0);
			// The five Option columns are strings with a maximum length of 1, so each value holds
			// a single character.
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "Option1", typeof(System.String), false, false, true, false,  (int)VwExportStockItemsFieldIndex.Option1, 1, 0, 0);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "Option2", typeof(System.String), false, false, true, false,  (int)VwExportStockItemsFieldIndex.Option2, 1, 0, 0);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "Option3", typeof(System.String), false, false, true, false,  (int)VwExportStockItemsFieldIndex.Option3, 1, 0, 0);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "Option4", typeof(System.String), false, false, true, false,  (int)VwExportStockItemsFieldIndex.Option4, 1, 0, 0);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "Option5", typeof(System.String), false, false, true, false,  (int)VwExportStockItemsFieldIndex.Option5, 1, 0, 0);
			// Flag1, Flag3, Flag4 and Level are System.Int16, while Flag is System.Int32. The
			// flag-like columns do not share one CLR type, so code reading them must use the type
			// registered for each.
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "Flag1", typeof(System.Int16), false, false, true, false,  (int)VwExportStockItemsFieldIndex.Flag1, 0, 0, 0);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "Flag3", typeof(System.Int16), false, false, true, false,  (int)VwExportStockItemsFieldIndex.Flag3, 0, 0, 0);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "Flag4", typeof(System.Int16), false, false, true, false,  (int)VwExportStockItemsFieldIndex.Flag4, 0, 0, 0);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "Level", typeof(System.Int16), false, false, true, false,  (int)VwExportStockItemsFieldIndex.Level, 0, 0, 0);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "ConditionDescription", typeof(System.String), false, false, true, false,  (int)VwExportStockItemsFieldIndex.ConditionDescription, int.MaxValue, 0, 0);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "AlternativeSkus", typeof(System.String), false, false, true, false,  (int)VwExportStockItemsFieldIndex.AlternativeSkus, int.MaxValue, 0, 0);
			// EPID is registered as System.Int64, the only 64-bit integer column here, so it can
			// hold values beyond Int32.MaxValue (2,147,483,647).
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "EPID", typeof(System.Int64), false, false, true, false,  (int)VwExportStockItemsFieldIndex.EPID, 0, 0, 0);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "Field7", typeof(System.String), false, false, true, false,  (int)VwExportStockItemsFieldIndex.Field7, int.MaxValue, 0, 0);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "Field8", typeof(System.String), false, false, true, false,  (int)VwExportStockItemsFieldIndex.Field8, int.MaxValue, 0, 0);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "Field9", typeof(System.String), false, false, true, false,  (int)VwExportStockItemsFieldIndex.Field9, int.MaxValue, 0, 0);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "Field10", typeof(System.String), false, false, true, false,  (int)VwExportStockItemsFieldIndex.Field10, int.MaxValue, 0, 0);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "Field11", typeof(System.String), false, false, true, false,  (int)VwExportStockItemsFieldIndex.Field11, int.MaxValue, 0, 0);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "Field12", typeof(System.String), false, false, true, false,  (int)VwExportStockItemsFieldIndex.Field12, int.MaxValue, 0, 0);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "StockField7", typeof(System.String), false, false, true, false,  (int)VwExportStockItemsFieldIndex.StockField7, int.MaxValue, 0, 0);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "StockField8", typeof(System.String), false, false, true, false,  (int)VwExportStockItemsFieldIndex.StockField8, int.MaxValue, 0, 0);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "StockField9", typeof(System.String), false, false, true, false,  (int)VwExportStockItemsFieldIndex.StockField9, int.MaxValue, 0, 0);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "StockField10", typeof(System.String), false, false, true, false,  (int)VwExportStockItemsFieldIndex.StockField10, int.MaxValue, 0, 0);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "StockField11", typeof(System.String), false, false, true, false,  (int)VwExportStockItemsFieldIndex.StockField11, int.MaxValue, 0, 0);
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "StockField12", typeof(System.String), false, false, true, false,  (int)VwExportStockItemsFieldIndex.StockField12, int.MaxValue, 0, 0);
			// ExternalUrl is the last entry. As with every column, its index comes from the enum
			// member passed rather than from a counter, so adding a column means adding a matching
			// enum member as well as a call.
			base.AddElementFieldInfo("VwExportStockItemsTypedView", "ExternalUrl", typeof(System.String), false, false, true, false,  (int)VwExportStockItemsFieldIndex.ExternalUrl, 255, 0, 0);
		}
		#endregion
	}
}
