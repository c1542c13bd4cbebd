namespace ElviZa.DAL.EntityClasses
{
	using SD.LLBLGen.Pro.ORMSupportClasses;

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>
	/// Entity class which represents the entity 'Placeholder'.<br/><br/>
	/// 
	/// </summary>
	[global::System.Serializable]
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public class PlaceholderEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END
	{
		/// <summary>
		/// Holds the collection that is reached through the AdditionalText foreign key. It stays
		/// null until the StockItem getter first runs or the runtime assigns it through the
		/// navigator setter.
		/// </summary>
		private ElviZa.DAL.HelperClasses.EntityCollection<StockItemEntity> _stockItem;
		/// <summary>
		/// Holds the collection for the AdditionalText2 foreign key. It is kept separate from
		/// _stockItem because one stock item can point to two different placeholders.
		/// </summary>
		private ElviZa.DAL.HelperClasses.EntityCollection<StockItemEntity> _stockItem_;
		/// <summary>
		/// Static metadata is built once per type when the class is first used. Every instance
		/// returns this same object from GetEntityStaticMetaData, so it must hold no per-instance
		/// state.
		/// </summary>
		private static PlaceholderEntityStaticMetaData _staticMetaData = new PlaceholderEntityStaticMetaData();
		/// <summary>
		/// This is a single shared relations object returned by Relations. The navigator lambdas in
		/// the metadata create their own PlaceholderRelations instances instead of using this one.
		/// </summary>
		private static ElviZa.DAL.RelationClasses.PlaceholderRelations _relationsFactory = new ElviZa.DAL.RelationClasses.PlaceholderRelations();

		/// <summary> All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			/// <summary>Member name StockItem</summary>
			public static readonly string StockItem = "StockItem";
			/// <summary>Member name StockItem_</summary>
			public static readonly string StockItem_ = "StockItem_";
		}
		/// <summary>Static meta-data storage for navigator-related information (relations)</summary>
		protected class PlaceholderEntityStaticMetaData : SD.LLBLGen.Pro.ORMSupportClasses.EntityCore<SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2>.EntityStaticMetaDataBase
		{
			public PlaceholderEntityStaticMetaData()
			{
				// Registers this entity type with the runtime under the name "PlaceholderEntity",
				// with no inheritance hierarchy and with PlaceholderEntityFactory as the factory
				// for new instances. The adapter looks up this static metadata by entity type, so
				// the name, the EntityType value and the factory type must stay consistent with
				// one another.
				SetEntityCoreInfo("PlaceholderEntity", SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None, false, (int)ElviZa.DAL.EntityType.PlaceholderEntity, typeof(PlaceholderEntity), typeof(ElviZa.DAL.FactoryClasses.PlaceholderEntityFactory), false);
				// Binds the navigator name "StockItem" to the _stockItem field, its property and
				// the relation over the AdditionalText ID foreign key. The same string is used by
				// MemberNames, GetRelationInfoStockItem and PrefetchPathStockItem, so renaming it
				// in one place alone breaks prefetching and relation filters.
				AddNavigatorMetaData<PlaceholderEntity, ElviZa.DAL.HelperClasses.EntityCollection<StockItemEntity>>("StockItem", a => a._stockItem, (a, b) => a._stockItem = b, a => a.StockItem, () => new ElviZa.DAL.RelationClasses.PlaceholderRelations().StockItemEntityUsingAdditionalTextID, typeof(StockItemEntity), (int)ElviZa.DAL.EntityType.StockItemEntity);
				// Registers a second one-to-many navigator to the same StockItemEntity type over a
				// different foreign key, AdditionalText2 ID. The trailing underscore is the only
				// thing that keeps the two navigator names distinct, so both names must stay
				// unique in this metadata.
				AddNavigatorMetaData<PlaceholderEntity, ElviZa.DAL.HelperClasses.EntityCollection<StockItemEntity>>("StockItem_", a => a._stockItem_, (a, b) => a._stockItem_ = b, a => a.StockItem_, () => new ElviZa.DAL.RelationClasses.PlaceholderRelations().StockItemEntityUsingAdditionalText2ID, typeof(StockItemEntity), (int)ElviZa.DAL.EntityType.StockItemEntity);
			}
		}

		/// <summary>CTor</summary>
		public PlaceholderEntity()
		{
			// With no validator and no fields given, the entity starts as a new, empty record.
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to use for this Entity. Can be null.</param>
		public PlaceholderEntity(IEntityFields2 fields)
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this PlaceholderEntity</param>
		public PlaceholderEntity(IValidator validator)
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>CTor</summary>
		/// <param name="iD">PK value for Placeholder which data should be fetched into this Placeholder object</param>
		public PlaceholderEntity(System.Int32 iD) : this(iD, null)
		{
		}

		/// <summary>CTor</summary>
		/// <param name="iD">PK value for Placeholder which data should be fetched into this Placeholder object</param>
		/// <param name="validator">The custom validator object for this PlaceholderEntity</param>
		public PlaceholderEntity(System.Int32 iD, IValidator validator)
		{
			InitClassEmpty(validator, null);
			// The ID is assigned only after InitClassEmpty has created the fields. Assigning it
			// earlier would fail because Fields would still be null. This constructor only sets
			// the key value in memory and does not load the row itself.
			this.ID = iD;
		}

		/// <summary> Protected CTor, for binary deserialization</summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2229:ImplementSerializationConstructors")]
		protected PlaceholderEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}


		/// <summary>Gets the IRelationPredicateBucket object which contains an IRelationPredicateBucket collection which represents the filter to fetch all related entities of type 'StockItemEntity' using relation 'FK_StockItem_AdditionalText_ID'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoStockItem() { return CreateRelationInfoForNavigator("StockItem"); }
		
		/// <summary>Gets the IRelationPredicateBucket object which contains an IRelationPredicateBucket collection which represents the filter to fetch all related entities of type 'StockItemEntity' using relation 'FK_StockItem_AdditionalText2_ID'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoStockItem_() { return CreateRelationInfoForNavigator("StockItem_"); } 

		/// <summary>Gets the EntityStaticMetaData object which holds all meta-data for this entity type. Is only initialized once per entity type, otherwise returns a reference
		/// to a singleton instance. EntityStaticMetaData objects are used by the DataAccessAdapter to perform actions on entities of a specific type</summary>
		/// <returns>Singleton instance of the EntityStaticMetaData object for this entity type</returns> 
		 
		protected override SD.LLBLGen.Pro.ORMSupportClasses.EntityCore<SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2>.EntityStaticMetaDataBase GetEntityStaticMetaData() { return _staticMetaData; }

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before OnInitClassMembersComplete, so the completion hook
			// can rely on any injected members.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
	}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PlaceholderEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The OnInitializing hook runs before Fields exists, so any override of it must not
			// read or write field values.
			OnInitializing();
			// When the caller passes null, a fresh field set is created. A non-null fields object
			// is used as it is and is not copied.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Members are initialised only after Fields and Validator are set, so that dependency
			// injection and the completion hook see a fully formed entity.
			InitClassMembers();
			// OnInitialized runs last. At that point fields, validator and members are all in
			// place.
			OnInitialized();
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static ElviZa.DAL.RelationClasses.PlaceholderRelations Relations
		{
			get	{ return _relationsFactory; }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'StockItemEntity' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathStockItem { get { return _staticMetaData.GetPrefetchPathElement("StockItem", CommonEntityBase.CreateEntityCollection<StockItemEntity>()); } }
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'StockItemEntity' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathStockItem_ { get { return _staticMetaData.GetPrefetchPathElement("StockItem_", CommonEntityBase.CreateEntityCollection<StockItemEntity>()); } }

		/// <summary>The ID property of the Entity Placeholder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Placeholder"."ID".<br/>Primary key field in table "Placeholder". Identity field. </remarks>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 ID
		{
			// The key is an identity column, so for a new entity it is normally assigned by the
			// database when the entity is saved.
			get { return (System.Int32)GetValue((int)PlaceholderFieldIndex.ID, true); }
			set	{ SetValue((int)PlaceholderFieldIndex.ID, value); }		
		}

		/// <summary>The EnvID property of the Entity Placeholder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Placeholder"."Env_ID".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.</remarks>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 EnvID
		{
			get { return (System.Int32)GetValue((int)PlaceholderFieldIndex.EnvID, true); }
			set	{ SetValue((int)PlaceholderFieldIndex.EnvID, value); }		
		}

		/// <summary>The SiteID property of the Entity Placeholder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Placeholder"."Site_ID".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.</remarks>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 SiteID
		{
			get { return (System.Int32)GetValue((int)PlaceholderFieldIndex.SiteID, true); }
			set	{ SetValue((int)PlaceholderFieldIndex.SiteID, value); }		
		}

		/// <summary>The Title property of the Entity Placeholder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Placeholder"."Title".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 256.</remarks>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String Title
		{
			// The Title column allows at most 256 characters, so longer values are refused when
			// the entity is saved.
			get { return (System.String)GetValue((int)PlaceholderFieldIndex.Title, true); }
			set	{ SetValue((int)PlaceholderFieldIndex.Title, value); }		
		}

		/// <summary>The Text property of the Entity Placeholder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Placeholder"."Text".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 0.</remarks>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String Text
		{
			// The Text column has a declared length of 0, which matches how the other unbounded
			// nvarchar columns in these files are described.
			get { return (System.String)GetValue((int)PlaceholderFieldIndex.Text, true); }
			set	{ SetValue((int)PlaceholderFieldIndex.Text, value); }		
		}

		/// <summary>The Comment property of the Entity Placeholder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Placeholder"."Comment".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 512.</remarks>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String Comment
		{
			// The Comment column allows at most 512 characters.
			get { return (System.String)GetValue((int)PlaceholderFieldIndex.Comment, true); }
			set	{ SetValue((int)PlaceholderFieldIndex.Comment, value); }		
		}

		/// <summary>The ParentID property of the Entity Placeholder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Placeholder"."Parent_ID".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.</remarks>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 ParentID
		{
			get { return (System.Int32)GetValue((int)PlaceholderFieldIndex.ParentID, true); }
			set	{ SetValue((int)PlaceholderFieldIndex.ParentID, value); }		
		}

		/// <summary>The SortOrder property of the Entity Placeholder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Placeholder"."Sort_Order".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.</remarks>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 SortOrder
		{
			get { return (System.Int32)GetValue((int)PlaceholderFieldIndex.SortOrder, true); }
			set	{ SetValue((int)PlaceholderFieldIndex.SortOrder, value); }		
		}

		/// <summary>The IsBuiltIn property of the Entity Placeholder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Placeholder"."IsBuiltIn".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Boolean IsBuiltIn
		{
			// The IsBuiltIn column is not nullable, and the getter casts to a non-nullable bool.
			get { return (System.Boolean)GetValue((int)PlaceholderFieldIndex.IsBuiltIn, true); }
			set	{ SetValue((int)PlaceholderFieldIndex.IsBuiltIn, value); }		
		}

		/// <summary>Gets / sets related entity of type 'StockItemEntity' which has a 1:n relation between Placeholder and StockItem over the relation 'FK_StockItem_AdditionalText_ID'</summary>
		[TypeContainedAttribute(typeof(StockItemEntity))]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual ElviZa.DAL.HelperClasses.EntityCollection<StockItemEntity> StockItem
		{
			// Creates the collection lazily on first access and stores it in _stockItem, so
			// repeated reads return the same instance. The first argument names the navigator on
			// StockItemEntity that points back to this entity, which keeps both sides of the
			// relation in sync.
			get { return GetOrCreateEntityCollection<StockItemEntity, ElviZa.DAL.FactoryClasses.StockItemEntityFactory>("Placeholder", true, false, ref _stockItem); }
		}

		/// <summary>Gets / sets related entity of type 'StockItemEntity' which has a 1:n relation between Placeholder and StockItem over the relation 'FK_StockItem_AdditionalText2_ID'</summary>
		[TypeContainedAttribute(typeof(StockItemEntity))]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual ElviZa.DAL.HelperClasses.EntityCollection<StockItemEntity> StockItem_
		{
			// Works like StockItem, but is backed by its own field, _stockItem_, and uses its own
			// back-reference name. Stock items reached through the second foreign key therefore
			// never appear in the StockItem collection.
			get { return GetOrCreateEntityCollection<StockItemEntity, ElviZa.DAL.FactoryClasses.StockItemEntityFactory>("Placeholder_", true, false, ref _stockItem_); }
		}
	
		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		// __LLBLGENPRO_USER_CODE_REGION_END
	}
}
