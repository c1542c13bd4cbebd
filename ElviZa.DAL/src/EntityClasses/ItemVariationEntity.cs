using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Runtime.Serialization;
using System.ComponentModel;
using ElviZa.DAL;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.RelationClasses;

namespace ElviZa.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ItemVariation'.<br/><br/></summary>
	[Serializable, DataContract()]
	public partial class ItemVariationEntity : CommonEntityBase
	{
		/// <summary>
		/// Backing fields for the navigators. The metadata lambdas below read and write these
		/// directly, so renaming one means updating the matching AddNavigatorMetaData call.
		/// </summary>
		private EntityCollection<ItemVariationImagesMappingEntity> _itemVariationImagesMapping;
		private EntityCollection<ApImagesEntity> _apImagesCollectionViaItemVariationImagesMapping;
		private ItemsEntity _items;
		private StockItemEntity _stockItem;
		/// <summary>
		/// This is built once per type at type initialization and shared by every instance. Its
		/// constructor registers all navigators before any entity can ask for relation info or
		/// prefetch paths.
		/// </summary>
		private static ItemVariationEntityStaticMetaData _staticMetaData = new ItemVariationEntityStaticMetaData();
		/// <summary>
		/// This is a single shared relations factory, returned by the static Relations property. It
		/// holds no per-entity state.
		/// </summary>
		private static ItemVariationRelations _relationsFactory = new ItemVariationRelations();

		/// <summary>All names of properties of an entity.</summary>
		public static class MemberNames
		{ 
			/// <summary>Member name Items.</summary>
			public static readonly string Items = "Items";
			/// <summary>Member name StockItem.</summary>
			public static readonly string StockItem = "StockItem";
			/// <summary>Member name ItemVariationImagesMapping.</summary>
			public static readonly string ItemVariationImagesMapping = "ItemVariationImagesMapping";
			/// <summary>Member name ApImagesCollectionViaItemVariationImagesMapping.</summary>
			public static readonly string ApImagesCollectionViaItemVariationImagesMapping = "ApImagesCollectionViaItemVariationImagesMapping";
		}


		/// <summary>The Status property of the Entity ItemVariation</summary>
		public virtual ElviZa.DAL.TypeClasses.ItemStatus Status
		{
			get { return (ElviZa.DAL.TypeClasses.ItemStatus)GetValue((int)ItemVariationFieldIndex.Status, true); }
			set { SetValue((int)ItemVariationFieldIndex.Status, value); }
		}

		/// <summary>Static meta-data storage for navigator related information</summary>
		protected class ItemVariationEntityStaticMetaData : EntityStaticMetaDataBase
		{
			/// <summary>
			/// These navigator names must match the strings used by GetRelationInfo*, the
			/// PrefetchPath* properties and SetSingleRelatedEntityNavigator further down. A
			/// mismatch fails only at runtime.
			/// </summary>
			public ItemVariationEntityStaticMetaData()
			{
				SetEntityCoreInfo("ItemVariationEntity", InheritanceHierarchyType.None, false, (int)ElviZa.DAL.EntityType.ItemVariationEntity, typeof(ItemVariationEntity), typeof(ItemVariationEntityFactory), false);
				// This is the 1:n side to the mapping table, joined on the mapping's
				// ItemVariationDBID column.
				AddNavigatorMetaData<ItemVariationEntity, EntityCollection<ItemVariationImagesMappingEntity>>("ItemVariationImagesMapping", a => a._itemVariationImagesMapping, (a, b) => a._itemVariationImagesMapping = b, a => a.ItemVariationImagesMapping, () => new ItemVariationRelations().ItemVariationImagesMappingEntityUsingItemVariationDBID, typeof(ItemVariationImagesMappingEntity), (int)ElviZa.DAL.EntityType.ItemVariationImagesMappingEntity);
				// This is the m:1 link to ItemsEntity. "VariationEntities" is the name of the
				// opposite navigator on ItemsEntity, and ItemDBID is the foreign key field that
				// this relation syncs.
				AddNavigatorMetaData<ItemVariationEntity, ItemsEntity>("Items", "VariationEntities", (a, b) => a._items = b, a => a._items, (a, b) => a.Items = b, ElviZa.DAL.RelationClasses.StaticItemVariationRelations.ItemsEntityUsingItemDBIDStatic, () => new ItemVariationRelations().ItemsEntityUsingItemDBID, null, new int[] { (int)ItemVariationFieldIndex.ItemDBID }, null, true, (int)ElviZa.DAL.EntityType.ItemsEntity);
				// This is the m:1 link to StockItemEntity through StockItemDBID. The opposite side
				// is named "ItemVariation".
				AddNavigatorMetaData<ItemVariationEntity, StockItemEntity>("StockItem", "ItemVariation", (a, b) => a._stockItem = b, a => a._stockItem, (a, b) => a.StockItem = b, ElviZa.DAL.RelationClasses.StaticItemVariationRelations.StockItemEntityUsingStockItemDBIDStatic, () => new ItemVariationRelations().StockItemEntityUsingStockItemDBID, null, new int[] { (int)ItemVariationFieldIndex.StockItemDBID }, null, true, (int)ElviZa.DAL.EntityType.StockItemEntity);
				// This is the m:n path to images: first to the mapping rows via ItemVariationDBID,
				// then from the mapping to ApImagesEntity via ImageDBID. The aliases keep the two
				// joins apart.
				AddNavigatorMetaData<ItemVariationEntity, EntityCollection<ApImagesEntity>>("ApImagesCollectionViaItemVariationImagesMapping", a => a._apImagesCollectionViaItemVariationImagesMapping, (a, b) => a._apImagesCollectionViaItemVariationImagesMapping = b, a => a.ApImagesCollectionViaItemVariationImagesMapping, () => new ItemVariationRelations().ItemVariationImagesMappingEntityUsingItemVariationDBID, () => new ItemVariationImagesMappingRelations().ApImagesEntityUsingImageDBID, "ItemVariationEntity__", "ItemVariationImagesMapping_", typeof(ApImagesEntity), (int)ElviZa.DAL.EntityType.ApImagesEntity);
			}
		}
		
		/// <summary>CTor</summary>
		public ItemVariationEntity()
		{
			// All public constructors funnel through InitClassEmpty, so the initialization hooks
			// run in the same order whichever one is used.
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the Fields property. Remains focused on the same Entity.</param>
		public ItemVariationEntity(IEntityFields2 fields)
		{
			// The supplied fields object becomes this entity's Fields. It is used as given, not
			// copied here.
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this ItemVariationEntity</param>
		public ItemVariationEntity(IValidator validator)
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>CTor</summary>
		/// <param name="iD">PK value for ItemVariation which data should be fetched into this ItemVariation object</param>
		public ItemVariationEntity(System.Int32 iD) : this(iD, null)
		{
		}

		/// <summary>CTor</summary>
		/// <param name="iD">PK value for ItemVariation which data should be fetched into this ItemVariation object</param>
		/// <param name="validator">The custom validator object for this ItemVariationEntity</param>
		public ItemVariationEntity(System.Int32 iD, IValidator validator)
		{
			// Fields must exist before ID is assigned, so initialization runs first. This
			// constructor only sets the primary key value; nothing in it reads from the database.
			InitClassEmpty(validator, null);
			ID = iD;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"> The info.</param>
		/// <param name="context"> The context.</param>
		protected ItemVariationEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}


		/// <summary>Gets the IRelationPredicateBucket object which represents the related entities, related to the containing instance of this entity, based on the relation(s) represented by this relation info object.</summary>
		/// <returns>IRelationPredicateBucket with related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoItemVariationImagesMapping() { return CreateRelationInfoForNavigator("ItemVariationImagesMapping"); }

		/// <summary>Gets the IRelationPredicateBucket object which represents the related entities, related to the containing instance of this entity, based on the relation(s) represented by this relation info object.</summary>
		/// <returns>IRelationPredicateBucket with related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoApImagesCollectionViaItemVariationImagesMapping() { return CreateRelationInfoForNavigator("ApImagesCollectionViaItemVariationImagesMapping"); }

		/// <summary>Gets the IRelationPredicateBucket object which represents the related entities, related to the containing instance of this entity, based on the relation(s) represented by this relation info object.</summary>
		/// <returns>IRelationPredicateBucket with related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoItems() { return CreateRelationInfoForNavigator("Items"); }

		/// <summary>Gets the IRelationPredicateBucket object which represents the related entities, related to the containing instance of this entity, based on the relation(s) represented by this relation info object.</summary>
		/// <returns>IRelationPredicateBucket with related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoStockItem() { return CreateRelationInfoForNavigator("StockItem"); }

		/// <summary>Gets the static meta data of this entity type.</summary>
		/// <returns>The static meta data object</returns>
		protected override EntityStaticMetaDataBase GetEntityStaticMetaData() { return _staticMetaData; }


		#region Class Property Declarations
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Injection runs before OnInitClassMembersComplete, so code in that hook can rely on
			// injected members.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ItemVariationEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The order is: OnInitializing, then fields, then validator, then members, then
			// OnInitialized. Hooks in the partial class see the state that matches their position
			// in this sequence.
			OnInitializing();
			// When fields is null, a fresh empty field set is created, so Fields is never left
			// null after construction.
			Fields = fields ?? CreateFields();
			// The validator may be null; the parameterless and fields-only constructors pass null.
			Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary>Returns an instance of the ORMRelations class which has factory methods to create instances of relation objects which represent the relations for this entity.</summary>
		public static ElviZa.DAL.RelationClasses.ItemVariationRelations Relations
		{
			// Every call returns the same static factory instance.
			get	{ return _relationsFactory; }
		}

		/// <summary>Returns a PrefetchPathElement2 object, which represents the relation object mentioned</summary>
		/// <returns>IPrefetchPathElement2 ready to use for prefetching/</returns>
		public static IPrefetchPathElement2 PrefetchPathItemVariationImagesMapping
		{
			// Each read creates a new prefetch element with an empty collection. Callers therefore
			// get independent elements and can configure one without affecting another.
			get { return _staticMetaData.GetPrefetchPathElement("ItemVariationImagesMapping", CommonEntityBase.CreateEntityCollection<ItemVariationImagesMappingEntity>()); }
		}
		/// <summary>Returns a PrefetchPathElement2 object, which represents the relation object mentioned</summary>
		/// <returns>IPrefetchPathElement2 ready to use for prefetching/</returns>
		public static IPrefetchPathElement2 PrefetchPathApImagesCollectionViaItemVariationImagesMapping
		{
			get { return _staticMetaData.GetPrefetchPathElement("ApImagesCollectionViaItemVariationImagesMapping", CommonEntityBase.CreateEntityCollection<ApImagesEntity>()); }
		}
		/// <summary>Returns a PrefetchPathElement2 object, which represents the relation object mentioned</summary>
		/// <returns>IPrefetchPathElement2 ready to use for prefetching/</returns>
		public static IPrefetchPathElement2 PrefetchPathItems
		{
			// This is a single related entity, but the prefetch path still takes a collection to
			// hold the fetched rows.
			get { return _staticMetaData.GetPrefetchPathElement("Items", CommonEntityBase.CreateEntityCollection<ItemsEntity>()); }
		}
		/// <summary>Returns a PrefetchPathElement2 object, which represents the relation object mentioned</summary>
		/// <returns>IPrefetchPathElement2 ready to use for prefetching/</returns>
		public static IPrefetchPathElement2 PrefetchPathStockItem
		{
			get { return _staticMetaData.GetPrefetchPathElement("StockItem", CommonEntityBase.CreateEntityCollection<StockItemEntity>()); }
		}

		/// <summary>The ID property of the Entity ItemVariation<br/><br/></summary>
		[DataMemberAttribute()]  
		public virtual System.Int32 ID
		{
			// The value is unboxed to Int32 on read. If the stored value is not an Int32, the cast
			// throws.
			get { return (System.Int32)GetValue((int)ItemVariationFieldIndex.ID, true); }
			set	{ SetValue((int)ItemVariationFieldIndex.ID, value);	}
		}

		/// <summary>The EnvironmentID property of the Entity ItemVariation<br/><br/></summary>
		[DataMemberAttribute()]  
		public virtual System.Int32 EnvironmentID
		{
			get { return (System.Int32)GetValue((int)ItemVariationFieldIndex.EnvironmentID, true); }
			set	{ SetValue((int)ItemVariationFieldIndex.EnvironmentID, value);	}
		}

		/// <summary>The DbUserID property of the Entity ItemVariation<br/><br/></summary>
		[DataMemberAttribute()]  
		public virtual System.Int32 DbUserID
		{
			get { return (System.Int32)GetValue((int)ItemVariationFieldIndex.DbUserID, true); }
			set	{ SetValue((int)ItemVariationFieldIndex.DbUserID, value);	}
		}

		/// <summary>The ItemDBID property of the Entity ItemVariation<br/><br/></summary>
		[DataMemberAttribute()]  
		public virtual System.Int32 ItemDBID
		{
			// This is the foreign key behind the Items navigator. Assigning Items through its
			// setter keeps this value in step, as registered in the metadata.
			get { return (System.Int32)GetValue((int)ItemVariationFieldIndex.ItemDBID, true); }
			set	{ SetValue((int)ItemVariationFieldIndex.ItemDBID, value);	}
		}

		/// <summary>The StockItemDBID property of the Entity ItemVariation<br/><br/></summary>
		[DataMemberAttribute()]  
		public virtual System.Int32 StockItemDBID
		{
			// This is the foreign key behind the StockItem navigator, synced in the same way as
			// ItemDBID.
			get { return (System.Int32)GetValue((int)ItemVariationFieldIndex.StockItemDBID, true); }
			set	{ SetValue((int)ItemVariationFieldIndex.StockItemDBID, value);	}
		}

		/// <summary>The Name property of the Entity ItemVariation<br/><br/></summary>
		[DataMemberAttribute()]  
		public virtual System.String Name
		{
			// Reference-typed fields like this one can come back null; no default is substituted
			// here.
			get { return (System.String)GetValue((int)ItemVariationFieldIndex.Name, true); }
			set	{ SetValue((int)ItemVariationFieldIndex.Name, value);	}
		}

		/// <summary>The Sku property of the Entity ItemVariation<br/><br/></summary>
		[DataMemberAttribute()]  
		public virtual System.String Sku
		{
			get { return (System.String)GetValue((int)ItemVariationFieldIndex.Sku, true); }
			set	{ SetValue((int)ItemVariationFieldIndex.Sku, value);	}
		}

		/// <summary>The VariationSpecificsData property of the Entity ItemVariation<br/><br/></summary>
		[DataMemberAttribute()]  
		public virtual System.String VariationSpecificsData
		{
			get { return (System.String)GetValue((int)ItemVariationFieldIndex.VariationSpecificsData, true); }
			set	{ SetValue((int)ItemVariationFieldIndex.VariationSpecificsData, value);	}
		}

		/// <summary>The VariationSpecificsCount property of the Entity ItemVariation<br/><br/></summary>
		[DataMemberAttribute()]  
		public virtual System.Int32 VariationSpecificsCount
		{
			get { return (System.Int32)GetValue((int)ItemVariationFieldIndex.VariationSpecificsCount, true); }
			set	{ SetValue((int)ItemVariationFieldIndex.VariationSpecificsCount, value);	}
		}

		/// <summary>The Quantity property of the Entity ItemVariation<br/><br/></summary>
		[DataMemberAttribute()]  
		public virtual System.Int32 Quantity
		{
			get { return (System.Int32)GetValue((int)ItemVariationFieldIndex.Quantity, true); }
			set	{ SetValue((int)ItemVariationFieldIndex.Quantity, value);	}
		}

		/// <summary>The Price property of the Entity ItemVariation<br/><br/></summary>
		[DataMemberAttribute()]  
		public virtual System.Decimal Price
		{
			// Price is stored as decimal, so values keep exact base-10 precision, for example
			// 19.99 stays 19.99.
			get { return (System.Decimal)GetValue((int)ItemVariationFieldIndex.Price, true); }
			set	{ SetValue((int)ItemVariationFieldIndex.Price, value);	}
		}

		/// <summary>The CustomItemSpecifics property of the Entity ItemVariation<br/><br/></summary>
		[DataMemberAttribute()]  
		public virtual System.String CustomItemSpecifics
		{
			get { return (System.String)GetValue((int)ItemVariationFieldIndex.CustomItemSpecifics, true); }
			set	{ SetValue((int)ItemVariationFieldIndex.CustomItemSpecifics, value);	}
		}

		/// <summary>The QuantitySold property of the Entity ItemVariation<br/><br/></summary>
		[DataMemberAttribute()]  
		public virtual System.Int32 QuantitySold
		{
			get { return (System.Int32)GetValue((int)ItemVariationFieldIndex.QuantitySold, true); }
			set	{ SetValue((int)ItemVariationFieldIndex.QuantitySold, value);	}
		}

		/// <summary>The Key property of the Entity ItemVariation<br/><br/></summary>
		[DataMemberAttribute()]  
		public virtual System.String Key
		{
			get { return (System.String)GetValue((int)ItemVariationFieldIndex.Key, true); }
			set	{ SetValue((int)ItemVariationFieldIndex.Key, value);	}
		}

		/// <summary>The QuantityAvailable property of the Entity ItemVariation<br/><br/></summary>
		[DataMemberAttribute()]  
		public virtual System.Int32 QuantityAvailable
		{
			get { return (System.Int32)GetValue((int)ItemVariationFieldIndex.QuantityAvailable, true); }
			set	{ SetValue((int)ItemVariationFieldIndex.QuantityAvailable, value);	}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'ItemVariationImagesMappingEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		[TypeContainedAttribute(typeof(ItemVariationImagesMappingEntity))]
		[DataMemberAttribute()]
		public virtual ElviZa.DAL.HelperClasses.EntityCollection<ItemVariationImagesMappingEntity> ItemVariationImagesMapping
		{
			// "ItemVariation" is the navigator name on ItemVariationImagesMappingEntity that
			// points back here. The collection is created on first access and cached in the
			// backing field.
			get	{ return GetOrCreateEntityCollection<ItemVariationImagesMappingEntity, ItemVariationImagesMappingEntityFactory>("ItemVariation", true, false, ref _itemVariationImagesMapping); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'ApImagesEntity' which are related to this entity via a relation of type 'm:n'.</summary>
		[TypeContainedAttribute(typeof(ApImagesEntity))]
		[DataMemberAttribute()]
		public virtual ElviZa.DAL.HelperClasses.EntityCollection<ApImagesEntity> ApImagesCollectionViaItemVariationImagesMapping
		{
			// This m:n collection has no opposite navigator name, and its flags differ from the
			// 1:n collection above. Its contents come from the path through the mapping table, not
			// from direct edits.
			get { return GetOrCreateEntityCollection<ApImagesEntity, ApImagesEntityFactory>("", false, true, ref _apImagesCollectionViaItemVariationImagesMapping); }
		}

		/// <summary>Gets / sets related entity of type 'ItemsEntity' which has a m:1 relation with this entity.<br/><br/>This property is read/write.</summary>
		[Browsable(true)]
		[DataMemberAttribute()]
		public virtual ItemsEntity Items
		{
			// The getter returns only what is already loaded or assigned; reading it triggers no
			// fetch.
			get { return _items; }
			// Assignment goes through the navigator machinery so the ItemDBID foreign key and the
			// opposite collection are updated together.
			set { SetSingleRelatedEntityNavigator(value, "Items"); }
		}

		/// <summary>Gets / sets related entity of type 'StockItemEntity' which has a m:1 relation with this entity.<br/><br/>This property is read/write.</summary>
		[Browsable(true)]
		[DataMemberAttribute()]
		public virtual StockItemEntity StockItem
		{
			get { return _stockItem; }
			// This works like Items: setting it updates StockItemDBID and the "ItemVariation" side
			// of StockItemEntity.
			set { SetSingleRelatedEntityNavigator(value, "StockItem"); }
		}
		#endregion
	}
}
