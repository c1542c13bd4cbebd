namespace ElviZa.DAL.EntityClasses
{
	using System;

	using System.ComponentModel;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using ElviZa.DAL.RelationClasses;
	using ElviZa.DAL.HelperClasses;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using ElviZa.DAL;
	
	/// <summary>
	/// Entity class which represents the entity 'PickList'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	[System.Runtime.Serialization.DataContractAttribute]
	public class PickListEntity : CommonEntityBase
	{
		private ElviZa.DAL.HelperClasses.EntityCollection<ApOrdersEntity> _salesOrder;
		private ElviZa.DAL.HelperClasses.EntityCollection<DocumentEntity> _document;
		private StockLocationEntity _stockLocation;
		/// <summary>
		/// Holds the workflow entity the PickListWorkflow navigator returns; it is written only
		/// through the metadata setter, so assigning the field directly would bypass the
		/// WorkflowDBID sync.
		/// </summary>
		private PickListWorkflowEntity _pickListWorkflow;
		/// <summary>
		/// Backing field for StockFrom; like the workflow field it changes only through
		/// SetSingleRelatedEntityNavigator or the metadata setter, which keeps StockFromDBID in
		/// step.
		/// </summary>
		private StockEntity _stockFrom;

		/// <summary>
		/// Stays null until PickItems is first read, at which point GetOrCreateEntityCollection
		/// creates it, so code inside the class must not assume it exists.
		/// </summary>
		private ElviZa.DAL.HelperClasses.EntityCollection<PickItemEntity> _pickItems;

		/// <summary>
		/// Built once per type and shared by every instance; the navigator names registered in its
		/// constructor are the strings the GetRelationInfo and PrefetchPath members look up.
		/// </summary>
		private static PickListEntityStaticMetaData _staticMetaData = new PickListEntityStaticMetaData();
		/// <summary>
		/// One shared relations instance is returned by Relations, so callers must not alter the
		/// relation objects it hands out.
		/// </summary>
		private static ElviZa.DAL.RelationClasses.PickListRelations _relationsFactory = new ElviZa.DAL.RelationClasses.PickListRelations();

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			/// <summary>Member name PickListWorkflow</summary>
			public static readonly string PickListWorkflow = "PickListWorkflow";
			/// <summary>Member name StockFrom</summary>
			public static readonly string StockFrom = "StockFrom";
			/// <summary>Member name PickItems</summary>
			public static readonly string PickItems = "PickItems";
		}


		/// <summary>The StockLocationDBID property of the Entity PickList</summary>
		public virtual System.Int32 StockLocationDBID
		{
			get { return (System.Int32)GetValue((int)PickListFieldIndex.StockLocationDBID, true); }
			set { SetValue((int)PickListFieldIndex.StockLocationDBID, value); }
		}

		/// <summary>Static meta-data storage for navigator related information</summary>
		protected class PickListEntityStaticMetaData : EntityStaticMetaDataBase
		{
			/// <summary>
			/// The navigator names here must match MemberNames and the strings passed to
			/// CreateRelationInfoForNavigator and GetPrefetchPathElement; a mismatch only fails at
			/// run time.
			/// </summary>
			public PickListEntityStaticMetaData()
			{
				// Registers this type with no inheritance hierarchy and ties the entity type
				// number to the factory used to create fetched instances.
				SetEntityCoreInfo("PickListEntity", InheritanceHierarchyType.None, false, (int)ElviZa.DAL.EntityType.PickListEntity, typeof(PickListEntity), typeof(ElviZa.DAL.FactoryClasses.PickListEntityFactory), false);
				AddNavigatorMetaData<PickListEntity, ElviZa.DAL.HelperClasses.EntityCollection<ApOrdersEntity>>("SalesOrder", a => a._salesOrder, (a, b) => a._salesOrder = b, a => a.SalesOrder, () => new ElviZa.DAL.RelationClasses.PickListRelations().ApOrdersEntityUsingPickListDBID, typeof(ApOrdersEntity), (int)ElviZa.DAL.EntityType.ApOrdersEntity);
				AddNavigatorMetaData<PickListEntity, ElviZa.DAL.HelperClasses.EntityCollection<DocumentEntity>>("Document", a => a._document, (a, b) => a._document = b, a => a.Document, () => new ElviZa.DAL.RelationClasses.PickListRelations().DocumentEntityUsingPickListDBID, typeof(DocumentEntity), (int)ElviZa.DAL.EntityType.DocumentEntity);
				AddNavigatorMetaData<PickListEntity, StockLocationEntity>("StockLocation", "", (a, b) => a._stockLocation = b, a => a._stockLocation, (a, b) => a.StockLocation = b, ElviZa.DAL.RelationClasses.StaticPickListRelations.StockLocationEntityUsingStockLocationDBIDStatic, () => new ElviZa.DAL.RelationClasses.PickListRelations().StockLocationEntityUsingStockLocationDBID, null, new int[] { (int)PickListFieldIndex.StockLocationDBID }, null, true, (int)ElviZa.DAL.EntityType.StockLocationEntity);
				// One-to-many side: PickItems is linked through PickItem.PickListID, and the
				// collection is created lazily through the PickItems getter.
				AddNavigatorMetaData<PickListEntity, EntityCollection<PickItemEntity>>("PickItems", a => a._pickItems, (a, b) => a._pickItems = b, a => a.PickItems, () => new PickListRelations().PickItemEntityUsingPickListID, typeof(PickItemEntity), (int)ElviZa.DAL.EntityType.PickItemEntity);
				// Many-to-one with an empty reverse name, so the workflow side has no collection
				// of pick lists; assigning a workflow syncs WorkflowDBID through this field index.
				AddNavigatorMetaData<PickListEntity, PickListWorkflowEntity>("PickListWorkflow", "", (a, b) => a._pickListWorkflow = b, a => a._pickListWorkflow, (a, b) => a.PickListWorkflow = b, ElviZa.DAL.RelationClasses.StaticPickListRelations.PickListWorkflowEntityUsingWorkflowDBIDStatic, () => new PickListRelations().PickListWorkflowEntityUsingWorkflowDBID, null, new int[] { (int)PickListFieldIndex.WorkflowDBID }, null, true, (int)ElviZa.DAL.EntityType.PickListWorkflowEntity);
				// Many-to-one whose reverse navigator on StockEntity is PickListsFrom; assigning a
				// stock syncs StockFromDBID.
				AddNavigatorMetaData<PickListEntity, StockEntity>("StockFrom", "PickListsFrom", (a, b) => a._stockFrom = b, a => a._stockFrom, (a, b) => a.StockFrom = b, ElviZa.DAL.RelationClasses.StaticPickListRelations.StockEntityUsingStockFromDBIDStatic, () => new PickListRelations().StockEntityUsingStockFromDBID, null, new int[] { (int)PickListFieldIndex.StockFromDBID }, null, true, (int)ElviZa.DAL.EntityType.StockEntity);
			}
		}
		
		/// <summary>Initializes a new instance of the <see cref="PickListEntity"/> class.</summary>
		public PickListEntity() : base()
		{
			// Passing null for both arguments yields fresh fields and no custom validator.
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="PickListEntity"/> class</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PickListEntity(IEntityFields2 fields) : base()
		{
			// Fields supplied here are used as they are, so the caller owns their state and
			// values.
			InitClassEmpty(null, fields);
		}
		
		/// <summary>Initializes a new instance of the <see cref="PickListEntity"/> class</summary>
		/// <param name="validator">The custom validator object for this PickListEntity</param>
		public PickListEntity(IValidator validator) : base()
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>Initializes a new instance of the <see cref="PickListEntity"/> class</summary>
		/// <param name="iD">PK value for PickList which data should be fetched into this PickList object</param>
		public PickListEntity(System.Int64 iD) : this(iD, null)
		{
		}

		/// <summary>Initializes a new instance of the <see cref="PickListEntity"/> class</summary>
		/// <param name="iD">PK value for PickList which data should be fetched into this PickList object</param>
		/// <param name="validator">The custom validator object for this PickListEntity</param>
		public PickListEntity(System.Int64 iD, IValidator validator) : base()
		{
			// Initialization must run before ID is set, because SetValue needs the Fields object
			// that InitClassEmpty creates.
			InitClassEmpty(validator, null);
			// This only sets the key value and does not load the row; a fetch must still be issued
			// through an adapter.
			this.ID = iD;
		}

		/// <summary>Protected constructor for deserialization purposes.</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "info")]
		protected PickListEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// nop
		}


		/// <summary> Gets the IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities.</summary>
		/// <returns>IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPickItems() 
		{
			// Returns a filter on PickItem.PickListID equal to this entity's ID, suitable for a
			// separate fetch of its items.
			return CreateRelationInfoForNavigator("PickItems");
		}
		
		/// <summary> Gets the IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'PickListWorkflow'</summary>
		/// <returns>IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPickListWorkflow() 
		{
			// The filter is built from WorkflowDBID, so it reflects the current field value even
			// when no workflow entity is loaded.
			return CreateRelationInfoForNavigator("PickListWorkflow"); 
		}
	
		/// <summary> Gets the IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Stock'</summary>
		/// <returns>IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoStockFrom() 
		{
			// The filter is built from StockFromDBID, the source stock reference.
			return CreateRelationInfoForNavigator("StockFrom"); 
		}
		
		/// <summary>Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities of type 'PickItems' for this entity.</summary>
		/// <returns>Prefilled PrefetchPathElement object</returns>
		public static IPrefetchPathElement2 PrefetchPathPickItems { get { return _staticMetaData.GetPrefetchPathElement("PickItems", CommonEntityBase.CreateEntityCollection<PickItemEntity>()); } }
		
		/// <summary>Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities of type 'PickListWorkflow' for this entity.</summary>
		/// <returns>Prefilled PrefetchPathElement object</returns>
		public static IPrefetchPathElement2 PrefetchPathPickListWorkflow { get { return _staticMetaData.GetPrefetchPathElement("PickListWorkflow", CommonEntityBase.CreateEntityCollection<PickListWorkflowEntity>()); } }
		
		/// <summary>Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities of type 'Stock' for this entity.</summary>
		/// <returns>Prefilled PrefetchPathElement object</returns>
		public static IPrefetchPathElement2 PrefetchPathStockFrom { get { return _staticMetaData.GetPrefetchPathElement("StockFrom", CommonEntityBase.CreateEntityCollection<StockEntity>()); } }

		/// <summary>Gets the EntityStaticMetaDataBase object for this entity. Used internally by DataAccessAdapter and elsewhere</summary>
		/// <returns>requested EntityStaticMetaDataBase</returns>
		protected override EntityStaticMetaDataBase GetEntityStaticMetaData()
		{
			// Returns the shared static instance, so every entity of this type sees the same
			// navigator metadata.
			return _staticMetaData;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before OnInitClassMembersComplete, so overrides of that
			// hook can already use injected members.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PickListEntity</param>
		/// <param name="fields">Fields of this entity</param>
 		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// OnInitializing fires before Fields exists, so overrides must not read field values
			// there.
			OnInitializing();

			// A null fields argument means a brand-new entity; otherwise the given field set is
			// adopted.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Members are initialized only after Fields and Validator are set, so injection hooks
			// can use both.
			InitClassMembers();

			// By the time OnInitialized runs the entity is fully built.
			OnInitialized();
		}

		/// <summary> Returns the relations factory object for this entity containing the relation info for it. </summary>
		/// <returns>Relations factory object for this entity</returns>
		public static PickListRelations Relations { get { return _relationsFactory; } }

		/// <summary> Gets / sets the ID of the entity.</summary>
		/// <remarks>Mapped on database table field: 'PickList.ID'<br/>Primary key field.<br/>Table field type characteristics (type, precision, scale, length): BigInt, 19, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, ReadOnly</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int64 ID
		{
			// The column is read-only and not nullable, so setting ID identifies an existing row
			// rather than choosing a new key value.
			get { return (System.Int64)GetValue((int)PickListFieldIndex.ID, true); }
			set	{ SetValue((int)PickListFieldIndex.ID, value); }
		}

		/// <summary> Gets / sets the TypeID of the entity.</summary>
		/// <remarks>Mapped on database table field: 'PickList.TypeID'<br/>Table field type characteristics (type, precision, scale, length): SmallInt, 5, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int16 TypeID
		{
			get { return (System.Int16)GetValue((int)PickListFieldIndex.TypeID, true); }
			set	{ SetValue((int)PickListFieldIndex.TypeID, value); }
		}

		/// <summary> Gets / sets the StatusID of the entity.</summary>
		/// <remarks>Mapped on database table field: 'PickList.StatusID'<br/>Table field type characteristics (type, precision, scale, length): SmallInt, 5, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int16 StatusID
		{
			get { return (System.Int16)GetValue((int)PickListFieldIndex.StatusID, true); }
			set	{ SetValue((int)PickListFieldIndex.StatusID, value); }
		}

		/// <summary> Gets / sets the Title of the entity.</summary>
		/// <remarks>Mapped on database table field: 'PickList.Title'<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 512.<br/>Table field behavior characteristics (is nullable, is readonly): Nullable</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String Title
		{
			// The column is nullable, so this can return null; the database limits it to 512
			// characters.
			get { return (System.String)GetValue((int)PickListFieldIndex.Title, true); }
			set	{ SetValue((int)PickListFieldIndex.Title, value); }
		}

		/// <summary> Gets / sets the CreatedDate of the entity.</summary>
		/// <remarks>Mapped on database table field: 'PickList.CreatedDate'<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)PickListFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)PickListFieldIndex.CreatedDate, value); }
		}

		/// <summary> Gets / sets the FinishedDate of the entity.</summary>
		/// <remarks>Mapped on database table field: 'PickList.FinishedDate'<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.DateTime FinishedDate
		{
			// The column is not nullable, so an unfinished list still has to hold some date value.
			get { return (System.DateTime)GetValue((int)PickListFieldIndex.FinishedDate, true); }
			set	{ SetValue((int)PickListFieldIndex.FinishedDate, value); }
		}

		/// <summary> Gets / sets the OrdersCount of the entity.</summary>
		/// <remarks>Mapped on database table field: 'PickList.OrdersCount'<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 OrdersCount
		{
			get { return (System.Int32)GetValue((int)PickListFieldIndex.OrdersCount, true); }
			set	{ SetValue((int)PickListFieldIndex.OrdersCount, value); }
		}

		/// <summary> Gets / sets the ItemQuantityTotalCount of the entity.</summary>
		/// <remarks>Mapped on database table field: 'PickList.ItemQuantityTotalCount'<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 ItemQuantityTotalCount
		{
			get { return (System.Int32)GetValue((int)PickListFieldIndex.ItemQuantityTotalCount, true); }
			set	{ SetValue((int)PickListFieldIndex.ItemQuantityTotalCount, value); }
		}

		/// <summary> Gets / sets the AgentName of the entity.</summary>
		/// <remarks>Mapped on database table field: 'PickList.AgentName'<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 256.<br/>Table field behavior characteristics (is nullable, is readonly): Nullable</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String AgentName
		{
			// Nullable, limited to 256 characters.
			get { return (System.String)GetValue((int)PickListFieldIndex.AgentName, true); }
			set	{ SetValue((int)PickListFieldIndex.AgentName, value); }
		}

		/// <summary> Gets / sets the WorkflowDBID of the entity.</summary>
		/// <remarks>Mapped on database table field: 'PickList.WorkflowDBID'<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 WorkflowDBID
		{
			// Foreign key to PickListWorkflow.ID; if it is changed directly, PickListWorkflow may
			// no longer match the loaded entity.
			get { return (System.Int32)GetValue((int)PickListFieldIndex.WorkflowDBID, true); }
			set	{ SetValue((int)PickListFieldIndex.WorkflowDBID, value); }
		}

		/// <summary> Gets / sets the StockFromDBID of the entity.</summary>
		/// <remarks>Mapped on database table field: 'PickList.StockFromDBID'<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 StockFromDBID
		{
			// Foreign key to the source stock; if it is changed directly, StockFrom may no longer
			// match the loaded entity.
			get { return (System.Int32)GetValue((int)PickListFieldIndex.StockFromDBID, true); }
			set	{ SetValue((int)PickListFieldIndex.StockFromDBID, value); }
		}

		/// <summary> Gets the ElviZa.DAL.HelperClasses.EntityCollection{PickItemEntity} object with all related entities of type 'PickItemEntity' which are related to this entity via a relation of type '1:n'. If the <i>lazy loading</i> parameter is set and the related entity collection isn't available, it will automatically try to lazy load it.</summary>
		/// <returns>Collection with all the related entities</returns>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ElviZa.DAL.EntityClasses.PickItemEntity))]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual ElviZa.DAL.HelperClasses.EntityCollection<PickItemEntity> PickItems
		{
			// "PickList" names the navigator on PickItemEntity, so adding an item here sets its
			// back reference; the collection is created on first access.
			get { return GetOrCreateEntityCollection<PickItemEntity, ElviZa.DAL.FactoryClasses.PickItemEntityFactory>("PickList", true, false, ref _pickItems); }
		}

		/// <summary> Gets / sets related entity of type 'PickListWorkflowEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[System.ComponentModel.Browsable(true)]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual PickListWorkflowEntity PickListWorkflow
		{
			// Returns null unless the workflow was fetched, for example through
			// PrefetchPathPickListWorkflow, or assigned.
			get { return _pickListWorkflow; }
			// Goes through the navigator so the reference and WorkflowDBID stay in step.
			set { SetSingleRelatedEntityNavigator(value, "PickListWorkflow"); }
		}
		
		/// <summary> Gets / sets related entity of type 'StockEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[System.ComponentModel.Browsable(true)]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual StockEntity StockFrom
		{
			get { return _stockFrom; }
			// Goes through the navigator so the reference and StockFromDBID stay in step.
			set { SetSingleRelatedEntityNavigator(value, "StockFrom"); }
		}
		

		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalEntityMethods
		// __LLBLGENPRO_USER_CODE_REGION_END
	
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'StockLocation' to this entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoStockLocation() { return CreateRelationInfoForNavigator("StockLocation"); }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'StockLocation' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathStockLocation { get { return _staticMetaData.GetPrefetchPathElement("StockLocation", CommonEntityBase.CreateEntityCollection<StockLocationEntity>()); } }

		/// <summary>Gets / sets related entity of type 'StockLocationEntity' which has to be set using a fetch action earlier.</summary>
		public virtual StockLocationEntity StockLocation
		{
			get { return _stockLocation; }
			set { SetSingleRelatedEntityNavigator(value, "StockLocation"); }
		}
	
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'Document' to this entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoDocument() { return CreateRelationInfoForNavigator("Document"); }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Document' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathDocument { get { return _staticMetaData.GetPrefetchPathElement("Document", CommonEntityBase.CreateEntityCollection<DocumentEntity>()); } }

		/// <summary>Gets the EntityCollection with the related entities of type 'DocumentEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(DocumentEntity))]
		public virtual ElviZa.DAL.HelperClasses.EntityCollection<DocumentEntity> Document
		{
			get { return GetOrCreateEntityCollection<DocumentEntity, ElviZa.DAL.FactoryClasses.DocumentEntityFactory>("PickList", true, false, ref _document); }
		}
	
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ApOrders' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathSalesOrder { get { return _staticMetaData.GetPrefetchPathElement("SalesOrder", CommonEntityBase.CreateEntityCollection<ApOrdersEntity>()); } }

		/// <summary>Gets the EntityCollection with the related entities of type 'ApOrdersEntity' (the orders of this pick list) which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ApOrdersEntity))]
		public virtual ElviZa.DAL.HelperClasses.EntityCollection<ApOrdersEntity> SalesOrder
		{
			get { return GetOrCreateEntityCollection<ApOrdersEntity, ElviZa.DAL.FactoryClasses.ApOrdersEntityFactory>("", false, false, ref _salesOrder); }
		}
	}
}
