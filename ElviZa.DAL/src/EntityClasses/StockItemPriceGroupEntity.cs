namespace ElviZa.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'StockItemPriceGroup'.<br/><br/>
	/// 
	/// </summary>
	[global::System.Serializable]
	[global::System.Runtime.Serialization.DataContract]
	public class StockItemPriceGroupEntity : CommonEntityBase
	{
		/// <summary>
		/// Runs once per type; all instances share these static objects.
		/// </summary>
		static StockItemPriceGroupEntity()
		{
			_staticMetaData = new StockItemPriceGroupEntityStaticMetaData();
			_relationsFactory = new ElviZa.DAL.RelationClasses.StockItemPriceGroupRelations();
		}
		
		/// <summary>
		/// Created on first read of StockItemPrice, so it stays null until then.
		/// </summary>
		private ElviZa.DAL.HelperClasses.EntityCollection<StockItemPriceEntity> _stockItemPrice;
		private static StockItemPriceGroupEntityStaticMetaData _staticMetaData;
		private static ElviZa.DAL.RelationClasses.StockItemPriceGroupRelations _relationsFactory;

		/// <summary>
		/// Initializes a new instance of the <see cref="StockItemPriceGroupEntity"/> class.
		/// </summary>
		public StockItemPriceGroupEntity()
		{
			// Null fields mean a fresh field set and a new entity.
			InitClassEmpty(null, null);
		}


		/// <summary>
		/// Initializes a new instance of the <see cref="StockItemPriceGroupEntity"/> class.
		/// </summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public StockItemPriceGroupEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			InitClassEmpty(null, fields);
		}



		/// <summary>
		/// Initializes a new instance of the <see cref="StockItemPriceGroupEntity"/> class.
		/// </summary>
		/// <param name="validator">Validator object to set as the validator for this entity.</param>
		public StockItemPriceGroupEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator)
		{
			InitClassEmpty(validator, null);
		}


		/// <summary>
		/// Initializes a new instance of the <see cref="StockItemPriceGroupEntity"/>.<br/><br/>
		/// 
		/// </summary>
		/// <param name="iD">PK value for StockItemPriceGroup which data should be fetched into this StockItemPriceGroup object</param>
		public StockItemPriceGroupEntity(System.Int32 iD) : this(iD, null)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="StockItemPriceGroupEntity"/> class.
		/// </summary>
		/// <param name="iD">PK value for StockItemPriceGroup which data should be fetched into this StockItemPriceGroup object</param>
		/// <param name="validator">The custom validator object for this StockItemPriceGroupEntity</param>
		public StockItemPriceGroupEntity(System.Int32 iD, global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator)
		{
			// Fields must exist before ID is written; this key is Int32, unlike the Int64 keys of
			// the other two entities.
			InitClassEmpty(validator, null);
			this.ID = iD;
		}

		/// <summary>
		/// Protected constructor, for binary deserialization
		/// </summary>
		protected StockItemPriceGroupEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection required to fetch an Entity Collection of Entities related to this Entity using the Navigator identified by 'StockItemPrice'.</summary>
		/// <returns>A new IRelationPredicateBucket instance</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoStockItemPrice()
		{
			// Builds a filter returning the prices whose PriceGroupDBID equals this group's ID.
			return CreateRelationInfoForNavigator("StockItemPrice");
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
			// Injection precedes the completion hook so partial-class code sees injected members.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>
		/// Initializes the class with empty data, as if it is a new Entity.
		/// </summary>
		/// <param name="validator">The validator object for this StockItemPriceGroupEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// A null fields argument falls back to a fresh field set.
			this.Fields = fields ?? CreateFields();
			base.Validator = validator;

			InitClassMembers();

			OnInitialized();
		}

		///<summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static ElviZa.DAL.RelationClasses.StockItemPriceGroupRelations Relations
		{
			get	{ return _relationsFactory; }
		}

		/// <summary>static proxy to get/set prefetch path elements on this entity</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathStockItemPrice
		{
			// Each read returns a new element with its own empty StockItemPriceEntity collection.
			get { return _staticMetaData.GetPrefetchPathElement("StockItemPrice", CommonEntityBase.CreateEntityCollection<StockItemPriceEntity>()); }
		}

		/// <summary>The ID property of the Entity StockItemPriceGroup<br/><br/></summary>
		[global::System.Runtime.Serialization.DataMember]
		public virtual System.Int32 ID
		{
			get { return (System.Int32)GetValue((int)StockItemPriceGroupFieldIndex.ID, true); }
			set	{ SetValue((int)StockItemPriceGroupFieldIndex.ID, value); }
		}

		/// <summary>The Caption property of the Entity StockItemPriceGroup<br/><br/></summary>
		[global::System.Runtime.Serialization.DataMember]
		public virtual System.String Caption
		{
			get { return (System.String)GetValue((int)StockItemPriceGroupFieldIndex.Caption, true); }
			set	{ SetValue((int)StockItemPriceGroupFieldIndex.Caption, value); }
		}

		/// <summary>The Description property of the Entity StockItemPriceGroup<br/><br/></summary>
		[global::System.Runtime.Serialization.DataMember]
		public virtual System.String Description
		{
			get { return (System.String)GetValue((int)StockItemPriceGroupFieldIndex.Description, true); }
			set	{ SetValue((int)StockItemPriceGroupFieldIndex.Description, value); }
		}

		/// <summary>Gets the ElviZa.DAL.HelperClasses.EntityCollection{StockItemPriceEntity} collection</summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(StockItemPriceEntity))]
		[global::System.Runtime.Serialization.DataMember]
		public virtual ElviZa.DAL.HelperClasses.EntityCollection<StockItemPriceEntity> StockItemPrice
		{
			// "StockItemPriceGroup" is the navigator on each price that points back here, so
			// adding a price to this collection sets its group.
			get { return GetOrCreateEntityCollection<StockItemPriceEntity, ElviZa.DAL.FactoryClasses.StockItemPriceEntityFactory>("StockItemPriceGroup", true, false, ref _stockItemPrice); }
		}

		/// <summary>Names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>
			/// Must match the navigator name registered in the metadata.
			/// </summary>
			public static readonly string StockItemPrice = "StockItemPrice";
		}

		/// <summary>Static entity meta data which contains mappings between fieldnames and actual propertynames in the entity, plus string lists with property names, et cetera. Used by base classes.</summary>
		protected class StockItemPriceGroupEntityStaticMetaData : global::SD.LLBLGen.Pro.ORMSupportClasses.EntityCore<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2>.EntityStaticMetaDataBase
		{
			/// <summary>
			/// Registers the one-to-many side; its relation joins on PriceGroupDBID, the same key
			/// the price side uses.
			/// </summary>
			public StockItemPriceGroupEntityStaticMetaData()
			{
				// call the entity core metadata system with the right parameters
				SetEntityCoreInfo("StockItemPriceGroupEntity", global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None, false, (int)ElviZa.DAL.EntityType.StockItemPriceGroupEntity, typeof(StockItemPriceGroupEntity), typeof(ElviZa.DAL.FactoryClasses.StockItemPriceGroupEntityFactory), false);

				// navigator metadata initialization
				AddNavigatorMetaData<StockItemPriceGroupEntity, ElviZa.DAL.HelperClasses.EntityCollection<StockItemPriceEntity>>("StockItemPrice", a => a._stockItemPrice, (a, b) => a._stockItemPrice = b, a => a.StockItemPrice, () => new ElviZa.DAL.RelationClasses.StockItemPriceGroupRelations().StockItemPriceEntityUsingPriceGroupDBID, typeof(StockItemPriceEntity), (int)ElviZa.DAL.EntityType.StockItemPriceEntity);
			}
		}
	}
}
