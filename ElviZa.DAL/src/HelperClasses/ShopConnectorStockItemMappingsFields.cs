using SD.LLBLGen.Pro.ORMSupportClasses;
namespace ElviZa.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ShopConnectorStockItemMappingsEntity</summary>
	public partial class ShopConnectorStockItemMappingsFields
	{
		/// <summary>Creates a new ShopConnectorStockItemMappingsEntity.ID field instance</summary>
		public static EntityField2 ID
		{
			// As in ShippingdetailsFields, every getter in this class builds a new EntityField2 on
			// each read. A caller that sets an alias or expression on a field should keep its own
			// reference rather than reading the property again.
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(ShopConnectorStockItemMappingsFieldIndex.ID); }
		}

		/// <summary>Creates a new ShopConnectorStockItemMappingsEntity.EnvironmentID field instance</summary>
		public static EntityField2 EnvironmentID
		{
			// Fields come from the ShopConnectorStockItemMappingsFieldIndex member named in each
			// getter. These property names and that enum must stay in step, or queries will
			// address a different column with no compile-time error.
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(ShopConnectorStockItemMappingsFieldIndex.EnvironmentID); }
		}

		/// <summary>Creates a new ShopConnectorStockItemMappingsEntity.DbUserDBID field instance</summary>
		public static EntityField2 DbUserDBID
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(ShopConnectorStockItemMappingsFieldIndex.DbUserDBID); }
		}

		/// <summary>Creates a new ShopConnectorStockItemMappingsEntity.ConnectorID field instance</summary>
		public static EntityField2 ConnectorID
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(ShopConnectorStockItemMappingsFieldIndex.ConnectorID); }
		}

		/// <summary>Creates a new ShopConnectorStockItemMappingsEntity.StockItemDBID field instance</summary>
		public static EntityField2 StockItemDBID
		{
			// StockItemDBID, ExternalItemID and ParentExternalID are three independent fields. A
			// query linking local stock items to external entries has to name the right one,
			// because nothing here ties them together.
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(ShopConnectorStockItemMappingsFieldIndex.StockItemDBID); }
		}

		/// <summary>Creates a new ShopConnectorStockItemMappingsEntity.IncludeItem field instance</summary>
		public static EntityField2 IncludeItem
		{
			// IncludeItem and Inactive are two separate fields. Queries that select the rows to
			// work on must decide for themselves how to combine them.
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(ShopConnectorStockItemMappingsFieldIndex.IncludeItem); }
		}

		/// <summary>Creates a new ShopConnectorStockItemMappingsEntity.ExternalItemID field instance</summary>
		public static EntityField2 ExternalItemID
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(ShopConnectorStockItemMappingsFieldIndex.ExternalItemID); }
		}

		/// <summary>Creates a new ShopConnectorStockItemMappingsEntity.LastUpdated field instance</summary>
		public static EntityField2 LastUpdated
		{
			// LastUpdated, LastPicturesUpdate, LastStockUpdated and LastPriceUpdate are each
			// created separately. Filtering on one of these timestamps does not constrain the
			// others.
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(ShopConnectorStockItemMappingsFieldIndex.LastUpdated); }
		}

		/// <summary>Creates a new ShopConnectorStockItemMappingsEntity.ImageMappingData field instance</summary>
		public static EntityField2 ImageMappingData
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(ShopConnectorStockItemMappingsFieldIndex.ImageMappingData); }
		}

		/// <summary>Creates a new ShopConnectorStockItemMappingsEntity.ProductUrl field instance</summary>
		public static EntityField2 ProductUrl
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(ShopConnectorStockItemMappingsFieldIndex.ProductUrl); }
		}

		/// <summary>Creates a new ShopConnectorStockItemMappingsEntity.LastPicturesUpdate field instance</summary>
		public static EntityField2 LastPicturesUpdate
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(ShopConnectorStockItemMappingsFieldIndex.LastPicturesUpdate); }
		}

		/// <summary>Creates a new ShopConnectorStockItemMappingsEntity.Quantity field instance</summary>
		public static EntityField2 Quantity
		{
			// Quantity and Price are separate fields, each with its own timestamp field
			// (LastStockUpdated and LastPriceUpdate). A query comparing a value with when it last
			// changed must pair them explicitly.
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(ShopConnectorStockItemMappingsFieldIndex.Quantity); }
		}

		/// <summary>Creates a new ShopConnectorStockItemMappingsEntity.LastStockUpdated field instance</summary>
		public static EntityField2 LastStockUpdated
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(ShopConnectorStockItemMappingsFieldIndex.LastStockUpdated); }
		}

		/// <summary>Creates a new ShopConnectorStockItemMappingsEntity.Inactive field instance</summary>
		public static EntityField2 Inactive
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(ShopConnectorStockItemMappingsFieldIndex.Inactive); }
		}

		/// <summary>Creates a new ShopConnectorStockItemMappingsEntity.Price field instance</summary>
		public static EntityField2 Price
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(ShopConnectorStockItemMappingsFieldIndex.Price); }
		}

		/// <summary>Creates a new ShopConnectorStockItemMappingsEntity.LastPriceUpdate field instance</summary>
		public static EntityField2 LastPriceUpdate
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(ShopConnectorStockItemMappingsFieldIndex.LastPriceUpdate); }
		}

		/// <summary>Creates a new ShopConnectorStockItemMappingsEntity.IsVariation field instance</summary>
		public static EntityField2 IsVariation
		{
			// IsVariation and IsParentStockItem are distinct fields. Queries over parent and child
			// rows must test each one explicitly.
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(ShopConnectorStockItemMappingsFieldIndex.IsVariation); }
		}

		/// <summary>Creates a new ShopConnectorStockItemMappingsEntity.IsParentStockItem field instance</summary>
		public static EntityField2 IsParentStockItem
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(ShopConnectorStockItemMappingsFieldIndex.IsParentStockItem); }
		}

		/// <summary>Creates a new ShopConnectorStockItemMappingsEntity.ParentExternalID field instance</summary>
		public static EntityField2 ParentExternalID
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(ShopConnectorStockItemMappingsFieldIndex.ParentExternalID); }
		}

		/// <summary>Creates a new ShopConnectorStockItemMappingsEntity.Sku field instance</summary>
		public static EntityField2 Sku
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(ShopConnectorStockItemMappingsFieldIndex.Sku); }
		}

		/// <summary>Creates a new ShopConnectorStockItemMappingsEntity.ListingError_Data field instance</summary>
		public static EntityField2 ListingError_Data
		{
			// ListingError_Data and ListingError_Count are stored as separate fields. No rule here
			// keeps the count in agreement with the data, so a filter on the count reads only that
			// column.
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(ShopConnectorStockItemMappingsFieldIndex.ListingError_Data); }
		}

		/// <summary>Creates a new ShopConnectorStockItemMappingsEntity.ListingError_Count field instance</summary>
		public static EntityField2 ListingError_Count
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(ShopConnectorStockItemMappingsFieldIndex.ListingError_Count); }
		}

		/// <summary>Creates a new ShopConnectorStockItemMappingsEntity.ConectorSpecificData field instance</summary>
		public static EntityField2 ConectorSpecificData
		{
			// The property name matches its index member exactly, spelling included. Renaming one
			// without the other breaks the build, or changes which field a query reads.
			get { return ModelInfoProviderSingleton.GetInstance().CreateField2(ShopConnectorStockItemMappingsFieldIndex.ConectorSpecificData); }
		}

		/// <summary>Creates a new ShopConnectorStockItemMappingsEntity.ManufacturerCustomFieldNo field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ManufacturerCustomFieldNo
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ShopConnectorStockItemMappingsFieldIndex.ManufacturerCustomFieldNo); }
		}

		/// <summary>Creates a new ShopConnectorStockItemMappingsEntity.SiteID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SiteID
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ShopConnectorStockItemMappingsFieldIndex.SiteID); }
		}

	}
}
