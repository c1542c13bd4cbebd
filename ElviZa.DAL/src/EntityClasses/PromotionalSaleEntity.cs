using System;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL.HelperClasses;

namespace ElviZa.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'PromotionalSale'.<br/><br/>
	/// 
	/// </summary>
	[Serializable()]

	[System.Runtime.Serialization.DataContractAttribute()]
	public class PromotionalSaleEntity : CommonEntityBase
	{
		/// <summary>
		/// These stay null until their property is first read. Code that reads the fields directly
		/// must allow for null.
		/// </summary>
		private EntityCollection<ItemsEntity> _items;
		private EntityCollection<EbayuserEntity> _ebayuserCollectionViaItems;
		private EntityCollection<ItemsEntity> _itemsCollectionViaItems;
		private EntityCollection<ItemsEntity> _itemsCollectionViaItems_;
		private EntityCollection<ItemsEntity> _itemsCollectionViaItems__;
        /// <summary>
        /// A single static metadata instance is shared by every entity of this type, and prefetch
        /// paths are built from it. Its constructor registers all the navigators once.
        /// </summary>
        private static PromotionalSaleEntityStaticMetaData _staticMetaData = new PromotionalSaleEntityStaticMetaData();

	    /// <summary>
	    /// This relations factory is shared as a singleton and exposed through Relations. The
	    /// metadata lambdas create their own instances instead.
	    /// </summary>
	    private static ElviZa.DAL.RelationClasses.PromotionalSaleRelations _relationsFactory = new ElviZa.DAL.RelationClasses.PromotionalSaleRelations();
	
		/// <summary> All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			/// <summary>Member name Items</summary>
			public static readonly string Items = "Items";
			/// <summary>Member name EbayuserCollectionViaItems</summary>
			public static readonly string EbayuserCollectionViaItems = "EbayuserCollectionViaItems";
			/// <summary>Member name ItemsCollectionViaItems</summary>
			public static readonly string ItemsCollectionViaItems = "ItemsCollectionViaItems";
			/// <summary>Member name ItemsCollectionViaItems_</summary>
			public static readonly string ItemsCollectionViaItems_ = "ItemsCollectionViaItems_";
			/// <summary>Member name ItemsCollectionViaItems__</summary>
			public static readonly string ItemsCollectionViaItems__ = "ItemsCollectionViaItems__";
		}

		/// <summary>Static CTor. Is executed before the first instance of this entity class is constructed.</summary>
		static PromotionalSaleEntity()
		{
		}

		/// <summary> CTor</summary>
		public PromotionalSaleEntity()
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PromotionalSaleEntity(IEntityFields2 fields)
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this PromotionalSaleEntity</param>
		public PromotionalSaleEntity(IValidator validator)
		{
			// A null validator is allowed, and then no custom validation runs.
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="iD">PK value for PromotionalSale which data should be fetched into this PromotionalSale object</param>
		public PromotionalSaleEntity(System.Int32 iD)
		{
			// The key is set after initialization. A fresh entity with ID assigned this way serves
			// as a fetch target for that row, and it is still counted as new until it is fetched.
			InitClassEmpty(null, null);
			this.ID = iD;
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for PromotionalSale which data should be fetched into this PromotionalSale object</param>
		/// <param name="validator">The custom validator object for this PromotionalSaleEntity</param>
		public PromotionalSaleEntity(System.Int32 iD, IValidator validator)
		{
			// Initialization must come first here as well. Otherwise SetValue would run before
			// Fields exists.
			InitClassEmpty(validator, null);
			this.ID = iD;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected PromotionalSaleEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}


		/// <summary> Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoItems()
		{
			// This builds a filter bucket that selects this sale's related rows for the named
			// navigator. The name must match a navigator registered in the static metadata.
			return CreateRelationInfoForNavigator("Items"); 
		}
		
		/// <summary> Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEbayuserCollectionViaItems()
		{
			return CreateRelationInfoForNavigator("EbayuserCollectionViaItems"); 
		}

		/// <summary> Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoItemsCollectionViaItems()
		{
			return CreateRelationInfoForNavigator("ItemsCollectionViaItems"); 
		}

		/// <summary> Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoItemsCollectionViaItems_()
		{
			return CreateRelationInfoForNavigator("ItemsCollectionViaItems_"); 
		}

		/// <summary> Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoItemsCollectionViaItems__()
		{
			return CreateRelationInfoForNavigator("ItemsCollectionViaItems__"); 
		}

	
		/// <summary>Gets the static meta data of this entity type.</summary>
		/// <returns>the static meta data object of this entity type.</returns>
		protected override EntityStaticMetaDataBase GetEntityStaticMetaData()
		{
			return _staticMetaData;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before OnInitClassMembersComplete, so partial-class code
			// in that hook can rely on injected members.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">Validator object for this entity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// OnInitializing fires before Fields exists, so handlers must not touch field values.
			// OnInitialized fires last, once fields, validator and members are all set.
			OnInitializing();

			// When a fields object is passed in, it is used as is, so a caller can supply fields
			// that are already populated. Only a null argument gets a fresh set. This must happen
			// before InitClassMembers, because hooks run there may read Fields.
			Fields = fields ?? CreateFields();
			Validator = validator;

			InitClassMembers();

			OnInitialized();
		}
		

		/// <summary>Gets the singleton instance of the relations factory and returns relations defined for this entity.</summary>
		public static ElviZa.DAL.RelationClasses.PromotionalSaleRelations Relations { get { return _relationsFactory;}}
#region Class Property Declarations
		/// <summary> The prefetch path element for relation PromotionalSaleEntity.ItemsEntityUsingPromotionalSaleDBID (1:n).</summary>
		public static IPrefetchPathElement2 PrefetchPathItems
		{
			// Each read returns a new prefetch path element with an empty collection of the target
			// type. Callers can therefore add sub-paths without affecting each other.
			get	{ return _staticMetaData.GetPrefetchPathElement("Items", CommonEntityBase.CreateEntityCollection<ItemsEntity>()); }
		}

		/// <summary> The prefetch path element for relation PromotionalSaleEntity.ItemsEntityUsingPromotionalSaleDBID --[LinkType: m:n, EType: ItemsEntity, RelatedEntityName: Ebayuser]--EbayuserEntityUsingSellerDBID.</summary>
		public static IPrefetchPathElement2 PrefetchPathEbayuserCollectionViaItems
		{
			get	{ return _staticMetaData.GetPrefetchPathElement("EbayuserCollectionViaItems", CommonEntityBase.CreateEntityCollection<EbayuserEntity>()); }
		}

		/// <summary> The prefetch path element for relation PromotionalSaleEntity.ItemsEntityUsingPromotionalSaleDBID --[LinkType: m:n, EType: ItemsEntity, RelatedEntityName: Items]--ItemsEntityUsingRelistedItemDbId.</summary>
		public static IPrefetchPathElement2 PrefetchPathItemsCollectionViaItems
		{
			get	{ return _staticMetaData.GetPrefetchPathElement("ItemsCollectionViaItems", CommonEntityBase.CreateEntityCollection<ItemsEntity>()); }
		}

		/// <summary> The prefetch path element for relation PromotionalSaleEntity.ItemsEntityUsingPromotionalSaleDBID --[LinkType: m:n, EType: ItemsEntity, RelatedEntityName: Items]--ItemsEntityUsingOrgItemDbId.</summary>
		public static IPrefetchPathElement2 PrefetchPathItemsCollectionViaItems_
		{
			get	{ return _staticMetaData.GetPrefetchPathElement("ItemsCollectionViaItems_", CommonEntityBase.CreateEntityCollection<ItemsEntity>()); }
		}

		/// <summary> The prefetch path element for relation PromotionalSaleEntity.ItemsEntityUsingPromotionalSaleDBID --[LinkType: m:n, EType: ItemsEntity, RelatedEntityName: Items]--ItemsEntityUsingStockItemTemplateDBID.</summary>
		public static IPrefetchPathElement2 PrefetchPathItemsCollectionViaItems__
		{
			get	{ return _staticMetaData.GetPrefetchPathElement("ItemsCollectionViaItems__", CommonEntityBase.CreateEntityCollection<ItemsEntity>()); }
		}

		/// <summary> The Id property of the Entity PromotionalSale<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 ID
		{
			// GetValue is given the field index from PromotionalSaleFieldIndex. The casts assume
			// the stored value has this exact type.
			get { return (System.Int32)GetValue((int)PromotionalSaleFieldIndex.ID, true); }
			set	{ SetValue((int)PromotionalSaleFieldIndex.ID, value); }
		}

		/// <summary> The EnvID property of the Entity PromotionalSale<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 EnvID
		{
			get { return (System.Int32)GetValue((int)PromotionalSaleFieldIndex.EnvID, true); }
			set	{ SetValue((int)PromotionalSaleFieldIndex.EnvID, value); }
		}

		/// <summary> The DbUserID property of the Entity PromotionalSale<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 DbUserID
		{
			get { return (System.Int32)GetValue((int)PromotionalSaleFieldIndex.DbUserID, true); }
			set	{ SetValue((int)PromotionalSaleFieldIndex.DbUserID, value); }
		}

		/// <summary> The PromotionalSaleName property of the Entity PromotionalSale<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String PromotionalSaleName
		{
			get { return (System.String)GetValue((int)PromotionalSaleFieldIndex.PromotionalSaleName, true); }
			set	{ SetValue((int)PromotionalSaleFieldIndex.PromotionalSaleName, value); }
		}

		/// <summary> The StartTime property of the Entity PromotionalSale<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.DateTime StartTime
		{
			get { return (System.DateTime)GetValue((int)PromotionalSaleFieldIndex.StartTime, true); }
			set	{ SetValue((int)PromotionalSaleFieldIndex.StartTime, value); }
		}

		/// <summary> The EndTime property of the Entity PromotionalSale<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.DateTime EndTime
		{
			// Nothing in this class checks that EndTime falls after StartTime. A validator, if one
			// was passed to a constructor, is the only place here where such a check could sit.
			get { return (System.DateTime)GetValue((int)PromotionalSaleFieldIndex.EndTime, true); }
			set	{ SetValue((int)PromotionalSaleFieldIndex.EndTime, value); }
		}

		/// <summary> The DiscountType property of the Entity PromotionalSale<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 DiscountType
		{
			get { return (System.Int32)GetValue((int)PromotionalSaleFieldIndex.DiscountType, true); }
			set	{ SetValue((int)PromotionalSaleFieldIndex.DiscountType, value); }
		}

		/// <summary> The DiscountValue property of the Entity PromotionalSale<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Decimal DiscountValue
		{
			// DiscountValue is read alongside DiscountType and DiscountValueType. This entity
			// stores all three as given, with no cross-check.
			get { return (System.Decimal)GetValue((int)PromotionalSaleFieldIndex.DiscountValue, true); }
			set	{ SetValue((int)PromotionalSaleFieldIndex.DiscountValue, value); }
		}

		/// <summary> The DiscountValueType property of the Entity PromotionalSale<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 DiscountValueType
		{
			get { return (System.Int32)GetValue((int)PromotionalSaleFieldIndex.DiscountValueType, true); }
			set	{ SetValue((int)PromotionalSaleFieldIndex.DiscountValueType, value); }
		}

		/// <summary> The Comment property of the Entity PromotionalSale<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Byte[] Comment
		{
			// Comment is held as raw bytes, not a string. Any encoding is up to the caller.
			get { return (System.Byte[])GetValue((int)PromotionalSaleFieldIndex.Comment, true); }
			set	{ SetValue((int)PromotionalSaleFieldIndex.Comment, value); }
		}

		/// <summary> The FreeShipping property of the Entity PromotionalSale<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Boolean FreeShipping
		{
			get { return (System.Boolean)GetValue((int)PromotionalSaleFieldIndex.FreeShipping, true); }
			set	{ SetValue((int)PromotionalSaleFieldIndex.FreeShipping, value); }
		}

		/// <summary> The ExternalPromotionalSaleID property of the Entity PromotionalSale<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String ExternalPromotionalSaleID
		{
			get { return (System.String)GetValue((int)PromotionalSaleFieldIndex.ExternalPromotionalSaleID, true); }
			set	{ SetValue((int)PromotionalSaleFieldIndex.ExternalPromotionalSaleID, value); }
		}
	
		/// <summary> The InternalType property of the Entity PromotionalSale<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 InternalType
		{
			get { return (System.Int32)GetValue((int)PromotionalSaleFieldIndex.InternalType, true); }
			set	{ SetValue((int)PromotionalSaleFieldIndex.InternalType, value); }
		}



		/// <summary> Gets the EntityCollection with the related entities of type 'ItemsEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ItemsEntity))]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual EntityCollection<ItemsEntity> Items
		{
			// This collection is built lazily on first read and cached in _items.
			// "PromotionalSale" names the navigator on the ItemsEntity side. The flags passed here
			// mark this as the direct 1:n side and not an m:n view, so items added here are tied
			// back to this sale.
			get { return GetOrCreateEntityCollection<ItemsEntity, ElviZa.DAL.FactoryClasses.ItemsEntityFactory >("PromotionalSale", true, false, ref _items); }
		}		
		/// <summary> Gets / sets the related entity collection of type 'EbayuserEntity', related to the current entity through navigation property 'EbayuserCollectionViaItems'.
		/// These properties should be used for prefetching related collections, for example when you fetch the related collection and want to eager fetch companions Related collections are EntityCollections with 0 or more Entities, and can be assigned to EntityCollections of the same type.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EbayuserEntity))]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual EntityCollection<EbayuserEntity> EbayuserCollectionViaItems
		{
			// This is an m:n view reached through Items. Its flags differ from the 1:n collection:
			// entities are only loaded into it by prefetching, and it does not tie them back to
			// this sale. The string names the navigator on EbayuserEntity.
			get { return GetOrCreateEntityCollection<EbayuserEntity, ElviZa.DAL.FactoryClasses.EbayuserEntityFactory >("PromotionalSaleCollectionViaItems", false, true, ref _ebayuserCollectionViaItems); }
		}
		/// <summary> Gets / sets the related entity collection of type 'ItemsEntity', related to the current entity through navigation property 'ItemsCollectionViaItems'.
		/// These properties should be used for prefetching related collections, for example when you fetch the related collection and want to eager fetch companions Related collections are EntityCollections with 0 or more Entities, and can be assigned to EntityCollections of the same type.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ItemsEntity))]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual EntityCollection<ItemsEntity> ItemsCollectionViaItems
		{
			// The navigator name on the far side matches the one used by the EbayuserEntity
			// collection. That is safe only because it lives on a different entity type,
			// ItemsEntity.
			get { return GetOrCreateEntityCollection<ItemsEntity, ElviZa.DAL.FactoryClasses.ItemsEntityFactory >("PromotionalSaleCollectionViaItems", false, true, ref _itemsCollectionViaItems); }
		}
		/// <summary> Gets / sets the related entity collection of type 'ItemsEntity', related to the current entity through navigation property 'ItemsCollectionViaItems_'.
		/// These properties should be used for prefetching related collections, for example when you fetch the related collection and want to eager fetch companions Related collections are EntityCollections with 0 or more Entities, and can be assigned to EntityCollections of the same type.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ItemsEntity))]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual EntityCollection<ItemsEntity> ItemsCollectionViaItems_
		{
			// The trailing underscore tells this navigator apart from ItemsCollectionViaItems on
			// the same target type. It must stay in step with the metadata name.
			get { return GetOrCreateEntityCollection<ItemsEntity, ElviZa.DAL.FactoryClasses.ItemsEntityFactory >("PromotionalSaleCollectionViaItems_", false, true, ref _itemsCollectionViaItems_); }
		}
		/// <summary> Gets / sets the related entity collection of type 'ItemsEntity', related to the current entity through navigation property 'ItemsCollectionViaItems__'.
		/// These properties should be used for prefetching related collections, for example when you fetch the related collection and want to eager fetch companions Related collections are EntityCollections with 0 or more Entities, and can be assigned to EntityCollections of the same type.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ItemsEntity))]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual EntityCollection<ItemsEntity> ItemsCollectionViaItems__
		{
			// The double underscore is the third ItemsEntity view, reached through
			// StockItemTemplateDBID.
			get { return GetOrCreateEntityCollection<ItemsEntity, ElviZa.DAL.FactoryClasses.ItemsEntityFactory >("PromotionalSaleCollectionViaItems__", false, true, ref _itemsCollectionViaItems__); }
		}

		#endregion

		/// <summary>Models the structure of this entity type.</summary>
		protected class PromotionalSaleEntityStaticMetaData : EntityStaticMetaDataBase
		{
			public PromotionalSaleEntityStaticMetaData()
			{
				// This registers the entity's name, its type id, its class and its factory. The
				// type id must agree with AuctionStudio.DAL.EntityType, or the factory and the
				// fetch logic will create the wrong type.
				SetEntityCoreInfo("PromotionalSaleEntity", InheritanceHierarchyType.None, false, (int)ElviZa.DAL.EntityType.PromotionalSaleEntity, typeof(PromotionalSaleEntity), typeof(ElviZa.DAL.FactoryClasses.PromotionalSaleEntityFactory), false);
				// The name given here must match the string used by
				// CreateRelationInfoForNavigator, by GetPrefetchPathElement and by MemberNames.
				// Renaming one of them without the others breaks lookup by name. The getter and
				// setter lambdas let the runtime read and replace the backing field without
				// reflection.
				AddNavigatorMetaData<PromotionalSaleEntity, EntityCollection<ItemsEntity>>("Items", a => a._items, (a, b) => a._items = b, a => a.Items, () => new ElviZa.DAL.RelationClasses.PromotionalSaleRelations().ItemsEntityUsingPromotionalSaleDBID, typeof(ItemsEntity), (int)ElviZa.DAL.EntityType.ItemsEntity);
				// Each m:n navigator walks two relations: first from this sale to its items
				// through PromotionalSaleDBID, then from those items to the target through a
				// second foreign key. The two alias strings name the entities on each side of that
				// middle hop so the generated join can tell the copies of the item table apart.
				// This one reaches sellers through SellerDBID.
				AddNavigatorMetaData<PromotionalSaleEntity, EntityCollection<EbayuserEntity>>("EbayuserCollectionViaItems", a => a._ebayuserCollectionViaItems, (a, b) => a._ebayuserCollectionViaItems = b, a => a.EbayuserCollectionViaItems, () => new ElviZa.DAL.RelationClasses.PromotionalSaleRelations().ItemsEntityUsingPromotionalSaleDBID, () => new ElviZa.DAL.RelationClasses.ItemsRelations().EbayuserEntityUsingSellerDBID, "PromotionalSaleEntity__", "Items_", typeof(EbayuserEntity), (int)ElviZa.DAL.EntityType.EbayuserEntity);
				// This navigator targets ItemsEntity again, this time through RelistedItemDbId.
				// The item table appears both as the middle hop and as the end, so the aliases
				// passed here keep the joins separate.
				AddNavigatorMetaData<PromotionalSaleEntity, EntityCollection<ItemsEntity>>("ItemsCollectionViaItems", a => a._itemsCollectionViaItems, (a, b) => a._itemsCollectionViaItems = b, a => a.ItemsCollectionViaItems, () => new ElviZa.DAL.RelationClasses.PromotionalSaleRelations().ItemsEntityUsingPromotionalSaleDBID, () => new ElviZa.DAL.RelationClasses.ItemsRelations().ItemsEntityUsingRelistedItemDbId, "PromotionalSaleEntity__", "Items_", typeof(ItemsEntity), (int)ElviZa.DAL.EntityType.ItemsEntity);
				// This navigator uses the same two-hop path, ending on the item referenced by
				// OrgItemDbId.
				AddNavigatorMetaData<PromotionalSaleEntity, EntityCollection<ItemsEntity>>("ItemsCollectionViaItems_", a => a._itemsCollectionViaItems_, (a, b) => a._itemsCollectionViaItems_ = b, a => a.ItemsCollectionViaItems_, () => new ElviZa.DAL.RelationClasses.PromotionalSaleRelations().ItemsEntityUsingPromotionalSaleDBID, () => new ElviZa.DAL.RelationClasses.ItemsRelations().ItemsEntityUsingOrgItemDbId, "PromotionalSaleEntity__", "Items_", typeof(ItemsEntity), (int)ElviZa.DAL.EntityType.ItemsEntity);
				// This navigator uses the same two-hop path, ending on the item referenced by
				// StockItemTemplateDBID.
				AddNavigatorMetaData<PromotionalSaleEntity, EntityCollection<ItemsEntity>>("ItemsCollectionViaItems__", a => a._itemsCollectionViaItems__, (a, b) => a._itemsCollectionViaItems__ = b, a => a.ItemsCollectionViaItems__, () => new ElviZa.DAL.RelationClasses.PromotionalSaleRelations().ItemsEntityUsingPromotionalSaleDBID, () => new ElviZa.DAL.RelationClasses.ItemsRelations().ItemsEntityUsingStockItemTemplateDBID, "PromotionalSaleEntity__", "Items_", typeof(ItemsEntity), (int)ElviZa.DAL.EntityType.ItemsEntity);
			}
		}
	}
}
