namespace ElviZa.DAL.RelationClasses
{
	using System;
	using ElviZa.DAL;
	using ElviZa.DAL.HelperClasses;
	using ElviZa.DAL.FactoryClasses;



	/// <summary>Implements the relations factory for the entity: StockItem. </summary>
	public class StockItemRelations: SD.LLBLGen.Pro.ORMSupportClasses.RelationFactory
	{
		/// <summary>Returns a new IEntityRelation object, between StockItemEntity and HistoryEntity over the 1:1 relation they have, using the relation between the fields: StockItem.ID - History.StockItemDBID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HistoryEntityUsingStockItemDBID
		{
			// Each call asks the model info provider for a new relation object, so callers should
			// not expect two reads of this property to return the same instance. StockItem.ID, the
			// key side, is listed first, followed by the foreign key on History.
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "History", true, new SD.LLBLGen.Pro.ORMSupportClasses.EntityField2[]{ElviZa.DAL.HelperClasses.StockItemFields.ID, ElviZa.DAL.HelperClasses.HistoryFields.StockItemDBID} ); }
		}

		/// <summary>Returns a new IEntityRelation object, between StockItemEntity and ItemsEntity over the 1:1 relation they have, using the relation between the fields: StockItem.ID - Items.StockItemDBID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ItemsEntityUsingStockItemDBID
		{
			// This relation and the one over Items.TemplateID both connect StockItem and Items,
			// but they use different fields and run in opposite directions.
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "Items", true, new SD.LLBLGen.Pro.ORMSupportClasses.EntityField2[]{ StockItemFields.ID, ItemsFields.StockItemDBID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between StockItemEntity and ItemVariationEntity over the 1:1 relation they have, using the relation between the fields: StockItem.ID - ItemVariation.StockItemDBID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ItemVariationEntityUsingStockItemDBID
		{
			// StockItem.ID is the key side. ItemVariation.StockItemDBID holds the reference back
			// to the stock item.
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "ItemVariation", true, new SD.LLBLGen.Pro.ORMSupportClasses.EntityField2[]{ StockItemFields.ID, ItemVariationFields.StockItemDBID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between StockItemEntity and PickItemEntity over the 1:1 relation they have, using the relation between the fields: StockItem.ID - PickItem.StockItemDBID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PickItemEntityUsingStockItemDBID
		{
			// PickItem.StockItemDBID refers back to StockItem.ID. The flag is true because
			// StockItem supplies the key.
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "PickItem", true, new SD.LLBLGen.Pro.ORMSupportClasses.EntityField2[]{ElviZa.DAL.HelperClasses.StockItemFields.ID, ElviZa.DAL.HelperClasses.PickItemFields.StockItemDBID} ); }
		}

		/// <summary>Returns a new IEntityRelation object, between StockItemEntity and ShopConnectorStockItemMappingsEntity over the 1:1 relation they have, using the relation between the fields: StockItem.ID - ShopConnectorStockItemMappings.StockItemDBID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ShopConnectorStockItemMappingsEntityUsingStockItemDBID
		{
			// The connector mapping rows point back to the stock item through StockItemDBID.
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "ShopConnectorStockItemMappings", true, new SD.LLBLGen.Pro.ORMSupportClasses.EntityField2[]{ StockItemFields.ID, ShopConnectorStockItemMappingsFields.StockItemDBID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between StockItemEntity and StockItemEntity over the 1:1 relation they have, using the relation between the fields: StockItem.ID - StockItem.ParentStockItemDBID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation StockItemEntityUsingParentStockItemDBID
		{
			// This is a self relation. The field pair is the same as in the many-to-one relation
			// named "ParentStockItem": StockItem.ID first, then ParentStockItemDBID. Only the
			// relation type, the name "ChildStockItem" and the boolean flag differ. Changing the
			// field order here would also break the match with that counterpart.
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "ChildStockItem", true, new SD.LLBLGen.Pro.ORMSupportClasses.EntityField2[]{ElviZa.DAL.HelperClasses.StockItemFields.ID, ElviZa.DAL.HelperClasses.StockItemFields.ParentStockItemDBID} ); }
		}

		/// <summary>Returns a new IEntityRelation object, between StockItemEntity and StockItemAlternateDataEntity over the 1:1 relation they have, using the relation between the fields: StockItem.ID - StockItemAlternateData.StockItemDBID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation StockItemAlternateDataEntityUsingStockItemDBID
		{
			// Alternate data is joined on its StockItemDBID against StockItem.ID.
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "StockItemAlternateData", true, new SD.LLBLGen.Pro.ORMSupportClasses.EntityField2[]{ElviZa.DAL.HelperClasses.StockItemFields.ID, ElviZa.DAL.HelperClasses.StockItemAlternateDataFields.StockItemDBID} ); }
		}

		/// <summary>Returns a new IEntityRelation object, between StockItemEntity and StockItemCommodityGroupMappingEntity over the 1:1 relation they have, using the relation between the fields: StockItem.ID - StockItemCommodityGroupMapping.StockItemDBID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation StockItemCommodityGroupMappingEntityUsingStockItemDBID
		{
			// This mapping is separate from the three direct group fields on StockItem, which are
			// joined through the many-to-one relations further down.
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "StockItemCommodityGroupMapping", true, new SD.LLBLGen.Pro.ORMSupportClasses.EntityField2[]{ StockItemFields.ID, StockItemCommodityGroupMappingFields.StockItemDBID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between StockItemEntity and StockItemDetailEntity over the 1:1 relation they have, using the relation between the fields: StockItem.ID - StockItemDetails.StockItemDBID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation StockItemDetailEntityUsingStockItemDBID
		{
			// The name "StockItemDetails" is plural, while the entity and fields class are
			// StockItemDetail. Code that looks this relation up by name has to use the plural
			// form.
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "StockItemDetails", true, new SD.LLBLGen.Pro.ORMSupportClasses.EntityField2[]{ StockItemFields.ID, ElviZa.DAL.HelperClasses.StockItemDetailFields.StockItemDBID } ); }
		}

		/// <summary>Returns a new IEntityRelation object, between StockItemEntity and StockItemHistoryEntity over the 1:1 relation they have, using the relation between the fields: StockItem.ID - StockItemHistory.StockItemDBID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation StockItemHistoryEntityUsingStockItemDBID
		{
			// StockItemHistory is a different entity from History, even though both are joined on
			// a StockItemDBID field.
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "StockItemHistory", true, new SD.LLBLGen.Pro.ORMSupportClasses.EntityField2[]{ StockItemFields.ID, StockItemHistoryFields.StockItemDBID } ); }
		}

		/// <summary>Returns a new IEntityRelation object, between StockItemEntity and StockItemIdentifierEntity over the 1:1 relation they have, using the relation between the fields: StockItem.ID - StockItemIdentifier.StockItemDBID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation StockItemIdentifierEntityUsingStockItemDBID
		{
			// The identifier entity is joined on StockItemDBID against StockItem.ID.
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "StockItemIdentifier", true, new SD.LLBLGen.Pro.ORMSupportClasses.EntityField2[]{ElviZa.DAL.HelperClasses.StockItemFields.ID, ElviZa.DAL.HelperClasses.StockItemIdentifierFields.StockItemDBID} ); }
		}

		/// <summary>Returns a new IEntityRelation object, between StockItemEntity and StockItemImagesMappingEntity over the 1:1 relation they have, using the relation between the fields: StockItem.ID - StockItemImagesMapping.StockItemDBID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation StockItemImagesMappingEntityUsingStockItemDBID
		{
			// The images mapping is joined on StockItemDBID against StockItem.ID.
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "StockItemImagesMapping", true, new SD.LLBLGen.Pro.ORMSupportClasses.EntityField2[]{ StockItemFields.ID, StockItemImagesMappingFields.StockItemDBID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between StockItemEntity and StockItemPartsListEntity over the 1:1 relation they have, using the relation between the fields: StockItem.ID - StockItemPartsList.ParentStockItemDBID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation StockItemPartsListEntityUsingParentStockItemDBID
		{
			// This parts list link uses ParentStockItemDBID, so it joins the parts lists in which
			// this stock item is the parent.
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "StockItemPartsList", true, new SD.LLBLGen.Pro.ORMSupportClasses.EntityField2[]{ElviZa.DAL.HelperClasses.StockItemFields.ID, ElviZa.DAL.HelperClasses.StockItemPartsListFields.ParentStockItemDBID} ); }
		}

		/// <summary>Returns a new IEntityRelation object, between StockItemEntity and StockItemPartsListEntity over the 1:1 relation they have, using the relation between the fields: StockItem.ID - StockItemPartsList.StockItemDBID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation StockItemPartsListEntityUsingStockItemDBID
		{
			// Unlike the sibling relation over StockItemPartsList.ParentStockItemDBID, this one
			// passes an empty name argument. Both relations target the same entity from the same
			// key, so only the foreign key field and this name tell them apart. Keep the two
			// distinct when editing either one.
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "", true, new SD.LLBLGen.Pro.ORMSupportClasses.EntityField2[]{ElviZa.DAL.HelperClasses.StockItemFields.ID, ElviZa.DAL.HelperClasses.StockItemPartsListFields.StockItemDBID} ); }
		}

		/// <summary>Returns a new IEntityRelation object, between StockItemEntity and StockItemPriceEntity over the 1:1 relation they have, using the relation between the fields: StockItem.ID - StockItemPrice.StockItemDBID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation StockItemPriceEntityUsingStockItemDBID
		{
			// The price entity is joined on StockItemDBID against StockItem.ID.
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "StockItemPrice", true, new SD.LLBLGen.Pro.ORMSupportClasses.EntityField2[]{ElviZa.DAL.HelperClasses.StockItemFields.ID, ElviZa.DAL.HelperClasses.StockItemPriceFields.StockItemDBID} ); }
		}

		/// <summary>Returns a new IEntityRelation object, between StockItemEntity and StockItemRelationEntity over the 1:1 relation they have, using the relation between the fields: StockItem.ID - StockItemRelation.StockItemDBID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation StockItemRelationEntityUsingStockItemDBID
		{
			// This is the named one of the two StockItemRelation links. It uses StockItemDBID, not
			// RelatedStockItemDBID.
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "StockItemRelation", true, new SD.LLBLGen.Pro.ORMSupportClasses.EntityField2[]{ElviZa.DAL.HelperClasses.StockItemFields.ID, ElviZa.DAL.HelperClasses.StockItemRelationFields.StockItemDBID} ); }
		}

		/// <summary>Returns a new IEntityRelation object, between StockItemEntity and StockItemRelationEntity over the 1:1 relation they have, using the relation between the fields: StockItem.ID - StockItemRelation.RelatedStockItemDBID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation StockItemRelationEntityUsingRelatedStockItemDBID
		{
			// This relation also passes an empty name argument, while the relation over
			// StockItemRelation.StockItemDBID is named "StockItemRelation". The foreign key field
			// RelatedStockItemDBID is what separates the two links from StockItem to
			// StockItemRelation.
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "", true, new SD.LLBLGen.Pro.ORMSupportClasses.EntityField2[]{ElviZa.DAL.HelperClasses.StockItemFields.ID, ElviZa.DAL.HelperClasses.StockItemRelationFields.RelatedStockItemDBID} ); }
		}

		/// <summary>Returns a new IEntityRelation object, between StockItemEntity and StockItemStockMappingEntity over the 1:1 relation they have, using the relation between the fields: StockItem.ID - StockItemStockMapping.StockItemDBID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation StockItemStockMappingEntityUsingStockItemDBID
		{
			// The stock mapping is joined on StockItemDBID against StockItem.ID.
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "StockItemStockMapping", true, new SD.LLBLGen.Pro.ORMSupportClasses.EntityField2[]{ StockItemFields.ID, StockItemStockMappingFields.StockItemDBID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between StockItemEntity and StockItemSupplierMappingEntity over the 1:1 relation they have, using the relation between the fields: StockItem.ID - StockItemSupplierMapping.StockItemDBID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation StockItemSupplierMappingEntityUsingStockItemDBID
		{
			// The supplier mapping is joined on StockItemDBID against StockItem.ID.
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "StockItemSupplierMapping", true, new SD.LLBLGen.Pro.ORMSupportClasses.EntityField2[]{ StockItemFields.ID, StockItemSupplierMappingFields.StockItemDBID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between StockItemEntity and TagStockItemMappingEntity over the 1:1 relation they have, using the relation between the fields: StockItem.ID - TagStockItemMapping.StockItemDBID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation TagStockItemMappingEntityUsingStockItemDBID
		{
			// The tag mapping is joined on StockItemDBID against StockItem.ID.
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "TagStockItemMapping", true, new SD.LLBLGen.Pro.ORMSupportClasses.EntityField2[]{ StockItemFields.ID, TagStockItemMappingFields.StockItemDBID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between StockItemEntity and TransactionBookStatusEntity over the 1:1 relation they have, using the relation between the fields: StockItem.ID - TransactionBookStatus.StockItemDBID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation TransactionBookStatusEntityUsingStockItemDBID
		{
			// The book status is joined on StockItemDBID against StockItem.ID.
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "TransactionBookStatus", true, new SD.LLBLGen.Pro.ORMSupportClasses.EntityField2[]{ StockItemFields.ID, TransactionBookStatusFields.StockItemDBID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between StockItemEntity and TransactionsEntity over the 1:1 relation they have, using the relation between the fields: StockItem.ID - Transactions.StockItemDBID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation TransactionsEntityUsingStockItemDBID
		{
			// Transactions are joined on StockItemDBID against StockItem.ID.
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "Transactions", true, new SD.LLBLGen.Pro.ORMSupportClasses.EntityField2[]{ StockItemFields.ID, TransactionsFields.StockItemDBID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between StockItemEntity and CommodityGroupEntity over the m:1 relation they have, using the relation between the fields: StockItem.GroupDBID - CommodityGroup.ID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CommodityGroupEntityUsingGroupDBID
		{
			// In every many-to-one relation of this class, the referenced key (here
			// CommodityGroup.ID) comes first in the field array and the StockItem foreign key
			// comes second. This is the reverse of the order in the summary text. The boolean flag
			// is false on all of these relations and true on every one-to-one relation, where
			// StockItem.ID is listed first.
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CommodityGroup", false, new SD.LLBLGen.Pro.ORMSupportClasses.EntityField2[]{ CommodityGroupFields.ID, StockItemFields.GroupDBID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between StockItemEntity and CommodityGroupEntity over the m:1 relation they have, using the relation between the fields: StockItem.Group2DBID - CommodityGroup.ID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CommodityGroupEntityUsingGroup2DBID
		{
			// This is the second of three links to CommodityGroup. The trailing underscore in
			// "CommodityGroup_" keeps its name apart from the relation over GroupDBID. Renaming it
			// to match a sibling would make two relations to the same entity share a name.
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CommodityGroup_", false, new SD.LLBLGen.Pro.ORMSupportClasses.EntityField2[]{ CommodityGroupFields.ID, StockItemFields.Group2DBID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between StockItemEntity and CommodityGroupEntity over the m:1 relation they have, using the relation between the fields: StockItem.Group3DBID - CommodityGroup.ID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CommodityGroupEntityUsingGroup3DBID
		{
			// This is the third CommodityGroup link. It is named with two underscores so it
			// differs from the links over GroupDBID and Group2DBID.
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CommodityGroup__", false, new SD.LLBLGen.Pro.ORMSupportClasses.EntityField2[]{ CommodityGroupFields.ID, StockItemFields.Group3DBID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between StockItemEntity and EnvironmentEntity over the m:1 relation they have, using the relation between the fields: StockItem.EnvID - Environment.ID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvironmentEntityUsingEnvID
		{
			// StockItem.EnvID refers to Environment.ID, which is listed first as the key side.
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Environment", false, new SD.LLBLGen.Pro.ORMSupportClasses.EntityField2[]{ EnvironmentFields.ID, StockItemFields.EnvID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between StockItemEntity and ItemsEntity over the m:1 relation they have, using the relation between the fields: StockItem.TemplateID - Items.ID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ItemsEntityUsingTemplateID
		{
			// This relation is named "ItemTemplate" rather than after its target entity. It points
			// the other way from the one-to-one Items relation over Items.StockItemDBID: here
			// StockItem.TemplateID refers to Items.ID.
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ItemTemplate", false, new SD.LLBLGen.Pro.ORMSupportClasses.EntityField2[]{ ItemsFields.ID, StockItemFields.TemplateID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between StockItemEntity and ManufacturerEntity over the m:1 relation they have, using the relation between the fields: StockItem.ManufacturerDBID - Manufacturer.ID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ManufacturerEntityUsingManufacturerDBID
		{
			// StockItem.ManufacturerDBID refers to Manufacturer.ID, which is listed first as the
			// key side.
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Manufacturer", false, new SD.LLBLGen.Pro.ORMSupportClasses.EntityField2[]{ ManufacturerFields.ID, StockItemFields.ManufacturerDBID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between StockItemEntity and ManufacturerEntity over the m:1 relation they have, using the relation between the fields: StockItem.OemManufacturerDBID - Manufacturer.ID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ManufacturerEntityUsingOemManufacturerDBID
		{
			// "Manufacturer_" separates the link over OemManufacturerDBID from the link over
			// ManufacturerDBID. Both target Manufacturer.ID.
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Manufacturer_", false, new SD.LLBLGen.Pro.ORMSupportClasses.EntityField2[]{ ManufacturerFields.ID, StockItemFields.OemManufacturerDBID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between StockItemEntity and PickListWorkflowEntity over the m:1 relation they have, using the relation between the fields: StockItem.CustomizePickListWorkflowDBID - PickListWorkflow.ID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PickListWorkflowEntityUsingCustomizePickListWorkflowDBID
		{
			// The name "CustomizePickListWorkflow" follows the foreign key field rather than the
			// target entity PickListWorkflow.
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CustomizePickListWorkflow", false, new SD.LLBLGen.Pro.ORMSupportClasses.EntityField2[]{ PickListWorkflowFields.ID, StockItemFields.CustomizePickListWorkflowDBID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between StockItemEntity and PlaceholderEntity over the m:1 relation they have, using the relation between the fields: StockItem.AdditionalTextID - Placeholder.ID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PlaceholderEntityUsingAdditionalTextID
		{
			// StockItem.AdditionalTextID refers to Placeholder.ID, which is listed first as the
			// key side.
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Placeholder", false, new SD.LLBLGen.Pro.ORMSupportClasses.EntityField2[]{ PlaceholderFields.ID, StockItemFields.AdditionalTextID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between StockItemEntity and PlaceholderEntity over the m:1 relation they have, using the relation between the fields: StockItem.AdditionalText2ID - Placeholder.ID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PlaceholderEntityUsingAdditionalText2ID
		{
			// "Placeholder_" separates the link over AdditionalText2ID from the one over
			// AdditionalTextID. Both target Placeholder.ID.
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Placeholder_", false, new SD.LLBLGen.Pro.ORMSupportClasses.EntityField2[]{ PlaceholderFields.ID, StockItemFields.AdditionalText2ID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between StockItemEntity and StockItemEntity over the m:1 relation they have, using the relation between the fields: StockItem.ParentStockItemDBID - StockItem.ID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation StockItemEntityUsingIDParentStockItemDBID
		{
			// This is the many-to-one side of the parent link. StockItem.ID is still listed first
			// because it is the key being referenced, even though the summary names
			// ParentStockItemDBID first. The name "ParentStockItem" must stay different from
			// "ChildStockItem" so the two self relations can be told apart.
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ParentStockItem", false, new SD.LLBLGen.Pro.ORMSupportClasses.EntityField2[]{ElviZa.DAL.HelperClasses.StockItemFields.ID, ElviZa.DAL.HelperClasses.StockItemFields.ParentStockItemDBID} ); }
		}

		/// <summary>Returns a new IEntityRelation object, between StockItemEntity and TaxClassEntity over the m:1 relation they have, using the relation between the fields: StockItem.TaxClassDBID - TaxClass.ID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation TaxClassEntityUsingTaxClassDBID
		{
			// StockItem.TaxClassDBID refers to TaxClass.ID, which is listed first as the key side.
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "TaxClass", false, new SD.LLBLGen.Pro.ORMSupportClasses.EntityField2[]{ TaxClassFields.ID, StockItemFields.TaxClassDBID }); }
		}

		#region Class Constructor
		/// <summary>Initializes a new instance of the <see cref="StockItemRelations"/> class.</summary>
		public StockItemRelations() { }
		#endregion
	}
}
