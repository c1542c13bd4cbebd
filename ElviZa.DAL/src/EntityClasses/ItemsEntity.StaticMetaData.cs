/*
 * Describes ItemsEntity to the LLBLGen Pro runtime: first its identity and factory, then the
 * navigator properties that reach related entities. The nested metadata constructor makes one
 * SetEntityCoreInfo call and then AddNavigatorMetaData calls in three shapes. These are
 * one-to-many collections built from one relation, many-to-one references that also name the key
 * field on Items, and many-to-many collections that walk two relations through an intermediate
 * entity. Each entry pairs a navigator name with lambdas over its backing field and public
 * property.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL.HelperClasses;

namespace ElviZa.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Items'.<br/><br/></summary>
	public partial class ItemsEntity : CommonEntityBase
	{
		/// <summary>Static CTor for entity meta data initialization code.</summary>
		protected partial class ItemsEntityStaticMetaData : EntityStaticMetaDataBase
		{
			/// <summary>CTor</summary>
			public ItemsEntityStaticMetaData()
			{
				// Registers the entity name and states that it belongs to no inheritance
				// hierarchy. It also gives the numeric EntityType value that identifies
				// ItemsEntity among the other entries, the CLR type, and the factory type that
				// creates instances.
				SetEntityCoreInfo("ItemsEntity", InheritanceHierarchyType.None, false, (int)ElviZa.DAL.EntityType.ItemsEntity, typeof(ItemsEntity), typeof(ElviZa.DAL.FactoryClasses.ItemsEntityFactory), false);
				// One-to-many navigator. The first two lambdas read and write the private backing
				// collection, and the third reads the public property. The relation is built on
				// demand, so each call of the factory creates a fresh ItemsRelations instance and
				// takes the relation named for AppItemId from it.
				AddNavigatorMetaData<ItemsEntity, EntityCollection<ApItemImagesMappingEntity>>("ApItemImagesMapping", a => a._apItemImagesMapping, (a, b) => a._apItemImagesMapping = b, a => a.ApItemImagesMapping, () => new ElviZa.DAL.RelationClasses.ItemsRelations().ApItemImagesMappingEntityUsingAppItemId, typeof(ApItemImagesMappingEntity), (int)ElviZa.DAL.EntityType.ApItemImagesMappingEntity);
				// The navigator name VariationEntities differs from the related type name
				// ItemVariationEntity. The string pairs with the _variationEntities field and the
				// VariationEntities property in the lambdas, not with the type name.
				AddNavigatorMetaData<ItemsEntity, EntityCollection<ItemVariationEntity>>("VariationEntities", a => a._variationEntities, (a, b) => a._variationEntities = b, a => a.VariationEntities, () => new ElviZa.DAL.RelationClasses.ItemsRelations().ItemVariationEntityUsingItemDBID, typeof(ItemVariationEntity), (int)ElviZa.DAL.EntityType.ItemVariationEntity);
				AddNavigatorMetaData<ItemsEntity, EntityCollection<MemberMessageEntity>>("MemberMessage", a => a._memberMessage, (a, b) => a._memberMessage = b, a => a.MemberMessage, () => new ElviZa.DAL.RelationClasses.ItemsRelations().MemberMessageEntityUsingItemDBID, typeof(MemberMessageEntity), (int)ElviZa.DAL.EntityType.MemberMessageEntity);
				// StockItem__ is a collection of StockItemEntity reached through the relation
				// named for TemplateID. It is separate from the single StockItem reference
				// registered below through StockItemDBID, and the trailing underscores keep the
				// two navigator names distinct.
				AddNavigatorMetaData<ItemsEntity, EntityCollection<StockItemEntity>>("StockItem__", a => a._stockItem__, (a, b) => a._stockItem__ = b, a => a.StockItem__, () => new ElviZa.DAL.RelationClasses.ItemsRelations().StockItemEntityUsingTemplateID, typeof(StockItemEntity), (int)ElviZa.DAL.EntityType.StockItemEntity);
				// Uses the same TemplateID-named relation pattern as StockItem__, but the target
				// is StockItemDetailEntity.
				AddNavigatorMetaData<ItemsEntity, EntityCollection<StockItemDetailEntity>>("StockItemDetail", a => a._stockItemDetail, (a, b) => a._stockItemDetail = b, a => a.StockItemDetail, () => new ElviZa.DAL.RelationClasses.ItemsRelations().StockItemDetailEntityUsingTemplateID, typeof(StockItemDetailEntity), (int)ElviZa.DAL.EntityType.StockItemDetailEntity);
				AddNavigatorMetaData<ItemsEntity, EntityCollection<TagItemMappingEntity>>("TagItemMapping", a => a._tagItemMapping, (a, b) => a._tagItemMapping = b, a => a.TagItemMapping, () => new ElviZa.DAL.RelationClasses.ItemsRelations().TagItemMappingEntityUsingItemDBID, typeof(TagItemMappingEntity), (int)ElviZa.DAL.EntityType.TagItemMappingEntity);
				// Many-to-one navigator. The setter and getter lambdas touch the backing field
				// directly, while the third lambda assigns through the public Dbuser property. The
				// relation is supplied twice, as the shared static instance from
				// StaticItemsRelations and as a factory. The int array names DbUserID as the Items
				// field that carries the link.
				AddNavigatorMetaData<ItemsEntity, DbuserEntity>("Dbuser", string.Empty, (a, b) => a._dbuser = b, a => a._dbuser, (a, b) => a.Dbuser = b, ElviZa.DAL.RelationClasses.StaticItemsRelations.DbuserEntityUsingDbUserIDStatic, () => new ElviZa.DAL.RelationClasses.ItemsRelations().DbuserEntityUsingDbUserID, null, new int[] { (int)ItemsFieldIndex.DbUserID }, null, true, (int)ElviZa.DAL.EntityType.DbuserEntity);
				// Same shape as Dbuser, with SellerDBID as the linking field on Items. The second
				// argument here is "Items", while Dbuser and Environment pass string.Empty in that
				// position.
				AddNavigatorMetaData<ItemsEntity, EbayuserEntity>("SellerEbayuser", "Items", (a, b) => a._sellerEbayuser = b, a => a._sellerEbayuser, (a, b) => a.SellerEbayuser = b, ElviZa.DAL.RelationClasses.StaticItemsRelations.EbayuserEntityUsingSellerDBIDStatic, () => new ElviZa.DAL.RelationClasses.ItemsRelations().EbayuserEntityUsingSellerDBID, null, new int[] { (int)ItemsFieldIndex.SellerDBID }, null, true, (int)ElviZa.DAL.EntityType.EbayuserEntity);
				AddNavigatorMetaData<ItemsEntity, EnvironmentEntity>("Environment", string.Empty, (a, b) => a._environment = b, a => a._environment, (a, b) => a.Environment = b, ElviZa.DAL.RelationClasses.StaticItemsRelations.EnvironmentEntityUsingEnvironmentIDStatic, () => new ElviZa.DAL.RelationClasses.ItemsRelations().EnvironmentEntityUsingEnvironmentID, null, new int[] { (int)ItemsFieldIndex.EnvironmentID }, null, true, (int)ElviZa.DAL.EntityType.EnvironmentEntity);
				// ListingDetailsDBID is the linking field for this reference. The same
				// Listingdetails relation is reused below as the second hop of
				// ListingdetailsCollectionViaItems__.
				AddNavigatorMetaData<ItemsEntity, ListingdetailsEntity>("Listingdetails", "Items", (a, b) => a._listingdetails = b, a => a._listingdetails, (a, b) => a.Listingdetails = b, ElviZa.DAL.RelationClasses.StaticItemsRelations.ListingdetailsEntityUsingListingDetailsDBIDStatic, () => new ElviZa.DAL.RelationClasses.ItemsRelations().ListingdetailsEntityUsingListingDetailsDBID, null, new int[] { (int)ItemsFieldIndex.ListingDetailsDBID }, null, true, (int)ElviZa.DAL.EntityType.ListingdetailsEntity);
				AddNavigatorMetaData<ItemsEntity, PromotionalSaleEntity>("PromotionalSale", "Items", (a, b) => a._promotionalSale = b, a => a._promotionalSale, (a, b) => a.PromotionalSale = b, ElviZa.DAL.RelationClasses.StaticItemsRelations.PromotionalSaleEntityUsingPromotionalSaleDBIDStatic, () => new ElviZa.DAL.RelationClasses.ItemsRelations().PromotionalSaleEntityUsingPromotionalSaleDBID, null, new int[] { (int)ItemsFieldIndex.PromotionalSaleDBID }, null, true, (int)ElviZa.DAL.EntityType.PromotionalSaleEntity);
				AddNavigatorMetaData<ItemsEntity, SellingstatusEntity>("Sellingstatus", "Items", (a, b) => a._sellingstatus = b, a => a._sellingstatus, (a, b) => a.Sellingstatus = b, ElviZa.DAL.RelationClasses.StaticItemsRelations.SellingstatusEntityUsingSellingStatusDBIDStatic, () => new ElviZa.DAL.RelationClasses.ItemsRelations().SellingstatusEntityUsingSellingStatusDBID, null, new int[] { (int)ItemsFieldIndex.SellingStatusDBID }, null, true, (int)ElviZa.DAL.EntityType.SellingstatusEntity);
				AddNavigatorMetaData<ItemsEntity, ShippingdetailsEntity>("Shippingdetails", "Items", (a, b) => a._shippingdetails = b, a => a._shippingdetails, (a, b) => a.Shippingdetails = b, ElviZa.DAL.RelationClasses.StaticItemsRelations.ShippingdetailsEntityUsingShippingDetailsDBIDStatic, () => new ElviZa.DAL.RelationClasses.ItemsRelations().ShippingdetailsEntityUsingShippingDetailsDBID, null, new int[] { (int)ItemsFieldIndex.ShippingDetailsDBID }, null, true, (int)ElviZa.DAL.EntityType.ShippingdetailsEntity);
				// A single StockItemEntity reference over StockItemDBID. This is distinct from the
				// StockItem__ collection above, which reaches StockItemEntity rows over
				// TemplateID.
				AddNavigatorMetaData<ItemsEntity, StockItemEntity>("StockItem", "Items", (a, b) => a._stockItem = b, a => a._stockItem, (a, b) => a.StockItem = b, ElviZa.DAL.RelationClasses.StaticItemsRelations.StockItemEntityUsingStockItemDBIDStatic, () => new ElviZa.DAL.RelationClasses.ItemsRelations().StockItemEntityUsingStockItemDBID, null, new int[] { (int)ItemsFieldIndex.StockItemDBID }, null, true, (int)ElviZa.DAL.EntityType.StockItemEntity);
				// Many-to-many navigator through an intermediate entity. Both relations come from
				// ItemsRelations: the first leads from Items to Items over RelistedItemDbId, and
				// the second leads from that intermediate Items to EbayuserEntity over SellerDBID.
				// Because the intermediate entity is Items itself, the aliases "ItemsEntity__" for
				// the start and "Items_" for the intermediate keep the two uses of Items apart in
				// the join.
				AddNavigatorMetaData<ItemsEntity, EntityCollection<EbayuserEntity>>("EbayuserCollectionViaItems", a => a._ebayuserCollectionViaItems, (a, b) => a._ebayuserCollectionViaItems = b, a => a.EbayuserCollectionViaItems, () => new ElviZa.DAL.RelationClasses.ItemsRelations().ItemsEntityUsingRelistedItemDbId, () => new ElviZa.DAL.RelationClasses.ItemsRelations().EbayuserEntityUsingSellerDBID, "ItemsEntity__", "Items_", typeof(EbayuserEntity), (int)ElviZa.DAL.EntityType.EbayuserEntity);
				// Same path as EbayuserCollectionViaItems, except that the first hop uses
				// OrgItemDbId. The one- and two-underscore suffixes only separate the navigator
				// names of the three variants.
				AddNavigatorMetaData<ItemsEntity, EntityCollection<EbayuserEntity>>("EbayuserCollectionViaItems_", a => a._ebayuserCollectionViaItems_, (a, b) => a._ebayuserCollectionViaItems_ = b, a => a.EbayuserCollectionViaItems_, () => new ElviZa.DAL.RelationClasses.ItemsRelations().ItemsEntityUsingOrgItemDbId, () => new ElviZa.DAL.RelationClasses.ItemsRelations().EbayuserEntityUsingSellerDBID, "ItemsEntity__", "Items_", typeof(EbayuserEntity), (int)ElviZa.DAL.EntityType.EbayuserEntity);
				// Third variant, with the first hop over StockItemTemplateDBID. The same three
				// first hops recur below for PromotionalSale, Sellingstatus and Shippingdetails:
				// RelistedItemDbId, OrgItemDbId and StockItemTemplateDBID, in that order.
				// Listingdetails is reached only over StockItemTemplateDBID.
				AddNavigatorMetaData<ItemsEntity, EntityCollection<EbayuserEntity>>("EbayuserCollectionViaItems__", a => a._ebayuserCollectionViaItems__, (a, b) => a._ebayuserCollectionViaItems__ = b, a => a.EbayuserCollectionViaItems__, () => new ElviZa.DAL.RelationClasses.ItemsRelations().ItemsEntityUsingStockItemTemplateDBID, () => new ElviZa.DAL.RelationClasses.ItemsRelations().EbayuserEntityUsingSellerDBID, "ItemsEntity__", "Items_", typeof(EbayuserEntity), (int)ElviZa.DAL.EntityType.EbayuserEntity);
				// Here the intermediate entity is TransactionsEntity. The path goes from Items to
				// Transactions over DbItemID, then from Transactions to EbayuserEntity over
				// BuyerDBID, taken from TransactionsRelations. So the intermediate alias becomes
				// "Transactions_", and the second hop uses the buyer key instead of SellerDBID.
				AddNavigatorMetaData<ItemsEntity, EntityCollection<EbayuserEntity>>("EbayuserCollectionViaTransactions", a => a._ebayuserCollectionViaTransactions, (a, b) => a._ebayuserCollectionViaTransactions = b, a => a.EbayuserCollectionViaTransactions, () => new ElviZa.DAL.RelationClasses.ItemsRelations().TransactionsEntityUsingDbItemID, () => new ElviZa.DAL.RelationClasses.TransactionsRelations().EbayuserEntityUsingBuyerDBID, "ItemsEntity__", "Transactions_", typeof(EbayuserEntity), (int)ElviZa.DAL.EntityType.EbayuserEntity);
				// StockItemTemplateDBID is the only Items self-relation used for Listingdetails.
				// This name therefore carries the two-underscore suffix with no plain or
				// one-underscore sibling.
				AddNavigatorMetaData<ItemsEntity, EntityCollection<ListingdetailsEntity>>("ListingdetailsCollectionViaItems__", a => a._listingdetailsCollectionViaItems__, (a, b) => a._listingdetailsCollectionViaItems__ = b, a => a.ListingdetailsCollectionViaItems__, () => new ElviZa.DAL.RelationClasses.ItemsRelations().ItemsEntityUsingStockItemTemplateDBID, () => new ElviZa.DAL.RelationClasses.ItemsRelations().ListingdetailsEntityUsingListingDetailsDBID, "ItemsEntity__", "Items_", typeof(ListingdetailsEntity), (int)ElviZa.DAL.EntityType.ListingdetailsEntity);
				// The path goes from Items to MemberMessage over ItemDBID, then from MemberMessage
				// to MemberMessage over BaseMsgDBID. Both ends of the second hop are
				// MemberMessage, and the intermediate is aliased "MemberMessage_".
				AddNavigatorMetaData<ItemsEntity, EntityCollection<MemberMessageEntity>>("MemberMessageCollectionViaMemberMessage", a => a._memberMessageCollectionViaMemberMessage, (a, b) => a._memberMessageCollectionViaMemberMessage = b, a => a.MemberMessageCollectionViaMemberMessage, () => new ElviZa.DAL.RelationClasses.ItemsRelations().MemberMessageEntityUsingItemDBID, () => new ElviZa.DAL.RelationClasses.MemberMessageRelations().MemberMessageEntityUsingBaseMsgDBID, "ItemsEntity__", "MemberMessage_", typeof(MemberMessageEntity), (int)ElviZa.DAL.EntityType.MemberMessageEntity);
				// PromotionalSale collections follow the Ebayuser pattern. The first hop is one of
				// the three Items self-relations, starting here with RelistedItemDbId, and the
				// second hop goes over PromotionalSaleDBID on the intermediate Items row.
				AddNavigatorMetaData<ItemsEntity, EntityCollection<PromotionalSaleEntity>>("PromotionalSaleCollectionViaItems", a => a._promotionalSaleCollectionViaItems, (a, b) => a._promotionalSaleCollectionViaItems = b, a => a.PromotionalSaleCollectionViaItems, () => new ElviZa.DAL.RelationClasses.ItemsRelations().ItemsEntityUsingRelistedItemDbId, () => new ElviZa.DAL.RelationClasses.ItemsRelations().PromotionalSaleEntityUsingPromotionalSaleDBID, "ItemsEntity__", "Items_", typeof(PromotionalSaleEntity), (int)ElviZa.DAL.EntityType.PromotionalSaleEntity);
				AddNavigatorMetaData<ItemsEntity, EntityCollection<PromotionalSaleEntity>>("PromotionalSaleCollectionViaItems_", a => a._promotionalSaleCollectionViaItems_, (a, b) => a._promotionalSaleCollectionViaItems_ = b, a => a.PromotionalSaleCollectionViaItems_, () => new ElviZa.DAL.RelationClasses.ItemsRelations().ItemsEntityUsingOrgItemDbId, () => new ElviZa.DAL.RelationClasses.ItemsRelations().PromotionalSaleEntityUsingPromotionalSaleDBID, "ItemsEntity__", "Items_", typeof(PromotionalSaleEntity), (int)ElviZa.DAL.EntityType.PromotionalSaleEntity);
				AddNavigatorMetaData<ItemsEntity, EntityCollection<PromotionalSaleEntity>>("PromotionalSaleCollectionViaItems__", a => a._promotionalSaleCollectionViaItems__, (a, b) => a._promotionalSaleCollectionViaItems__ = b, a => a.PromotionalSaleCollectionViaItems__, () => new ElviZa.DAL.RelationClasses.ItemsRelations().ItemsEntityUsingStockItemTemplateDBID, () => new ElviZa.DAL.RelationClasses.ItemsRelations().PromotionalSaleEntityUsingPromotionalSaleDBID, "ItemsEntity__", "Items_", typeof(PromotionalSaleEntity), (int)ElviZa.DAL.EntityType.PromotionalSaleEntity);
				// The Sellingstatus trio uses the same first hops as PromotionalSale, with the
				// second hop over SellingStatusDBID. This one uses RelistedItemDbId, and the next
				// two use OrgItemDbId and StockItemTemplateDBID.
				AddNavigatorMetaData<ItemsEntity, EntityCollection<SellingstatusEntity>>("SellingstatusCollectionViaItems", a => a._sellingstatusCollectionViaItems, (a, b) => a._sellingstatusCollectionViaItems = b, a => a.SellingstatusCollectionViaItems, () => new ElviZa.DAL.RelationClasses.ItemsRelations().ItemsEntityUsingRelistedItemDbId, () => new ElviZa.DAL.RelationClasses.ItemsRelations().SellingstatusEntityUsingSellingStatusDBID, "ItemsEntity__", "Items_", typeof(SellingstatusEntity), (int)ElviZa.DAL.EntityType.SellingstatusEntity);
				AddNavigatorMetaData<ItemsEntity, EntityCollection<SellingstatusEntity>>("SellingstatusCollectionViaItems_", a => a._sellingstatusCollectionViaItems_, (a, b) => a._sellingstatusCollectionViaItems_ = b, a => a.SellingstatusCollectionViaItems_, () => new ElviZa.DAL.RelationClasses.ItemsRelations().ItemsEntityUsingOrgItemDbId, () => new ElviZa.DAL.RelationClasses.ItemsRelations().SellingstatusEntityUsingSellingStatusDBID, "ItemsEntity__", "Items_", typeof(SellingstatusEntity), (int)ElviZa.DAL.EntityType.SellingstatusEntity);
				AddNavigatorMetaData<ItemsEntity, EntityCollection<SellingstatusEntity>>("SellingstatusCollectionViaItems__", a => a._sellingstatusCollectionViaItems__, (a, b) => a._sellingstatusCollectionViaItems__ = b, a => a.SellingstatusCollectionViaItems__, () => new ElviZa.DAL.RelationClasses.ItemsRelations().ItemsEntityUsingStockItemTemplateDBID, () => new ElviZa.DAL.RelationClasses.ItemsRelations().SellingstatusEntityUsingSellingStatusDBID, "ItemsEntity__", "Items_", typeof(SellingstatusEntity), (int)ElviZa.DAL.EntityType.SellingstatusEntity);
				// The Shippingdetails trio goes through Items over ShippingDetailsDBID, with the
				// first hops in the same RelistedItemDbId, OrgItemDbId, StockItemTemplateDBID
				// order.
				AddNavigatorMetaData<ItemsEntity, EntityCollection<ShippingdetailsEntity>>("ShippingdetailsCollectionViaItems", a => a._shippingdetailsCollectionViaItems, (a, b) => a._shippingdetailsCollectionViaItems = b, a => a.ShippingdetailsCollectionViaItems, () => new ElviZa.DAL.RelationClasses.ItemsRelations().ItemsEntityUsingRelistedItemDbId, () => new ElviZa.DAL.RelationClasses.ItemsRelations().ShippingdetailsEntityUsingShippingDetailsDBID, "ItemsEntity__", "Items_", typeof(ShippingdetailsEntity), (int)ElviZa.DAL.EntityType.ShippingdetailsEntity);
				AddNavigatorMetaData<ItemsEntity, EntityCollection<ShippingdetailsEntity>>("ShippingdetailsCollectionViaItems_", a => a._shippingdetailsCollectionViaItems_, (a, b) => a._shippingdetailsCollectionViaItems_ = b, a => a.ShippingdetailsCollectionViaItems_, () => new ElviZa.DAL.RelationClasses.ItemsRelations().ItemsEntityUsingOrgItemDbId, () => new ElviZa.DAL.RelationClasses.ItemsRelations().ShippingdetailsEntityUsingShippingDetailsDBID, "ItemsEntity__", "Items_", typeof(ShippingdetailsEntity), (int)ElviZa.DAL.EntityType.ShippingdetailsEntity);
				AddNavigatorMetaData<ItemsEntity, EntityCollection<ShippingdetailsEntity>>("ShippingdetailsCollectionViaItems__", a => a._shippingdetailsCollectionViaItems__, (a, b) => a._shippingdetailsCollectionViaItems__ = b, a => a.ShippingdetailsCollectionViaItems__, () => new ElviZa.DAL.RelationClasses.ItemsRelations().ItemsEntityUsingStockItemTemplateDBID, () => new ElviZa.DAL.RelationClasses.ItemsRelations().ShippingdetailsEntityUsingShippingDetailsDBID, "ItemsEntity__", "Items_", typeof(ShippingdetailsEntity), (int)ElviZa.DAL.EntityType.ShippingdetailsEntity);
				// The last Shippingdetails path runs through TransactionsEntity: first over
				// DbItemID, then over ShippingDetailsDBID taken from TransactionsRelations. It
				// reaches ShippingdetailsEntity rows linked from Transactions, not from
				// intermediate Items rows, and its intermediate is aliased "Transactions_".
				AddNavigatorMetaData<ItemsEntity, EntityCollection<ShippingdetailsEntity>>("ShippingdetailsCollectionViaTransactions", a => a._shippingdetailsCollectionViaTransactions, (a, b) => a._shippingdetailsCollectionViaTransactions = b, a => a.ShippingdetailsCollectionViaTransactions, () => new ElviZa.DAL.RelationClasses.ItemsRelations().TransactionsEntityUsingDbItemID, () => new ElviZa.DAL.RelationClasses.TransactionsRelations().ShippingdetailsEntityUsingShippingDetailsDBID, "ItemsEntity__", "Transactions_", typeof(ShippingdetailsEntity), (int)ElviZa.DAL.EntityType.ShippingdetailsEntity);
			}
		}
	}
}
