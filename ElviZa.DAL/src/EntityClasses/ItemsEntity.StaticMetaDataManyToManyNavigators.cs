/*
 * Registers the ORM metadata for the many-to-many navigators of ItemsEntity. Each navigator is a
 * two-hop join: it starts at an item, passes through an intermediate entity and ends at a related
 * entity. Each registration pairs a navigator name with lambdas that read and write the backing
 * collection field and read the public property. It also gives two relation factories for the
 * hops, two alias strings, the target type and that type's entity type id. As in
 * ItemVariationEntity, the navigator name is the key that CreateRelationInfoForNavigator and
 * GetPrefetchPathElement look up, so it must match the property name exactly.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.RelationClasses;
namespace ElviZa.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Items'.<br/><br/></summary>
	public partial class ItemsEntity : CommonEntityBase
	{
		/// <summary>Static meta-data storage for navigator related information</summary>
		protected partial class ItemsEntityStaticMetaData: EntityStaticMetaDataBase
		{
			public ItemsEntityStaticMetaData()
			{
				// Records the entity name, its numeric entity type id, the entity class and its
				// factory type; InheritanceHierarchyType.None places ItemsEntity outside any
				// inheritance hierarchy.
				SetEntityCoreInfo("ItemsEntity", InheritanceHierarchyType.None, false, (int)ElviZa.DAL.EntityType.ItemsEntity, typeof(ItemsEntity), typeof(ItemsEntityFactory), false);
				// The first hop joins Items to Items through RelistedItemDbId, and the second runs
				// from that intermediate item to PromotionalSale via PromotionalSaleDBID; the
				// alias pair names the joined instances in the generated query.
				AddNavigatorMetaData<ItemsEntity, EntityCollection<PromotionalSaleEntity>>("PromotionalSaleCollectionViaItems", a => a._promotionalSaleCollectionViaItems, (a, b) => a._promotionalSaleCollectionViaItems = b, a => a.PromotionalSaleCollectionViaItems, () => new ItemsRelations().ItemsEntityUsingRelistedItemDbId, () => new ItemsRelations().PromotionalSaleEntityUsingPromotionalSaleDBID, "ItemsEntity", "PromotionalSaleCollectionViaItems", typeof(PromotionalSaleEntity), (int)ElviZa.DAL.EntityType.PromotionalSaleEntity);
				// Same target as above, but the Items-to-Items hop uses OrgItemDbId; the single
				// trailing underscore on the name, field and aliases keeps this path apart from
				// the unsuffixed one, since both join the Items table to itself.
				AddNavigatorMetaData<ItemsEntity, EntityCollection<PromotionalSaleEntity>>("PromotionalSaleCollectionViaItems_", a => a._promotionalSaleCollectionViaItems_, (a, b) => a._promotionalSaleCollectionViaItems_ = b, a => a.PromotionalSaleCollectionViaItems_, () => new ItemsRelations().ItemsEntityUsingOrgItemDbId, () => new ItemsRelations().PromotionalSaleEntityUsingPromotionalSaleDBID, "ItemsEntity_", "PromotionalSaleCollectionViaItems_", typeof(PromotionalSaleEntity), (int)ElviZa.DAL.EntityType.PromotionalSaleEntity);
				// Third PromotionalSale path, through StockItemTemplateDBID; the double underscore
				// suffix gives it aliases that cannot collide with the other two self-joins.
				AddNavigatorMetaData<ItemsEntity, EntityCollection<PromotionalSaleEntity>>("PromotionalSaleCollectionViaItems__", a => a._promotionalSaleCollectionViaItems__, (a, b) => a._promotionalSaleCollectionViaItems__ = b, a => a.PromotionalSaleCollectionViaItems__, () => new ItemsRelations().ItemsEntityUsingStockItemTemplateDBID, () => new ItemsRelations().PromotionalSaleEntityUsingPromotionalSaleDBID, "ItemsEntity__", "PromotionalSaleCollectionViaItems__", typeof(PromotionalSaleEntity), (int)ElviZa.DAL.EntityType.PromotionalSaleEntity);
				// Sellingstatus repeats the three-way scheme: no suffix for RelistedItemDbId, one
				// underscore for OrgItemDbId and two for StockItemTemplateDBID, with the second
				// hop via SellingStatusDBID.
				AddNavigatorMetaData<ItemsEntity, EntityCollection<SellingstatusEntity>>("SellingstatusCollectionViaItems", a => a._sellingstatusCollectionViaItems, (a, b) => a._sellingstatusCollectionViaItems = b, a => a.SellingstatusCollectionViaItems, () => new ItemsRelations().ItemsEntityUsingRelistedItemDbId, () => new ItemsRelations().SellingstatusEntityUsingSellingStatusDBID, "ItemsEntity", "SellingstatusCollectionViaItems", typeof(SellingstatusEntity), (int)ElviZa.DAL.EntityType.SellingstatusEntity);
				AddNavigatorMetaData<ItemsEntity, EntityCollection<SellingstatusEntity>>("SellingstatusCollectionViaItems_", a => a._sellingstatusCollectionViaItems_, (a, b) => a._sellingstatusCollectionViaItems_ = b, a => a.SellingstatusCollectionViaItems_, () => new ItemsRelations().ItemsEntityUsingOrgItemDbId, () => new ItemsRelations().SellingstatusEntityUsingSellingStatusDBID, "ItemsEntity_", "SellingstatusCollectionViaItems_", typeof(SellingstatusEntity), (int)ElviZa.DAL.EntityType.SellingstatusEntity);
				AddNavigatorMetaData<ItemsEntity, EntityCollection<SellingstatusEntity>>("SellingstatusCollectionViaItems__", a => a._sellingstatusCollectionViaItems__, (a, b) => a._sellingstatusCollectionViaItems__ = b, a => a.SellingstatusCollectionViaItems__, () => new ItemsRelations().ItemsEntityUsingStockItemTemplateDBID, () => new ItemsRelations().SellingstatusEntityUsingSellingStatusDBID, "ItemsEntity__", "SellingstatusCollectionViaItems__", typeof(SellingstatusEntity), (int)ElviZa.DAL.EntityType.SellingstatusEntity);
				// Shippingdetails follows the same suffix scheme over the same three self-join
				// columns, with the second hop via ShippingDetailsDBID.
				AddNavigatorMetaData<ItemsEntity, EntityCollection<ShippingdetailsEntity>>("ShippingdetailsCollectionViaItems", a => a._shippingdetailsCollectionViaItems, (a, b) => a._shippingdetailsCollectionViaItems = b, a => a.ShippingdetailsCollectionViaItems, () => new ItemsRelations().ItemsEntityUsingRelistedItemDbId, () => new ItemsRelations().ShippingdetailsEntityUsingShippingDetailsDBID, "ItemsEntity", "ShippingdetailsCollectionViaItems", typeof(ShippingdetailsEntity), (int)ElviZa.DAL.EntityType.ShippingdetailsEntity);
				AddNavigatorMetaData<ItemsEntity, EntityCollection<ShippingdetailsEntity>>("ShippingdetailsCollectionViaItems_", a => a._shippingdetailsCollectionViaItems_, (a, b) => a._shippingdetailsCollectionViaItems_ = b, a => a.ShippingdetailsCollectionViaItems_, () => new ItemsRelations().ItemsEntityUsingOrgItemDbId, () => new ItemsRelations().ShippingdetailsEntityUsingShippingDetailsDBID, "ItemsEntity_", "ShippingdetailsCollectionViaItems_", typeof(ShippingdetailsEntity), (int)ElviZa.DAL.EntityType.ShippingdetailsEntity);
				AddNavigatorMetaData<ItemsEntity, EntityCollection<ShippingdetailsEntity>>("ShippingdetailsCollectionViaItems__", a => a._shippingdetailsCollectionViaItems__, (a, b) => a._shippingdetailsCollectionViaItems__ = b, a => a.ShippingdetailsCollectionViaItems__, () => new ItemsRelations().ItemsEntityUsingStockItemTemplateDBID, () => new ItemsRelations().ShippingdetailsEntityUsingShippingDetailsDBID, "ItemsEntity__", "ShippingdetailsCollectionViaItems__", typeof(ShippingdetailsEntity), (int)ElviZa.DAL.EntityType.ShippingdetailsEntity);
				// The only navigator whose intermediate is Transactions rather than Items: the
				// first hop goes from Items to Transactions via DbItemID, and the second goes from
				// Transactions to Shippingdetails, so it needs the separate "Transactions_" alias
				// instead of an Items alias.
				AddNavigatorMetaData<ItemsEntity, EntityCollection<ShippingdetailsEntity>>("ShippingdetailsCollectionViaTransactions", a => a._shippingdetailsCollectionViaTransactions, (a, b) => a._shippingdetailsCollectionViaTransactions = b, a => a.ShippingdetailsCollectionViaTransactions, () => new ItemsRelations().TransactionsEntityUsingDbItemID, () => new TransactionsRelations().ShippingdetailsEntityUsingShippingDetailsDBID, "Transactions_", "ShippingdetailsCollectionViaTransactions", typeof(ShippingdetailsEntity), (int)ElviZa.DAL.EntityType.ShippingdetailsEntity);
			}
		}
	}
}
