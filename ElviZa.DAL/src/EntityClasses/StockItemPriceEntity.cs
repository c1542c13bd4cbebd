namespace ElviZa.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'StockItemPrice'.<br/><br/>
	/// 
	/// </summary>
	[global::System.Serializable]
	[global::System.Runtime.Serialization.DataContract]
	public class StockItemPriceEntity : CommonEntityBase
	{
		/// <summary>
		/// Runs once per type, so all instances share the metadata and relations objects.
		/// </summary>
		static StockItemPriceEntity()
		{
			// Must be set before any instance exists, because field creation and navigators read
			// this metadata.
			_staticMetaData = new StockItemPriceEntityStaticMetaData();
			_relationsFactory = new ElviZa.DAL.RelationClasses.StockItemPriceRelations();
		}
		
		/// <summary>
		/// Backing field for StockItem; the metadata lambdas read and write it directly.
		/// </summary>
		private StockItemEntity _stockItem;

		/// <summary>
		/// Backing field for StockItemPriceGroup; the metadata lambdas read and write it directly.
		/// </summary>
		private StockItemPriceGroupEntity _stockItemPriceGroup;
		private static StockItemPriceEntityStaticMetaData _staticMetaData;
		private static ElviZa.DAL.RelationClasses.StockItemPriceRelations _relationsFactory;

		/// <summary>
		/// Initializes a new instance of the <see cref="StockItemPriceEntity"/> class.
		/// </summary>
		public StockItemPriceEntity()
		{
			// Null fields make InitClassEmpty create an empty field set, so the entity starts as
			// new.
			InitClassEmpty(null, null);
		}


		/// <summary>
		/// Initializes a new instance of the <see cref="StockItemPriceEntity"/> class.
		/// </summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public StockItemPriceEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			InitClassEmpty(null, fields);
		}



		/// <summary>
		/// Initializes a new instance of the <see cref="StockItemPriceEntity"/> class.
		/// </summary>
		/// <param name="validator">Validator object to set as the validator for this entity.</param>
		public StockItemPriceEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator)
		{
			InitClassEmpty(validator, null);
		}


		/// <summary>
		/// Initializes a new instance of the <see cref="StockItemPriceEntity"/>.<br/><br/>
		/// 
		/// </summary>
		/// <param name="iD">PK value for StockItemPrice which data should be fetched into this StockItemPrice object</param>
		public StockItemPriceEntity(System.Int64 iD) : this(iD, null)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="StockItemPriceEntity"/> class.
		/// </summary>
		/// <param name="iD">PK value for StockItemPrice which data should be fetched into this StockItemPrice object</param>
		/// <param name="validator">The custom validator object for this StockItemPriceEntity</param>
		public StockItemPriceEntity(System.Int64 iD, global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator)
		{
			// Fields must exist before ID is written into them.
			InitClassEmpty(validator, null);
			// Only marks which row this entity stands for; no fetch happens here.
			this.ID = iD;
		}

		/// <summary>
		/// Protected constructor, for binary deserialization
		/// </summary>
		protected StockItemPriceEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection required to fetch an Entity Collection of Entities related to this Entity using the Navigator identified by 'StockItem'.</summary>
		/// <returns>A new IRelationPredicateBucket instance</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoStockItem()
		{
			// Must match the navigator name registered in the metadata class.
			return CreateRelationInfoForNavigator("StockItem");
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection required to fetch an Entity Collection of Entities related to this Entity using the Navigator identified by 'StockItemPriceGroup'.</summary>
		/// <returns>A new IRelationPredicateBucket instance</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoStockItemPriceGroup()
		{
			// Builds a filter on PriceGroupDBID via the relation registered for this navigator.
			return CreateRelationInfoForNavigator("StockItemPriceGroup");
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
		/// <param name="validator">The validator object for this StockItemPriceEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// Hooks always run in this order: OnInitializing, fields, validator, members,
			// OnInitialized.
			OnInitializing();
			// A null fields argument falls back to a fresh field set from the metadata.
			this.Fields = fields ?? CreateFields();
			base.Validator = validator;

			InitClassMembers();

			OnInitialized();
		}

		///<summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static ElviZa.DAL.RelationClasses.StockItemPriceRelations Relations
		{
			get	{ return _relationsFactory; }
		}

		/// <summary>static proxy to get/set prefetch path elements on this entity</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathStockItem
		{
			// Each read returns a new element with its own empty collection.
			get { return _staticMetaData.GetPrefetchPathElement("StockItem", CommonEntityBase.CreateEntityCollection<StockItemEntity>()); }
		}

		/// <summary>static proxy to get/set prefetch path elements on this entity</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathStockItemPriceGroup
		{
			// The element targets StockItemPriceGroupEntity, the one side of this relation.
			get { return _staticMetaData.GetPrefetchPathElement("StockItemPriceGroup", CommonEntityBase.CreateEntityCollection<StockItemPriceGroupEntity>()); }
		}



		/// <summary>The ID property of the Entity StockItemPrice<br/><br/></summary>
		[global::System.Runtime.Serialization.DataMember]
		public virtual System.Int64 ID
		{
			get { return (System.Int64)GetValue((int)StockItemPriceFieldIndex.ID, true); }
			set	{ SetValue((int)StockItemPriceFieldIndex.ID, value); }
		}

		/// <summary>The StockItemDBID property of the Entity StockItemPrice<br/><br/></summary>
		[global::System.Runtime.Serialization.DataMember]
		public virtual System.Int32 StockItemDBID
		{
			// Foreign key to the stock item; assigning a non-null StockItem overwrites it.
			get { return (System.Int32)GetValue((int)StockItemPriceFieldIndex.StockItemDBID, true); }
			set	{ SetValue((int)StockItemPriceFieldIndex.StockItemDBID, value); }
		}

		/// <summary>The PriceGroupDBID property of the Entity StockItemPrice<br/><br/></summary>
		[global::System.Runtime.Serialization.DataMember]
		public virtual System.Int32 PriceGroupDBID
		{
			// Foreign key to the price group; the relation joins on this column, and assigning a
			// non-null StockItemPriceGroup overwrites it.
			get { return (System.Int32)GetValue((int)StockItemPriceFieldIndex.PriceGroupDBID, true); }
			set	{ SetValue((int)StockItemPriceFieldIndex.PriceGroupDBID, value); }
		}

		/// <summary>The MinQuantity property of the Entity StockItemPrice<br/><br/></summary>
		[global::System.Runtime.Serialization.DataMember]
		public virtual System.Int32 MinQuantity
		{
			// Lower bound of the quantity band this price applies to.
			get { return (System.Int32)GetValue((int)StockItemPriceFieldIndex.MinQuantity, true); }
			set	{ SetValue((int)StockItemPriceFieldIndex.MinQuantity, value); }
		}

		/// <summary>The MaxQuantity property of the Entity StockItemPrice<br/><br/></summary>
		[global::System.Runtime.Serialization.DataMember]
		public virtual System.Int32 MaxQuantity
		{
			// Upper bound of the quantity band; nothing here checks that it is not below
			// MinQuantity.
			get { return (System.Int32)GetValue((int)StockItemPriceFieldIndex.MaxQuantity, true); }
			set	{ SetValue((int)StockItemPriceFieldIndex.MaxQuantity, value); }
		}

		/// <summary>The Price property of the Entity StockItemPrice<br/><br/></summary>
		[global::System.Runtime.Serialization.DataMember]
		public virtual System.Decimal Price
		{
			// Decimal keeps money values exact, without binary rounding.
			get { return (System.Decimal)GetValue((int)StockItemPriceFieldIndex.Price, true); }
			set	{ SetValue((int)StockItemPriceFieldIndex.Price, value); }
		}

		/// <summary>The CurrencyCode property of the Entity StockItemPrice<br/><br/></summary>
		[global::System.Runtime.Serialization.DataMember]
		public virtual System.String CurrencyCode
		{
			// The currency of Price; no format is enforced here.
			get { return (System.String)GetValue((int)StockItemPriceFieldIndex.CurrencyCode, true); }
			set	{ SetValue((int)StockItemPriceFieldIndex.CurrencyCode, value); }
		}

		/// <summary>Gets / sets related entity of type 'StockItemEntity' which has to be set using a fetch action earlier. If a new related entity is set (not null), the foreign key fields in this entity are automatically updated with the value of the related entity.</summary>
		[global::System.ComponentModel.Browsable(true)]
		[global::System.Runtime.Serialization.DataMember]
		public virtual StockItemEntity StockItem
		{
			get { return _stockItem; }
			// The framework keeps StockItemDBID and the reverse StockItemPrice collection in step.
			set { SetSingleRelatedEntityNavigator(value, "StockItem"); }
		}

		/// <summary>Gets / sets related entity of type 'StockItemPriceGroupEntity' which has to be set using a fetch action earlier. If a new related entity is set (not null), the foreign key fields in this entity are automatically updated with the value of the related entity.</summary>
		[global::System.ComponentModel.Browsable(true)]
		[global::System.Runtime.Serialization.DataMember]
		public virtual StockItemPriceGroupEntity StockItemPriceGroup
		{
			get { return _stockItemPriceGroup; }
			// The framework also adds this entity to the group's StockItemPrice collection when a
			// group is set.
			set { SetSingleRelatedEntityNavigator(value, "StockItemPriceGroup"); }
		}

		/// <summary>Names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>
			/// These strings must equal the navigator names used in the metadata.
			/// </summary>
			public static readonly string StockItem = "StockItem";
			public static readonly string StockItemPriceGroup = "StockItemPriceGroup";
		}


		/// <summary>The SiteID property of the Entity StockItemPrice</summary>
		public virtual System.Int32 SiteID
		{
			get { return (System.Int32)GetValue((int)StockItemPriceFieldIndex.SiteID, true); }
			set { SetValue((int)StockItemPriceFieldIndex.SiteID, value); }
		}

		/// <summary>The BasicPrice_BasePriceAmount property of the Entity StockItemPrice</summary>
		public virtual System.Decimal BasicPrice_BasePriceAmount
		{
			get { return (System.Decimal)GetValue((int)StockItemPriceFieldIndex.BasicPrice_BasePriceAmount, true); }
			set { SetValue((int)StockItemPriceFieldIndex.BasicPrice_BasePriceAmount, value); }
		}

		/// <summary>The BasicPrice_Unit property of the Entity StockItemPrice</summary>
		public virtual System.String BasicPrice_Unit
		{
			get { return (System.String)GetValue((int)StockItemPriceFieldIndex.BasicPrice_Unit, true); }
			set { SetValue((int)StockItemPriceFieldIndex.BasicPrice_Unit, value); }
		}

		/// <summary>The BasicPrice_BasePriceUnit property of the Entity StockItemPrice</summary>
		public virtual System.String BasicPrice_BasePriceUnit
		{
			get { return (System.String)GetValue((int)StockItemPriceFieldIndex.BasicPrice_BasePriceUnit, true); }
			set { SetValue((int)StockItemPriceFieldIndex.BasicPrice_BasePriceUnit, value); }
		}

		/// <summary>The BasicPrice_UnitsPerSoldItem property of the Entity StockItemPrice</summary>
		public virtual System.Decimal BasicPrice_UnitsPerSoldItem
		{
			get { return (System.Decimal)GetValue((int)StockItemPriceFieldIndex.BasicPrice_UnitsPerSoldItem, true); }
			set { SetValue((int)StockItemPriceFieldIndex.BasicPrice_UnitsPerSoldItem, value); }
		}

		/// <summary>The LastPicturesUpdate property of the Entity StockItemPrice</summary>
		public virtual System.DateTime LastPicturesUpdate
		{
			get { return (System.DateTime)GetValue((int)StockItemPriceFieldIndex.LastPicturesUpdate, true); }
			set { SetValue((int)StockItemPriceFieldIndex.LastPicturesUpdate, value); }
		}

		/// <summary>Static entity meta data which contains mappings between fieldnames and actual propertynames in the entity, plus string lists with property names, et cetera. Used by base classes.</summary>
		protected class StockItemPriceEntityStaticMetaData : global::SD.LLBLGen.Pro.ORMSupportClasses.EntityCore<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2>.EntityStaticMetaDataBase
		{
			public StockItemPriceEntityStaticMetaData()
			{
				// call the entity core metadata system with the right parameters
				SetEntityCoreInfo("StockItemPriceEntity", global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None, false, (int)ElviZa.DAL.EntityType.StockItemPriceEntity, typeof(StockItemPriceEntity), typeof(ElviZa.DAL.FactoryClasses.StockItemPriceEntityFactory), false);

				// navigator metadata initialization
				AddNavigatorMetaData<StockItemPriceEntity, StockItemEntity>("StockItem", "StockItemPrice", (a, b) => a._stockItem = b, a => a._stockItem, (a, b) => a.StockItem = b, ElviZa.DAL.RelationClasses.StaticStockItemPriceRelations.StockItemEntityUsingStockItemDBIDStatic, () => new ElviZa.DAL.RelationClasses.StockItemPriceRelations().StockItemEntityUsingStockItemDBID, null, new int[] { (int)StockItemPriceFieldIndex.StockItemDBID }, null, true, (int)ElviZa.DAL.EntityType.StockItemEntity);
				// The second argument names StockItemPrice on the group as the reverse side, which
				// pairs with the collection registered in StockItemPriceGroupEntity.
				AddNavigatorMetaData<StockItemPriceEntity, StockItemPriceGroupEntity>("StockItemPriceGroup", "StockItemPrice", (a, b) => a._stockItemPriceGroup = b, a => a._stockItemPriceGroup, (a, b) => a.StockItemPriceGroup = b, ElviZa.DAL.RelationClasses.StaticStockItemPriceRelations.StockItemPriceGroupEntityUsingPriceGroupDBIDStatic, () => new ElviZa.DAL.RelationClasses.StockItemPriceRelations().StockItemPriceGroupEntityUsingPriceGroupDBID, null, new int[] { (int)StockItemPriceFieldIndex.PriceGroupDBID }, null, true, (int)ElviZa.DAL.EntityType.StockItemPriceGroupEntity);
			}
		}
	}
}
