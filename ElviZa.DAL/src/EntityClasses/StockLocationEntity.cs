using System;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL;
using ElviZa.DAL.RelationClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;

namespace ElviZa.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'StockLocation'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	[DataContract]
	public partial class StockLocationEntity : CommonEntityBase
	{
		private EntityCollection<PickItemEntity> _pickItemFrom;
		private EntityCollection<PickItemEntity> _pickItemTo;
		private EntityCollection<StockItemHistoryEntity> _stockItemHistory;
		private EntityCollection<StockItemStockMappingEntity> _stockItemStockMapping;
		private EntityCollection<TransactionBookStatusEntity> _transactionBookStatus;
		private EntityCollection<StockItemEntity> _stockItemCollectionViaStockItemStockMapping;
		private StockEntity _stock;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static StockLocationEntity()
		{
			// Runs once per AppDomain, before the first instance is built or any static member is
			// used. Relations and the prefetch paths read these fields, so they must be set here.
			_staticMetaData = new StockLocationEntityStaticMetaData();
			_relationsFactory = new StockLocationRelations();
		}

		/// <summary> CTor</summary>
		public StockLocationEntity()
		{
			// Builds a new, empty entity with no validator and newly created fields.
			InitClassEmpty(null, null);
		}

		/// <summary> CTor. This overload creates a new empty entity which will have the IsNew property set to true.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Only useful in entity inheritance scenarios. </remarks>
		public StockLocationEntity(IEntityFields2 fields)
		{
			// Uses the given fields object instead of creating one.
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor. This overload creates a new empty entity which will have the IsNew property set to true.</summary>
		/// <param name="validator">The custom validator object for this StockLocationEntity</param>
		public StockLocationEntity(IValidator validator)
		{
			// New empty entity that uses the given validator.
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for StockLocation which data should be fetched into this StockLocation object</param>
		public StockLocationEntity(System.Int32 iD) : this(iD, null)
		{
		}
		/// <summary> CTor</summary>
		/// <param name="iD">PK value for StockLocation which data should be fetched into this StockLocation object</param>
		/// <param name="validator">The custom validator object for this StockLocationEntity</param>
		public StockLocationEntity(System.Int32 iD, IValidator validator)
		{
			InitClassEmpty(validator, null);
			// ID is set only after InitClassEmpty has created the fields, because SetValue needs
			// them to exist. This constructor does not load any data; the entity still counts as
			// new, with only its primary key filled.
			this.ID = iD;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected StockLocationEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>Method which gets the Relation Info for navigator PickItemFrom</summary>
		/// <returns>Related information as an IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPickItemFrom()
		{
			// The string must equal the navigator name registered in the static metadata. The
			// returned bucket filters PickItem rows on this location's primary key through the
			// "from" relation.
			return CreateRelationInfoForNavigator("PickItemFrom");
		}

		/// <summary>Method which gets the Relation Info for navigator PickItemTo</summary>
		/// <returns>Related information as an IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPickItemTo()
		{
			// Same as above, for the "to" relation of PickItem.
			return CreateRelationInfoForNavigator("PickItemTo");
		}

		/// <summary>Method which gets the Relation Info for navigator StockItemHistory</summary>
		/// <returns>Related information as an IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoStockItemHistory()
		{
			// Navigator name must match the one registered in the static metadata.
			return CreateRelationInfoForNavigator("StockItemHistory");
		}

		/// <summary>Method which gets the Relation Info for navigator StockItemStockMapping</summary>
		/// <returns>Related information as an IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoStockItemStockMapping()
		{
			// Navigator name must match the one registered in the static metadata.
			return CreateRelationInfoForNavigator("StockItemStockMapping");
		}

		/// <summary>Method which gets the Relation Info for navigator TransactionBookStatus</summary>
		/// <returns>Related information as an IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoTransactionBookStatus()
		{
			// Navigator name must match the one registered in the static metadata.
			return CreateRelationInfoForNavigator("TransactionBookStatus");
		}

		/// <summary>Method which gets the Relation Info for navigator StockItemCollectionViaStockItemStockMapping</summary>
		/// <returns>Related information as an IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoStockItemCollectionViaStockItemStockMapping()
		{
			// The bucket covers both hops through StockItemStockMapping, not a single relation.
			return CreateRelationInfoForNavigator("StockItemCollectionViaStockItemStockMapping");
		}
		
		/// <summary>Method which gets the Relation Info for navigator Stock</summary>
		/// <returns>Related information as an IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoStock()
		{
			// Built from this entity's StockDBID value, not from its primary key.
			return CreateRelationInfoForNavigator("Stock");
		}


		/// <summary>Gets the StaticMetaData object which is created by the CTor.</summary>
		/// <returns>The static meta data object</returns>
		protected override EntityStaticMetaDataBase GetEntityStaticMetaData() { return _staticMetaData; }
		

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection comes before OnInitClassMembersComplete so that hook code can
			// use the injected members.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validatorToUse">Validator to use.</param>
		/// <param name="fields">Fields object to set in the entity. If null, new field objects are created.</param>
		private void InitClassEmpty(IValidator validatorToUse, IEntityFields2 fields)
		{
			// OnInitializing has to run before the fields exist, and OnInitialized after members
			// and dependency injection are done, so that any hooks see the matching state.
			OnInitializing();
			// A null fields argument means a fresh set of fields is built. A given set is used as
			// it is, which only matters in inheritance scenarios.
			this.Fields = fields ?? CreateFields();
			// A null validator leaves the entity with no custom validation.
			Validator = validatorToUse;
			InitClassMembers();

			OnInitialized();
		}
		
		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static StockLocationRelations Relations { get { return _relationsFactory; } }

		/// <summary>Caption of the default stock location of a stock (the one taken when a stock has several locations).</summary>
		public const string DefaultStockLocationName = "Standard";

		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the relations available for this entity, with the intent to be used in a fetch action.</summary>
		/// <remarks>See remarks on IEntity.GetAllRelations() for more information.</remarks>
		/// <returns>Create a new prefetch path element which contains all possible relations for this entity.</returns>
		public static IPrefetchPathElement2 PrefetchPathPickItemFrom { get { return _staticMetaData.GetPrefetchPathElement("PickItemFrom", CommonEntityBase.CreateEntityCollection<PickItemEntity>()); } }

		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the relations available for this entity, with the intent to be used in a fetch action.</summary>
		/// <remarks>See remarks on IEntity.GetAllRelations() for more information.</remarks>
		/// <returns>Create a new prefetch path element which contains all possible relations for this entity.</returns>
		public static IPrefetchPathElement2 PrefetchPathPickItemTo { get { return _staticMetaData.GetPrefetchPathElement("PickItemTo", CommonEntityBase.CreateEntityCollection<PickItemEntity>()); } }

		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the relations available for this entity, with the intent to be used in a fetch action.</summary>
		/// <remarks>See remarks on IEntity.GetAllRelations() for more information.</remarks>
		/// <returns>Create a new prefetch path element which contains all possible relations for this entity.</returns>
		public static IPrefetchPathElement2 PrefetchPathStockItemHistory { get { return _staticMetaData.GetPrefetchPathElement("StockItemHistory", CommonEntityBase.CreateEntityCollection<StockItemHistoryEntity>()); } }

		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the relations available for this entity, with the intent to be used in a fetch action.</summary>
		/// <remarks>See remarks on IEntity.GetAllRelations() for more information.</remarks>
		/// <returns>Create a new prefetch path element which contains all possible relations for this entity.</returns>
		public static IPrefetchPathElement2 PrefetchPathStockItemStockMapping { get { return _staticMetaData.GetPrefetchPathElement("StockItemStockMapping", CommonEntityBase.CreateEntityCollection<StockItemStockMappingEntity>()); } }

		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the relations available for this entity, with the intent to be used in a fetch action.</summary>
		/// <remarks>See remarks on IEntity.GetAllRelations() for more information.</remarks>
		/// <returns>Create a new prefetch path element which contains all possible relations for this entity.</returns>
		public static IPrefetchPathElement2 PrefetchPathTransactionBookStatus { get { return _staticMetaData.GetPrefetchPathElement("TransactionBookStatus", CommonEntityBase.CreateEntityCollection<TransactionBookStatusEntity>()); } }

		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the relations available for this entity, with the intent to be used in a fetch action.</summary>
		/// <remarks>See remarks on IEntity.GetAllRelations() for more information.</remarks>
		/// <returns>Create a new prefetch path element which contains all possible relations for this entity.</returns>
		public static IPrefetchPathElement2 PrefetchPathStockItemCollectionViaStockItemStockMapping { get { return _staticMetaData.GetPrefetchPathElement("StockItemCollectionViaStockItemStockMapping", CommonEntityBase.CreateEntityCollection<StockItemEntity>()); } }

		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the relations available for this entity, with the intent to be used in a fetch action.</summary>
		/// <remarks>See remarks on IEntity.GetAllRelations() for more information.</remarks>
		/// <returns>Create a new prefetch path element which contains all possible relations for this entity.</returns>
		public static IPrefetchPathElement2 PrefetchPathStock { get { return _staticMetaData.GetPrefetchPathElement("Stock", CommonEntityBase.CreateEntityCollection<StockEntity>()); } }

		/// <summary>The ID property of the Entity StockLocation<br/><br/></summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Globalization", "CA1305:SpecifyIFormatProvider", Justification="Generated code.")]
		[DataMember]
		public virtual System.Int32 ID
		{
			// The primary key; value changes are tracked for persistence by SetValue.
			get { return (System.Int32)GetValue((int)StockLocationFieldIndex.ID, true); }
			set	{ SetValue((int)StockLocationFieldIndex.ID, value); }
		}

		/// <summary>The EnvID property of the Entity StockLocation<br/><br/></summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Globalization", "CA1305:SpecifyIFormatProvider", Justification="Generated code.")]
		[DataMember]
		public virtual System.Int32 EnvID
		{
			// Stored as a plain Int32; no navigator is added for it.
			get { return (System.Int32)GetValue((int)StockLocationFieldIndex.EnvID, true); }
			set	{ SetValue((int)StockLocationFieldIndex.EnvID, value); }
		}

		/// <summary>The StockDBID property of the Entity StockLocation<br/><br/></summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Globalization", "CA1305:SpecifyIFormatProvider", Justification="Generated code.")]
		[DataMember]
		public virtual System.Int32 StockDBID
		{
			// Foreign key behind the Stock navigator; setting Stock changes this value.
			get { return (System.Int32)GetValue((int)StockLocationFieldIndex.StockDBID, true); }
			set	{ SetValue((int)StockLocationFieldIndex.StockDBID, value); }
		}

		/// <summary>The Caption property of the Entity StockLocation<br/><br/></summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Globalization", "CA1305:SpecifyIFormatProvider", Justification="Generated code.")]
		[DataMember]
		public virtual System.String Caption
		{
			// Free string field; this class places no limit on it.
			get { return (System.String)GetValue((int)StockLocationFieldIndex.Caption, true); }
			set	{ SetValue((int)StockLocationFieldIndex.Caption, value); }
		}

		/// <summary>The SortOrder property of the Entity StockLocation<br/><br/></summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Globalization", "CA1305:SpecifyIFormatProvider", Justification="Generated code.")]
		[DataMember]
		public virtual System.Int16 SortOrder
		{
			// Int16, so sort positions must lie between -32768 and 32767; larger values cannot be
			// stored.
			get { return (System.Int16)GetValue((int)StockLocationFieldIndex.SortOrder, true); }
			set	{ SetValue((int)StockLocationFieldIndex.SortOrder, value); }
		}

		/// <summary>The Key property of the Entity StockLocation<br/><br/></summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Globalization", "CA1305:SpecifyIFormatProvider", Justification="Generated code.")]
		[DataMember]
		public virtual System.String Key
		{
			// Free string field; this class enforces no uniqueness or format on it.
			get { return (System.String)GetValue((int)StockLocationFieldIndex.Key, true); }
			set	{ SetValue((int)StockLocationFieldIndex.Key, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'PickItemEntity' which are related to this entity via a relation of type '1:n' (one-to-many). If the EntityCollection has already been fetched and is directly accessible, no additional fetching is performed. If it has to be fetched, it is fetched with the primary key values of this instance. If an empty collection was returned from the server, (after the fetch) and lazy loading is supported, this property will try to fetch it again the next time it is accessed. Otherwise, e.g. if lazy loading is not supported, no additional fetch is performed.</summary>
		/// <returns>A EntityCollection with PickItemEntity entities</returns>
		/// <remarks>Class relatedness information: Every 'StockLocation' can have 0..&#63; 'PickItem' entities</remarks>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PickItemEntity))]
		[DataMember]
		public virtual EntityCollection<PickItemEntity> PickItemFrom
		{
			// "StockLocationFrom" is the reverse navigator on PickItemEntity. It ties this
			// collection to the StockLocationFromDBID relation, which is what keeps it separate
			// from PickItemTo even though both hold PickItemEntity.
			get { return GetOrCreateEntityCollection<PickItemEntity, PickItemEntityFactory>("StockLocationFrom", true, false, ref _pickItemFrom); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'PickItemEntity' which are related to this entity via a relation of type '1:n' (one-to-many). If the EntityCollection has already been fetched and is directly accessible, no additional fetching is performed. If it has to be fetched, it is fetched with the primary key values of this instance. If an empty collection was returned from the server, (after the fetch) and lazy loading is supported, this property will try to fetch it again the next time it is accessed. Otherwise, e.g. if lazy loading is not supported, no additional fetch is performed.</summary>
		/// <returns>A EntityCollection with PickItemEntity entities</returns>
		/// <remarks>Class relatedness information: Every 'StockLocation' can have 0..&#63; 'PickItem' entities</remarks>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PickItemEntity))]
		[DataMember]
		public virtual EntityCollection<PickItemEntity> PickItemTo
		{
			// Same element type as PickItemFrom, told apart only by the reverse navigator
			// "StockLocationTo" and the StockLocationToDBID relation. Swapping the two names would
			// put pick movements in the wrong direction.
			get { return GetOrCreateEntityCollection<PickItemEntity, PickItemEntityFactory>("StockLocationTo", true, false, ref _pickItemTo); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'StockItemHistoryEntity' which are related to this entity via a relation of type '1:n' (one-to-many). If the EntityCollection has already been fetched and is directly accessible, no additional fetching is performed. If it has to be fetched, it is fetched with the primary key values of this instance. If an empty collection was returned from the server, (after the fetch) and lazy loading is supported, this property will try to fetch it again the next time it is accessed. Otherwise, e.g. if lazy loading is not supported, no additional fetch is performed.</summary>
		/// <returns>A EntityCollection with StockItemHistoryEntity entities</returns>
		/// <remarks>Class relatedness information: Every 'StockLocation' can have 0..&#63; 'StockItemHistory' entities</remarks>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(StockItemHistoryEntity))]
		[DataMember]
		public virtual EntityCollection<StockItemHistoryEntity> StockItemHistory
		{
			// "StockLocation" is the reverse navigator name on StockItemHistoryEntity.
			get { return GetOrCreateEntityCollection<StockItemHistoryEntity, StockItemHistoryEntityFactory>("StockLocation", true, false, ref _stockItemHistory); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'StockItemStockMappingEntity' which are related to this entity via a relation of type '1:n' (one-to-many). If the EntityCollection has already been fetched and is directly accessible, no additional fetching is performed. If it has to be fetched, it is fetched with the primary key values of this instance. If an empty collection was returned from the server, (after the fetch) and lazy loading is supported, this property will try to fetch it again the next time it is accessed. Otherwise, e.g. if lazy loading is not supported, no additional fetch is performed.</summary>
		/// <returns>A EntityCollection with StockItemStockMappingEntity entities</returns>
		/// <remarks>Class relatedness information: Every 'StockLocation' can have 0..&#63; 'StockItemStockMapping' entities</remarks>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(StockItemStockMappingEntity))]
		[DataMember]
		public virtual EntityCollection<StockItemStockMappingEntity> StockItemStockMapping
		{
			// "StockLocation" is the reverse navigator name on StockItemStockMappingEntity; the
			// m:n collection is built from these rows.
			get { return GetOrCreateEntityCollection<StockItemStockMappingEntity, StockItemStockMappingEntityFactory>("StockLocation", true, false, ref _stockItemStockMapping); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'TransactionBookStatusEntity' which are related to this entity via a relation of type '1:n' (one-to-many). If the EntityCollection has already been fetched and is directly accessible, no additional fetching is performed. If it has to be fetched, it is fetched with the primary key values of this instance. If an empty collection was returned from the server, (after the fetch) and lazy loading is supported, this property will try to fetch it again the next time it is accessed. Otherwise, e.g. if lazy loading is not supported, no additional fetch is performed.</summary>
		/// <returns>A EntityCollection with TransactionBookStatusEntity entities</returns>
		/// <remarks>Class relatedness information: Every 'StockLocation' can have 0..&#63; 'TransactionBookStatus' entities</remarks>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(TransactionBookStatusEntity))]
		[DataMember]
		public virtual EntityCollection<TransactionBookStatusEntity> TransactionBookStatus
		{
			// "StockLocation" is the reverse navigator name on TransactionBookStatusEntity.
			get { return GetOrCreateEntityCollection<TransactionBookStatusEntity, TransactionBookStatusEntityFactory>("StockLocation", true, false, ref _transactionBookStatus); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'StockItemEntity' which are related to this entity via a relation of type 'm:n' (many-to-many). If the EntityCollection has already been fetched and is directly accessible, no additional fetching is performed. If it has to be fetched, it is fetched with the primary key values of this instance. If an empty collection was returned from the server, (after the fetch) and lazy loading is supported, this property will try to fetch it again the next time it is accessed. Otherwise, e.g. if lazy loading is not supported, no additional fetch is performed.</summary>
		/// <returns>A EntityCollection with StockItemEntity entities</returns>
		/// <remarks>Class relatedness information: Every 'StockLocation' can have 0..&#63; 'StockItemCollectionViaStockItemStockMapping' entities</remarks>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(StockItemEntity))]
		[DataMember]
		public virtual EntityCollection<StockItemEntity> StockItemCollectionViaStockItemStockMapping
		{
			// The flags passed here differ from the 1:n navigators above, because this collection
			// is reached through the mapping entity rather than by a direct foreign key. Keep them
			// in step with the m:n metadata registered in the static metadata.
			get { return GetOrCreateEntityCollection<StockItemEntity, StockItemEntityFactory>("StockLocationCollectionViaStockItemStockMapping", false, true, ref _stockItemCollectionViaStockItemStockMapping); }
		}

		/// <summary>Gets / sets related entity of type 'StockEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/>
		/// Class relatedness information: Every 'StockLocation' can have 0..1 'Stock'</summary>
		[System.ComponentModel.Browsable(true), DataMember]
		public virtual StockEntity Stock
		{
			// Returns null when Stock was neither prefetched nor assigned.
			get { return _stock; }
			// The setter goes through the framework instead of writing _stock directly, so the
			// foreign key and the reverse side of the relation are kept in sync. The getter only
			// returns what was set or prefetched earlier; it does not fetch, so it is null until
			// then.
			set { SetSingleRelatedEntityNavigator(value, "Stock"); }
		}

		#region Entity Static Metadata
		
		/// <summary>
		/// In C#, static field initializers run before the static constructor body, so these null
		/// assignments never overwrite the values set there.
		/// </summary>
		private static StockLocationEntityStaticMetaData _staticMetaData = null;
		private static StockLocationRelations _relationsFactory = null;


		/// <summary>The Prefix property of the Entity StockLocation</summary>
		public virtual System.String Prefix
		{
			get { return (System.String)GetValue((int)StockLocationFieldIndex.Prefix, true); }
			set { SetValue((int)StockLocationFieldIndex.Prefix, value); }
		}

		/// <summary>The IsDefault property of the Entity StockLocation</summary>
		public virtual System.Boolean IsDefault
		{
			get { return (System.Boolean)GetValue((int)StockLocationFieldIndex.IsDefault, true); }
			set { SetValue((int)StockLocationFieldIndex.IsDefault, value); }
		}

		/// <summary>The ShowSerialNumberInStockingDialog property of the Entity StockLocation</summary>
		public virtual System.Boolean ShowSerialNumberInStockingDialog
		{
			get { return (System.Boolean)GetValue((int)StockLocationFieldIndex.ShowSerialNumberInStockingDialog, true); }
			set { SetValue((int)StockLocationFieldIndex.ShowSerialNumberInStockingDialog, value); }
		}

		/// <summary>Contains the static meta-data of this entity.</summary>
		protected class StockLocationEntityStaticMetaData : EntityStaticMetaDataBase
		{
			/// <summary>CTor, creating the metadata of Entity StockLocation</summary>
			public StockLocationEntityStaticMetaData()
			{
				// Registers the entity with no inheritance hierarchy, with its entity type number
				// and factory, which the framework uses to create instances when it fetches rows.
				SetEntityCoreInfo("StockLocationEntity", InheritanceHierarchyType.None, false, (int)ElviZa.DAL.EntityType.StockLocationEntity, typeof(StockLocationEntity), typeof(StockLocationEntityFactory), false);
				// Every navigator name registered here must match the string used by its property,
				// its GetRelationInfo method, its prefetch path and MemberNames. A lookup by a
				// name that is not registered finds no navigator.
				AddNavigatorMetaData<StockLocationEntity, EntityCollection<PickItemEntity>>("PickItemFrom", a => a._pickItemFrom, (a, b) => a._pickItemFrom = b, a => a.PickItemFrom, () => new StockLocationRelations().PickItemEntityUsingStockLocationFromDBID,  typeof(PickItemEntity), (int)ElviZa.DAL.EntityType.PickItemEntity);
				// Same element type as the line above; only the relation's foreign key differs.
				AddNavigatorMetaData<StockLocationEntity, EntityCollection<PickItemEntity>>("PickItemTo", a => a._pickItemTo, (a, b) => a._pickItemTo = b, a => a.PickItemTo, () => new StockLocationRelations().PickItemEntityUsingStockLocationToDBID,  typeof(PickItemEntity), (int)ElviZa.DAL.EntityType.PickItemEntity);
				AddNavigatorMetaData<StockLocationEntity, EntityCollection<StockItemHistoryEntity>>("StockItemHistory", a => a._stockItemHistory, (a, b) => a._stockItemHistory = b, a => a.StockItemHistory, () => new StockLocationRelations().StockItemHistoryEntityUsingStockLocationDBID, typeof(StockItemHistoryEntity), (int)ElviZa.DAL.EntityType.StockItemHistoryEntity);
				// This relation is also the first hop of the m:n navigator registered below.
				AddNavigatorMetaData<StockLocationEntity, EntityCollection<StockItemStockMappingEntity>>("StockItemStockMapping", a => a._stockItemStockMapping, (a, b) => a._stockItemStockMapping = b, a => a.StockItemStockMapping, () => new StockLocationRelations().StockItemStockMappingEntityUsingStockLocationDBID, typeof(StockItemStockMappingEntity), (int)ElviZa.DAL.EntityType.StockItemStockMappingEntity);
				AddNavigatorMetaData<StockLocationEntity, EntityCollection<TransactionBookStatusEntity>>("TransactionBookStatus", a => a._transactionBookStatus, (a, b) => a._transactionBookStatus = b, a => a.TransactionBookStatus, () => new StockLocationRelations().TransactionBookStatusEntityUsingStockLocationDBID, typeof(TransactionBookStatusEntity), (int)ElviZa.DAL.EntityType.TransactionBookStatusEntity);
				// The Stock navigator is bound to the StockDBID field through the field-index
				// array, so assigning or clearing Stock updates StockDBID on this entity.
				// "StockLocation" is the reverse navigator name on StockEntity, so the two sides
				// have to stay matched.
				AddNavigatorMetaData<StockLocationEntity, StockEntity>("Stock", "StockLocation", (a, b) => a._stock = b, a => a._stock, (a, b) => a.Stock = b, StaticStockLocationRelations.StockEntityUsingStockDBIDStatic, () => new StockLocationRelations().StockEntityUsingStockDBID, null, new int[] { (int)StockLocationFieldIndex.StockDBID }, null, true, (int)ElviZa.DAL.EntityType.StockEntity);
				// The m:n navigator has no table of its own: it walks StockLocation to
				// StockItemStockMapping, then StockItemStockMapping to StockItem. The two alias
				// strings keep the joined tables apart in generated queries, so each must stay
				// unique within that query.
				AddNavigatorMetaData<StockLocationEntity, EntityCollection<StockItemEntity>>("StockItemCollectionViaStockItemStockMapping", a => a._stockItemCollectionViaStockItemStockMapping, (a, b) => a._stockItemCollectionViaStockItemStockMapping = b, a => a.StockItemCollectionViaStockItemStockMapping, () => new StockLocationRelations().StockItemStockMappingEntityUsingStockLocationDBID, () => new StockItemStockMappingRelations().StockItemEntityUsingStockItemDBID, "StockLocationEntity__", "StockItemStockMapping_", typeof(StockItemEntity), (int)ElviZa.DAL.EntityType.StockItemEntity);
			}
		}

		#endregion

		#region Custom Entity Member code

		/// <summary>Member names as static readonly string to use in field mappings, Sorting, RelationPredicates etc., can be selected via code-completion, refactor safe</summary>
		public static class MemberNames
		{
			/// <summary>Member name Stock</summary>
			public static readonly string Stock = "Stock";
			/// <summary>Member name PickItemFrom</summary>
			public static readonly string PickItemFrom = "PickItemFrom";
			/// <summary>Member name PickItemTo</summary>
			public static readonly string PickItemTo = "PickItemTo";
			/// <summary>Member name StockItemHistory</summary>
			public static readonly string StockItemHistory = "StockItemHistory";
			/// <summary>Member name StockItemStockMapping</summary>
			public static readonly string StockItemStockMapping = "StockItemStockMapping";
			/// <summary>Member name TransactionBookStatus</summary>
			public static readonly string TransactionBookStatus = "TransactionBookStatus";
			/// <summary>Member name StockItemCollectionViaStockItemStockMapping</summary>
			public static readonly string StockItemCollectionViaStockItemStockMapping = "StockItemCollectionViaStockItemStockMapping";
		}

		#endregion
	}
}
