namespace ElviZa.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'StockItemPartsList'.<br/><br/>
	/// 
	/// </summary>
	[global::System.Serializable]
	[global::System.Runtime.Serialization.DataContract]
	public partial class StockItemPartsListEntity : CommonEntityBase
	{
		/// <summary>
		/// Runs once per type before first use, so every instance shares one metadata object and
		/// one relations object.
		/// </summary>
		static StockItemPartsListEntity()
		{
			// Metadata must exist before any instance is built, because CreateFields and the
			// navigator setters read it.
			_staticMetaData = new StockItemPartsListEntityStaticMetaData();
			_relationsFactory = new ElviZa.DAL.RelationClasses.StockItemPartsListRelations();
		}
		
		/// <summary>
		/// Backing field for the ParentStockItem navigator; the metadata lambdas read and write it
		/// directly, so renaming it means changing them too.
		/// </summary>
		private StockItemEntity _parentStockItem;

		/// <summary>
		/// Backing field for the StockItem navigator, written by the framework through the setter
		/// lambda in the metadata class.
		/// </summary>
		private StockItemEntity _stockItem;
		private static StockItemPartsListEntityStaticMetaData _staticMetaData;
		private static ElviZa.DAL.RelationClasses.StockItemPartsListRelations _relationsFactory;

		/// <summary>
		/// Initializes a new instance of the <see cref="StockItemPartsListEntity"/> class.
		/// </summary>
		public StockItemPartsListEntity()
		{
			// No validator and null fields, so InitClassEmpty builds a fresh field set and the
			// entity starts as new.
			InitClassEmpty(null, null);
		}


		/// <summary>
		/// Initializes a new instance of the <see cref="StockItemPartsListEntity"/> class.
		/// </summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public StockItemPartsListEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// Passing fields lets a factory or fetch hand over an existing field set instead of
			// creating one.
			InitClassEmpty(null, fields);
		}



		/// <summary>
		/// Initializes a new instance of the <see cref="StockItemPartsListEntity"/> class.
		/// </summary>
		/// <param name="validator">Validator object to set as the validator for this entity.</param>
		public StockItemPartsListEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator)
		{
			InitClassEmpty(validator, null);
		}


		/// <summary>
		/// Initializes a new instance of the <see cref="StockItemPartsListEntity"/>.<br/><br/>
		/// 
		/// </summary>
		/// <param name="iD">PK value for StockItemPartsList which data should be fetched into this StockItemPartsList object</param>
		public StockItemPartsListEntity(System.Int64 iD) : this(iD, null)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="StockItemPartsListEntity"/> class.
		/// </summary>
		/// <param name="iD">PK value for StockItemPartsList which data should be fetched into this StockItemPartsList object</param>
		/// <param name="validator">The custom validator object for this StockItemPartsListEntity</param>
		public StockItemPartsListEntity(System.Int64 iD, global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator)
		{
			// Fields must exist before ID is assigned, since the ID setter writes into them.
			InitClassEmpty(validator, null);
			// Setting ID only marks which row this entity stands for; this constructor does not
			// fetch anything itself.
			this.ID = iD;
		}

		/// <summary>
		/// Protected constructor, for binary deserialization
		/// </summary>
		protected StockItemPartsListEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection required to fetch an Entity Collection of Entities related to this Entity using the Navigator identified by 'ParentStockItem'.</summary>
		/// <returns>A new IRelationPredicateBucket instance</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoParentStockItem()
		{
			// The name must match the navigator registered in the metadata class, or no relation
			// info is found.
			return CreateRelationInfoForNavigator("ParentStockItem");
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection required to fetch an Entity Collection of Entities related to this Entity using the Navigator identified by 'StockItem'.</summary>
		/// <returns>A new IRelationPredicateBucket instance</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoStockItem()
		{
			return CreateRelationInfoForNavigator("StockItem");
		}
		
		/// <summary>Gets the Entity Static Meta Data (singleton) which contains metadata about this Entity type</summary>
		/// <returns>The IEntityStaticMetaDataBase the static metadata singleton instance.</returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.EntityCore<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2>.EntityStaticMetaDataBase GetEntityStaticMetaData()
		{
			return _staticMetaData;
		}

		/// <summary>
		/// Initializes the class members
		/// </summary>
		private void InitClassMembers()
		{
			// Injection runs before OnInitClassMembersComplete so partial-class hooks see injected
			// members.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>
		/// Initializes the class with empty data, as if it is a new Entity.
		/// </summary>
		/// <param name="validator">The validator object for this StockItemPartsListEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// Hook order is fixed: OnInitializing, fields, validator, members, then OnInitialized.
			OnInitializing();
			// A null fields argument falls back to a new empty field set from the metadata.
			this.Fields = fields ?? CreateFields();
			base.Validator = validator;

			InitClassMembers();

			OnInitialized();
		}

		///<summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static ElviZa.DAL.RelationClasses.StockItemPartsListRelations Relations
		{
			get	{ return _relationsFactory; }
		}

		/// <summary>static proxy to get/set prefetch path elements on this entity</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathParentStockItem
		{
			// Each read builds a new element with a fresh empty collection, so callers may change
			// it without affecting others.
			get { return _staticMetaData.GetPrefetchPathElement("ParentStockItem", CommonEntityBase.CreateEntityCollection<StockItemEntity>()); }
		}

		/// <summary>static proxy to get/set prefetch path elements on this entity</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathStockItem
		{
			get { return _staticMetaData.GetPrefetchPathElement("StockItem", CommonEntityBase.CreateEntityCollection<StockItemEntity>()); }
		}



		/// <summary>The ID property of the Entity StockItemPartsList<br/><br/></summary>
		[global::System.Runtime.Serialization.DataMember]
		public virtual System.Int64 ID
		{
			get { return (System.Int64)GetValue((int)StockItemPartsListFieldIndex.ID, true); }
			set	{ SetValue((int)StockItemPartsListFieldIndex.ID, value); }
		}

		/// <summary>The EnvID property of the Entity StockItemPartsList<br/><br/></summary>
		[global::System.Runtime.Serialization.DataMember]
		public virtual System.Int32 EnvID
		{
			get { return (System.Int32)GetValue((int)StockItemPartsListFieldIndex.EnvID, true); }
			set	{ SetValue((int)StockItemPartsListFieldIndex.EnvID, value); }
		}

		/// <summary>The ParentStockItemDBID property of the Entity StockItemPartsList<br/><br/></summary>
		[global::System.Runtime.Serialization.DataMember]
		public virtual System.Int32 ParentStockItemDBID
		{
			// Foreign key to the parent stock item; setting ParentStockItem to a non-null entity
			// overwrites this value.
			get { return (System.Int32)GetValue((int)StockItemPartsListFieldIndex.ParentStockItemDBID, true); }
			set	{ SetValue((int)StockItemPartsListFieldIndex.ParentStockItemDBID, value); }
		}

		/// <summary>The StockItemDBID property of the Entity StockItemPartsList<br/><br/></summary>
		[global::System.Runtime.Serialization.DataMember]
		public virtual System.Int32 StockItemDBID
		{
			// Foreign key to the component stock item; setting StockItem to a non-null entity
			// overwrites this value.
			get { return (System.Int32)GetValue((int)StockItemPartsListFieldIndex.StockItemDBID, true); }
			set	{ SetValue((int)StockItemPartsListFieldIndex.StockItemDBID, value); }
		}

		/// <summary>The Quantity property of the Entity StockItemPartsList<br/><br/></summary>
		[global::System.Runtime.Serialization.DataMember]
		public virtual System.Double Quantity
		{
			// Stored as a double, so fractional part quantities are allowed.
			get { return (System.Double)GetValue((int)StockItemPartsListFieldIndex.Quantity, true); }
			set	{ SetValue((int)StockItemPartsListFieldIndex.Quantity, value); }
		}

		/// <summary>The Notes property of the Entity StockItemPartsList<br/><br/></summary>
		[global::System.Runtime.Serialization.DataMember]
		public virtual System.String Notes
		{
			get { return (System.String)GetValue((int)StockItemPartsListFieldIndex.Notes, true); }
			set	{ SetValue((int)StockItemPartsListFieldIndex.Notes, value); }
		}

		/// <summary>The Data property of the Entity StockItemPartsList<br/><br/></summary>
		[global::System.Runtime.Serialization.DataMember]
		public virtual System.String Data
		{
			get { return (System.String)GetValue((int)StockItemPartsListFieldIndex.Data, true); }
			set	{ SetValue((int)StockItemPartsListFieldIndex.Data, value); }
		}

		/// <summary>Gets / sets related entity of type 'StockItemEntity' which has to be set using a fetch action earlier. If a new related entity is set (not null), the foreign key fields in this entity are automatically updated with the value of the related entity.</summary>
		[global::System.ComponentModel.Browsable(true)]
		[global::System.Runtime.Serialization.DataMember]
		public virtual StockItemEntity ParentStockItem
		{
			get { return _parentStockItem; }
			// Goes through the framework so the foreign key and the reverse side stay in step with
			// the assigned entity.
			set { SetSingleRelatedEntityNavigator(value, "ParentStockItem"); }
		}

		/// <summary>Gets / sets related entity of type 'StockItemEntity' which has to be set using a fetch action earlier. If a new related entity is set (not null), the foreign key fields in this entity are automatically updated with the value of the related entity.</summary>
		[global::System.ComponentModel.Browsable(true)]
		[global::System.Runtime.Serialization.DataMember]
		public virtual StockItemEntity StockItem
		{
			get { return _stockItem; }
			// Same as ParentStockItem, but this navigator has no reverse collection on
			// StockItemEntity.
			set { SetSingleRelatedEntityNavigator(value, "StockItem"); }
		}

		/// <summary>Names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>
			/// These strings must equal the navigator names passed to AddNavigatorMetaData.
			/// </summary>
			public static readonly string ParentStockItem = "ParentStockItem";
			public static readonly string StockItem = "StockItem";
		}

		/// <summary>Static entity meta data which contains mappings between fieldnames and actual propertynames in the entity, plus string lists with property names, et cetera. Used by base classes.</summary>
		protected class StockItemPartsListEntityStaticMetaData : global::SD.LLBLGen.Pro.ORMSupportClasses.EntityCore<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2>.EntityStaticMetaDataBase
		{
			public StockItemPartsListEntityStaticMetaData()
			{
				// call the entity core metadata system with the right parameters
				SetEntityCoreInfo("StockItemPartsListEntity", global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None, false, (int)ElviZa.DAL.EntityType.StockItemPartsListEntity, typeof(StockItemPartsListEntity), typeof(ElviZa.DAL.FactoryClasses.StockItemPartsListEntityFactory), false);

				// navigator metadata initialization
				AddNavigatorMetaData<StockItemPartsListEntity, StockItemEntity>("ParentStockItem", "StockItemPartsList", (a, b) => a._parentStockItem = b, a => a._parentStockItem, (a, b) => a.ParentStockItem = b, ElviZa.DAL.RelationClasses.StaticStockItemPartsListRelations.StockItemEntityUsingParentStockItemDBIDStatic, () => new ElviZa.DAL.RelationClasses.StockItemPartsListRelations().StockItemEntityUsingParentStockItemDBID, null, new int[] { (int)StockItemPartsListFieldIndex.ParentStockItemDBID }, null, true, (int)ElviZa.DAL.EntityType.StockItemEntity);
				// The empty second argument means no navigator on StockItemEntity maps back to
				// this one, unlike ParentStockItem which maps back to StockItemPartsList.
				AddNavigatorMetaData<StockItemPartsListEntity, StockItemEntity>("StockItem", "", (a, b) => a._stockItem = b, a => a._stockItem, (a, b) => a.StockItem = b, ElviZa.DAL.RelationClasses.StaticStockItemPartsListRelations.StockItemEntityUsingStockItemDBIDStatic, () => new ElviZa.DAL.RelationClasses.StockItemPartsListRelations().StockItemEntityUsingStockItemDBID, null, new int[] { (int)StockItemPartsListFieldIndex.StockItemDBID }, null, true, (int)ElviZa.DAL.EntityType.StockItemEntity);
			}
		}
	}
}
