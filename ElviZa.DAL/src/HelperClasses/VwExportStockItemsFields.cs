using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VwExportStockItemsEntity</summary>
	public class VwExportStockItemsFields
	{
		/// <summary>Creates a new ID field instance</summary>
		public static EntityField2 ID { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportStockItemsFieldIndex.ID);}}
		/// <summary>Creates a new EnvID field instance</summary>
		public static EntityField2 EnvID { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportStockItemsFieldIndex.EnvID);}}
		/// <summary>Creates a new RefCode field instance</summary>
		public static EntityField2 RefCode { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportStockItemsFieldIndex.RefCode);}}
		/// <summary>Creates a new StockItemTitle field instance</summary>
		public static EntityField2 StockItemTitle { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportStockItemsFieldIndex.StockItemTitle);}}
		/// <summary>Creates a new Comment field instance</summary>
		public static EntityField2 Comment { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportStockItemsFieldIndex.Comment);}}
		/// <summary>Creates a new CostPrice field instance</summary>
		public static EntityField2 CostPrice { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportStockItemsFieldIndex.CostPrice);}}
		/// <summary>Creates a new MinSalePrice field instance</summary>
		public static EntityField2 MinSalePrice { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportStockItemsFieldIndex.MinSalePrice);}}
		/// <summary>Creates a new Stock field instance</summary>
		public static EntityField2 Stock { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportStockItemsFieldIndex.Stock);}}
		/// <summary>Creates a new StockItemCurrencyCode field instance</summary>
		public static EntityField2 StockItemCurrencyCode { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportStockItemsFieldIndex.StockItemCurrencyCode);}}
		/// <summary>Creates a new VatPercent field instance</summary>
		public static EntityField2 VatPercent { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportStockItemsFieldIndex.VatPercent);}}
		/// <summary>Creates a new GroupDBID field instance</summary>
		public static EntityField2 GroupDBID { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportStockItemsFieldIndex.GroupDBID);}}
		/// <summary>Creates a new DateCreated field instance</summary>
		public static EntityField2 DateCreated { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportStockItemsFieldIndex.DateCreated);}}
		/// <summary>Creates a new LastModified_CostPrice field instance</summary>
		public static EntityField2 LastModified_CostPrice { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportStockItemsFieldIndex.LastModified_CostPrice);}}
		/// <summary>Creates a new EAN field instance</summary>
		public static EntityField2 EAN { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportStockItemsFieldIndex.EAN);}}
		/// <summary>Creates a new ManufacturerItemRefCode field instance</summary>
		public static EntityField2 ManufacturerItemRefCode { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportStockItemsFieldIndex.ManufacturerItemRefCode);}}
		/// <summary>Creates a new MatchCode field instance</summary>
		public static EntityField2 MatchCode { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportStockItemsFieldIndex.MatchCode);}}
		/// <summary>Creates a new Weight field instance</summary>
		public static EntityField2 Weight { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportStockItemsFieldIndex.Weight);}}
		/// <summary>Creates a new Width field instance</summary>
		public static EntityField2 Width { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportStockItemsFieldIndex.Width);}}
		/// <summary>Creates a new Height field instance</summary>
		public static EntityField2 Height { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportStockItemsFieldIndex.Height);}}
		/// <summary>Creates a new Depth field instance</summary>
		public static EntityField2 Depth { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportStockItemsFieldIndex.Depth);}}
		/// <summary>Creates a new ListOnEbay field instance</summary>
		public static EntityField2 ListOnEbay { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportStockItemsFieldIndex.ListOnEbay);}}
		/// <summary>Creates a new Active field instance</summary>
		public static EntityField2 Active { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportStockItemsFieldIndex.Active);}}
		/// <summary>Creates a new Flag field instance</summary>
		public static EntityField2 Flag { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportStockItemsFieldIndex.Flag);}}
		/// <summary>Creates a new SiteID field instance</summary>
		public static EntityField2 SiteID { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportStockItemsFieldIndex.SiteID);}}
		/// <summary>Creates a new DetailsCurrencyCode field instance</summary>
		public static EntityField2 DetailsCurrencyCode { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportStockItemsFieldIndex.DetailsCurrencyCode);}}
		/// <summary>Creates a new StartPrice field instance</summary>
		public static EntityField2 StartPrice { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportStockItemsFieldIndex.StartPrice);}}
		/// <summary>Creates a new BuyItNowPrice field instance</summary>
		public static EntityField2 BuyItNowPrice { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportStockItemsFieldIndex.BuyItNowPrice);}}
		/// <summary>Creates a new ShopPrice field instance</summary>
		public static EntityField2 ShopPrice { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportStockItemsFieldIndex.ShopPrice);}}
		/// <summary>Creates a new LastModified_SalesPrice field instance</summary>
		public static EntityField2 LastModified_SalesPrice { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportStockItemsFieldIndex.LastModified_SalesPrice);}}
		/// <summary>Creates a new DetailsTitle field instance</summary>
		public static EntityField2 DetailsTitle { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportStockItemsFieldIndex.DetailsTitle);}}
		/// <summary>Creates a new Subtitle field instance</summary>
		public static EntityField2 Subtitle { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportStockItemsFieldIndex.Subtitle);}}
		/// <summary>Creates a new Headline field instance</summary>
		public static EntityField2 Headline { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportStockItemsFieldIndex.Headline);}}
		/// <summary>Creates a new DescrLong field instance</summary>
		public static EntityField2 DescrLong { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportStockItemsFieldIndex.DescrLong);}}
		/// <summary>Creates a new Field1 field instance</summary>
		public static EntityField2 Field1 { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportStockItemsFieldIndex.Field1);}}
		/// <summary>Creates a new Field2 field instance</summary>
		public static EntityField2 Field2 { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportStockItemsFieldIndex.Field2);}}
		/// <summary>Creates a new Field3 field instance</summary>
		public static EntityField2 Field3 { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportStockItemsFieldIndex.Field3);}}
		/// <summary>Creates a new Field4 field instance</summary>
		public static EntityField2 Field4 { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportStockItemsFieldIndex.Field4);}}
		/// <summary>Creates a new Features field instance</summary>
		public static EntityField2 Features { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportStockItemsFieldIndex.Features);}}
		/// <summary>Creates a new EBayCategory1ID field instance</summary>
		public static EntityField2 EBayCategory1ID { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportStockItemsFieldIndex.EBayCategory1ID);}}
		/// <summary>Creates a new EBayCategory2ID field instance</summary>
		public static EntityField2 EBayCategory2ID { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportStockItemsFieldIndex.EBayCategory2ID);}}
		/// <summary>Creates a new HtmlDescr field instance</summary>
		public static EntityField2 HtmlDescr { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportStockItemsFieldIndex.HtmlDescr);}}
		/// <summary>Creates a new MinStock field instance</summary>
		public static EntityField2 MinStock { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportStockItemsFieldIndex.MinStock);}}
		/// <summary>Creates a new Manufacturer field instance</summary>
		public static EntityField2 Manufacturer { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportStockItemsFieldIndex.Manufacturer);}}
		/// <summary>Creates a new Model field instance</summary>
		public static EntityField2 Model { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportStockItemsFieldIndex.Model);}}
		/// <summary>Creates a new EBayProductID field instance</summary>
		public static EntityField2 EBayProductID { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportStockItemsFieldIndex.EBayProductID);}}
		/// <summary>Creates a new Brand field instance</summary>
		public static EntityField2 Brand { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportStockItemsFieldIndex.Brand);}}
		/// <summary>Creates a new ISBN field instance</summary>
		public static EntityField2 ISBN { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportStockItemsFieldIndex.ISBN);}}
		/// <summary>Creates a new UPC field instance</summary>
		public static EntityField2 UPC { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportStockItemsFieldIndex.UPC);}}
		/// <summary>Creates a new Amazon_ASIN field instance</summary>
		public static EntityField2 Amazon_ASIN { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportStockItemsFieldIndex.Amazon_ASIN);}}
		/// <summary>Creates a new Condition field instance</summary>
		public static EntityField2 Condition { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportStockItemsFieldIndex.Condition);}}
		/// <summary>Creates a new SuggestedRetailPrice2 field instance</summary>
		public static EntityField2 SuggestedRetailPrice2 { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportStockItemsFieldIndex.SuggestedRetailPrice2);}}
		/// <summary>Creates a new SuggestedRetailPrice3 field instance</summary>
		public static EntityField2 SuggestedRetailPrice3 { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportStockItemsFieldIndex.SuggestedRetailPrice3);}}
		/// <summary>Creates a new SuggestedRetailPrice4 field instance</summary>
		public static EntityField2 SuggestedRetailPrice4 { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportStockItemsFieldIndex.SuggestedRetailPrice4);}}
		/// <summary>Creates a new BasicPrice_Unitname field instance</summary>
		public static EntityField2 BasicPrice_Unitname { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportStockItemsFieldIndex.BasicPrice_Unitname);}}
		/// <summary>Creates a new BasicPrice_UnitsPerSoldItem field instance</summary>
		public static EntityField2 BasicPrice_UnitsPerSoldItem { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportStockItemsFieldIndex.BasicPrice_UnitsPerSoldItem);}}
		/// <summary>Creates a new BaiscPrice_UnitsForBasicPrice field instance</summary>
		public static EntityField2 BaiscPrice_UnitsForBasicPrice { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportStockItemsFieldIndex.BaiscPrice_UnitsForBasicPrice);}}
		/// <summary>Creates a new BasicPrice_UnitnameForBasicPric field instance</summary>
		public static EntityField2 BasicPrice_UnitnameForBasicPric { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportStockItemsFieldIndex.BasicPrice_UnitnameForBasicPric);}}
		/// <summary>Creates a new SmartCategoryID field instance</summary>
		public static EntityField2 SmartCategoryID { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportStockItemsFieldIndex.SmartCategoryID);}}
		/// <summary>Creates a new SuggestedRetailPrice1 field instance</summary>
		public static EntityField2 SuggestedRetailPrice1 { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportStockItemsFieldIndex.SuggestedRetailPrice1);}}
		/// <summary>Creates a new Field5 field instance</summary>
		public static EntityField2 Field5 { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportStockItemsFieldIndex.Field5);}}
		/// <summary>Creates a new Field6 field instance</summary>
		public static EntityField2 Field6 { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportStockItemsFieldIndex.Field6);}}
		/// <summary>Creates a new StockField1 field instance</summary>
		public static EntityField2 StockField1 { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportStockItemsFieldIndex.StockField1);}}
		/// <summary>Creates a new StockField2 field instance</summary>
		public static EntityField2 StockField2 { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportStockItemsFieldIndex.StockField2);}}
		/// <summary>Creates a new StockField3 field instance</summary>
		public static EntityField2 StockField3 { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportStockItemsFieldIndex.StockField3);}}
		/// <summary>Creates a new StockField4 field instance</summary>
		public static EntityField2 StockField4 { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportStockItemsFieldIndex.StockField4);}}
		/// <summary>Creates a new StockField5 field instance</summary>
		public static EntityField2 StockField5 { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportStockItemsFieldIndex.StockField5);}}
		/// <summary>Creates a new StockField6 field instance</summary>
		public static EntityField2 StockField6 { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportStockItemsFieldIndex.StockField6);}}
		/// <summary>Creates a new GeneratedHtml field instance</summary>
		public static EntityField2 GeneratedHtml { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportStockItemsFieldIndex.GeneratedHtml);}}
		/// <summary>Creates a new AlternativeTitles field instance</summary>
		public static EntityField2 AlternativeTitles { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportStockItemsFieldIndex.AlternativeTitles);}}
		/// <summary>Creates a new Option1 field instance</summary>
		public static EntityField2 Option1 { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportStockItemsFieldIndex.Option1);}}
		/// <summary>Creates a new Option2 field instance</summary>
		public static EntityField2 Option2 { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportStockItemsFieldIndex.Option2);}}
		/// <summary>Creates a new Option3 field instance</summary>
		public static EntityField2 Option3 { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportStockItemsFieldIndex.Option3);}}
		/// <summary>Creates a new Option4 field instance</summary>
		public static EntityField2 Option4 { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportStockItemsFieldIndex.Option4);}}
		/// <summary>Creates a new Option5 field instance</summary>
		public static EntityField2 Option5 { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportStockItemsFieldIndex.Option5);}}
		/// <summary>Creates a new Flag1 field instance</summary>
		public static EntityField2 Flag1 { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportStockItemsFieldIndex.Flag1);}}
		/// <summary>Creates a new Flag3 field instance</summary>
		public static EntityField2 Flag3 { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportStockItemsFieldIndex.Flag3);}}
		/// <summary>Creates a new Flag4 field instance</summary>
		public static EntityField2 Flag4 { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportStockItemsFieldIndex.Flag4);}}
		/// <summary>Creates a new Level field instance</summary>
		public static EntityField2 Level { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportStockItemsFieldIndex.Level);}}
		/// <summary>Creates a new ConditionDescription field instance</summary>
		public static EntityField2 ConditionDescription { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportStockItemsFieldIndex.ConditionDescription);}}
		/// <summary>Creates a new AlternativeSkus field instance</summary>
		public static EntityField2 AlternativeSkus { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportStockItemsFieldIndex.AlternativeSkus);}}
		/// <summary>Creates a new EPID field instance</summary>
		public static EntityField2 EPID { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportStockItemsFieldIndex.EPID);}}
		/// <summary>Creates a new Field7 field instance</summary>
		public static EntityField2 Field7 { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportStockItemsFieldIndex.Field7);}}
		/// <summary>Creates a new Field8 field instance</summary>
		public static EntityField2 Field8 { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportStockItemsFieldIndex.Field8);}}
		/// <summary>Creates a new Field9 field instance</summary>
		public static EntityField2 Field9 { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportStockItemsFieldIndex.Field9);}}
		/// <summary>Creates a new Field10 field instance</summary>
		public static EntityField2 Field10 { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportStockItemsFieldIndex.Field10);}}
		/// <summary>Creates a new Field11 field instance</summary>
		public static EntityField2 Field11 { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportStockItemsFieldIndex.Field11);}}
		/// <summary>Creates a new Field12 field instance</summary>
		public static EntityField2 Field12 { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportStockItemsFieldIndex.Field12);}}
		/// <summary>Creates a new StockField7 field instance</summary>
		public static EntityField2 StockField7 { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportStockItemsFieldIndex.StockField7);}}
		/// <summary>Creates a new StockField8 field instance</summary>
		public static EntityField2 StockField8 { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportStockItemsFieldIndex.StockField8);}}
		/// <summary>Creates a new StockField9 field instance</summary>
		public static EntityField2 StockField9 { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportStockItemsFieldIndex.StockField9);}}
		/// <summary>Creates a new StockField10 field instance</summary>
		public static EntityField2 StockField10 { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportStockItemsFieldIndex.StockField10);}}
		/// <summary>Creates a new StockField11 field instance</summary>
		public static EntityField2 StockField11 { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportStockItemsFieldIndex.StockField11);}}
		/// <summary>Creates a new StockField12 field instance</summary>
		public static EntityField2 StockField12 { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportStockItemsFieldIndex.StockField12);}}
		/// <summary>Creates a new ExternalUrl field instance</summary>
		public static EntityField2 ExternalUrl { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportStockItemsFieldIndex.ExternalUrl);}}
	}
}
