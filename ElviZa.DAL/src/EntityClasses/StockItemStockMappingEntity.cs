using ElviZa.DAL.RelationClasses;
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Security.Permissions;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
namespace ElviZa.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'StockItemStockMapping'.</summary>
	[Serializable, System.Runtime.Serialization.DataContractAttribute]
	public class StockItemStockMappingEntity : CommonEntityBase
	{
		/// <summary>
		/// Lazily filled backing field for the 1:n TransactionBookStatus collection; it stays null
		/// until the property getter first runs.
		/// </summary>
		private EntityCollection<TransactionBookStatusEntity> _transactionBookStatus;
		private StockItemEntity _stockItem;
		private StockLocationEntity _stockLocation;

		/// <summary>
		/// Built once per type and shared by all instances; the navigators registered below are
		/// what the prefetch paths and GetRelationInfo methods look up by name.
		/// </summary>
		private static StockItemStockMappingEntityStaticMetaData _staticMetaData = new StockItemStockMappingEntityStaticMetaData();
		private static ElviZa.DAL.RelationClasses.StockItemStockMappingRelations _relationsFactory = new ElviZa.DAL.RelationClasses.StockItemStockMappingRelations();

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			/// <summary>Member name StockItem</summary>
			public static readonly string StockItem = "StockItem";

			/// <summary>Member name StockLocation</summary>
			public static readonly string StockLocation = "StockLocation";

			/// <summary>Member name TransactionBookStatus</summary>
			public static readonly string TransactionBookStatus = "TransactionBookStatus";

		}

		/// <summary>Static meta-data storage for navigator related information</summary>
		protected class StockItemStockMappingEntityStaticMetaData : EntityStaticMetaDataBase
		{
			public StockItemStockMappingEntityStaticMetaData()
			{
				// Registers this type with the runtime under its EntityType value and factory, so
				// fetches produce StockItemStockMappingEntity instances.
				SetEntityCoreInfo("StockItemStockMappingEntity", InheritanceHierarchyType.None, false, (int)ElviZa.DAL.EntityType.StockItemStockMappingEntity, typeof(StockItemStockMappingEntity), typeof(ElviZa.DAL.FactoryClasses.StockItemStockMappingEntityFactory), false);
				// The 1:n navigator to TransactionBookStatus is registered with getter and setter
				// lambdas over _transactionBookStatus, keyed on the StockItemStockMappingDBID
				// relation.
				AddNavigatorMetaData<StockItemStockMappingEntity, EntityCollection<TransactionBookStatusEntity>>("TransactionBookStatus", a => a._transactionBookStatus, (a, b) => a._transactionBookStatus = b, a => a.TransactionBookStatus, () => new ElviZa.DAL.RelationClasses.StockItemStockMappingRelations().TransactionBookStatusEntityUsingStockItemStockMappingDBID, typeof(TransactionBookStatusEntity), (int)ElviZa.DAL.EntityType.TransactionBookStatusEntity);
				// Many-to-one to StockItem through StockItemDBID; "StockItemStockMapping" names
				// the reverse navigator on StockItemEntity, so both sides are kept in step when
				// one is set.
				AddNavigatorMetaData<StockItemStockMappingEntity, StockItemEntity>("StockItem", "StockItemStockMapping", (a, b) => a._stockItem = b, a => a._stockItem, (a, b) => a.StockItem = b, StaticStockItemStockMappingRelations.StockItemEntityUsingStockItemDBIDStatic, () => new StockItemStockMappingRelations().StockItemEntityUsingStockItemDBID, null, new int[] { (int)StockItemStockMappingFieldIndex.StockItemDBID }, null, true, 58);
				// Many-to-one to StockLocation through StockLocationDBID, with the same reverse
				// name on StockLocationEntity.
				AddNavigatorMetaData<StockItemStockMappingEntity, StockLocationEntity>("StockLocation", "StockItemStockMapping", (a, b) => a._stockLocation = b, a => a._stockLocation, (a, b) => a.StockLocation = b, StaticStockItemStockMappingRelations.StockLocationEntityUsingStockLocationDBIDStatic, () => new StockItemStockMappingRelations().StockLocationEntityUsingStockLocationDBID, null, new int[] { (int)StockItemStockMappingFieldIndex.StockLocationDBID }, null, true, 71);
			}
		}
		
		/// <summary>Initializes a new instance of the <see cref="StockItemStockMappingEntity"/> class.</summary>
		public StockItemStockMappingEntity()
		{
			// Every constructor ends up here; with null fields a fresh field set is created and
			// the entity starts out as new.
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="StockItemStockMappingEntity"/> class</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public StockItemStockMappingEntity(IEntityFields2 fields)
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="StockItemStockMappingEntity"/> class</summary>
		/// <param name="validator">The custom validator object for this StockItemStockMappingEntity</param>
		public StockItemStockMappingEntity(IValidator validator)
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>Initializes a new instance of the <see cref="StockItemStockMappingEntity"/> class</summary>
		/// <param name="iD">PK value for this StockItemStockMapping object</param>
		public StockItemStockMappingEntity(System.Int64 iD):  this(iD, null)
		{
		}

		/// <summary>Initializes a new instance of the <see cref="StockItemStockMappingEntity"/> class</summary>
		/// <param name="iD">PK value for this StockItemStockMapping object</param>
		/// <param name="validator">The custom validator object for this StockItemStockMappingEntity</param>
		public StockItemStockMappingEntity(System.Int64 iD, IValidator validator)
		{
			// Fields must exist before the PK can be assigned, so initialization comes first.
			InitClassEmpty(validator, null);
			// The PK is Int64 here, unlike the Int32 keys it refers to; only the value is set and
			// nothing is fetched.
			this.ID = iD;
		}

		/// <summary>Protected constructor, for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected StockItemStockMappingEntity(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of 'TransactionBookStatus' for this entity using the relation StockItemStockMapping.TransactionBookStatusEntityUsingStockItemStockMappingDBID (as Source into Target TransactionBookStatus)</summary>
		/// <returns>A new IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoTransactionBookStatus() { return this.CreateRelationInfoForNavigator("TransactionBookStatus"); }
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of 'StockItem' for this entity using the relation StockItemStockMapping.StockItemEntityUsingStockItemDBID (as Source into Target StockItem)</summary>
		/// <returns>A new IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoStockItem() { return this.CreateRelationInfoForNavigator("StockItem"); }
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of 'StockLocation' for this entity using the relation StockItemStockMapping.StockLocationEntityUsingStockLocationDBID (as Source into Target StockLocation)</summary>
		/// <returns>A new IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoStockLocation() { return this.CreateRelationInfoForNavigator("StockLocation"); }

		/// <summary>Gets the static meta data of this entity type.</summary>
		/// <returns>The static meta data object</returns>
		protected override EntityStaticMetaDataBase GetEntityStaticMetaData() { return _staticMetaData; }

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Injection happens before the completion hook so that overrides already see injected
			// members.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this StockItemStockMappingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// OnInitializing runs before Fields exists; OnInitialized runs after fields, validator
			// and members are all in place.
			OnInitializing();
			// A null argument falls back to CreateFields, so Fields is never null after
			// construction.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}
		
		/// <summary>Gets a prefetch path element which can be used for prefetching the collection of related 'TransactionBookStatusEntity'. This prefetch path element will fetch the related entity using StockItemStockMapping.TransactionBookStatusEntityUsingStockItemStockMappingDBID (as Source into Target TransactionBookStatus)</summary>
		/// <returns>A new IPrefetchPathElement2 instance, prefilled with all required data to walk this path</returns>
		public static IPrefetchPathElement2 PrefetchPathTransactionBookStatus { get { return _staticMetaData.GetPrefetchPathElement("TransactionBookStatus", CommonEntityBase.CreateEntityCollection<TransactionBookStatusEntity>()); } }
		/// <summary>Gets a prefetch path element which can be used for prefetching the collection of related 'StockItemEntity'. This prefetch path element will fetch the related entity using StockItemStockMapping.StockItemEntityUsingStockItemDBID (as Source into Target StockItem)</summary>
		/// <returns>A new IPrefetchPathElement2 instance, prefilled with all required data to walk this path</returns>
		public static IPrefetchPathElement2 PrefetchPathStockItem { get { return _staticMetaData.GetPrefetchPathElement("StockItem", CommonEntityBase.CreateEntityCollection<StockItemEntity>()); } }
		/// <summary>Gets a prefetch path element which can be used for prefetching the collection of related 'StockLocationEntity'. This prefetch path element will fetch the related entity using StockItemStockMapping.StockLocationEntityUsingStockLocationDBID (as Source into Target StockLocation)</summary>
		/// <returns>A new IPrefetchPathElement2 instance, prefilled with all required data to walk this path</returns>
		public static IPrefetchPathElement2 PrefetchPathStockLocation { get { return _staticMetaData.GetPrefetchPathElement("StockLocation", CommonEntityBase.CreateEntityCollection<StockLocationEntity>()); } }

		/// <summary>Gets the StockItemStockMappingRelations relations object, which can be used to traverse relations from this entity.</summary>
		/// <returns>The StockItemStockMappingRelations object to traverse</returns>
		public static ElviZa.DAL.RelationClasses.StockItemStockMappingRelations Relations { get { return _relationsFactory; } }

		/// <summary>Gets / sets the value of the 'ID' field.<br/><br/></summary>
		[DataMember]public virtual System.Int64 ID
		{
			// The value unboxes to Int64; a field holding any other boxed type throws an
			// InvalidCastException on read.
			get { return (System.Int64)GetValue((int)StockItemStockMappingFieldIndex.ID, true); }
			set { SetValue((int)StockItemStockMappingFieldIndex.ID, value); }
		}

		/// <summary>Gets / sets the value of the 'EnvID' field.<br/><br/></summary>
		[DataMember]public virtual System.Int32 EnvID
		{
			get { return (System.Int32)GetValue((int)StockItemStockMappingFieldIndex.EnvID, true); }
			set { SetValue((int)StockItemStockMappingFieldIndex.EnvID, value); }
		}

		/// <summary>Gets / sets the value of the 'StockItemDBID' field.<br/><br/></summary>
		[DataMember]public virtual System.Int32 StockItemDBID
		{
			// Foreign key that the StockItem navigator is keyed on; setting it does not load the
			// navigator.
			get { return (System.Int32)GetValue((int)StockItemStockMappingFieldIndex.StockItemDBID, true); }
			set { SetValue((int)StockItemStockMappingFieldIndex.StockItemDBID, value); }
		}

		/// <summary>Gets / sets the value of the 'StockLocationDBID' field.<br/><br/></summary>
		[DataMember]public virtual System.Int32 StockLocationDBID
		{
			// Foreign key that the StockLocation navigator is keyed on.
			get { return (System.Int32)GetValue((int)StockItemStockMappingFieldIndex.StockLocationDBID, true); }
			set { SetValue((int)StockItemStockMappingFieldIndex.StockLocationDBID, value); }
		}

		/// <summary>Gets / sets the value of the 'SortOrder' field.<br/><br/></summary>
		[DataMember]public virtual System.Int16 SortOrder
		{
			get { return (System.Int16)GetValue((int)StockItemStockMappingFieldIndex.SortOrder, true); }
			set { SetValue((int)StockItemStockMappingFieldIndex.SortOrder, value); }
		}

		/// <summary>Gets / sets the value of the 'Stock' field.<br/><br/></summary>
		[DataMember]public virtual System.Int32 Stock
		{
			// Stock and StockReserved are separate Int32 columns; nothing here keeps StockReserved
			// within Stock or stops either from going below zero.
			get { return (System.Int32)GetValue((int)StockItemStockMappingFieldIndex.Stock, true); }
			set { SetValue((int)StockItemStockMappingFieldIndex.Stock, value); }
		}

		/// <summary>Gets / sets the value of the 'StockReserved' field.<br/><br/></summary>
		[DataMember]public virtual System.Int32 StockReserved
		{
			get { return (System.Int32)GetValue((int)StockItemStockMappingFieldIndex.StockReserved, true); }
			set { SetValue((int)StockItemStockMappingFieldIndex.StockReserved, value); }
		}

		/// <summary>Gets / sets the value of the 'ConditionID' field.<br/><br/></summary>
		[DataMember]public virtual System.Int16 ConditionID
		{
			get { return (System.Int16)GetValue((int)StockItemStockMappingFieldIndex.ConditionID, true); }
			set { SetValue((int)StockItemStockMappingFieldIndex.ConditionID, value); }
		}

		/// <summary>Gets / sets the value of the 'Field1' field.<br/><br/></summary>
		[DataMember]public virtual System.String Field1
		{
			get { return (System.String)GetValue((int)StockItemStockMappingFieldIndex.Field1, true); }
			set { SetValue((int)StockItemStockMappingFieldIndex.Field1, value); }
		}

		/// <summary>Gets / sets the value of the 'Field2' field.<br/><br/></summary>
		[DataMember]public virtual System.String Field2
		{
			get { return (System.String)GetValue((int)StockItemStockMappingFieldIndex.Field2, true); }
			set { SetValue((int)StockItemStockMappingFieldIndex.Field2, value); }
		}

		/// <summary>Gets / sets the value of the 'InboundDate' field.<br/><br/></summary>
		[DataMember]public virtual System.DateTime InboundDate
		{
			// Non-nullable DateTime, so the value read back is whatever the field holds; nothing
			// here checks the order of InboundDate and BestBeforeDate.
			get { return (System.DateTime)GetValue((int)StockItemStockMappingFieldIndex.InboundDate, true); }
			set { SetValue((int)StockItemStockMappingFieldIndex.InboundDate, value); }
		}

		/// <summary>Gets / sets the value of the 'BestBeforeDate' field.<br/><br/></summary>
		[DataMember]public virtual System.DateTime BestBeforeDate
		{
			get { return (System.DateTime)GetValue((int)StockItemStockMappingFieldIndex.BestBeforeDate, true); }
			set { SetValue((int)StockItemStockMappingFieldIndex.BestBeforeDate, value); }
		}

		/// <summary>Gets / sets the value of the 'BatchNumber' field.<br/><br/></summary>
		[DataMember]public virtual System.String BatchNumber
		{
			get { return (System.String)GetValue((int)StockItemStockMappingFieldIndex.BatchNumber, true); }
			set { SetValue((int)StockItemStockMappingFieldIndex.BatchNumber, value); }
		}

		/// <summary>Gets / sets the value of the 'CostPriceNet' field.<br/><br/></summary>
		[DataMember]public virtual decimal CostPriceNet
		{
			// Stored as decimal, which avoids the binary rounding a double would bring to cost
			// values.
			get { return (decimal)GetValue((int)StockItemStockMappingFieldIndex.CostPriceNet, true); }
			set { SetValue((int)StockItemStockMappingFieldIndex.CostPriceNet, value); }
		}

		/// <summary>Gets / sets the value of the 'ExternalSku' field.<br/><br/></summary>
		[DataMember]public virtual System.String ExternalSku
		{
			get { return (System.String)GetValue((int)StockItemStockMappingFieldIndex.ExternalSku, true); }
			set { SetValue((int)StockItemStockMappingFieldIndex.ExternalSku, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'TransactionBookStatusEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection has not been fetched yet, a new EntityCollection is created and filled with the related entities retrieved using the relation specified, which can be found at TransactionBookStatus._StockItemStockMappingDBID</summary>
		[DataMember][SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ElviZa.DAL.EntityClasses.TransactionBookStatusEntity))]
		public virtual EntityCollection<TransactionBookStatusEntity> TransactionBookStatus
		{
			// On first access this creates the collection and assigns it to _transactionBookStatus
			// by ref, so later reads return the same instance; "StockItemStockMapping" is the
			// reverse navigator set on each member that is added.
			get { return GetOrCreateEntityCollection<TransactionBookStatusEntity, ElviZa.DAL.FactoryClasses.TransactionBookStatusEntityFactory>("StockItemStockMapping", true, false, ref _transactionBookStatus); }
		}

		/// <summary>Gets / sets related entity of type 'StockItemEntity' which is related to this entity via the relation: many-to-one.<br/></summary>
		[DataMember][System.ComponentModel.Browsable(true)]
		public virtual StockItemEntity StockItem
		{
			get { return _stockItem; }
			// Goes through the runtime so StockItemDBID and the reverse collection on
			// StockItemEntity stay in step; assigning null detaches the item.
			set { SetSingleRelatedEntityNavigator(value, "StockItem"); }
		}

		/// <summary>Gets / sets related entity of type 'StockLocationEntity' which is related to this entity via the relation: many-to-one.<br/></summary>
		[DataMember][System.ComponentModel.Browsable(true)]
		public virtual StockLocationEntity StockLocation
		{
			get { return _stockLocation; }
			// Same as StockItem, but syncs StockLocationDBID and the reverse navigator on
			// StockLocationEntity.
			set { SetSingleRelatedEntityNavigator(value, "StockLocation"); }
		}
	}
}
