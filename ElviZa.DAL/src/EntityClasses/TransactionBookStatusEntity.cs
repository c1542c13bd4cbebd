using System;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'TransactionBookStatus'.<br/><br/></summary>
	[Serializable]
	[System.Runtime.Serialization.DataContractAttribute()]
	public class TransactionBookStatusEntity : CommonEntityBase
	{
		private StockItemEntity _stockItem;
		private StockItemStockMappingEntity _stockItemStockMapping;
		private StockLocationEntity _stockLocation;
		private TransactionsEntity _transactions;
		/// <summary>
		/// Built once per type and shared by every instance. The navigator names registered in it
		/// are the same strings that the GetRelationInfo and PrefetchPath members look up, so a
		/// rename must be made in both places.
		/// </summary>
		private static TransactionBookStatusEntityStaticMetaData _staticMetaData = new TransactionBookStatusEntityStaticMetaData();
		private static ElviZa.DAL.RelationClasses.TransactionBookStatusRelations _relationsFactory = new ElviZa.DAL.RelationClasses.TransactionBookStatusRelations();

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			/// <summary>Member name StockItem</summary>
			public static readonly string StockItem = "StockItem";
			/// <summary>Member name StockItemStockMapping</summary>
			public static readonly string StockItemStockMapping = "StockItemStockMapping";
			/// <summary>Member name StockLocation</summary>
			public static readonly string StockLocation = "StockLocation";
			/// <summary>Member name Transactions</summary>
			public static readonly string Transactions = "Transactions";
		}
	
		/// <summary>Static meta-data storage for navigator related information</summary>
		protected class TransactionBookStatusEntityStaticMetaData : EntityCore<IEntityFields2>.EntityStaticMetaDataBase
		{
			public TransactionBookStatusEntityStaticMetaData()
			{
				// Registers this type with the framework as having no inheritance hierarchy, with
				// its EntityType number and the factory that creates new instances. The factory is
				// how the framework builds instances when it fetches them.
				SetEntityCoreInfo("TransactionBookStatusEntity", InheritanceHierarchyType.None, false, (int)ElviZa.DAL.EntityType.TransactionBookStatusEntity, typeof(TransactionBookStatusEntity), typeof(ElviZa.DAL.FactoryClasses.TransactionBookStatusEntityFactory), false);
				// The first lambda writes the backing field directly, so the framework can attach
				// a fetched StockItem without going back through the public setter. The third
				// lambda goes through that setter. The int array names StockItemDBID as the
				// foreign-key field this navigator is synced with.
				AddNavigatorMetaData<TransactionBookStatusEntity, StockItemEntity>("StockItem", "TransactionBookStatus", (a, b) => { a._stockItem = b; }, (a) => a._stockItem, (a, b) => a.StockItem = b, ElviZa.DAL.RelationClasses.StaticTransactionBookStatusRelations.StockItemEntityUsingStockItemDBIDStatic, () => new ElviZa.DAL.RelationClasses.TransactionBookStatusRelations().StockItemEntityUsingStockItemDBID, null, new int[] { (int)TransactionBookStatusFieldIndex.StockItemDBID }, null, true, (int)ElviZa.DAL.EntityType.StockItemEntity);
				// Same pattern, keyed on StockItemStockMappingDBID. This foreign key is an Int64,
				// unlike the Int32 keys of the other navigators.
				AddNavigatorMetaData<TransactionBookStatusEntity, StockItemStockMappingEntity>("StockItemStockMapping", "TransactionBookStatus", (a, b) => { a._stockItemStockMapping = b; }, (a) => a._stockItemStockMapping, (a, b) => a.StockItemStockMapping = b, ElviZa.DAL.RelationClasses.StaticTransactionBookStatusRelations.StockItemStockMappingEntityUsingStockItemStockMappingDBIDStatic, () => new ElviZa.DAL.RelationClasses.TransactionBookStatusRelations().StockItemStockMappingEntityUsingStockItemStockMappingDBID, null, new int[] { (int)TransactionBookStatusFieldIndex.StockItemStockMappingDBID }, null, true, (int)ElviZa.DAL.EntityType.StockItemStockMappingEntity);
				// Registered against the StockLocationDBID field index. Setting StockLocation
				// therefore syncs that field.
				AddNavigatorMetaData<TransactionBookStatusEntity, StockLocationEntity>("StockLocation", "TransactionBookStatus", (a, b) => { a._stockLocation = b; }, (a) => a._stockLocation, (a, b) => a.StockLocation = b, ElviZa.DAL.RelationClasses.StaticTransactionBookStatusRelations.StockLocationEntityUsingStockLocationDBIDStatic, () => new ElviZa.DAL.RelationClasses.TransactionBookStatusRelations().StockLocationEntityUsingStockLocationDBID, null, new int[] { (int)TransactionBookStatusFieldIndex.StockLocationDBID }, null, true, (int)ElviZa.DAL.EntityType.StockLocationEntity);
				// Same pattern for Transactions, keyed on TransactionDBID.
				AddNavigatorMetaData<TransactionBookStatusEntity, TransactionsEntity>("Transactions", "TransactionBookStatus", (a, b) => { a._transactions = b; }, (a) => a._transactions, (a, b) => a.Transactions = b, ElviZa.DAL.RelationClasses.StaticTransactionBookStatusRelations.TransactionsEntityUsingTransactionDBIDStatic, () => new ElviZa.DAL.RelationClasses.TransactionBookStatusRelations().TransactionsEntityUsingTransactionDBID, null, new int[] { (int)TransactionBookStatusFieldIndex.TransactionDBID }, null, true, (int)ElviZa.DAL.EntityType.TransactionsEntity);
			}
		}

		/// <summary>Static ctor</summary>
		static TransactionBookStatusEntity()
		{
		}

		/// <summary> CTor</summary>
		public TransactionBookStatusEntity()
		{
			// Starts with no validator and a fresh field set, so the entity counts as new until it
			// is fetched or saved.
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public TransactionBookStatusEntity(IEntityFields2 fields)
		{
			// A null fields argument falls back to CreateFields in InitClassEmpty.
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this TransactionBookStatusEntity</param>
		public TransactionBookStatusEntity(IValidator validator)
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for TransactionBookStatus which data should be fetched into this TransactionBookStatus object</param>
		public TransactionBookStatusEntity(System.Int64 iD) : this(iD, null)
		{
		}
		
		/// <summary> CTor</summary>
		/// <param name="iD">PK value for TransactionBookStatus which data should be fetched into this TransactionBookStatus object</param>
		/// <param name="validator">The custom validator object for this TransactionBookStatusEntity</param>
		public TransactionBookStatusEntity(System.Int64 iD, IValidator validator)
		{
			// Fields must exist before ID can be assigned, so initialization comes first. This
			// only sets the key value; nothing is fetched here.
			InitClassEmpty(validator, null);
			this.ID = iD;
		}
		
		/// <summary> Protected CTor, for deserialization</summary>
		protected TransactionBookStatusEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		
		/// <summary>Returns an IRelationPredicateBucket object which contains the predicates to filter based on the related entity StockItemEntity, using a relation of type 'n:1'</summary>
		/// <returns>A ready to use IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoStockItem() 
		{
			// Builds the filter from the navigator metadata registered under this name. The string
			// must match the name used in the static metadata constructor.
			return CreateRelationInfoForNavigator("StockItem");
		}

		/// <summary>Returns an IRelationPredicateBucket object which contains the predicates to filter based on the related entity StockItemStockMappingEntity, using a relation of type 'n:1'</summary>
		/// <returns>A ready to use IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoStockItemStockMapping() 
		{
			return CreateRelationInfoForNavigator("StockItemStockMapping");
		}

		/// <summary>Returns an IRelationPredicateBucket object which contains the predicates to filter based on the related entity StockLocationEntity, using a relation of type 'n:1'</summary>
		/// <returns>A ready to use IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoStockLocation() 
		{
			return CreateRelationInfoForNavigator("StockLocation");
		}

		/// <summary>Returns an IRelationPredicateBucket object which contains the predicates to filter based on the related entity TransactionsEntity, using a relation of type 'n:1'</summary>
		/// <returns>A ready to use IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoTransactions() 
		{
			return CreateRelationInfoForNavigator("Transactions");
		}
		
		/// <summary>Gets the static meta data.</summary>
		/// <returns>The static meta data object</returns>
		protected override EntityStaticMetaDataBase GetEntityStaticMetaData() 
		{
			// Returns the shared instance, so every entity of this type sees the same navigator
			// metadata.
			return _staticMetaData;
		}


		/// <summary>Performs the member intialization and field injection logic. Is also called by Framework internals.</summary>
		private void InitClassMembers()
		{
			// Injection runs before the user code region, so injected members are already set when
			// that code and OnInitClassMembersComplete run.
			PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END			
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this TransactionBookStatusEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The hooks bracket the whole setup. Code in OnInitializing runs before Fields exists
			// and must not read field values.
			OnInitializing();
			// The caller's field set is used as given; a new one is created only when it is null.
			this.Fields = fields ?? CreateFields();
			// Null is allowed here and means no custom validator.
			this.Validator = validator;
			// Runs after Fields and Validator are set, so injected or user code can rely on both.
			InitClassMembers();
			OnInitialized();
		}

		#region Class Property Declarations

		/// <summary>
		/// Gets an instance to the RelationFactory object which is capable of creating project specific relations. Useful for sorting/grouping.
		/// </summary>
		public static ElviZa.DAL.RelationClasses.TransactionBookStatusRelations Relations
		{
			// One shared factory for all callers, created once in the static field initializer.
			get	{ return _relationsFactory; }
		}

		/// <summary> The prefetch path element to fetch the related entity StockItemEntity, using a relation of type 'n:1'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathStockItem
		{
			// Each call returns a new element with its own empty StockItem collection. The result
			// can be added to a path without sharing state with other paths.
			get { return _staticMetaData.GetPrefetchPathElement("StockItem", CommonEntityBase.CreateEntityCollection<StockItemEntity>()); }
		}

		/// <summary> The prefetch path element to fetch the related entity StockItemStockMappingEntity, using a relation of type 'n:1'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathStockItemStockMapping
		{
			get { return _staticMetaData.GetPrefetchPathElement("StockItemStockMapping", CommonEntityBase.CreateEntityCollection<StockItemStockMappingEntity>()); }
		}

		/// <summary> The prefetch path element to fetch the related entity StockLocationEntity, using a relation of type 'n:1'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathStockLocation
		{
			get { return _staticMetaData.GetPrefetchPathElement("StockLocation", CommonEntityBase.CreateEntityCollection<StockLocationEntity>()); }
		}

		/// <summary> The prefetch path element to fetch the related entity TransactionsEntity, using a relation of type 'n:1'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathTransactions
		{
			get { return _staticMetaData.GetPrefetchPathElement("Transactions", CommonEntityBase.CreateEntityCollection<TransactionsEntity>()); }
		}
		
		/// <summary> The ID property of the Entity TransactionBookStatus<br/><br/></summary>
		[System.Runtime.Serialization.DataMember()]
		public virtual System.Int64 ID
		{
			// The value is read as stored and unboxed straight to Int64. The same read-and-cast
			// pattern is used by every scalar property below.
			get { return (System.Int64)GetValue((int)TransactionBookStatusFieldIndex.ID, true); }
			// Goes through SetValue, so the framework records the change and the field is written
			// on the next save.
			set	{ SetValue((int)TransactionBookStatusFieldIndex.ID, value); }
		}

		/// <summary> The TransactionDBID property of the Entity TransactionBookStatus<br/><br/></summary>
		[System.Runtime.Serialization.DataMember()]
		public virtual System.Int32 TransactionDBID
		{
			get { return (System.Int32)GetValue((int)TransactionBookStatusFieldIndex.TransactionDBID, true); }
			set	{ SetValue((int)TransactionBookStatusFieldIndex.TransactionDBID, value); }
		}

		/// <summary> The StockItemStockMappingDBID property of the Entity TransactionBookStatus<br/><br/></summary>
		[System.Runtime.Serialization.DataMember()]
		public virtual System.Int64 StockItemStockMappingDBID
		{
			get { return (System.Int64)GetValue((int)TransactionBookStatusFieldIndex.StockItemStockMappingDBID, true); }
			// An Int64 foreign key. Assigning it directly changes the stored key, but it does not
			// attach the StockItemStockMapping navigator by itself.
			set	{ SetValue((int)TransactionBookStatusFieldIndex.StockItemStockMappingDBID, value); }
		}

		/// <summary> The StockReserved property of the Entity TransactionBookStatus<br/><br/></summary>
		[System.Runtime.Serialization.DataMember()]
		public virtual System.Int32 StockReserved
		{
			get { return (System.Int32)GetValue((int)TransactionBookStatusFieldIndex.StockReserved, true); }
			set	{ SetValue((int)TransactionBookStatusFieldIndex.StockReserved, value); }
		}

		/// <summary> The StockBooked property of the Entity TransactionBookStatus<br/><br/></summary>
		[System.Runtime.Serialization.DataMember()]
		public virtual System.Int32 StockBooked
		{
			get { return (System.Int32)GetValue((int)TransactionBookStatusFieldIndex.StockBooked, true); }
			set	{ SetValue((int)TransactionBookStatusFieldIndex.StockBooked, value); }
		}

		/// <summary> The StockBacklog property of the Entity TransactionBookStatus<br/><br/></summary>
		[System.Runtime.Serialization.DataMember()]
		public virtual System.Int32 StockBacklog
		{
			get { return (System.Int32)GetValue((int)TransactionBookStatusFieldIndex.StockBacklog, true); }
			set	{ SetValue((int)TransactionBookStatusFieldIndex.StockBacklog, value); }
		}

		/// <summary> The StockLocationDBID property of the Entity TransactionBookStatus<br/><br/></summary>
		[System.Runtime.Serialization.DataMember()]
		public virtual System.Int32 StockLocationDBID
		{
			get { return (System.Int32)GetValue((int)TransactionBookStatusFieldIndex.StockLocationDBID, true); }
			set	{ SetValue((int)TransactionBookStatusFieldIndex.StockLocationDBID, value); }
		}

		/// <summary> The StockItemDBID property of the Entity TransactionBookStatus<br/><br/></summary>
		[System.Runtime.Serialization.DataMember()]
		public virtual System.Int32 StockItemDBID
		{
			get { return (System.Int32)GetValue((int)TransactionBookStatusFieldIndex.StockItemDBID, true); }
			// StockItemDBID is the foreign key of the StockItem navigator, so setting that
			// related entity writes this field.
			set	{ SetValue((int)TransactionBookStatusFieldIndex.StockItemDBID, value); }
		}

		/// <summary> The PartsListQuantity property of the Entity TransactionBookStatus<br/><br/></summary>
		[System.Runtime.Serialization.DataMember()]
		public virtual System.Int32 PartsListQuantity
		{
			get { return (System.Int32)GetValue((int)TransactionBookStatusFieldIndex.PartsListQuantity, true); }
			set	{ SetValue((int)TransactionBookStatusFieldIndex.PartsListQuantity, value); }
		}

		/// <summary> Gets / sets related entity of type 'StockItemEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(true)]
		[System.Runtime.Serialization.DataMember()]
		public virtual StockItemEntity StockItem
		{
			// Returns only what was attached by a fetch, a prefetch path or the setter. It is null
			// otherwise and never loads data on demand.
			get { return _stockItem; }
			// Goes through the framework so the StockItemDBID field and the reverse side of the
			// relation are kept in step. Writing _stockItem directly would skip that sync.
			set { SetSingleRelatedEntityNavigator(value, "StockItem"); }
		}

		/// <summary> Gets / sets related entity of type 'StockItemStockMappingEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(true)]
		[System.Runtime.Serialization.DataMember()]
		public virtual StockItemStockMappingEntity StockItemStockMapping
		{
			get { return _stockItemStockMapping; }
			// Syncs StockItemStockMappingDBID in the same way.
			set { SetSingleRelatedEntityNavigator(value, "StockItemStockMapping"); }
		}

		/// <summary> Gets / sets related entity of type 'StockLocationEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(true)]
		[System.Runtime.Serialization.DataMember()]
		public virtual StockLocationEntity StockLocation
		{
			get { return _stockLocation; }
			// Syncs through the StockLocationDBID index registered for this navigator.
			set { SetSingleRelatedEntityNavigator(value, "StockLocation"); }
		}

		/// <summary> Gets / sets related entity of type 'TransactionsEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(true)]
		[System.Runtime.Serialization.DataMember()]
		public virtual TransactionsEntity Transactions
		{
			get { return _transactions; }
			// Syncs TransactionDBID and the reverse side of the Transactions relation.
			set { SetSingleRelatedEntityNavigator(value, "Transactions"); }
		}
	
		#endregion


        // __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
        // __LLBLGENPRO_USER_CODE_REGION_END

    }
}
