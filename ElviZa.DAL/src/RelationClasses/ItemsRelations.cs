///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////
using System;

using SD.LLBLGen.Pro.ORMSupportClasses;

using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.RelationClasses;
using ElviZa.DAL.HelperClasses;

namespace ElviZa.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Items. </summary>
	public class ItemsRelations: RelationFactory
	{
		/// <summary>Returns a new IEntityRelation object, between ItemsEntity and ApItemdescriptionImagesMappingEntity over the 1:n relation they have, using the relation between the fields:
		/// Items.ID - ApItemdescriptionImagesMapping.AppItemId
		/// </summary>
		public virtual IEntityRelation ApItemdescriptionImagesMappingEntityUsingAppItemId
		{
			// Arguments are the relation type, the mapped field name on the start entity, whether
			// the start entity is the PK side, then the PK field and the FK field. string.Empty
			// means ItemsEntity has no navigator field for this relation, so only joins and
			// filters can use it.
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, string.Empty, true, ItemsFields.ID, ApItemdescriptionImagesMappingFields.AppItemId); }
		}

		/// <summary>Returns a new IEntityRelation object, between ItemsEntity and ApItemImagesMappingEntity over the 1:n relation they have, using the relation between the fields:
		/// Items.ID - ApItemImagesMapping.AppItemId
		/// </summary>
		public virtual IEntityRelation ApItemImagesMappingEntityUsingAppItemId
		{
			// "ApItemImagesMapping" must match the name of the collection field on ItemsEntity. A
			// different name would leave the relation without a navigator to load into or sync.
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "ApItemImagesMapping", true, ItemsFields.ID, ApItemImagesMappingFields.AppItemId); }
		}

		/// <summary>Returns a new IEntityRelation object, between ItemsEntity and ItemsEntity over the 1:n relation they have, using the relation between the fields:
		/// Items.ID - Items.StockItemTemplateDBID
		/// </summary>
		public virtual IEntityRelation ItemsEntityUsingStockItemTemplateDBID
		{
			// This is the first of three self-relations on Items. Here Items is the PK side, so it
			// yields the items whose StockItemTemplateDBID points at this item. The m:1
			// counterpart is ItemsEntityUsingIDStockItemTemplateDBID, which uses the same two
			// fields.
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, string.Empty, true, ItemsFields.ID, ItemsFields.StockItemTemplateDBID); }
		}

		/// <summary>Returns a new IEntityRelation object, between ItemsEntity and ItemsEntity over the 1:n relation they have, using the relation between the fields:
		/// Items.ID - Items.RelistedItemDbId
		/// </summary>
		public virtual IEntityRelation ItemsEntityUsingRelistedItemDbId
		{
			// The parent side of the RelistedItemDbId self-reference. It pairs with
			// ItemsEntityUsingIDRelistedItemDbId, and neither side maps a navigator field.
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, string.Empty, true, ItemsFields.ID, ItemsFields.RelistedItemDbId); }
		}

		/// <summary>Returns a new IEntityRelation object, between ItemsEntity and ItemsEntity over the 1:n relation they have, using the relation between the fields:
		/// Items.ID - Items.OrgItemDbId
		/// </summary>
		public virtual IEntityRelation ItemsEntityUsingOrgItemDbId
		{
			// The parent side of the OrgItemDbId self-reference. It pairs with
			// ItemsEntityUsingIDOrgItemDbId, and neither side maps a navigator field.
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, string.Empty, true, ItemsFields.ID, ItemsFields.OrgItemDbId); }
		}

		/// <summary>Returns a new IEntityRelation object, between ItemsEntity and ItemVariationEntity over the 1:n relation they have, using the relation between the fields:
		/// Items.ID - ItemVariation.ItemDBID
		/// </summary>
		public virtual IEntityRelation ItemVariationEntityUsingItemDBID
		{
			// The navigator name "VariationEntities" differs from the entity name, so a rename on
			// ItemsEntity must be made here as well.
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "VariationEntities", true, ItemsFields.ID, ItemVariationFields.ItemDBID); }
		}

		/// <summary>Returns a new IEntityRelation object, between ItemsEntity and MemberMessageEntity over the 1:n relation they have, using the relation between the fields:
		/// Items.ID - MemberMessage.ItemDBID
		/// </summary>
		public virtual IEntityRelation MemberMessageEntityUsingItemDBID
		{
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "MemberMessage", true, ItemsFields.ID, MemberMessageFields.ItemDBID); }
		}

		/// <summary>Returns a new IEntityRelation object, between ItemsEntity and StockItemEntity over the 1:n relation they have, using the relation between the fields:
		/// Items.ID - StockItem.TemplateID
		/// </summary>
		public virtual IEntityRelation StockItemEntityUsingTemplateID
		{
			// The trailing underscores in "StockItem__" keep this 1:n collection apart from the
			// m:1 navigator "StockItem", which uses ItemsFields.StockItemDBID.
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "StockItem__", true, ItemsFields.ID, StockItemFields.TemplateID); }
		}

		/// <summary>Returns a new IEntityRelation object, between ItemsEntity and StockItemDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// Items.ID - StockItemDetail.TemplateID
		/// </summary>
		public virtual IEntityRelation StockItemDetailEntityUsingTemplateID
		{
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "StockItemDetail", true, ItemsFields.ID, StockItemDetailFields.TemplateID); }
		}

		/// <summary>Returns a new IEntityRelation object, between ItemsEntity and TagItemMappingEntity over the 1:n relation they have, using the relation between the fields:
		/// Items.ID - TagItemMapping.ItemDBID
		/// </summary>
		public virtual IEntityRelation TagItemMappingEntityUsingItemDBID
		{
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "TagItemMapping", true, ItemsFields.ID, TagItemMappingFields.ItemDBID); }
		}

		/// <summary>Returns a new IEntityRelation object, between ItemsEntity and TransactionsEntity over the 1:n relation they have, using the relation between the fields:
		/// Items.ID - Transactions.DbItemID
		/// </summary>
		public virtual IEntityRelation TransactionsEntityUsingDbItemID
		{
			// Transactions reference Items through DbItemID, but string.Empty means ItemsEntity
			// exposes no collection for them.
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, string.Empty, true, ItemsFields.ID, TransactionsFields.DbItemID); }
		}

		/// <summary>Returns a new IEntityRelation object, between ItemsEntity and CommodityGroupEntity over the m:1 relation they have, using the relation between the fields:
		/// CommodityGroup.ID - Items.GroupID
		/// </summary>
		public virtual IEntityRelation CommodityGroupEntityUsingGroupID
		{
			// ManyToOne with false: Items is the FK side. The PK field still comes first and the
			// FK field second, the same order as in the 1:n getters.
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, string.Empty, false, CommodityGroupFields.ID, ItemsFields.GroupID); }
		}

		/// <summary>Returns a new IEntityRelation object, between ItemsEntity and CommodityGroupEntity over the m:1 relation they have, using the relation between the fields:
		/// CommodityGroup.ID - Items.Group2ID
		/// </summary>
		public virtual IEntityRelation CommodityGroupEntityUsingGroup2ID
		{
			// This is a second FK from Items to CommodityGroup. Each of the four CommodityGroup
			// relations joins on its own Items column, so a join through one does not follow the
			// others.
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, string.Empty, false, CommodityGroupFields.ID, ItemsFields.Group2ID); }
		}

		/// <summary>Returns a new IEntityRelation object, between ItemsEntity and CommodityGroupEntity over the m:1 relation they have, using the relation between the fields:
		/// CommodityGroup.ID - Items.TemplateGroupDBID
		/// </summary>
		public virtual IEntityRelation CommodityGroupEntityUsingTemplateGroupDBID
		{
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, string.Empty, false, CommodityGroupFields.ID, ItemsFields.TemplateGroupDBID); }
		}

		/// <summary>Returns a new IEntityRelation object, between ItemsEntity and CommodityGroupEntity over the m:1 relation they have, using the relation between the fields:
		/// CommodityGroup.ID - Items.StockItemTemplate_GroupID
		/// </summary>
		public virtual IEntityRelation CommodityGroupEntityUsingStockItemTemplate_GroupID
		{
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, string.Empty, false, CommodityGroupFields.ID, ItemsFields.StockItemTemplate_GroupID); }
		}

		/// <summary>Returns a new IEntityRelation object, between ItemsEntity and DbuserEntity over the m:1 relation they have, using the relation between the fields:
		/// Dbuser.ID - Items.DbUserID
		/// </summary>
		public virtual IEntityRelation DbuserEntityUsingDbUserID
		{
			// Items is the FK side, so DbUserID holds Dbuser.ID. The mapped name "Dbuser" is the
			// single-entity navigator on ItemsEntity.
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "Dbuser", false, DbuserFields.ID, ItemsFields.DbUserID); }
		}

		/// <summary>Returns a new IEntityRelation object, between ItemsEntity and EbayuserEntity over the m:1 relation they have, using the relation between the fields:
		/// Ebayuser.ID - Items.SellerDBID
		/// </summary>
		public virtual IEntityRelation EbayuserEntityUsingSellerDBID
		{
			// The navigator is "SellerEbayuser" rather than "Ebayuser", because the FK column is
			// SellerDBID.
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "SellerEbayuser", false, EbayuserFields.ID, ItemsFields.SellerDBID); }
		}

		/// <summary>Returns a new IEntityRelation object, between ItemsEntity and EnvironmentEntity over the m:1 relation they have, using the relation between the fields:
		/// Environment.ID - Items.EnvironmentID
		/// </summary>
		public virtual IEntityRelation EnvironmentEntityUsingEnvironmentID
		{
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "Environment", false, EnvironmentFields.ID, ItemsFields.EnvironmentID); }
		}

		/// <summary>Returns a new IEntityRelation object, between ItemsEntity and ItemsEntity over the m:1 relation they have, using the relation between the fields:
		/// Items.ID - Items.StockItemTemplateDBID
		/// </summary>
		public virtual IEntityRelation ItemsEntityUsingIDStockItemTemplateDBID
		{
			// This is the m:1 side of the StockItemTemplateDBID self-reference. Both the PK and
			// the FK are Items fields, so only the start-side flag tells it apart from
			// ItemsEntityUsingStockItemTemplateDBID.
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, string.Empty, false, ItemsFields.ID, ItemsFields.StockItemTemplateDBID); }
		}

		/// <summary>Returns a new IEntityRelation object, between ItemsEntity and ItemsEntity over the m:1 relation they have, using the relation between the fields:
		/// Items.ID - Items.RelistedItemDbId
		/// </summary>
		public virtual IEntityRelation ItemsEntityUsingIDRelistedItemDbId
		{
			// The child-to-parent direction of RelistedItemDbId. It has no navigator field, like
			// its 1:n counterpart.
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, string.Empty, false, ItemsFields.ID, ItemsFields.RelistedItemDbId); }
		}

		/// <summary>Returns a new IEntityRelation object, between ItemsEntity and ItemsEntity over the m:1 relation they have, using the relation between the fields:
		/// Items.ID - Items.OrgItemDbId
		/// </summary>
		public virtual IEntityRelation ItemsEntityUsingIDOrgItemDbId
		{
			// The child-to-parent direction of OrgItemDbId. It has no navigator field, like its
			// 1:n counterpart.
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, string.Empty, false, ItemsFields.ID, ItemsFields.OrgItemDbId); }
		}

		/// <summary>Returns a new IEntityRelation object, between ItemsEntity and ListingdetailsEntity over the m:1 relation they have, using the relation between the fields:
		/// Listingdetails.ID - Items.ListingDetailsDBID
		/// </summary>
		public virtual IEntityRelation ListingdetailsEntityUsingListingDetailsDBID
		{
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "Listingdetails", false, ListingdetailsFields.ID, ItemsFields.ListingDetailsDBID); }
		}

		/// <summary>Returns a new IEntityRelation object, between ItemsEntity and PromotionalSaleEntity over the m:1 relation they have, using the relation between the fields:
		/// PromotionalSale.ID - Items.PromotionalSaleDBID
		/// </summary>
		public virtual IEntityRelation PromotionalSaleEntityUsingPromotionalSaleDBID
		{
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "PromotionalSale", false, PromotionalSaleFields.ID, ItemsFields.PromotionalSaleDBID); }
		}

		/// <summary>Returns a new IEntityRelation object, between ItemsEntity and SellingstatusEntity over the m:1 relation they have, using the relation between the fields:
		/// Sellingstatus.ID - Items.SellingStatusDBID
		/// </summary>
		public virtual IEntityRelation SellingstatusEntityUsingSellingStatusDBID
		{
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "Sellingstatus", false, SellingstatusFields.ID, ItemsFields.SellingStatusDBID); }
		}

		/// <summary>Returns a new IEntityRelation object, between ItemsEntity and ShippingdetailsEntity over the m:1 relation they have, using the relation between the fields:
		/// Shippingdetails.ID - Items.ShippingDetailsDBID
		/// </summary>
		public virtual IEntityRelation ShippingdetailsEntityUsingShippingDetailsDBID
		{
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "Shippingdetails", false, ShippingdetailsFields.ID, ItemsFields.ShippingDetailsDBID); }
		}

		/// <summary>Returns a new IEntityRelation object, between ItemsEntity and StockItemEntity over the m:1 relation they have, using the relation between the fields:
		/// StockItem.ID - Items.StockItemDBID
		/// </summary>
		public virtual IEntityRelation StockItemEntityUsingStockItemDBID
		{
			// The m:1 navigator "StockItem" goes through StockItemDBID. It is distinct from the
			// 1:n "StockItem__" collection through StockItem.TemplateID.
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "StockItem", false, StockItemFields.ID, ItemsFields.StockItemDBID); }
		}
	
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticItemsRelations
	{
		/// <summary>
		/// Each field calls its getter once, on a throwaway factory instance. After that, the
		/// internal sync code reuses the same relation object instead of creating one per access.
		/// </summary>
		internal static readonly IEntityRelation ApItemdescriptionImagesMappingEntityUsingAppItemIdStatic = new ItemsRelations().ApItemdescriptionImagesMappingEntityUsingAppItemId;
		internal static readonly IEntityRelation ApItemImagesMappingEntityUsingAppItemIdStatic = new ItemsRelations().ApItemImagesMappingEntityUsingAppItemId;
		/// <summary>
		/// Both directions of each Items self-reference are cached. Removing one side would break
		/// syncing in that direction only.
		/// </summary>
		internal static readonly IEntityRelation ItemsEntityUsingStockItemTemplateDBIDStatic = new ItemsRelations().ItemsEntityUsingStockItemTemplateDBID;
		internal static readonly IEntityRelation ItemsEntityUsingRelistedItemDbIdStatic = new ItemsRelations().ItemsEntityUsingRelistedItemDbId;
		internal static readonly IEntityRelation ItemsEntityUsingOrgItemDbIdStatic = new ItemsRelations().ItemsEntityUsingOrgItemDbId;
		internal static readonly IEntityRelation ItemVariationEntityUsingItemDBIDStatic = new ItemsRelations().ItemVariationEntityUsingItemDBID;
		internal static readonly IEntityRelation MemberMessageEntityUsingItemDBIDStatic = new ItemsRelations().MemberMessageEntityUsingItemDBID;
		internal static readonly IEntityRelation StockItemEntityUsingTemplateIDStatic = new ItemsRelations().StockItemEntityUsingTemplateID;
		internal static readonly IEntityRelation StockItemDetailEntityUsingTemplateIDStatic = new ItemsRelations().StockItemDetailEntityUsingTemplateID;
		internal static readonly IEntityRelation TagItemMappingEntityUsingItemDBIDStatic = new ItemsRelations().TagItemMappingEntityUsingItemDBID;
		internal static readonly IEntityRelation TransactionsEntityUsingDbItemIDStatic = new ItemsRelations().TransactionsEntityUsingDbItemID;
		internal static readonly IEntityRelation CommodityGroupEntityUsingGroupIDStatic = new ItemsRelations().CommodityGroupEntityUsingGroupID;
		internal static readonly IEntityRelation CommodityGroupEntityUsingGroup2IDStatic = new ItemsRelations().CommodityGroupEntityUsingGroup2ID;
		internal static readonly IEntityRelation CommodityGroupEntityUsingTemplateGroupDBIDStatic = new ItemsRelations().CommodityGroupEntityUsingTemplateGroupDBID;
		internal static readonly IEntityRelation CommodityGroupEntityUsingStockItemTemplate_GroupIDStatic = new ItemsRelations().CommodityGroupEntityUsingStockItemTemplate_GroupID;
		internal static readonly IEntityRelation DbuserEntityUsingDbUserIDStatic = new ItemsRelations().DbuserEntityUsingDbUserID;
		internal static readonly IEntityRelation EbayuserEntityUsingSellerDBIDStatic = new ItemsRelations().EbayuserEntityUsingSellerDBID;
		internal static readonly IEntityRelation EnvironmentEntityUsingEnvironmentIDStatic = new ItemsRelations().EnvironmentEntityUsingEnvironmentID;
		internal static readonly IEntityRelation ItemsEntityUsingIDStockItemTemplateDBIDStatic = new ItemsRelations().ItemsEntityUsingIDStockItemTemplateDBID;
		internal static readonly IEntityRelation ItemsEntityUsingIDRelistedItemDbIdStatic = new ItemsRelations().ItemsEntityUsingIDRelistedItemDbId;
		internal static readonly IEntityRelation ItemsEntityUsingIDOrgItemDbIdStatic = new ItemsRelations().ItemsEntityUsingIDOrgItemDbId;
		internal static readonly IEntityRelation ListingdetailsEntityUsingListingDetailsDBIDStatic = new ItemsRelations().ListingdetailsEntityUsingListingDetailsDBID;
		internal static readonly IEntityRelation PromotionalSaleEntityUsingPromotionalSaleDBIDStatic = new ItemsRelations().PromotionalSaleEntityUsingPromotionalSaleDBID;
		internal static readonly IEntityRelation SellingstatusEntityUsingSellingStatusDBIDStatic = new ItemsRelations().SellingstatusEntityUsingSellingStatusDBID;
		internal static readonly IEntityRelation ShippingdetailsEntityUsingShippingDetailsDBIDStatic = new ItemsRelations().ShippingdetailsEntityUsingShippingDetailsDBID;
		internal static readonly IEntityRelation StockItemEntityUsingStockItemDBIDStatic = new ItemsRelations().StockItemEntityUsingStockItemDBID;

		/// <summary>CTor</summary>
		static StaticItemsRelations()
		{
		}
	}
}
