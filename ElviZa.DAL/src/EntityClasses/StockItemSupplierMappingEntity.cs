namespace ElviZa.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'StockItemSupplierMapping'.<br/><br/>
	/// </summary>
	[global::System.Serializable]
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public class StockItemSupplierMappingEntity : CommonEntityBase
		
		
	{
		private EbayuserEntity _ebayuser;
		private StockItemEntity _stockItem;
		/// <summary>
		/// Shared by every instance; GetEntityStaticMetaData returns this one object, so navigator
		/// metadata is built once per type, not per entity.
		/// </summary>
		private static StockItemSupplierMappingEntityStaticMetaData _staticMetaData = new StockItemSupplierMappingEntityStaticMetaData();
		private static global::ElviZa.DAL.RelationClasses.StockItemSupplierMappingRelations _relationsFactory = new global::ElviZa.DAL.RelationClasses.StockItemSupplierMappingRelations();

		/// <summary>All names of navigators as defined in the entity</summary>
		public static class MemberNames
		{
			///<summary>Ebayuser</summary>
			public static readonly string Ebayuser = "Ebayuser";

			///<summary>StockItem</summary>
			public static readonly string StockItem = "StockItem";
		}

		/// <summary>Static meta-data storage for navigator related information</summary>
		protected class StockItemSupplierMappingEntityStaticMetaData : global::SD.LLBLGen.Pro.ORMSupportClasses.EntityCore<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2>.EntityStaticMetaDataBase 
		{
			public StockItemSupplierMappingEntityStaticMetaData()
			{
				// The type code cast from EntityType must match the factory given here; a mismatch
				// makes the framework build or identify the wrong entity when materialising rows.
				SetEntityCoreInfo("StockItemSupplierMappingEntity", global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None, false, (int)global::ElviZa.DAL.EntityType.StockItemSupplierMappingEntity, typeof(StockItemSupplierMappingEntity), typeof(global::ElviZa.DAL.FactoryClasses.StockItemSupplierMappingEntityFactory), false);
				// Navigator names passed here must equal the strings used by the Ebayuser setter,
				// GetRelationInfoEbayuser and PrefetchPathEbayuser, since those look the metadata
				// up by name; renaming one side alone breaks the lookup at run time.
				AddNavigatorMetaData<StockItemSupplierMappingEntity, EbayuserEntity>("Ebayuser", "StockItemSupplierMapping", (a, b) => a._ebayuser = b, a => a._ebayuser, (a, b) => a.Ebayuser = b, global::ElviZa.DAL.RelationClasses.StaticStockItemSupplierMappingRelations.EbayuserEntityUsingSupplierEBayUserDBIDStatic, () => new global::ElviZa.DAL.RelationClasses.StockItemSupplierMappingRelations().EbayuserEntityUsingSupplierEBayUserDBID, null, new int[] { (int)StockItemSupplierMappingFieldIndex.SupplierEBayUserDBID }, null, true, (int)global::ElviZa.DAL.EntityType.EbayuserEntity);
				// Same pattern as the Ebayuser navigator, with StockItemDBID as the foreign key
				// field and "StockItem" as the lookup name that the property, relation info and
				// prefetch path must all repeat.
				AddNavigatorMetaData<StockItemSupplierMappingEntity, StockItemEntity>("StockItem", "StockItemSupplierMapping", (a, b) => a._stockItem = b, a => a._stockItem, (a, b) => a.StockItem = b, global::ElviZa.DAL.RelationClasses.StaticStockItemSupplierMappingRelations.StockItemEntityUsingStockItemDBIDStatic, () => new global::ElviZa.DAL.RelationClasses.StockItemSupplierMappingRelations().StockItemEntityUsingStockItemDBID, null, new int[] { (int)StockItemSupplierMappingFieldIndex.StockItemDBID }, null, true, (int)global::ElviZa.DAL.EntityType.StockItemEntity);
			}
		}
		
		/// <summary> Initializes a new instance of the <see cref="StockItemSupplierMappingEntity"/> class.</summary>
		public StockItemSupplierMappingEntity()
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="StockItemSupplierMappingEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public StockItemSupplierMappingEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="StockItemSupplierMappingEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this StockItemSupplierMappingEntity</param>
		public StockItemSupplierMappingEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator)
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> Initializes a new instance of the <see cref="StockItemSupplierMappingEntity"/> class.</summary>
		/// <param name="iD">PK value for StockItemSupplierMapping which data should be fetched into this StockItemSupplierMapping object</param>
		public StockItemSupplierMappingEntity(System.Int32 iD) : this(iD, null)
		{
		}

		/// <summary> Initializes a new instance of the <see cref="StockItemSupplierMappingEntity"/> class.</summary>
		/// <param name="iD">PK value for StockItemSupplierMapping which data should be fetched into this StockItemSupplierMapping object</param>
		/// <param name="validator">The custom validator object for this StockItemSupplierMappingEntity</param>
		public StockItemSupplierMappingEntity(System.Int32 iD, global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator)
		{
			InitClassEmpty(validator, null);
			// Only sets the primary key on an empty entity; nothing is fetched here, so the other
			// fields keep their defaults until an adapter fills them.
			this.ID = iD;
		}

		/// <summary> Protected constructor, for (de)serialization</summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2229:ImplementSerializationConstructors")]
		protected StockItemSupplierMappingEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		/// <summary>  Gets a predicate expression usable for a join to the related entity of type 'Ebayuser'.
		/// These expressions are to be used when constructing the PredicateExpressions which are used in the PersitenceInfoObjects, used by the DataAccessAdapter.
		/// The DataAccessAdapter uses exclusively PredicateExpressions for the construction of queries.  To construct a PredicateExpression, these relation predicate expresions
		/// can be used.  You can also use the singleton instance exposed by the Relations property on a per-entity basis: MyEntity.Relations.EntityRelationName.</summary>
		/// <returns>A ready to use predicate expression for the navigator property </returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoEbayuser()
		{
			// The name must match the navigator registered in the static metadata, or no relation
			// is found.
			return CreateRelationInfoForNavigator("Ebayuser"); 
		}
		/// <summary>  Gets a predicate expression usable for a join to the related entity of type 'StockItem'.
		/// These expressions are to be used when constructing the PredicateExpressions which are used in the PersitenceInfoObjects, used by the DataAccessAdapter.
		/// The DataAccessAdapter uses exclusively PredicateExpressions for the construction of queries.  To construct a PredicateExpression, these relation predicate expresions
		/// can be used.  You can also use the singleton instance exposed by the Relations property on a per-entity basis: MyEntity.Relations.EntityRelationName.</summary>
		/// <returns>A ready to use predicate expression for the navigator property </returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoStockItem()
		{
			return CreateRelationInfoForNavigator("StockItem"); 
		}

		/// <summary>Gets the static meta data of this entity type.</summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.EntityCore<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2>.EntityStaticMetaDataBase GetEntityStaticMetaData()
		{
			return _staticMetaData;
		}

		/// <summary>Gets a prefetch path element to fetch the related entity of type 'Ebayuser'<br/><br/></summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathEbayuser
		{
			// A new empty collection is created on each read, so each prefetch path element gets
			// its own destination.
			get { return  _staticMetaData.GetPrefetchPathElement("Ebayuser", CommonEntityBase.CreateEntityCollection<global::ElviZa.DAL.EntityClasses.EbayuserEntity>()); }
		}
		/// <summary>Gets a prefetch path element to fetch the related entity of type 'StockItem'<br/><br/></summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathStockItem
		{
			get { return  _staticMetaData.GetPrefetchPathElement("StockItem", CommonEntityBase.CreateEntityCollection<global::ElviZa.DAL.EntityClasses.StockItemEntity>()); }
		}
		
		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Injection runs first so OnInitClassMembersComplete sees any injected members.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// OnInitializing must run before Fields is assigned and OnInitialized after the
			// members are set up, so hooks see the entity in the state their names imply.
			OnInitializing();
			// A supplied fields object is used as is; passing null makes a fresh empty field set,
			// so the entity starts out as new.
			this.Fields = (fields != null) ? fields : CreateFields();
			this.Validator = validator;

			// Runs after Fields and Validator are set, so dependency injection and the completion
			// hook can rely on both.
			InitClassMembers();

			OnInitialized();
		}
		
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static global::ElviZa.DAL.RelationClasses.StockItemSupplierMappingRelations Relations
		{
			get	{ return _relationsFactory; }
		}
		
		/// <summary> The ID property of the Entity StockItemSupplierMapping<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 ID
		{
			// The cast to Int32 assumes the stored value is not null; a null in this field would
			// throw here.
			get { return (System.Int32)GetValue((int)StockItemSupplierMappingFieldIndex.ID, true); }
			set	{ SetValue((int)StockItemSupplierMappingFieldIndex.ID, value); }
		}

		/// <summary> The StockItemDBID property of the Entity StockItemSupplierMapping<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 StockItemDBID
		{
			get { return (System.Int32)GetValue((int)StockItemSupplierMappingFieldIndex.StockItemDBID, true); }
			set	{ SetValue((int)StockItemSupplierMappingFieldIndex.StockItemDBID, value); }
		}

		/// <summary> The SupplierEBayUserDBID property of the Entity StockItemSupplierMapping<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 SupplierEBayUserDBID
		{
			get { return (System.Int32)GetValue((int)StockItemSupplierMappingFieldIndex.SupplierEBayUserDBID, true); }
			set	{ SetValue((int)StockItemSupplierMappingFieldIndex.SupplierEBayUserDBID, value); }
		}

		/// <summary> The SupplierItemSku property of the Entity StockItemSupplierMapping<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String SupplierItemSku
		{
			get { return (System.String)GetValue((int)StockItemSupplierMappingFieldIndex.SupplierItemSku, true); }
			set	{ SetValue((int)StockItemSupplierMappingFieldIndex.SupplierItemSku, value); }
		}

		/// <summary> The CostPriceNet property of the Entity StockItemSupplierMapping<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Decimal CostPriceNet
		{
			// Cast to Decimal, so a null stored value throws rather than returning zero.
			get { return (System.Decimal)GetValue((int)StockItemSupplierMappingFieldIndex.CostPriceNet, true); }
			set	{ SetValue((int)StockItemSupplierMappingFieldIndex.CostPriceNet, value); }
		}

		/// <summary> The CostPriceDate property of the Entity StockItemSupplierMapping<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.DateTime CostPriceDate
		{
			// Cast to DateTime, so a null stored value throws rather than returning a default
			// date.
			get { return (System.DateTime)GetValue((int)StockItemSupplierMappingFieldIndex.CostPriceDate, true); }
			set	{ SetValue((int)StockItemSupplierMappingFieldIndex.CostPriceDate, value); }
		}

		/// <summary> The DeliveryDays property of the Entity StockItemSupplierMapping<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int16 DeliveryDays
		{
			// Held as Int16, so delivery times above 32767 days cannot be stored.
			get { return (System.Int16)GetValue((int)StockItemSupplierMappingFieldIndex.DeliveryDays, true); }
			set	{ SetValue((int)StockItemSupplierMappingFieldIndex.DeliveryDays, value); }
		}

		/// <summary> The AutoOrderState property of the Entity StockItemSupplierMapping<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int16 AutoOrderState
		{
			// Held as Int16; the meaning of each state value is not defined in this class.
			get { return (System.Int16)GetValue((int)StockItemSupplierMappingFieldIndex.AutoOrderState, true); }
			set	{ SetValue((int)StockItemSupplierMappingFieldIndex.AutoOrderState, value); }
		}

		/// <summary> The Notes property of the Entity StockItemSupplierMapping<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String Notes
		{
			get { return (System.String)GetValue((int)StockItemSupplierMappingFieldIndex.Notes, true); }
			set	{ SetValue((int)StockItemSupplierMappingFieldIndex.Notes, value); }
		}

		/// <summary> Gets / sets related entity of type 'EbayuserEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[global::System.ComponentModel.Browsable(true)]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual EbayuserEntity Ebayuser
		{
			// Returns only what was set or fetched earlier; no lazy loading happens, so null means
			// not loaded or not linked.
			get { return _ebayuser; }
			// Goes through the framework rather than the field so the foreign key and the reverse
			// side stay in step with the new entity.
			set { SetSingleRelatedEntityNavigator(value, "Ebayuser"); }
		}

		/// <summary> Gets / sets related entity of type 'StockItemEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[global::System.ComponentModel.Browsable(true)]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual StockItemEntity StockItem
		{
			get { return _stockItem; }
			// Goes through the framework so StockItemDBID and the reverse side follow the assigned
			// entity.
			set { SetSingleRelatedEntityNavigator(value, "StockItem"); }
		}
	}
}
