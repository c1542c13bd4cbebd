using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.RelationClasses;
using ElviZa.DAL.HelperClasses;

namespace ElviZa.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'StockItemCommodityGroupMapping'.<br/><br/></summary>
	[Serializable]
	[System.Runtime.Serialization.DataContractAttribute()]
	public partial class StockItemCommodityGroupMappingEntity : CommonEntityBase
	{
		/// <summary>
		/// Backing fields for the two navigators. They are written through the setter lambdas
		/// registered in the static meta-data, so the reverse relations stay coupled.
		/// </summary>
		private CommodityGroupEntity _commodityGroup;
		private StockItemEntity _stockItem;
		/// <summary>
		/// Shared per-type meta-data. The navigator names "CommodityGroup" and "StockItem"
		/// registered here must match the string literals used by the relation-info, prefetch and
		/// navigator setter members.
		/// </summary>
		private static StockItemCommodityGroupMappingEntityStaticMetaData _staticMetaData = new StockItemCommodityGroupMappingEntityStaticMetaData();
		private static StockItemCommodityGroupMappingRelations _relationsFactory = new StockItemCommodityGroupMappingRelations();

		/// <summary>Static CTor. Is executed before the first instance of this entity class is constructed.</summary>
		static StockItemCommodityGroupMappingEntity()
		{
		}

		/// <summary> CTor</summary>
		public StockItemCommodityGroupMappingEntity()
		{
			// Parameterless construction creates default fields and attaches no validator.
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public StockItemCommodityGroupMappingEntity(IEntityFields2 fields)
		{
			// A null fields argument falls back to CreateFields in InitClassEmpty.
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this StockItemCommodityGroupMappingEntity</param>
		public StockItemCommodityGroupMappingEntity(IValidator validator)
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="iD">PK value for StockItemCommodityGroupMapping which data should be fetched into this StockItemCommodityGroupMapping object</param>
		public StockItemCommodityGroupMappingEntity(System.Int32 iD) : this(iD, null)
		{
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for StockItemCommodityGroupMapping which data should be fetched into this StockItemCommodityGroupMapping object</param>
		/// <param name="validator">The custom validator object for this StockItemCommodityGroupMappingEntity</param>
		public StockItemCommodityGroupMappingEntity(System.Int32 iD, IValidator validator)
		{
			// The key is set after initialization because SetValue needs the fields object. Unlike
			// the alternate data entity, this key is Int32.
			InitClassEmpty(validator, null);
			this.ID = iD;
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected StockItemCommodityGroupMappingEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Gets an implementation of an IRelationPredicateBucket instance which targets the entity specified. The
		/// IRelationPredicateBucket object contains a predicate expression and a collection of related entities. It is used to pass in 
		/// a relation filter for a query with a DataAccessAdapter to an RDBMS database.</summary>
		/// <remarks>Never modify the IRelationPredicateBucket object returned by this method if the entity on which this method is called was fetched
		/// as part of a query or via LoadAsync methods.</remarks>
		/// <returns>IRelationPredicateBucket instance which can be used to query for entities which are related with this entity instance. </returns>
		public virtual IRelationPredicateBucket GetRelationInfoCommodityGroup()
		{
			// The returned bucket filters on GroupDBID against CommodityGroup. It should not be
			// modified when this entity was fetched as part of a query.
			return this.CreateRelationInfoForNavigator("CommodityGroup"); 
		}

		/// <summary>Gets an implementation of an IRelationPredicateBucket instance which targets the entity specified. The
		/// IRelationPredicateBucket object contains a predicate expression and a collection of related entities. It is used to pass in 
		/// a relation filter for a query with a DataAccessAdapter to an RDBMS database.</summary>
		/// <remarks>Never modify the IRelationPredicateBucket object returned by this method if the entity on which this method is called was fetched
		/// as part of a query or via LoadAsync methods.</remarks>
		/// <returns>IRelationPredicateBucket instance which can be used to query for entities which are related with this entity instance. </returns>
		public virtual IRelationPredicateBucket GetRelationInfoStockItem()
		{
			// The returned bucket filters on StockItemDBID against StockItem. The navigator string
			// must match the meta-data registration.
			return this.CreateRelationInfoForNavigator("StockItem"); 
		}

		/// <summary>Returns the static meta-data Entity definition used by this entity.</summary>
		/// <returns></returns>
		protected override EntityStaticMetaDataBase GetEntityStaticMetaData()
		{
			return _staticMetaData;
		}

		///<summary>Initializes all class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END	
			OnInitClassMembersComplete();
		}

		///<summary>Initializes this class empty, used by all constructors which don't take field values.</summary>
		/// <param name="validator">The validator object for this StockItemCommodityGroupMappingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			
			// Ensures a non-null fields object, whichever constructor called this method.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Runs after Fields and Validator are set, so injected members and the completion hook
			// see a fully initialized entity.
			InitClassMembers();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitialized();
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static StockItemCommodityGroupMappingRelations Relations
		{
			get	{ return _relationsFactory; }
		}

		/// <summary>Returns a prefetch path element object which will load the entity of type 'CommodityGroup' for this entity instance</summary>
		public static IPrefetchPathElement2 PrefetchPathCommodityGroup
		{
			get
			{
				// Each read of this property creates a new empty CommodityGroupEntity collection
				// for the prefetch element.
				return _staticMetaData.GetPrefetchPathElement("CommodityGroup", CommonEntityBase.CreateEntityCollection<CommodityGroupEntity>());
			}
		}

		/// <summary>Returns a prefetch path element object which will load the entity of type 'StockItem' for this entity instance</summary>
		public static IPrefetchPathElement2 PrefetchPathStockItem
		{
			get
			{
				// Each read of this property creates a new empty StockItemEntity collection for
				// the prefetch element.
				return _staticMetaData.GetPrefetchPathElement("StockItem", CommonEntityBase.CreateEntityCollection<StockItemEntity>());
			}
		}


		/// <summary> The ID property of the Entity StockItemCommodityGroupMapping<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 ID
		{
			// A 32-bit key; unboxing to any other integer width would throw.
			get { return (System.Int32)GetValue((int)StockItemCommodityGroupMappingFieldIndex.ID, true); }
			set	{ SetValue((int)StockItemCommodityGroupMappingFieldIndex.ID, value); }
		}
		/// <summary> The StockItemDBID property of the Entity StockItemCommodityGroupMapping<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 StockItemDBID
		{
			// Foreign key to StockItem, registered as the synchronized field for the StockItem
			// navigator.
			get { return (System.Int32)GetValue((int)StockItemCommodityGroupMappingFieldIndex.StockItemDBID, true); }
			set	{ SetValue((int)StockItemCommodityGroupMappingFieldIndex.StockItemDBID, value); }
		}
		/// <summary> The GroupDBID property of the Entity StockItemCommodityGroupMapping<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 GroupDBID
		{
			// Foreign key to CommodityGroup, registered as the synchronized field for the
			// CommodityGroup navigator.
			get { return (System.Int32)GetValue((int)StockItemCommodityGroupMappingFieldIndex.GroupDBID, true); }
			set	{ SetValue((int)StockItemCommodityGroupMappingFieldIndex.GroupDBID, value); }
		}

		/// <summary> Gets / sets related entity of type 'CommodityGroupEntity' which has to be set using a fetch action earlier. If no related entity is set for this relation, null is returned.<br/><br/>
		/// When set, also the reverse relation is updated, that is, the related entity is coupled to this entity using its reverse relation.<br/></summary>
		[Browsable(true)]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual CommodityGroupEntity CommodityGroup
		{
			get { return _commodityGroup; }
			// Routed through the framework so the reverse relation and GroupDBID are updated
			// together with _commodityGroup.
			set	{ SetSingleRelatedEntityNavigator(value, "CommodityGroup"); }
		}

		/// <summary> Gets / sets related entity of type 'StockItemEntity' which has to be set using a fetch action earlier. If no related entity is set for this relation, null is returned.<br/><br/>
		/// When set, also the reverse relation is updated, that is, the related entity is coupled to this entity using its reverse relation.<br/></summary>
		[Browsable(true)]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual StockItemEntity StockItem
		{
			get { return _stockItem; }
			// Routed through the framework so the reverse relation and StockItemDBID are updated
			// together with _stockItem.
			set	{ SetSingleRelatedEntityNavigator(value, "StockItem"); }
		}


		/// <summary>Member names class, which is used to specify member names of this entity type in e.g. filtering.</summary>
		public static class MemberNames
		{
			/// <summary>Member name CommodityGroup </summary>
			public static readonly string CommodityGroup = "CommodityGroup";
			/// <summary>Member name StockItem </summary>
			public static readonly string StockItem = "StockItem";
		}

		/// <summary>Class which holds the static meta-data of this entity.</summary>
		protected class StockItemCommodityGroupMappingEntityStaticMetaData : EntityStaticMetaDataBase
		{
			public StockItemCommodityGroupMappingEntityStaticMetaData()
			{
				// Registers this type with no inheritance hierarchy and ties it to its factory,
				// which the framework uses to create instances when fetching.
				SetEntityCoreInfo("StockItemCommodityGroupMappingEntity", InheritanceHierarchyType.None, false, (int)ElviZa.DAL.EntityType.StockItemCommodityGroupMappingEntity, typeof(StockItemCommodityGroupMappingEntity), typeof(StockItemCommodityGroupMappingEntityFactory), false);
				// CommodityGroup navigator joined on GroupDBID. "StockItemCommodityGroupMapping"
				// is the reverse navigator name on CommodityGroupEntity.
				AddNavigatorMetaData<StockItemCommodityGroupMappingEntity, CommodityGroupEntity>("CommodityGroup", "StockItemCommodityGroupMapping", (a, b) => a._commodityGroup = b, a => a._commodityGroup, (a, b) => a.CommodityGroup = b, ElviZa.DAL.RelationClasses.StaticStockItemCommodityGroupMappingRelations.CommodityGroupEntityUsingGroupDBIDStatic, () => new StockItemCommodityGroupMappingRelations().CommodityGroupEntityUsingGroupDBID, null, new int[] { (int)ElviZa.DAL.StockItemCommodityGroupMappingFieldIndex.GroupDBID }, null, true, (int)ElviZa.DAL.EntityType.CommodityGroupEntity);
				// StockItem navigator joined on StockItemDBID. Each navigator lists only its own
				// foreign key field, so setting one navigator leaves the other foreign key
				// untouched.
				AddNavigatorMetaData<StockItemCommodityGroupMappingEntity, StockItemEntity>("StockItem", "StockItemCommodityGroupMapping", (a, b) => a._stockItem = b, a => a._stockItem, (a, b) => a.StockItem = b, ElviZa.DAL.RelationClasses.StaticStockItemCommodityGroupMappingRelations.StockItemEntityUsingStockItemDBIDStatic, () => new StockItemCommodityGroupMappingRelations().StockItemEntityUsingStockItemDBID, null, new int[] { (int)ElviZa.DAL.StockItemCommodityGroupMappingFieldIndex.StockItemDBID }, null, true, (int)ElviZa.DAL.EntityType.StockItemEntity);
			}
		}
	}
}
