using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
namespace ElviZa.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity StockItemAlternateDataEntity</summary>
	public class StockItemAlternateDataFields
	{
		/// <summary>Creates a new StockItemAlternateData.ID field instance</summary>
		public static EntityField2 ID { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemAlternateDataFieldIndex.ID);}}

		/// <summary>Creates a new StockItemAlternateData.StockItemDBID field instance</summary>
		public static EntityField2 StockItemDBID { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemAlternateDataFieldIndex.StockItemDBID);}}

		/// <summary>Creates a new StockItemAlternateData.Sku field instance</summary>
		public static EntityField2 Sku { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemAlternateDataFieldIndex.Sku);}}

		/// <summary>Creates a new StockItemAlternateData.ASIN field instance</summary>
		public static EntityField2 ASIN { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemAlternateDataFieldIndex.ASIN);}}

		/// <summary>Creates a new StockItemAlternateData.Title field instance</summary>
		public static EntityField2 Title { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemAlternateDataFieldIndex.Title);}}

		/// <summary>Creates a new StockItemAlternateData.Type field instance</summary>
		public static EntityField2 Type { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemAlternateDataFieldIndex.Type);}}
		/// <summary>Creates a new StockItemAlternateDataEntity.IsActive field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsActive
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(StockItemAlternateDataFieldIndex.IsActive); }
		}

		/// <summary>Creates a new StockItemAlternateDataEntity.IsCopyWithAlternateData field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsCopyWithAlternateData
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(StockItemAlternateDataFieldIndex.IsCopyWithAlternateData); }
		}

		/// <summary>Creates a new StockItemAlternateDataEntity.IsVariation field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsVariation
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(StockItemAlternateDataFieldIndex.IsVariation); }
		}

		/// <summary>Creates a new StockItemAlternateDataEntity.Stock field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Stock
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(StockItemAlternateDataFieldIndex.Stock); }
		}

		/// <summary>Creates a new StockItemAlternateDataEntity.EAN field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EAN
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(StockItemAlternateDataFieldIndex.EAN); }
		}

		/// <summary>Creates a new StockItemAlternateDataEntity.UPC field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UPC
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(StockItemAlternateDataFieldIndex.UPC); }
		}

		/// <summary>Creates a new StockItemAlternateDataEntity.ISBN field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ISBN
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(StockItemAlternateDataFieldIndex.ISBN); }
		}

		/// <summary>Creates a new StockItemAlternateDataEntity.ExternalUrl field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ExternalUrl
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(StockItemAlternateDataFieldIndex.ExternalUrl); }
		}

		/// <summary>Creates a new StockItemAlternateDataEntity.ManufacturerItemRefCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ManufacturerItemRefCode
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(StockItemAlternateDataFieldIndex.ManufacturerItemRefCode); }
		}

		/// <summary>Creates a new StockItemAlternateDataEntity.CostPrice field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CostPrice
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(StockItemAlternateDataFieldIndex.CostPrice); }
		}

		/// <summary>Creates a new StockItemAlternateDataEntity.NotDiscountable field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NotDiscountable
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(StockItemAlternateDataFieldIndex.NotDiscountable); }
		}

		/// <summary>Creates a new StockItemAlternateDataEntity.VatPercentExtern4Amazon field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VatPercentExtern4Amazon
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(StockItemAlternateDataFieldIndex.VatPercentExtern4Amazon); }
		}

		/// <summary>Creates a new StockItemAlternateDataEntity.SmartCategoryID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SmartCategoryID
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(StockItemAlternateDataFieldIndex.SmartCategoryID); }
		}

		/// <summary>Creates a new StockItemAlternateDataEntity.ShippingCategoryID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShippingCategoryID
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(StockItemAlternateDataFieldIndex.ShippingCategoryID); }
		}

		/// <summary>Creates a new StockItemAlternateDataEntity.DeliveryTime field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DeliveryTime
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(StockItemAlternateDataFieldIndex.DeliveryTime); }
		}

		/// <summary>Creates a new StockItemAlternateDataEntity.GroupDBID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GroupDBID
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(StockItemAlternateDataFieldIndex.GroupDBID); }
		}

		/// <summary>Creates a new StockItemAlternateDataEntity.Group2DBID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Group2DBID
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(StockItemAlternateDataFieldIndex.Group2DBID); }
		}

	}
}
