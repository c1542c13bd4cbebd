using SD.LLBLGen.Pro.ORMSupportClasses;
namespace ElviZa.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity StockItemDetailEntity</summary>
	public class StockItemDetailFields
	{
		/// <summary>Creates a new StockItemDetail.ID field instance</summary>
		public static EntityField2 ID { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemDetailFieldIndex.ID);}}

		/// <summary>Creates a new StockItemDetail.EnvID field instance</summary>
		public static EntityField2 EnvID { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemDetailFieldIndex.EnvID);}}

		/// <summary>Creates a new StockItemDetail.StockItemDBID field instance</summary>
		public static EntityField2 StockItemDBID { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemDetailFieldIndex.StockItemDBID);}}

		/// <summary>Creates a new StockItemDetail.SiteID field instance</summary>
		public static EntityField2 SiteID { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemDetailFieldIndex.SiteID);}}

		/// <summary>Creates a new StockItemDetail.CurrencyCode field instance</summary>
		public static EntityField2 CurrencyCode { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemDetailFieldIndex.CurrencyCode);}}

		/// <summary>Creates a new StockItemDetail.SalesPriceGross field instance</summary>
		public static EntityField2 SalesPriceGross { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemDetailFieldIndex.SalesPriceGross);}}

		/// <summary>Creates a new StockItemDetail.StartPrice field instance</summary>
		public static EntityField2 StartPrice { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemDetailFieldIndex.StartPrice);}}

		/// <summary>Creates a new StockItemDetail.BuyItNowPrice field instance</summary>
		public static EntityField2 BuyItNowPrice { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemDetailFieldIndex.BuyItNowPrice);}}

		/// <summary>Creates a new StockItemDetail.ShopPrice field instance</summary>
		public static EntityField2 ShopPrice { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemDetailFieldIndex.ShopPrice);}}

		/// <summary>Creates a new StockItemDetail.MinBidPrice field instance</summary>
		public static EntityField2 MinBidPrice { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemDetailFieldIndex.MinBidPrice);}}

		/// <summary>Creates a new StockItemDetail.LastModified_SalesPrice field instance</summary>
		public static EntityField2 LastModified_SalesPrice { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemDetailFieldIndex.LastModified_SalesPrice);}}

		/// <summary>Creates a new StockItemDetail.Headline field instance</summary>
		public static EntityField2 Headline { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemDetailFieldIndex.Headline);}}

		/// <summary>Creates a new StockItemDetail.Descr field instance</summary>
		public static EntityField2 Descr { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemDetailFieldIndex.Descr);}}

		/// <summary>Creates a new StockItemDetail.Html field instance</summary>
		public static EntityField2 Html { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemDetailFieldIndex.Html);}}

		/// <summary>Creates a new StockItemDetail.Field1 field instance</summary>
		public static EntityField2 Field1 { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemDetailFieldIndex.Field1);}}

		/// <summary>Creates a new StockItemDetail.Field2 field instance</summary>
		public static EntityField2 Field2 { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemDetailFieldIndex.Field2);}}

		/// <summary>Creates a new StockItemDetail.Field3 field instance</summary>
		public static EntityField2 Field3 { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemDetailFieldIndex.Field3);}}

		/// <summary>Creates a new StockItemDetail.Field4 field instance</summary>
		public static EntityField2 Field4 { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemDetailFieldIndex.Field4);}}

		/// <summary>Creates a new StockItemDetail.Features field instance</summary>
		public static EntityField2 Features { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemDetailFieldIndex.Features);}}

		/// <summary>Creates a new StockItemDetail.EBayCategory1ID field instance</summary>
		public static EntityField2 EBayCategory1ID { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemDetailFieldIndex.EBayCategory1ID);}}

		/// <summary>Creates a new StockItemDetail.EBayCategory2ID field instance</summary>
		public static EntityField2 EBayCategory2ID { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemDetailFieldIndex.EBayCategory2ID);}}

		/// <summary>Creates a new StockItemDetail.TemplateDBID field instance</summary>
		public static EntityField2 TemplateDBID { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemDetailFieldIndex.TemplateDBID);}}

		/// <summary>Creates a new StockItemDetail.CustomItemSpecifics field instance</summary>
		public static EntityField2 CustomItemSpecifics { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemDetailFieldIndex.CustomItemSpecifics);}}

		/// <summary>Creates a new StockItemDetail.SuggestedRetailPrice2 field instance</summary>
		public static EntityField2 SuggestedRetailPrice2 { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemDetailFieldIndex.SuggestedRetailPrice2);}}

		/// <summary>Creates a new StockItemDetail.SuggestedRetailPrice3 field instance</summary>
		public static EntityField2 SuggestedRetailPrice3 { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemDetailFieldIndex.SuggestedRetailPrice3);}}

		/// <summary>Creates a new StockItemDetail.SuggestedRetailPrice4 field instance</summary>
		public static EntityField2 SuggestedRetailPrice4 { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemDetailFieldIndex.SuggestedRetailPrice4);}}

		/// <summary>Creates a new StockItemDetail.Field5 field instance</summary>
		public static EntityField2 Field5 { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemDetailFieldIndex.Field5);}}

		/// <summary>Creates a new StockItemDetail.Field6 field instance</summary>
		public static EntityField2 Field6 { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemDetailFieldIndex.Field6);}}

		/// <summary>Creates a new StockItemDetail.Field7 field instance</summary>
		public static EntityField2 Field7 { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemDetailFieldIndex.Field7);}}

		/// <summary>Creates a new StockItemDetail.Field8 field instance</summary>
		public static EntityField2 Field8 { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemDetailFieldIndex.Field8);}}

		/// <summary>Creates a new StockItemDetail.EBayProductID field instance</summary>
		public static EntityField2 EBayProductID { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemDetailFieldIndex.EBayProductID);}}

		/// <summary>Creates a new StockItemDetail.GeneratedHtml field instance</summary>
		public static EntityField2 GeneratedHtml { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemDetailFieldIndex.GeneratedHtml);}}

		/// <summary>Creates a new StockItemDetail.AlternativeTitles field instance</summary>
		public static EntityField2 AlternativeTitles { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemDetailFieldIndex.AlternativeTitles);}}

		/// <summary>Creates a new StockItemDetail.Keywords field instance</summary>
		public static EntityField2 Keywords { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemDetailFieldIndex.Keywords);}}

		/// <summary>Creates a new StockItemDetail.MetaTitle field instance</summary>
		public static EntityField2 MetaTitle { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemDetailFieldIndex.MetaTitle);}}

		/// <summary>Creates a new StockItemDetail.MetaDescr field instance</summary>
		public static EntityField2 MetaDescr { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemDetailFieldIndex.MetaDescr);}}

		/// <summary>Creates a new StockItemDetail.MetaKeywords field instance</summary>
		public static EntityField2 MetaKeywords { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemDetailFieldIndex.MetaKeywords);}}

		/// <summary>Creates a new StockItemDetail.AdditionalPriceForFreeShipping field instance</summary>
		public static EntityField2 AdditionalPriceForFreeShipping { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemDetailFieldIndex.AdditionalPriceForFreeShipping);}}

		/// <summary>Creates a new StockItemDetail.ItemTitle field instance</summary>
		public static EntityField2 ItemTitle { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemDetailFieldIndex.ItemTitle);}}

		/// <summary>Creates a new StockItemDetail.Title field instance</summary>
		public static EntityField2 Title { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemDetailFieldIndex.Title);}}

		/// <summary>Creates a new StockItemDetail.Subtitle field instance</summary>
		public static EntityField2 Subtitle { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemDetailFieldIndex.Subtitle);}}

		/// <summary>Creates a new StockItemDetail.TemplateID field instance</summary>
		public static EntityField2 TemplateID { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemDetailFieldIndex.TemplateID);}}

		/// <summary>Creates a new StockItemDetail.DescrShort field instance</summary>
		public static EntityField2 DescrShort { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemDetailFieldIndex.DescrShort);}}

		/// <summary>Creates a new StockItemDetail.Field9 field instance</summary>
		public static EntityField2 Field9 { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemDetailFieldIndex.Field9);}}

		/// <summary>Creates a new StockItemDetail.Field10 field instance</summary>
		public static EntityField2 Field10 { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemDetailFieldIndex.Field10);}}

		/// <summary>Creates a new StockItemDetail.Field11 field instance</summary>
		public static EntityField2 Field11 { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemDetailFieldIndex.Field11);}}

		/// <summary>Creates a new StockItemDetail.Field12 field instance</summary>
		public static EntityField2 Field12 { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemDetailFieldIndex.Field12);}}

		/// <summary>Creates a new StockItemDetail.AmazonMainCategory field instance</summary>
		public static EntityField2 AmazonMainCategory { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemDetailFieldIndex.AmazonMainCategory);}}

		/// <summary>Creates a new StockItemDetail.AmazonAdditionalData field instance</summary>
		public static EntityField2 AmazonAdditionalData { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemDetailFieldIndex.AmazonAdditionalData);}}
		/// <summary>Creates a new StockItemDetailEntity.SourceSi field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SourceSi
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(StockItemDetailFieldIndex.SourceSi); }
		}

		/// <summary>Creates a new StockItemDetailEntity.TargetSi field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TargetSi
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(StockItemDetailFieldIndex.TargetSi); }
		}

		/// <summary>Creates a new StockItemDetailEntity.UseFlag field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UseFlag
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(StockItemDetailFieldIndex.UseFlag); }
		}

	}
}
