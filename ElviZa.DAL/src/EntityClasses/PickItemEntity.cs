namespace ElviZa.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PickItem'.<br/><br/></summary>
	[global::System.Serializable]
	[global::System.Runtime.Serialization.DataContractAttribute]
	public class PickItemEntity : CommonEntityBase
	{
		private ApOrdersEntity _order;
		#region Class Member Declarations
		private PickListEntity _pickList;
		private StockItemEntity _stockItem;
		private StockLocationEntity _stockLocationFrom;
		private StockLocationEntity _stockLocationTo;
		private TransactionsEntity _transaction;

		private static PickItemEntityStaticMetaData _staticMetaData = new PickItemEntityStaticMetaData();
		private static RelationClasses.PickItemRelations _relationsFactory = new RelationClasses.PickItemRelations();

		/// <summary>All names of properties of an entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name PickList.</summary>
			public static readonly string PickList = "PickList";
			/// <summary>Member name StockItem.</summary>
			public static readonly string StockItem = "StockItem";
			/// <summary>Member name StockLocationFrom.</summary>
			public static readonly string StockLocationFrom = "StockLocationFrom";
			/// <summary>Member name StockLocationTo.</summary>
			public static readonly string StockLocationTo = "StockLocationTo";
			/// <summary>Member name Transaction.</summary>
			public static readonly string Transaction = "Transaction";
		}
		#endregion

		/// <summary>Static CTor for setting up custom entity 'PickItem'.</summary>
		static PickItemEntity()
		{
		}

		/// <summary>CTor</summary>
		public PickItemEntity()
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <remarks>For framework usage mostly, but can be used for creating an empty new entity.</remarks>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PickItemEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <remarks>For framework usage mostly, but can be used for creating an empty new entity.</remarks>
		/// <param name="validator">The custom validator object for this PickItemEntity</param>
		public PickItemEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator)
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>CTor</summary>
		/// <param name="iD">PK value for PickItem which data should be fetched into this PickItem object</param>
		public PickItemEntity(System.Int64 iD) : this(iD, null)
		{
		}

		/// <summary>CTor</summary>
		/// <param name="iD">PK value for PickItem which data should be fetched into this PickItem object</param>
		/// <param name="validator">The custom validator object for this PickItemEntity</param>
		public PickItemEntity(System.Int64 iD, global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator)
		{
			InitClassEmpty(validator, null);
			this.ID = iD;
		}

		/// <summary> CTor</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		protected PickItemEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		/// <summary>Retrieves the related entity of type 'PickListEntity', using a relation of type 'n:1'</summary>
		/// <returns>A filter with the relation set which is needed to retrieve the related entity of type 'PickListEntity'</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPickList()
		{
			return CreateRelationInfoForNavigator("PickList"); 
		}

		/// <summary>Retrieves the related entity of type 'StockItemEntity', using a relation of type 'n:1'</summary>
		/// <returns>A filter with the relation set which is needed to retrieve the related entity of type 'StockItemEntity'</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoStockItem()
		{
			return CreateRelationInfoForNavigator("StockItem"); 
		}

		/// <summary>Retrieves the related entity of type 'StockLocationEntity', using a relation of type 'n:1'</summary>
		/// <returns>A filter with the relation set which is needed to retrieve the related entity of type 'StockLocationEntity'</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoStockLocationFrom()
		{
			return CreateRelationInfoForNavigator("StockLocationFrom"); 
		}

		/// <summary>Retrieves the related entity of type 'StockLocationEntity', using a relation of type 'n:1'</summary>
		/// <returns>A filter with the relation set which is needed to retrieve the related entity of type 'StockLocationEntity'</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoStockLocationTo()
		{
			return CreateRelationInfoForNavigator("StockLocationTo"); 
		}

		/// <summary>Retrieves the related entity of type 'TransactionsEntity', using a relation of type 'n:1'</summary>
		/// <returns>A filter with the relation set which is needed to retrieve the related entity of type 'TransactionsEntity'</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoTransaction()
		{
			return CreateRelationInfoForNavigator("Transaction"); 
		}
		/// <summary>Gets / sets related entity of type 'PickListEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[global::System.ComponentModel.Browsable(true)]
		[global::System.Runtime.Serialization.DataMember]
		public virtual PickListEntity PickList
		{
			get { return _pickList; }
			set { SetSingleRelatedEntityNavigator(value, "PickList"); }
		}

		/// <summary>Gets / sets related entity of type 'StockItemEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[global::System.ComponentModel.Browsable(true)]
		[global::System.Runtime.Serialization.DataMember]
		public virtual StockItemEntity StockItem
		{
			get { return _stockItem; }
			set { SetSingleRelatedEntityNavigator(value, "StockItem"); }
		}

		/// <summary>Gets / sets related entity of type 'StockLocationEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[global::System.ComponentModel.Browsable(true)]
		[global::System.Runtime.Serialization.DataMember]
		public virtual StockLocationEntity StockLocationFrom
		{
			get { return _stockLocationFrom; }
			set { SetSingleRelatedEntityNavigator(value, "StockLocationFrom"); }
		}

		/// <summary>Gets / sets related entity of type 'StockLocationEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[global::System.ComponentModel.Browsable(true)]
		[global::System.Runtime.Serialization.DataMember]
		public virtual StockLocationEntity StockLocationTo
		{
			get { return _stockLocationTo; }
			set { SetSingleRelatedEntityNavigator(value, "StockLocationTo"); }
		}

		/// <summary>Gets / sets related entity of type 'TransactionsEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[global::System.ComponentModel.Browsable(true)]
		[global::System.Runtime.Serialization.DataMember]
		public virtual TransactionsEntity Transaction
		{
			get { return _transaction; }
			set { SetSingleRelatedEntityNavigator(value, "Transaction"); }
		}

		/// <summary>Returns the static meta data of this entity.</summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.EntityCore<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2>.EntityStaticMetaDataBase GetEntityStaticMetaData() { return _staticMetaData; }

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PickItemEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Gets the singleton of the Relations factory for this entity.</summary>
		public static ElviZa.DAL.RelationClasses.PickItemRelations Relations
		{
			get { return _relationsFactory; }
		}

		/// <summary>Collection prefetch path prototype</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPickList
		{
			get	{ return _staticMetaData.GetPrefetchPathElement("PickList", CommonEntityBase.CreateEntityCollection<PickListEntity>()); }
		}

		/// <summary>Collection prefetch path prototype</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathStockItem
		{
			get	{ return _staticMetaData.GetPrefetchPathElement("StockItem", CommonEntityBase.CreateEntityCollection<StockItemEntity>()); }
		}

		/// <summary>Collection prefetch path prototype</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathStockLocationFrom
		{
			get	{ return _staticMetaData.GetPrefetchPathElement("StockLocationFrom", CommonEntityBase.CreateEntityCollection<StockLocationEntity>()); }
		}

		/// <summary>Collection prefetch path prototype</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathStockLocationTo
		{
			get	{ return _staticMetaData.GetPrefetchPathElement("StockLocationTo", CommonEntityBase.CreateEntityCollection<StockLocationEntity>()); }
		}

		/// <summary>Collection prefetch path prototype</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathTransaction
		{
			get	{ return _staticMetaData.GetPrefetchPathElement("Transaction", CommonEntityBase.CreateEntityCollection<TransactionsEntity>()); }
		}

		/// <summary>The ID property of the Entity PickItem<br/><br/></summary>
		[global::System.Runtime.Serialization.DataMember]
		public virtual System.Int64 ID
		{
			get { return (System.Int64)GetValue((int)PickItemFieldIndex.ID, true); }
			set	{ SetValue((int)PickItemFieldIndex.ID, value); }
		}

		/// <summary>The PickListID property of the Entity PickItem<br/><br/></summary>
		[global::System.Runtime.Serialization.DataMember]
		public virtual System.Int64 PickListID
		{
			get { return (System.Int64)GetValue((int)PickItemFieldIndex.PickListID, true); }
			set	{ SetValue((int)PickItemFieldIndex.PickListID, value); }
		}

		/// <summary>The StatusID property of the Entity PickItem<br/><br/></summary>
		[global::System.Runtime.Serialization.DataMember]
		public virtual System.Int16 StatusID
		{
			get { return (System.Int16)GetValue((int)PickItemFieldIndex.StatusID, true); }
			set	{ SetValue((int)PickItemFieldIndex.StatusID, value); }
		}

		/// <summary>The TransactionDBID property of the Entity PickItem<br/><br/></summary>
		[global::System.Runtime.Serialization.DataMember]
		public virtual System.Int32 TransactionDBID
		{
			get { return (System.Int32)GetValue((int)PickItemFieldIndex.TransactionDBID, true); }
			set	{ SetValue((int)PickItemFieldIndex.TransactionDBID, value); }
		}

		/// <summary>The StockItemDBID property of the Entity PickItem<br/><br/></summary>
		[global::System.Runtime.Serialization.DataMember]
		public virtual System.Int32 StockItemDBID
		{
			get { return (System.Int32)GetValue((int)PickItemFieldIndex.StockItemDBID, true); }
			set	{ SetValue((int)PickItemFieldIndex.StockItemDBID, value); }
		}

		/// <summary>The StockLocationFromDBID property of the Entity PickItem<br/><br/></summary>
		[global::System.Runtime.Serialization.DataMember]
		public virtual System.Int32 StockLocationFromDBID
		{
			get { return (System.Int32)GetValue((int)PickItemFieldIndex.StockLocationFromDBID, true); }
			set	{ SetValue((int)PickItemFieldIndex.StockLocationFromDBID, value); }
		}

		/// <summary>The StockLocationToDBID property of the Entity PickItem<br/><br/></summary>
		[global::System.Runtime.Serialization.DataMember]
		public virtual System.Int32 StockLocationToDBID
		{
			get { return (System.Int32)GetValue((int)PickItemFieldIndex.StockLocationToDBID, true); }
			set	{ SetValue((int)PickItemFieldIndex.StockLocationToDBID, value); }
		}

		/// <summary>The Quantity property of the Entity PickItem<br/><br/></summary>
		[global::System.Runtime.Serialization.DataMember]
		public virtual System.Int32 Quantity
		{
			get { return (System.Int32)GetValue((int)PickItemFieldIndex.Quantity, true); }
			set	{ SetValue((int)PickItemFieldIndex.Quantity, value); }
		}

		/// <summary>The Comment property of the Entity PickItem<br/><br/></summary>
		[global::System.Runtime.Serialization.DataMember]
		public virtual System.String Comment
		{
			get { return (System.String)GetValue((int)PickItemFieldIndex.Comment, true); }
			set	{ SetValue((int)PickItemFieldIndex.Comment, value); }
		}


		/// <summary>The QuantityPreset property of the Entity PickItem</summary>
		public virtual System.Int32 QuantityPreset
		{
			get { return (System.Int32)GetValue((int)PickItemFieldIndex.QuantityPreset, true); }
			set { SetValue((int)PickItemFieldIndex.QuantityPreset, value); }
		}

		/// <summary>The QuantityPicked property of the Entity PickItem</summary>
		public virtual System.Int32 QuantityPicked
		{
			get { return (System.Int32)GetValue((int)PickItemFieldIndex.QuantityPicked, true); }
			set { SetValue((int)PickItemFieldIndex.QuantityPicked, value); }
		}

		/// <summary>The CompletedDate property of the Entity PickItem</summary>
		public virtual System.DateTime CompletedDate
		{
			get { return (System.DateTime)GetValue((int)PickItemFieldIndex.CompletedDate, true); }
			set { SetValue((int)PickItemFieldIndex.CompletedDate, value); }
		}

		/// <summary>The Created property of the Entity PickItem</summary>
		public virtual System.DateTime Created
		{
			get { return (System.DateTime)GetValue((int)PickItemFieldIndex.Created, true); }
			set { SetValue((int)PickItemFieldIndex.Created, value); }
		}

		/// <summary>The CreatedBy property of the Entity PickItem</summary>
		public virtual System.String CreatedBy
		{
			get { return (System.String)GetValue((int)PickItemFieldIndex.CreatedBy, true); }
			set { SetValue((int)PickItemFieldIndex.CreatedBy, value); }
		}

		/// <summary>The LastModified property of the Entity PickItem</summary>
		public virtual System.DateTime LastModified
		{
			get { return (System.DateTime)GetValue((int)PickItemFieldIndex.LastModified, true); }
			set { SetValue((int)PickItemFieldIndex.LastModified, value); }
		}

		/// <summary>The ModifiedBy property of the Entity PickItem</summary>
		public virtual System.String ModifiedBy
		{
			get { return (System.String)GetValue((int)PickItemFieldIndex.ModifiedBy, true); }
			set { SetValue((int)PickItemFieldIndex.ModifiedBy, value); }
		}

		/// <summary>The SequenceValue property of the Entity PickItem</summary>
		public virtual System.Int32 SequenceValue
		{
			get { return (System.Int32)GetValue((int)PickItemFieldIndex.SequenceValue, true); }
			set { SetValue((int)PickItemFieldIndex.SequenceValue, value); }
		}

		/// <summary>The OrderDBID property of the Entity PickItem</summary>
		public virtual System.Int32 OrderDBID
		{
			get { return (System.Int32)GetValue((int)PickItemFieldIndex.OrderDBID, true); }
			set { SetValue((int)PickItemFieldIndex.OrderDBID, value); }
		}

		/// <summary>Models the structure of the Entity meta-data, for the self-servicing/inheritance framework.</summary>
		protected class PickItemEntityStaticMetaData : global::SD.LLBLGen.Pro.ORMSupportClasses.EntityCore<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2>.EntityStaticMetaDataBase
		{
			public PickItemEntityStaticMetaData()
			{
				SetEntityCoreInfo("PickItemEntity", global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None, false, (int)ElviZa.DAL.EntityType.PickItemEntity, typeof(PickItemEntity), typeof(ElviZa.DAL.FactoryClasses.PickItemEntityFactory), false);
				AddNavigatorMetaData<PickItemEntity, ApOrdersEntity>("Order", "PickItem", (a, b) => a._order = b, a => a._order, (a, b) => a.Order = b, ElviZa.DAL.RelationClasses.StaticPickItemRelations.ApOrdersEntityUsingOrderDBIDStatic, () => new ElviZa.DAL.RelationClasses.PickItemRelations().ApOrdersEntityUsingOrderDBID, null, new int[] { (int)PickItemFieldIndex.OrderDBID }, null, true, (int)ElviZa.DAL.EntityType.ApOrdersEntity);
				AddNavigatorMetaData<PickItemEntity, PickListEntity>("PickList", "PickItems", (a, b) => { a._pickList = b; }, (a) => a._pickList, (a, b) => a.PickList = b, DAL.RelationClasses.StaticPickItemRelations.PickListEntityUsingPickListIDStatic, () => new RelationClasses.PickItemRelations().PickListEntityUsingPickListID, null, new int[] { (int)PickItemFieldIndex.PickListID }, null, true, (int)ElviZa.DAL.EntityType.PickListEntity);
				AddNavigatorMetaData<PickItemEntity, StockItemEntity>("StockItem", "PickItem", (a, b) => { a._stockItem = b; }, (a) => a._stockItem, (a, b) => a.StockItem = b, DAL.RelationClasses.StaticPickItemRelations.StockItemEntityUsingStockItemDBIDStatic, () => new RelationClasses.PickItemRelations().StockItemEntityUsingStockItemDBID, null, new int[] { (int)PickItemFieldIndex.StockItemDBID }, null, true, (int)ElviZa.DAL.EntityType.StockItemEntity);
				AddNavigatorMetaData<PickItemEntity, StockLocationEntity>("StockLocationFrom", "PickItemFrom", (a, b) => { a._stockLocationFrom = b; }, (a) => a._stockLocationFrom, (a, b) => a.StockLocationFrom = b, DAL.RelationClasses.StaticPickItemRelations.StockLocationEntityUsingStockLocationFromDBIDStatic, () => new RelationClasses.PickItemRelations().StockLocationEntityUsingStockLocationFromDBID, null, new int[] { (int)PickItemFieldIndex.StockLocationFromDBID }, null, true, (int)ElviZa.DAL.EntityType.StockLocationEntity);
				AddNavigatorMetaData<PickItemEntity, StockLocationEntity>("StockLocationTo", "PickItemTo", (a, b) => { a._stockLocationTo = b; }, (a) => a._stockLocationTo, (a, b) => a.StockLocationTo = b, DAL.RelationClasses.StaticPickItemRelations.StockLocationEntityUsingStockLocationToDBIDStatic, () => new RelationClasses.PickItemRelations().StockLocationEntityUsingStockLocationToDBID, null, new int[] { (int)PickItemFieldIndex.StockLocationToDBID }, null, true, (int)ElviZa.DAL.EntityType.StockLocationEntity);
				AddNavigatorMetaData<PickItemEntity, TransactionsEntity>("Transaction", "PickItems", (a, b) => { a._transaction = b; }, (a) => a._transaction, (a, b) => a.Transaction = b, DAL.RelationClasses.StaticPickItemRelations.TransactionsEntityUsingTransactionDBIDStatic, () => new RelationClasses.PickItemRelations().TransactionsEntityUsingTransactionDBID, null, new int[] { (int)PickItemFieldIndex.TransactionDBID }, null, true, (int)ElviZa.DAL.EntityType.TransactionsEntity);
			}
		}
	
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'ApOrders' to this entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoOrder() { return CreateRelationInfoForNavigator("Order"); }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ApOrders' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathOrder { get { return _staticMetaData.GetPrefetchPathElement("Order", CommonEntityBase.CreateEntityCollection<ApOrdersEntity>()); } }

		/// <summary>Gets / sets related entity of type 'ApOrdersEntity' which has to be set using a fetch action earlier.</summary>
		public virtual ApOrdersEntity Order
		{
			get { return _order; }
			set { SetSingleRelatedEntityNavigator(value, "Order"); }
		}
	}
}
