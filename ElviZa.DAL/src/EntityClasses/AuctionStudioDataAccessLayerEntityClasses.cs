namespace ElviZa.DAL.EntityClasses
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;

	using SD.LLBLGen.Pro.ORMSupportClasses;
	using ElviZa.DAL;
	using ElviZa.DAL.TypedListClasses;
	using ElviZa.DAL.FactoryClasses;
	using ElviZa.DAL.RelationClasses;



    /// <summary>Entity class which represents the entity 'StockItemIdentifier'.<br /><br /></summary>
	[Serializable]
	[DataContract]
	public class StockItemIdentifierEntity : CommonEntityBase
	{
		/// <summary>
		/// Backing field for the StockItem navigator; the static meta-data writes it through a
		/// setter lambda, while the public property setter goes through
		/// SetSingleRelatedEntityNavigator so both sides of the relation stay in sync.
		/// </summary>
		private StockItemEntity _stockItem;

		#region Static Class Members

		/// <summary>
		/// Filled once by the static constructor; every instance reads the same dictionary, so a
		/// change made through CustomProperties is seen by all StockItemIdentifier entities.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>
		/// Created during static initialization, before the static constructor body runs, so the
		/// navigator meta-data is registered before any instance or custom property setup exists.
		/// </summary>
		private static StockItemIdentifierEntityStaticMetaData _staticMetaData = new StockItemIdentifierEntityStaticMetaData();
		private static ElviZa.DAL.RelationClasses.StockItemIdentifierRelations _relationsFactory = new ElviZa.DAL.RelationClasses.StockItemIdentifierRelations();
		#endregion

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			/// <summary>Member name StockItem</summary>
			public static readonly string StockItem = "StockItem";
		}

		/// <summary>Static meta-data storage for navigator related information</summary>
		protected class StockItemIdentifierEntityStaticMetaData : EntityCore<IEntityFields2>.EntityStaticMetaDataBase
		{
			/// <summary> CTor</summary>
			public StockItemIdentifierEntityStaticMetaData()
			{
				// Registers this type with the runtime under its EntityType value and factory; the
				// name string and enum value must match what the factory and relation classes use,
				// or fetching and saving will not resolve the entity.
				SetEntityCoreInfo("StockItemIdentifierEntity", InheritanceHierarchyType.None, false, (int)ElviZa.DAL.EntityType.StockItemIdentifierEntity, typeof(StockItemIdentifierEntity), typeof(StockItemIdentifierEntityFactory), false);
				// Wires the StockItem navigator to the StockItemDBID foreign key field; the field
				// index array tells the runtime which field to sync when a StockItem is assigned,
				// so renaming or reordering the field index needs the same change here.
				AddNavigatorMetaData<StockItemIdentifierEntity, StockItemEntity>("StockItem", "StockItemIdentifier", (a, b) => a._stockItem = b, a => a._stockItem, (a, b) => a.StockItem = b, ElviZa.DAL.RelationClasses.StaticStockItemIdentifierRelations.StockItemEntityUsingStockItemDBIDStatic, () => new StockItemIdentifierRelations().StockItemEntityUsingStockItemDBID, null, new int[] { (int)StockItemIdentifierFieldIndex.StockItemDBID }, null, true, (int)ElviZa.DAL.EntityType.StockItemEntity);
			}
		}

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static StockItemIdentifierEntity()
		{
			// Runs before the first instance is built, so CustomProperties and
			// FieldsCustomProperties are never null when read through an entity.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary> CTor</summary>
		public StockItemIdentifierEntity():base()
		{
			// A fresh entity gets newly created fields and no validator, and is treated as new
			// rather than fetched.
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public StockItemIdentifierEntity(IEntityFields2 fields):base()
		{
			// When fields is null, InitClassEmpty falls back to CreateFields, so passing null acts
			// like the parameterless constructor.
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this StockItemIdentifierEntity</param>
		public StockItemIdentifierEntity(IValidator validator):base()
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="iD">PK value for StockItemIdentifier which data should be fetched into this StockItemIdentifier object</param>
		public StockItemIdentifierEntity(System.Int32 iD):this(iD, null)
		{
		}
		
		/// <summary> CTor</summary>
		/// <param name="iD">PK value for StockItemIdentifier which data should be fetched into this StockItemIdentifier object</param>
		/// <param name="validator">The custom validator object for this StockItemIdentifierEntity</param>
		public StockItemIdentifierEntity(System.Int32 iD, IValidator validator):base()
		{
			// Fields must exist before ID is set, since SetValue writes into them; setting ID only
			// fills the key and does not load the row by itself.
			InitClassEmpty(validator, null);
			this.ID = iD;
		}
		
		/// <summary> Protected CTor for deserialization</summary>
		protected StockItemIdentifierEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}


		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'StockItem' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoStockItem()
		{
			// Builds a filter on this entity's StockItemDBID so the related StockItem can be
			// fetched separately; it uses the current field value, so set StockItemDBID first.
			return CreateRelationInfoForNavigator("StockItem"); 
		}
		

		/// <summary>Returns the static entity meta data logic class instance for the Entity.</summary>
		/// <returns></returns>
		protected override EntityStaticMetaDataBase GetEntityStaticMetaData()
		{
			return _staticMetaData;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before OnInitClassMembersComplete so any injected members
			// are in place when that hook runs.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this StockItemIdentifierEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The order matters: fields are assigned before the validator and member setup,
			// because both may touch field values, and OnInitialized fires only after everything
			// is ready.
			OnInitializing();
			// A caller-supplied fields object is used as given and not copied, so it should not be
			// shared with another entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}
		

		#region Class Property Declarations

		/// <summary>Gets the StockItemIdentifierRelations relations factory.</summary>
		public static StockItemIdentifierRelations Relations { get { return _relationsFactory; } }

		/// <summary>Returns the custom properties of this entity type.</summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties;} }

		/// <summary>Gets the PrefetchPathElement instance, with which related entities can be eagerly fetched for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathStockItem { get { return _staticMetaData.GetPrefetchPathElement("StockItem", CommonEntityBase.CreateEntityCollection<StockItemEntity>()); } }

		/// <summary>Returns custom property hashtable, which contains custom properties for this entity only, not subtypes or supertypes</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return StockItemIdentifierEntity.CustomProperties;}}

		/// <summary>Returns the custom properties of the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;} }
		
		/// <summary>Returns custom field hashtable, which contains custom properties for this entity's fields only, not subtypes or supertypes</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return StockItemIdentifierEntity.FieldsCustomProperties;}}

		/// <summary>The ID property of the Entity StockItemIdentifier<br/><br/></summary>
		[DataMember]
		public virtual System.Int32 ID
		{
			// GetValue with true returns the current value; the cast assumes the field holds an
			// Int32, so a null database value would fail here.
			get { return (System.Int32)GetValue((int)StockItemIdentifierFieldIndex.ID, true); }
			set	{ SetValue((int)StockItemIdentifierFieldIndex.ID, value); }
		}

		/// <summary>The EnvID property of the Entity StockItemIdentifier<br/><br/></summary>
		[DataMember]
		public virtual System.Int32 EnvID
		{
			get { return (System.Int32)GetValue((int)StockItemIdentifierFieldIndex.EnvID, true); }
			set	{ SetValue((int)StockItemIdentifierFieldIndex.EnvID, value); }
		}

		/// <summary>The StockItemDBID property of the Entity StockItemIdentifier<br/><br/></summary>
		[DataMember]
		public virtual System.Int32 StockItemDBID
		{
			get { return (System.Int32)GetValue((int)StockItemIdentifierFieldIndex.StockItemDBID, true); }
			set	{ SetValue((int)StockItemIdentifierFieldIndex.StockItemDBID, value); }
		}

		/// <summary>The ItemTitle property of the Entity StockItemIdentifier<br/><br/></summary>
		[DataMember]
		public virtual System.String ItemTitle
		{
			// Holds the listing title to match; listings with this title are assigned to the stock
			// item given by StockItemDBID.
			get { return (System.String)GetValue((int)StockItemIdentifierFieldIndex.ItemTitle, true); }
			set	{ SetValue((int)StockItemIdentifierFieldIndex.ItemTitle, value); }
		}

		/// <summary>The UseWildcards property of the Entity StockItemIdentifier<br/><br/></summary>
		[DataMember]
		public virtual System.Boolean UseWildcards
		{
			// Tells matching code whether ItemTitle is compared as a wildcard pattern instead of
			// an exact title; this entity only stores the flag.
			get { return (System.Boolean)GetValue((int)StockItemIdentifierFieldIndex.UseWildcards, true); }
			set	{ SetValue((int)StockItemIdentifierFieldIndex.UseWildcards, value); }
		}

		/// <summary>Gets / sets related entity of type 'StockItemEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[System.ComponentModel.Browsable(true)]
		[DataMember]
		public virtual StockItemEntity StockItem
		{
			// Returns only what was fetched or assigned earlier; it never loads from the database,
			// so it is null unless a prefetch path or explicit assignment set it.
			get { return _stockItem; }
			// Goes through the runtime so StockItemDBID and the reverse collection are kept
			// consistent; writing _stockItem directly would skip that.
			set { SetSingleRelatedEntityNavigator(value, "StockItem"); }
		}
	
		#endregion
	
		#region Custom Property Hashtable Setup

		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each entry is keyed by the field name, so names here must match the property names
			// exactly; Add throws on a duplicate key.
			_customProperties = new Dictionary<string, string>();
			_customProperties.Add("Description", @"");
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("EnvID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("StockItemDBID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// This description also records the rule of the entity: listings with this title are
			// assigned to the stock item whose ID is in StockItemDBID.
			fieldHashtable.Add("Description", @"Items mit diesem Titel werden automatisch dem StockItem mit der ID StockItemDBID zugewiesen");
			_fieldsCustomProperties.Add("ItemTitle", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("UseWildcards", fieldHashtable);
		}
		#endregion
	
		/// <summary>The IdentifierType property of the Entity StockItemIdentifier</summary>
		public virtual System.Int32 IdentifierType
		{
			get { return (System.Int32)GetValue((int)StockItemIdentifierFieldIndex.IdentifierType, true); }
			set { SetValue((int)StockItemIdentifierFieldIndex.IdentifierType, value); }
		}
	}



    /// <summary>Entity class which represents the entity 'StockItemImagesMapping'.<br /><br /></summary>
	[Serializable]
	[DataContract]
	public class StockItemImagesMappingEntity : CommonEntityBase
	{
		/// <summary>
		/// Backing fields for the two navigators; as above, only the meta-data lambdas write them
		/// directly.
		/// </summary>
		private ApImagesEntity _apImages;
		private StockItemEntity _stockItem;

		#region Static Class Members

		/// <summary>
		/// This type sets up no custom property tables, so it inherits whatever the base class
		/// returns for them.
		/// </summary>
		private static StockItemImagesMappingEntityStaticMetaData _staticMetaData = new StockItemImagesMappingEntityStaticMetaData();
		private static ElviZa.DAL.RelationClasses.StockItemImagesMappingRelations _relationsFactory = new ElviZa.DAL.RelationClasses.StockItemImagesMappingRelations();
		#endregion

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			/// <summary>Member name ApImages</summary>
			public static readonly string ApImages = "ApImages";
			/// <summary>Member name StockItem</summary>
			public static readonly string StockItem = "StockItem";
		}

		/// <summary>Static meta-data storage for navigator related information</summary>
		protected class StockItemImagesMappingEntityStaticMetaData : EntityCore<IEntityFields2>.EntityStaticMetaDataBase
		{
			/// <summary> CTor</summary>
			public StockItemImagesMappingEntityStaticMetaData()
			{
				SetEntityCoreInfo("StockItemImagesMappingEntity", InheritanceHierarchyType.None, false, (int)ElviZa.DAL.EntityType.StockItemImagesMappingEntity, typeof(StockItemImagesMappingEntity), typeof(StockItemImagesMappingEntityFactory), false);
				// Links ApImages through ApImageDBID; together with the StockItem navigator this
				// makes the entity a mapping row between one image and one stock item.
				AddNavigatorMetaData<StockItemImagesMappingEntity, ApImagesEntity>("ApImages", "StockItemImagesMapping", (a, b) => a._apImages = b, a => a._apImages, (a, b) => a.ApImages = b, ElviZa.DAL.RelationClasses.StaticStockItemImagesMappingRelations.ApImagesEntityUsingApImageDBIDStatic, () => new StockItemImagesMappingRelations().ApImagesEntityUsingApImageDBID, null, new int[] { (int)StockItemImagesMappingFieldIndex.ApImageDBID }, null, true, (int)ElviZa.DAL.EntityType.ApImagesEntity);
				// Same pattern for StockItem through StockItemDBID; each navigator syncs only its
				// own foreign key field.
				AddNavigatorMetaData<StockItemImagesMappingEntity, StockItemEntity>("StockItem", "StockItemImagesMapping", (a, b) => a._stockItem = b, a => a._stockItem, (a, b) => a.StockItem = b, ElviZa.DAL.RelationClasses.StaticStockItemImagesMappingRelations.StockItemEntityUsingStockItemDBIDStatic, () => new StockItemImagesMappingRelations().StockItemEntityUsingStockItemDBID, null, new int[] { (int)StockItemImagesMappingFieldIndex.StockItemDBID }, null, true, (int)ElviZa.DAL.EntityType.StockItemEntity);
			}
		}
		
		/// <summary> CTor</summary>
		public StockItemImagesMappingEntity():base()
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public StockItemImagesMappingEntity(IEntityFields2 fields):base()
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this StockItemImagesMappingEntity</param>
		public StockItemImagesMappingEntity(IValidator validator):base()
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="iD">PK value for StockItemImagesMapping which data should be fetched into this StockItemImagesMapping object</param>
		public StockItemImagesMappingEntity(System.Int32 iD):this(iD, null)
		{
		}
		
		/// <summary> CTor</summary>
		/// <param name="iD">PK value for StockItemImagesMapping which data should be fetched into this StockItemImagesMapping object</param>
		/// <param name="validator">The custom validator object for this StockItemImagesMappingEntity</param>
		public StockItemImagesMappingEntity(System.Int32 iD, IValidator validator):base()
		{
			// Fields are created before ID is assigned, as with the other entity.
			InitClassEmpty(validator, null);
			this.ID = iD;
		}
		
		/// <summary> Protected CTor for deserialization</summary>
		protected StockItemImagesMappingEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}


		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'ApImages' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoApImages()
		{
			// Builds the filter from the current ApImageDBID, so that value must be set before
			// calling.
			return CreateRelationInfoForNavigator("ApImages"); 
		}
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'StockItem' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoStockItem()
		{
			return CreateRelationInfoForNavigator("StockItem"); 
		}
		

		/// <summary>Returns the static entity meta data logic class instance for the Entity.</summary>
		/// <returns></returns>
		protected override EntityStaticMetaDataBase GetEntityStaticMetaData()
		{
			return _staticMetaData;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this StockItemImagesMappingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// As above, caller fields are used as given; null means new empty fields.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}
		

		#region Class Property Declarations

		/// <summary>Gets the StockItemImagesMappingRelations relations factory.</summary>
		public static StockItemImagesMappingRelations Relations { get { return _relationsFactory; } }

		/// <summary>Gets the PrefetchPathElement instance, with which related entities can be eagerly fetched for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathApImages { get { return _staticMetaData.GetPrefetchPathElement("ApImages", CommonEntityBase.CreateEntityCollection<ApImagesEntity>()); } }

		/// <summary>Gets the PrefetchPathElement instance, with which related entities can be eagerly fetched for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathStockItem { get { return _staticMetaData.GetPrefetchPathElement("StockItem", CommonEntityBase.CreateEntityCollection<StockItemEntity>()); } }

		/// <summary>The ApImageDBID property of the Entity StockItemImagesMapping<br/><br/></summary>
		[DataMember]
		public virtual System.Int32 ApImageDBID
		{
			get { return (System.Int32)GetValue((int)StockItemImagesMappingFieldIndex.ApImageDBID, true); }
			set	{ SetValue((int)StockItemImagesMappingFieldIndex.ApImageDBID, value); }
		}

		/// <summary>The Descr property of the Entity StockItemImagesMapping<br/><br/></summary>
		[DataMember]
		public virtual System.String Descr
		{
			get { return (System.String)GetValue((int)StockItemImagesMappingFieldIndex.Descr, true); }
			set	{ SetValue((int)StockItemImagesMappingFieldIndex.Descr, value); }
		}

		/// <summary>The ID property of the Entity StockItemImagesMapping<br/><br/></summary>
		[DataMember]
		public virtual System.Int32 ID
		{
			get { return (System.Int32)GetValue((int)StockItemImagesMappingFieldIndex.ID, true); }
			set	{ SetValue((int)StockItemImagesMappingFieldIndex.ID, value); }
		}

		/// <summary>The IsActive property of the Entity StockItemImagesMapping<br/><br/></summary>
		[DataMember]
		public virtual System.Boolean IsActive
		{
			// Whether this image mapping is currently in use; this entity only stores the flag and
			// does not apply it.
			get { return (System.Boolean)GetValue((int)StockItemImagesMappingFieldIndex.IsActive, true); }
			set	{ SetValue((int)StockItemImagesMappingFieldIndex.IsActive, value); }
		}

		/// <summary>The StockItemDBID property of the Entity StockItemImagesMapping<br/><br/></summary>
		[DataMember]
		public virtual System.Int32 StockItemDBID
		{
			get { return (System.Int32)GetValue((int)StockItemImagesMappingFieldIndex.StockItemDBID, true); }
			set	{ SetValue((int)StockItemImagesMappingFieldIndex.StockItemDBID, value); }
		}

		/// <summary>The UseForEbay property of the Entity StockItemImagesMapping<br/><br/></summary>
		[DataMember]
		public virtual System.Boolean UseForEbay
		{
			// Marks images meant for eBay listings; it is kept separate from IsActive, so an image
			// can have either flag without the other.
			get { return (System.Boolean)GetValue((int)StockItemImagesMappingFieldIndex.UseForEbay, true); }
			set	{ SetValue((int)StockItemImagesMappingFieldIndex.UseForEbay, value); }
		}

		/// <summary>Gets / sets related entity of type 'ApImagesEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[System.ComponentModel.Browsable(true)]
		[DataMember]
		public virtual ApImagesEntity ApImages
		{
			get { return _apImages; }
			// Assigning through the runtime also updates ApImageDBID, keeping the key and the
			// related entity in agreement.
			set { SetSingleRelatedEntityNavigator(value, "ApImages"); }
		}

		/// <summary>Gets / sets related entity of type 'StockItemEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[System.ComponentModel.Browsable(true)]
		[DataMember]
		public virtual StockItemEntity StockItem
		{
			get { return _stockItem; }
			set { SetSingleRelatedEntityNavigator(value, "StockItem"); }
		}
	
		#endregion
	}

}
