using System;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.RelationClasses;

namespace ElviZa.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'StockItemHistory'.<br/><br/>
	/// </summary>
	[Serializable]
	[System.Runtime.Serialization.DataContractAttribute()]
	public class StockItemHistoryEntity : CommonEntityBase
	{
		/// <summary>
		/// Backing fields for the related entities; they stay null until a fetch or prefetch fills
		/// them or a caller assigns them through the navigator properties.
		/// </summary>
		private EbayuserEntity _ebayuser;
		private EbayuserEntity _ebayuser_;
		private StockEntity _stock;
		private StockItemEntity _stockItem;
		private StockLocationEntity _stockLocation;
		private TransactionsEntity _transactions;

		/// <summary>
		/// Shared metadata for all instances; GetEntityStaticMetaData returns this object, and the
		/// prefetch path properties build their elements from it.
		/// </summary>
		private static StockItemHistoryEntityStaticMetaData _staticMetaData = new StockItemHistoryEntityStaticMetaData();
		private static ElviZa.DAL.RelationClasses.StockItemHistoryRelations _relationsFactory = new ElviZa.DAL.RelationClasses.StockItemHistoryRelations();

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			/// <summary>Member name Ebayuser</summary>
			public static readonly string Ebayuser = "Ebayuser";
			/// <summary>Member name Ebayuser_</summary>
			public static readonly string Ebayuser_ = "Ebayuser_";
			/// <summary>Member name Stock</summary>
			public static readonly string Stock = "Stock";
			/// <summary>Member name StockItem</summary>
			public static readonly string StockItem = "StockItem";
			/// <summary>Member name StockLocation</summary>
			public static readonly string StockLocation = "StockLocation";
			/// <summary>Member name Transactions</summary>
			public static readonly string Transactions = "Transactions";
		}

		/// <summary> CTor</summary>
		public StockItemHistoryEntity()
		{
			// All public constructors funnel into InitClassEmpty, so the initialization hooks run
			// in the same order whatever overload is used.
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public StockItemHistoryEntity(IEntityFields2 fields)
		{
			// A caller-supplied fields object is used as is instead of a freshly created one; it
			// must match this entity's field layout, since every property reads it by
			// StockItemHistoryFieldIndex.
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator implementation for this entity.</param>
		public StockItemHistoryEntity(IValidator validator)
		{
			InitClassEmpty(validator, null);
		}
		/// <summary> CTor</summary>
		/// <param name="iD">PK value for StockItemHistory which data should be fetched into this StockItemHistory object</param>
		public StockItemHistoryEntity(System.Int64 iD) : this(iD, null)
		{
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for StockItemHistory which data should be fetched into this StockItemHistory object</param>
		/// <param name="validator">The custom validator implementation for this entity.</param>
		public StockItemHistoryEntity(System.Int64 iD, IValidator validator)
		{
			// ID is set only after initialization, because SetValue needs the Fields object that
			// InitClassEmpty creates. Setting the key does not itself load any data; a later fetch
			// uses it.
			InitClassEmpty(validator, null);
			ID = iD;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected StockItemHistoryEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>Gets the RelationInfo which is represented by the navigator with the attributename ' Ebayuser'.<br/><br/>
		/// Should only be used for queries which need to navigate to this type of entity. Don't use this for prefetch paths, use the PrefetchPath fields instead</summary>
		/// <returns>A Relationinfo object which contains all necessary information to navigate from this entity to the requested entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEbayuser()
		{
			// The navigator name must equal the one registered in the static metadata; an unknown
			// name gives no relation info for the query.
			return CreateRelationInfoForNavigator("Ebayuser");
		}

		/// <summary>Gets the RelationInfo which is represented by the navigator with the attributename ' Ebayuser_'.<br/><br/>
		/// Should only be used for queries which need to navigate to this type of entity. Don't use this for prefetch paths, use the PrefetchPath fields instead</summary>
		/// <returns>A Relationinfo object which contains all necessary information to navigate from this entity to the requested entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEbayuser_()
		{
			// Returns the relation through EbayUserDBID, the seller side, unlike
			// GetRelationInfoEbayuser, which goes through SupplierEBayUserDBID.
			return CreateRelationInfoForNavigator("Ebayuser_");
		}

		/// <summary>Gets the RelationInfo which is represented by the navigator with the attributename ' Stock'.<br/><br/>
		/// Should only be used for queries which need to navigate to this type of entity. Don't use this for prefetch paths, use the PrefetchPath fields instead</summary>
		/// <returns>A Relationinfo object which contains all necessary information to navigate from this entity to the requested entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoStock()
		{
			return CreateRelationInfoForNavigator("Stock");
		}

		/// <summary>Gets the RelationInfo which is represented by the navigator with the attributename ' StockItem'.<br/><br/>
		/// Should only be used for queries which need to navigate to this type of entity. Don't use this for prefetch paths, use the PrefetchPath fields instead</summary>
		/// <returns>A Relationinfo object which contains all necessary information to navigate from this entity to the requested entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoStockItem()
		{
			return CreateRelationInfoForNavigator("StockItem");
		}

		/// <summary>Gets the RelationInfo which is represented by the navigator with the attributename ' StockLocation'.<br/><br/>
		/// Should only be used for queries which need to navigate to this type of entity. Don't use this for prefetch paths, use the PrefetchPath fields instead</summary>
		/// <returns>A Relationinfo object which contains all necessary information to navigate from this entity to the requested entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoStockLocation()
		{
			return CreateRelationInfoForNavigator("StockLocation");
		}

		/// <summary>Gets the RelationInfo which is represented by the navigator with the attributename ' Transactions'.<br/><br/>
		/// Should only be used for queries which need to navigate to this type of entity. Don't use this for prefetch paths, use the PrefetchPath fields instead</summary>
		/// <returns>A Relationinfo object which contains all necessary information to navigate from this entity to the requested entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoTransactions()
		{
			return CreateRelationInfoForNavigator("Transactions");
		}	

		/// <summary>Returns the EntityStaticMetaData object for this entity type. Used by DataAccessAdapter and QuerySpec which use entity type instances to perform actions.</summary>
		/// <returns></returns>
		protected override EntityStaticMetaDataBase GetEntityStaticMetaData()
		{
			return _staticMetaData;
		}		

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this StockItemHistoryEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// OnInitializing must run before Fields is assigned and OnInitialized after the
			// members are set up, so partial-class hooks see the entity in the state their names
			// promise.
			OnInitializing();
			// When fields is null a new empty field set is made, so the entity starts out as a
			// new, unsaved row.
			this.Fields = fields ?? CreateFields();
			Validator = validator;

			// Dependency injection runs after Fields and Validator are set, so injected members
			// may rely on both.
			InitClassMembers();

			OnInitialized();
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// OnInitClassMembersComplete follows injection so that overrides see injected members
			// already in place.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Gets the relation factory for the relation collection of this entity</summary>
		public static StockItemHistoryRelations Relations { get { return _relationsFactory; } }
		
		/// <summary>Gets a PrefetchPathElement instance representing a prefetch path element. To be used with the static Prefetch property</summary>
		public static IPrefetchPathElement2 PrefetchPathEbayuser
		{
			// Each access builds a new prefetch element with its own empty collection, so one path
			// can be changed without affecting another.
			get	{ return _staticMetaData.GetPrefetchPathElement("Ebayuser", CommonEntityBase.CreateEntityCollection<EbayuserEntity>()); }
		}
		/// <summary>Gets a PrefetchPathElement instance representing a prefetch path element. To be used with the static Prefetch property</summary>
		public static IPrefetchPathElement2 PrefetchPathEbayuser_
		{
			// Prefetches the account linked through EbayUserDBID into Ebayuser_; use
			// PrefetchPathEbayuser for the supplier side.
			get	{ return _staticMetaData.GetPrefetchPathElement("Ebayuser_", CommonEntityBase.CreateEntityCollection<EbayuserEntity>()); }
		}
		/// <summary>Gets a PrefetchPathElement instance representing a prefetch path element. To be used with the static Prefetch property</summary>
		public static IPrefetchPathElement2 PrefetchPathStock
		{
			get	{ return _staticMetaData.GetPrefetchPathElement("Stock", CommonEntityBase.CreateEntityCollection<StockEntity>()); }
		}
		/// <summary>Gets a PrefetchPathElement instance representing a prefetch path element. To be used with the static Prefetch property</summary>
		public static IPrefetchPathElement2 PrefetchPathStockItem
		{
			get	{ return _staticMetaData.GetPrefetchPathElement("StockItem", CommonEntityBase.CreateEntityCollection<StockItemEntity>()); }
		}
		/// <summary>Gets a PrefetchPathElement instance representing a prefetch path element. To be used with the static Prefetch property</summary>
		public static IPrefetchPathElement2 PrefetchPathStockLocation
		{
			get	{ return _staticMetaData.GetPrefetchPathElement("StockLocation", CommonEntityBase.CreateEntityCollection<StockLocationEntity>()); }
		}
		/// <summary>Gets a PrefetchPathElement instance representing a prefetch path element. To be used with the static Prefetch property</summary>
		public static IPrefetchPathElement2 PrefetchPathTransactions
		{
			get	{ return _staticMetaData.GetPrefetchPathElement("Transactions", CommonEntityBase.CreateEntityCollection<TransactionsEntity>()); }
		}

		/// <summary>The ID property of the Entity StockItemHistory<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.Int64 ID
		{
			// The true argument asks for a non-null value, so a field that was never set comes
			// back as the type's default rather than failing the cast; for ID that is 0 on a new
			// entity.
			get { return (System.Int64)GetValue((int)StockItemHistoryFieldIndex.ID, true); }
			// SetValue marks the field changed only when the value differs, so an unchanged
			// assignment does not by itself trigger an update on save.
			set	{ SetValue((int)StockItemHistoryFieldIndex.ID, value); }
		}

		/// <summary>The EnvID property of the Entity StockItemHistory<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.Int32 EnvID
		{
			get { return (System.Int32)GetValue((int)StockItemHistoryFieldIndex.EnvID, true); }
			set	{ SetValue((int)StockItemHistoryFieldIndex.EnvID, value); }
		}

		/// <summary>The StockItemDBID property of the Entity StockItemHistory<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.Int32 StockItemDBID
		{
			get { return (System.Int32)GetValue((int)StockItemHistoryFieldIndex.StockItemDBID, true); }
			set	{ SetValue((int)StockItemHistoryFieldIndex.StockItemDBID, value); }
		}

		/// <summary>The StockDBID property of the Entity StockItemHistory<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.Int32 StockDBID
		{
			get { return (System.Int32)GetValue((int)StockItemHistoryFieldIndex.StockDBID, true); }
			set	{ SetValue((int)StockItemHistoryFieldIndex.StockDBID, value); }
		}

		/// <summary>The TransactionDBID property of the Entity StockItemHistory<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.Int32 TransactionDBID
		{
			get { return (System.Int32)GetValue((int)StockItemHistoryFieldIndex.TransactionDBID, true); }
			set	{ SetValue((int)StockItemHistoryFieldIndex.TransactionDBID, value); }
		}

		/// <summary>The EbayUserDBID property of the Entity StockItemHistory<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.Int32 EbayUserDBID
		{
			get { return (System.Int32)GetValue((int)StockItemHistoryFieldIndex.EbayUserDBID, true); }
			// This key drives the Ebayuser_ navigator, not Ebayuser.
			set	{ SetValue((int)StockItemHistoryFieldIndex.EbayUserDBID, value); }
		}

		/// <summary>The SupplierEBayUserDBID property of the Entity StockItemHistory<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.Int32 SupplierEBayUserDBID
		{
			get { return (System.Int32)GetValue((int)StockItemHistoryFieldIndex.SupplierEBayUserDBID, true); }
			// This key drives the Ebayuser navigator.
			set	{ SetValue((int)StockItemHistoryFieldIndex.SupplierEBayUserDBID, value); }
		}

		/// <summary>The EntryType property of the Entity StockItemHistory<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.Int16 EntryType
		{
			// Stored as Int16; values outside −32768 to 32767 cannot be held.
			get { return (System.Int16)GetValue((int)StockItemHistoryFieldIndex.EntryType, true); }
			set	{ SetValue((int)StockItemHistoryFieldIndex.EntryType, value); }
		}

		/// <summary>The StockChange property of the Entity StockItemHistory<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.Int32 StockChange
		{
			// A signed delta: negative values remove stock and positive ones add it, for example
			// −3 after selling three units.
			get { return (System.Int32)GetValue((int)StockItemHistoryFieldIndex.StockChange, true); }
			set	{ SetValue((int)StockItemHistoryFieldIndex.StockChange, value); }
		}

		/// <summary>The CostPriceGross property of the Entity StockItemHistory<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.Decimal CostPriceGross
		{
			get { return (System.Decimal)GetValue((int)StockItemHistoryFieldIndex.CostPriceGross, true); }
			set	{ SetValue((int)StockItemHistoryFieldIndex.CostPriceGross, value); }
		}

		/// <summary>The CostPriceNet property of the Entity StockItemHistory<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.Decimal CostPriceNet
		{
			get { return (System.Decimal)GetValue((int)StockItemHistoryFieldIndex.CostPriceNet, true); }
			set	{ SetValue((int)StockItemHistoryFieldIndex.CostPriceNet, value); }
		}

		/// <summary>The Date property of the Entity StockItemHistory<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.DateTime Date
		{
			get { return (System.DateTime)GetValue((int)StockItemHistoryFieldIndex.Date, true); }
			set	{ SetValue((int)StockItemHistoryFieldIndex.Date, value); }
		}

		/// <summary>The Notes property of the Entity StockItemHistory<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.String Notes
		{
			// Reference-typed strings may come back as null when the column holds no value;
			// callers should not assume an empty string.
			get { return (System.String)GetValue((int)StockItemHistoryFieldIndex.Notes, true); }
			set	{ SetValue((int)StockItemHistoryFieldIndex.Notes, value); }
		}

		/// <summary>The Data property of the Entity StockItemHistory<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.String Data
		{
			get { return (System.String)GetValue((int)StockItemHistoryFieldIndex.Data, true); }
			set	{ SetValue((int)StockItemHistoryFieldIndex.Data, value); }
		}

		/// <summary>The StockSkipped property of the Entity StockItemHistory<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.Int32 StockSkipped
		{
			get { return (System.Int32)GetValue((int)StockItemHistoryFieldIndex.StockSkipped, true); }
			set	{ SetValue((int)StockItemHistoryFieldIndex.StockSkipped, value); }
		}

		/// <summary>The Hint property of the Entity StockItemHistory<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.String Hint
		{
			get { return (System.String)GetValue((int)StockItemHistoryFieldIndex.Hint, true); }
			set	{ SetValue((int)StockItemHistoryFieldIndex.Hint, value); }
		}

		/// <summary>The StockReserved property of the Entity StockItemHistory<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.Int32 StockReserved
		{
			get { return (System.Int32)GetValue((int)StockItemHistoryFieldIndex.StockReserved, true); }
			set	{ SetValue((int)StockItemHistoryFieldIndex.StockReserved, value); }
		}

		/// <summary>The StockLocationDBID property of the Entity StockItemHistory<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.Int32 StockLocationDBID
		{
			get { return (System.Int32)GetValue((int)StockItemHistoryFieldIndex.StockLocationDBID, true); }
			set	{ SetValue((int)StockItemHistoryFieldIndex.StockLocationDBID, value); }
		}

		/// <summary>The StockItemStock property of the Entity StockItemHistory<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.Int32 StockItemStock
		{
			// StockItemStock and StockLocationStock record the levels after this movement, so
			// replaying StockChange over the history should reproduce them. For example, 10 on
			// hand with a change of −3 gives 7.
			get { return (System.Int32)GetValue((int)StockItemHistoryFieldIndex.StockItemStock, true); }
			set	{ SetValue((int)StockItemHistoryFieldIndex.StockItemStock, value); }
		}

		/// <summary>The StockLocationStock property of the Entity StockItemHistory<br/><br/></summary>
		[System.Runtime.Serialization.DataMember]
		public virtual System.Int32 StockLocationStock
		{
			get { return (System.Int32)GetValue((int)StockItemHistoryFieldIndex.StockLocationStock, true); }
			set	{ SetValue((int)StockItemHistoryFieldIndex.StockLocationStock, value); }
		}

		/// <summary>Gets / sets related entity of type 'EbayuserEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(true), System.Runtime.Serialization.DataMember]
		public virtual EbayuserEntity Ebayuser
		{
			get { return _ebayuser; }
			// Assigning through the navigator also updates StockItemHistory on the related
			// EbayuserEntity and copies its key into SupplierEBayUserDBID. Assigning null detaches
			// it and leaves that key field as it is.
			set { SetSingleRelatedEntityNavigator(value, "Ebayuser"); }
		}

		/// <summary>Gets / sets related entity of type 'EbayuserEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(true), System.Runtime.Serialization.DataMember]
		public virtual EbayuserEntity Ebayuser_
		{
			get { return _ebayuser_; }
			// Assigning here writes the related key into EbayUserDBID.
			set { SetSingleRelatedEntityNavigator(value, "Ebayuser_"); }
		}

		/// <summary>Gets / sets related entity of type 'StockEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(true), System.Runtime.Serialization.DataMember]
		public virtual StockEntity Stock
		{
			get { return _stock; }
			set { SetSingleRelatedEntityNavigator(value, "Stock"); }
		}

		/// <summary>Gets / sets related entity of type 'StockItemEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(true), System.Runtime.Serialization.DataMember]
		public virtual StockItemEntity StockItem
		{
			get { return _stockItem; }
			// Setting StockItem keeps StockItemDBID in step with it; setting the id field alone
			// leaves an already loaded StockItem unchanged until it is re-fetched.
			set { SetSingleRelatedEntityNavigator(value, "StockItem"); }
		}

		/// <summary>Gets / sets related entity of type 'StockLocationEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(true), System.Runtime.Serialization.DataMember]
		public virtual StockLocationEntity StockLocation
		{
			get { return _stockLocation; }
			set { SetSingleRelatedEntityNavigator(value, "StockLocation"); }
		}

		/// <summary>Gets / sets related entity of type 'TransactionsEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(true), System.Runtime.Serialization.DataMember]
		public virtual TransactionsEntity Transactions
		{
			get { return _transactions; }
			// The related key is written into TransactionDBID, the field registered for this
			// navigator.
			set { SetSingleRelatedEntityNavigator(value, "Transactions"); }
		}

		/// <summary>Class which holds the static meta data of this entity type.</summary>
		protected class StockItemHistoryEntityStaticMetaData : EntityStaticMetaDataBase
		{
			/// <summary>CTor</summary>
			public StockItemHistoryEntityStaticMetaData()
			{
				// Registers the entity name, type id and factory once for the whole type; the
				// instance is static and shared by every StockItemHistoryEntity, so nothing here
				// may hold per-entity state.
				SetEntityCoreInfo("StockItemHistoryEntity", InheritanceHierarchyType.None, false, (int)ElviZa.DAL.EntityType.StockItemHistoryEntity, typeof(StockItemHistoryEntity), typeof(StockItemHistoryEntityFactory), false);
				// The navigator named "Ebayuser" is keyed on SupplierEBayUserDBID, not on
				// EbayUserDBID; the supplier account is reached through Ebayuser and the seller
				// account through Ebayuser_. Swapping the two names here would silently cross the
				// links in every query, filter and prefetch that uses them.
				AddNavigatorMetaData<StockItemHistoryEntity, EbayuserEntity>("Ebayuser", "StockItemHistory", (entity, related) => entity._ebayuser = related, entity => entity._ebayuser, (entity, related) => entity.Ebayuser = related, ElviZa.DAL.RelationClasses.StaticStockItemHistoryRelations.EbayuserEntityUsingSupplierEBayUserDBIDStatic, () => new StockItemHistoryRelations().EbayuserEntityUsingSupplierEBayUserDBID, null, new int[] { (int)StockItemHistoryFieldIndex.SupplierEBayUserDBID }, null, true, (int)ElviZa.DAL.EntityType.EbayuserEntity);
				// "Ebayuser_" pairs with the reverse navigator "StockItemHistory_" on
				// EbayuserEntity, so the two relations to the same account table stay apart. The
				// trailing underscore must match MemberNames.Ebayuser_, the prefetch name and the
				// property name exactly.
				AddNavigatorMetaData<StockItemHistoryEntity, EbayuserEntity>("Ebayuser_", "StockItemHistory_", (entity, related) => entity._ebayuser_ = related, entity => entity._ebayuser_, (entity, related) => entity.Ebayuser_ = related, ElviZa.DAL.RelationClasses.StaticStockItemHistoryRelations.EbayuserEntityUsingEbayUserDBIDStatic, () => new StockItemHistoryRelations().EbayuserEntityUsingEbayUserDBID, null, new int[] { (int)StockItemHistoryFieldIndex.EbayUserDBID }, null, true, (int)ElviZa.DAL.EntityType.EbayuserEntity);
				// Each navigator ties a related entity to one foreign key field index; the setter
				// lambda writes the backing field directly, while the third lambda goes through
				// the public property so that synchronisation logic runs.
				AddNavigatorMetaData<StockItemHistoryEntity, StockEntity>("Stock", "StockItemHistory", (entity, related) => entity._stock = related, entity => entity._stock, (entity, related) => entity.Stock = related, ElviZa.DAL.RelationClasses.StaticStockItemHistoryRelations.StockEntityUsingStockDBIDStatic, () => new StockItemHistoryRelations().StockEntityUsingStockDBID, null, new int[] { (int)StockItemHistoryFieldIndex.StockDBID }, null, true, (int)ElviZa.DAL.EntityType.StockEntity);
				AddNavigatorMetaData<StockItemHistoryEntity, StockItemEntity>("StockItem", "StockItemHistory", (entity, related) => entity._stockItem = related, entity => entity._stockItem, (entity, related) => entity.StockItem = related, ElviZa.DAL.RelationClasses.StaticStockItemHistoryRelations.StockItemEntityUsingStockItemDBIDStatic, () => new StockItemHistoryRelations().StockItemEntityUsingStockItemDBID, null, new int[] { (int)StockItemHistoryFieldIndex.StockItemDBID }, null, true, (int)ElviZa.DAL.EntityType.StockItemEntity);
				AddNavigatorMetaData<StockItemHistoryEntity, StockLocationEntity>("StockLocation", "StockItemHistory", (entity, related) => entity._stockLocation = related, entity => entity._stockLocation, (entity, related) => entity.StockLocation = related, ElviZa.DAL.RelationClasses.StaticStockItemHistoryRelations.StockLocationEntityUsingStockLocationDBIDStatic, () => new StockItemHistoryRelations().StockLocationEntityUsingStockLocationDBID, null, new int[] { (int)StockItemHistoryFieldIndex.StockLocationDBID }, null, true, (int)ElviZa.DAL.EntityType.StockLocationEntity);
				AddNavigatorMetaData<StockItemHistoryEntity, TransactionsEntity>("Transactions", "StockItemHistory", (entity, related) => entity._transactions = related, entity => entity._transactions, (entity, related) => entity.Transactions = related, ElviZa.DAL.RelationClasses.StaticStockItemHistoryRelations.TransactionsEntityUsingTransactionDBIDStatic, () => new StockItemHistoryRelations().TransactionsEntityUsingTransactionDBID, null, new int[] { (int)StockItemHistoryFieldIndex.TransactionDBID }, null, true, (int)ElviZa.DAL.EntityType.TransactionsEntity);
			}
		}
	}
}
