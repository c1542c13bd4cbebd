namespace ElviZa.DAL.RelationClasses
{
	using System;
	using ElviZa.DAL;
	using ElviZa.DAL.FactoryClasses;
	using ElviZa.DAL.HelperClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	
	/// <summary>Implements the relations factory for the entity: StockItem. </summary>
	public partial class StockItemRelations: RelationFactory
	{
		/// <summary>Returns a new IEntityRelation object, between StockItemEntity and HistoryEntity over the 1:n relation they have, using the relation between the fields:
		/// StockItem.ID - History.StockItemDBID
		/// </summary>
		public virtual IEntityRelation HistoryEntityUsingStockItemDBID
		{
			// Each getter builds a new relation object on every call, so callers can change it,
			// for example by adding an alias, without affecting other callers. The string argument
			// is the navigator name on the start entity. The true flag marks StockItem as the
			// primary-key side. The field array always lists the primary-key field first and the
			// foreign-key field second.
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "History", true, new[] { StockItemFields.ID, HistoryFields.StockItemDBID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between StockItemEntity and ItemsEntity over the 1:n relation they have, using the relation between the fields:
		/// StockItem.ID - Items.StockItemDBID
		/// </summary>
		public virtual IEntityRelation ItemsEntityUsingStockItemDBID
		{
			// The navigator name "Items" is also used by the m:1 relation over TemplateID below.
			// The two are told apart only by direction and the field pair, so renaming one
			// navigator must not be copied onto the other.
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "Items", true, new[] { StockItemFields.ID, ItemsFields.StockItemDBID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between StockItemEntity and ItemVariationEntity over the 1:n relation they have, using the relation between the fields:
		/// StockItem.ID - ItemVariation.StockItemDBID
		/// </summary>
		public virtual IEntityRelation ItemVariationEntityUsingStockItemDBID
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "ItemVariation", true, new[] { StockItemFields.ID, ItemVariationFields.StockItemDBID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between StockItemEntity and PickItemEntity over the 1:n relation they have, using the relation between the fields:
		/// StockItem.ID - PickItem.StockItemDBID
		/// </summary>
		public virtual IEntityRelation PickItemEntityUsingStockItemDBID
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "PickItem", true, new[] { StockItemFields.ID, PickItemFields.StockItemDBID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between StockItemEntity and ShopConnectorStockItemMappingsEntity over the 1:n relation they have, using the relation between the fields:
		/// StockItem.ID - ShopConnectorStockItemMappings.StockItemDBID
		/// </summary>
		public virtual IEntityRelation ShopConnectorStockItemMappingsEntityUsingStockItemDBID
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "ShopConnectorStockItemMappings", true, new[] { StockItemFields.ID, ShopConnectorStockItemMappingsFields.StockItemDBID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between StockItemEntity and StockItemEntity over the 1:n relation they have, using the relation between the fields:
		/// StockItem.ID - StockItem.ParentStockItemDBID
		/// </summary>
		public virtual IEntityRelation StockItemEntityUsingParentStockItemDBID
		{
			// This is a self relation. StockItem appears as both the primary-key side (ID) and the
			// foreign-key side (ParentStockItemDBID), so joins built from it need an alias on one
			// side, or both sides resolve to the same table.
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "StockItem", true, new[] { StockItemFields.ID, StockItemFields.ParentStockItemDBID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between StockItemEntity and StockItemAlternateDataEntity over the 1:n relation they have, using the relation between the fields:
		/// StockItem.ID - StockItemAlternateData.StockItemDBID
		/// </summary>
		public virtual IEntityRelation StockItemAlternateDataEntityUsingStockItemDBID
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "StockItemAlternateData", true, new[] { StockItemFields.ID, StockItemAlternateDataFields.StockItemDBID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between StockItemEntity and StockItemCommodityGroupMappingEntity over the 1:n relation they have, using the relation between the fields:
		/// StockItem.ID - StockItemCommodityGroupMapping.StockItemDBID
		/// </summary>
		public virtual IEntityRelation StockItemCommodityGroupMappingEntityUsingStockItemDBID
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "StockItemCommodityGroupMapping", true, new[] { StockItemFields.ID, StockItemCommodityGroupMappingFields.StockItemDBID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between StockItemEntity and StockItemDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// StockItem.ID - StockItemDetail.StockItemDBID
		/// </summary>
		public virtual IEntityRelation StockItemDetailEntityUsingStockItemDBID
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "StockItemDetail", true, new[] { StockItemFields.ID, StockItemDetailFields.StockItemDBID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between StockItemEntity and StockItemHistoryEntity over the 1:n relation they have, using the relation between the fields:
		/// StockItem.ID - StockItemHistory.StockItemDBID
		/// </summary>
		public virtual IEntityRelation StockItemHistoryEntityUsingStockItemDBID
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "StockItemHistory", true, new[] { StockItemFields.ID, StockItemHistoryFields.StockItemDBID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between StockItemEntity and StockItemIdentifierEntity over the 1:n relation they have, using the relation between the fields:
		/// StockItem.ID - StockItemIdentifier.StockItemDBID
		/// </summary>
		public virtual IEntityRelation StockItemIdentifierEntityUsingStockItemDBID
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "StockItemIdentifier", true, new[] { StockItemFields.ID, StockItemIdentifierFields.StockItemDBID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between StockItemEntity and StockItemImagesMappingEntity over the 1:n relation they have, using the relation between the fields:
		/// StockItem.ID - StockItemImagesMapping.StockItemDBID
		/// </summary>
		public virtual IEntityRelation StockItemImagesMappingEntityUsingStockItemDBID
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "StockItemImagesMapping", true, new[] { StockItemFields.ID, StockItemImagesMappingFields.StockItemDBID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between StockItemEntity and StockItemPartsListEntity over the 1:n relation they have, using the relation between the fields:
		/// StockItem.ID - StockItemPartsList.ParentStockItemDBID
		/// </summary>
		public virtual IEntityRelation StockItemPartsListEntityUsingParentStockItemDBID
		{
			// StockItemPartsList refers to StockItem twice, once as the parent and once as the
			// part. The navigator "StockItemPartsList" is this relation's; the next one, over the
			// part's StockItemDBID, has no navigator on StockItem and so no name.
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "StockItemPartsList", true, new[] { StockItemFields.ID, StockItemPartsListFields.ParentStockItemDBID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between StockItemEntity and StockItemPartsListEntity over the 1:n relation they have, using the relation between the fields:
		/// StockItem.ID - StockItemPartsList.StockItemDBID
		/// </summary>
		public virtual IEntityRelation StockItemPartsListEntityUsingStockItemDBID
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "", true, new[] { StockItemFields.ID, StockItemPartsListFields.StockItemDBID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between StockItemEntity and StockItemPriceEntity over the 1:n relation they have, using the relation between the fields:
		/// StockItem.ID - StockItemPrice.StockItemDBID
		/// </summary>
		public virtual IEntityRelation StockItemPriceEntityUsingStockItemDBID
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "StockItemPrice", true, new[] { StockItemFields.ID, StockItemPriceFields.StockItemDBID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between StockItemEntity and StockItemRelationEntity over the 1:n relation they have, using the relation between the fields:
		/// StockItem.ID - StockItemRelation.StockItemDBID
		/// </summary>
		public virtual IEntityRelation StockItemRelationEntityUsingStockItemDBID
		{
			// The navigator names carry the foreign-key field name because StockItemRelation
			// points at StockItem twice. A plain "StockItemRelation" would be ambiguous between
			// the two directions.
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "StockItemRelationsUsingStockItemDBID", true, new[] { StockItemFields.ID, StockItemRelationFields.StockItemDBID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between StockItemEntity and StockItemRelationEntity over the 1:n relation they have, using the relation between the fields:
		/// StockItem.ID - StockItemRelation.RelatedStockItemDBID
		/// </summary>
		public virtual IEntityRelation StockItemRelationEntityUsingRelatedStockItemDBID
		{
			// This is the reverse direction of the pair: it collects the rows where this item is
			// the related one rather than the owning one.
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "StockItemRelationsUsingRelatedStockItemDBID", true, new[] { StockItemFields.ID, StockItemRelationFields.RelatedStockItemDBID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between StockItemEntity and StockItemStockMappingEntity over the 1:n relation they have, using the relation between the fields:
		/// StockItem.ID - StockItemStockMapping.StockItemDBID
		/// </summary>
		public virtual IEntityRelation StockItemStockMappingEntityUsingStockItemDBID
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "StockItemStockMapping", true, new[] { StockItemFields.ID, StockItemStockMappingFields.StockItemDBID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between StockItemEntity and StockItemSupplierMappingEntity over the 1:n relation they have, using the relation between the fields:
		/// StockItem.ID - StockItemSupplierMapping.StockItemDBID
		/// </summary>
		public virtual IEntityRelation StockItemSupplierMappingEntityUsingStockItemDBID
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "StockItemSupplierMapping", true, new[] { StockItemFields.ID, StockItemSupplierMappingFields.StockItemDBID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between StockItemEntity and TagStockItemMappingEntity over the 1:n relation they have, using the relation between the fields:
		/// StockItem.ID - TagStockItemMapping.StockItemDBID
		/// </summary>
		public virtual IEntityRelation TagStockItemMappingEntityUsingStockItemDBID
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "TagStockItemMapping", true, new[] { StockItemFields.ID, TagStockItemMappingFields.StockItemDBID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between StockItemEntity and TransactionBookStatusEntity over the 1:n relation they have, using the relation between the fields:
		/// StockItem.ID - TransactionBookStatus.StockItemDBID
		/// </summary>
		public virtual IEntityRelation TransactionBookStatusEntityUsingStockItemDBID
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "TransactionBookStatus", true, new[] { StockItemFields.ID, TransactionBookStatusFields.StockItemDBID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between StockItemEntity and TransactionsEntity over the 1:n relation they have, using the relation between the fields:
		/// StockItem.ID - Transactions.StockItemDBID
		/// </summary>
		public virtual IEntityRelation TransactionsEntityUsingStockItemDBID
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "Transactions", true, new[] { StockItemFields.ID, TransactionsFields.StockItemDBID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between StockItemEntity and CommodityGroupEntity over the m:1 relation they have, using the relation between the fields:
		/// StockItem.GroupDBID - CommodityGroup.ID
		/// </summary>
		public virtual IEntityRelation CommodityGroupEntityUsingGroupDBID
		{
			// For m:1 relations the flag is false because StockItem holds the foreign key. The
			// primary-key field of the target still comes first in the array.
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "CommodityGroup", false, new[] { CommodityGroupFields.ID, StockItemFields.GroupDBID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between StockItemEntity and CommodityGroupEntity over the m:1 relation they have, using the relation between the fields:
		/// StockItem.Group2DBID - CommodityGroup.ID
		/// </summary>
		public virtual IEntityRelation CommodityGroupEntityUsingGroup2DBID
		{
			// The trailing underscores in "CommodityGroup_" and "CommodityGroup__" keep the three
			// navigators to CommodityGroup unique. GroupDBID, Group2DBID and Group3DBID each need
			// their own name.
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "CommodityGroup_", false, new[] { CommodityGroupFields.ID, StockItemFields.Group2DBID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between StockItemEntity and CommodityGroupEntity over the m:1 relation they have, using the relation between the fields:
		/// StockItem.Group3DBID - CommodityGroup.ID
		/// </summary>
		public virtual IEntityRelation CommodityGroupEntityUsingGroup3DBID
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "CommodityGroup__", false, new[] { CommodityGroupFields.ID, StockItemFields.Group3DBID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between StockItemEntity and EnvironmentEntity over the m:1 relation they have, using the relation between the fields:
		/// StockItem.EnvID - Environment.ID
		/// </summary>
		public virtual IEntityRelation EnvironmentEntityUsingEnvID
		{
			// An empty navigator name means StockItem exposes no property for Environment. The
			// relation can still be used in joins and filters.
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "", false, new[] { EnvironmentFields.ID, StockItemFields.EnvID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between StockItemEntity and ItemsEntity over the m:1 relation they have, using the relation between the fields:
		/// StockItem.TemplateID - Items.ID
		/// </summary>
		public virtual IEntityRelation ItemsEntityUsingTemplateID
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "Items", false, new[] { ItemsFields.ID, StockItemFields.TemplateID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between StockItemEntity and ManufacturerEntity over the m:1 relation they have, using the relation between the fields:
		/// StockItem.ManufacturerDBID - Manufacturer.ID
		/// </summary>
		public virtual IEntityRelation ManufacturerEntityUsingManufacturerDBID
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "Manufacturer", false, new[] { ManufacturerFields.ID, StockItemFields.ManufacturerDBID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between StockItemEntity and ManufacturerEntity over the m:1 relation they have, using the relation between the fields:
		/// StockItem.OemManufacturerDBID - Manufacturer.ID
		/// </summary>
		public virtual IEntityRelation ManufacturerEntityUsingOemManufacturerDBID
		{
			// The underscore suffix separates the OEM manufacturer navigator from the plain
			// "Manufacturer" navigator over ManufacturerDBID.
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "Manufacturer_", false, new[] { ManufacturerFields.ID, StockItemFields.OemManufacturerDBID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between StockItemEntity and PickListWorkflowEntity over the m:1 relation they have, using the relation between the fields:
		/// StockItem.CustomizePickListWorkflowDBID - PickListWorkflow.ID
		/// </summary>
		public virtual IEntityRelation PickListWorkflowEntityUsingCustomizePickListWorkflowDBID
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "PickListWorkflow", false, new[] { PickListWorkflowFields.ID, StockItemFields.CustomizePickListWorkflowDBID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between StockItemEntity and PlaceholderEntity over the m:1 relation they have, using the relation between the fields:
		/// StockItem.AdditionalTextID - Placeholder.ID
		/// </summary>
		public virtual IEntityRelation PlaceholderEntityUsingAdditionalTextID
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "Placeholder", false, new[] { PlaceholderFields.ID, StockItemFields.AdditionalTextID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between StockItemEntity and PlaceholderEntity over the m:1 relation they have, using the relation between the fields:
		/// StockItem.AdditionalText2ID - Placeholder.ID
		/// </summary>
		public virtual IEntityRelation PlaceholderEntityUsingAdditionalText2ID
		{
			// The underscore suffix separates this navigator from "Placeholder" over
			// AdditionalTextID.
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "Placeholder_", false, new[] { PlaceholderFields.ID, StockItemFields.AdditionalText2ID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between StockItemEntity and StockItemEntity over the m:1 relation they have, using the relation between the fields:
		/// StockItem.ParentStockItemDBID - StockItem.ID
		/// </summary>
		public virtual IEntityRelation StockItemEntityUsingIDParentStockItemDBID
		{
			// This is the m:1 side of the self relation over ParentStockItemDBID. It uses
			// "StockItem_" so it does not collide with the 1:n navigator "StockItem" above.
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "StockItem_", false, new[] { StockItemFields.ID, StockItemFields.ParentStockItemDBID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between StockItemEntity and TaxClassEntity over the m:1 relation they have, using the relation between the fields:
		/// StockItem.TaxClassDBID - TaxClass.ID
		/// </summary>
		public virtual IEntityRelation TaxClassEntityUsingTaxClassDBID
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "TaxClass", false, new[] { TaxClassFields.ID, StockItemFields.TaxClassDBID }); }
		}
		
		// __LLBLGENPRO_USER_CODE_REGION_START CustomRelations
		// __LLBLGENPRO_USER_CODE_REGION_END
	
		/// <summary>Returns a new IEntityRelation object, between StockItemEntity and CustomPropertyEntity over the 1:n relation they have, using the relation between the fields: StockItem.ID - CustomProperty.StockItemDBID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CustomPropertyEntityUsingStockItemDBID
		{
			get { return ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CustomPropertyCollection", true, new[] { ElviZa.DAL.HelperClasses.StockItemFields.ID, ElviZa.DAL.HelperClasses.CustomPropertyFields.StockItemDBID }); }
		}
}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticStockItemRelations
	{
		/// <summary>
		/// A single shared instance per relation is built once and reused for syncing. Code that
		/// needs to change a relation should call the instance getter instead, because changing a
		/// shared one affects all users.
		/// </summary>
		internal static readonly IEntityRelation HistoryEntityUsingStockItemDBIDStatic = new StockItemRelations().HistoryEntityUsingStockItemDBID;
		internal static readonly IEntityRelation ItemsEntityUsingStockItemDBIDStatic = new StockItemRelations().ItemsEntityUsingStockItemDBID;
		internal static readonly IEntityRelation ItemVariationEntityUsingStockItemDBIDStatic = new StockItemRelations().ItemVariationEntityUsingStockItemDBID;
		internal static readonly IEntityRelation PickItemEntityUsingStockItemDBIDStatic = new StockItemRelations().PickItemEntityUsingStockItemDBID;
		internal static readonly IEntityRelation ShopConnectorStockItemMappingsEntityUsingStockItemDBIDStatic = new StockItemRelations().ShopConnectorStockItemMappingsEntityUsingStockItemDBID;
		internal static readonly IEntityRelation StockItemEntityUsingParentStockItemDBIDStatic = new StockItemRelations().StockItemEntityUsingParentStockItemDBID;
		internal static readonly IEntityRelation StockItemAlternateDataEntityUsingStockItemDBIDStatic = new StockItemRelations().StockItemAlternateDataEntityUsingStockItemDBID;
		internal static readonly IEntityRelation StockItemCommodityGroupMappingEntityUsingStockItemDBIDStatic = new StockItemRelations().StockItemCommodityGroupMappingEntityUsingStockItemDBID;
		internal static readonly IEntityRelation StockItemDetailEntityUsingStockItemDBIDStatic = new StockItemRelations().StockItemDetailEntityUsingStockItemDBID;
		internal static readonly IEntityRelation StockItemHistoryEntityUsingStockItemDBIDStatic = new StockItemRelations().StockItemHistoryEntityUsingStockItemDBID;
		internal static readonly IEntityRelation StockItemIdentifierEntityUsingStockItemDBIDStatic = new StockItemRelations().StockItemIdentifierEntityUsingStockItemDBID;
		internal static readonly IEntityRelation StockItemImagesMappingEntityUsingStockItemDBIDStatic = new StockItemRelations().StockItemImagesMappingEntityUsingStockItemDBID;
		internal static readonly IEntityRelation StockItemPartsListEntityUsingParentStockItemDBIDStatic = new StockItemRelations().StockItemPartsListEntityUsingParentStockItemDBID;
		internal static readonly IEntityRelation StockItemPartsListEntityUsingStockItemDBIDStatic = new StockItemRelations().StockItemPartsListEntityUsingStockItemDBID;
		internal static readonly IEntityRelation StockItemPriceEntityUsingStockItemDBIDStatic = new StockItemRelations().StockItemPriceEntityUsingStockItemDBID;
		internal static readonly IEntityRelation StockItemRelationEntityUsingStockItemDBIDStatic = new StockItemRelations().StockItemRelationEntityUsingStockItemDBID;
		internal static readonly IEntityRelation StockItemRelationEntityUsingRelatedStockItemDBIDStatic = new StockItemRelations().StockItemRelationEntityUsingRelatedStockItemDBID;
		internal static readonly IEntityRelation StockItemStockMappingEntityUsingStockItemDBIDStatic = new StockItemRelations().StockItemStockMappingEntityUsingStockItemDBID;
		internal static readonly IEntityRelation StockItemSupplierMappingEntityUsingStockItemDBIDStatic = new StockItemRelations().StockItemSupplierMappingEntityUsingStockItemDBID;
		internal static readonly IEntityRelation TagStockItemMappingEntityUsingStockItemDBIDStatic = new StockItemRelations().TagStockItemMappingEntityUsingStockItemDBID;
		internal static readonly IEntityRelation TransactionBookStatusEntityUsingStockItemDBIDStatic = new StockItemRelations().TransactionBookStatusEntityUsingStockItemDBID;
		internal static readonly IEntityRelation TransactionsEntityUsingStockItemDBIDStatic = new StockItemRelations().TransactionsEntityUsingStockItemDBID;
		internal static readonly IEntityRelation CommodityGroupEntityUsingGroupDBIDStatic = new StockItemRelations().CommodityGroupEntityUsingGroupDBID;
		internal static readonly IEntityRelation CommodityGroupEntityUsingGroup2DBIDStatic = new StockItemRelations().CommodityGroupEntityUsingGroup2DBID;
		internal static readonly IEntityRelation CommodityGroupEntityUsingGroup3DBIDStatic = new StockItemRelations().CommodityGroupEntityUsingGroup3DBID;
		internal static readonly IEntityRelation EnvironmentEntityUsingEnvIDStatic = new StockItemRelations().EnvironmentEntityUsingEnvID;
		internal static readonly IEntityRelation ItemsEntityUsingTemplateIDStatic = new StockItemRelations().ItemsEntityUsingTemplateID;
		internal static readonly IEntityRelation ManufacturerEntityUsingManufacturerDBIDStatic = new StockItemRelations().ManufacturerEntityUsingManufacturerDBID;
		internal static readonly IEntityRelation ManufacturerEntityUsingOemManufacturerDBIDStatic = new StockItemRelations().ManufacturerEntityUsingOemManufacturerDBID;
		internal static readonly IEntityRelation PickListWorkflowEntityUsingCustomizePickListWorkflowDBIDStatic = new StockItemRelations().PickListWorkflowEntityUsingCustomizePickListWorkflowDBID;
		internal static readonly IEntityRelation PlaceholderEntityUsingAdditionalTextIDStatic = new StockItemRelations().PlaceholderEntityUsingAdditionalTextID;
		internal static readonly IEntityRelation PlaceholderEntityUsingAdditionalText2IDStatic = new StockItemRelations().PlaceholderEntityUsingAdditionalText2ID;
		internal static readonly IEntityRelation StockItemEntityUsingIDParentStockItemDBIDStatic = new StockItemRelations().StockItemEntityUsingIDParentStockItemDBID;
		/// <summary>
		/// Static initializers run in the order they are written. Each one creates a throwaway
		/// StockItemRelations only to read a single property.
		/// </summary>
		internal static readonly IEntityRelation TaxClassEntityUsingTaxClassDBIDStatic = new StockItemRelations().TaxClassEntityUsingTaxClassDBID;

		/// <summary>CTor</summary>
		static StaticStockItemRelations()
		{
		}
	}
}
