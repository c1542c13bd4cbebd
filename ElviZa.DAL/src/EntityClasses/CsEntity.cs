namespace ElviZa.DAL.EntityClasses
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using ElviZa.DAL;
	using ElviZa.DAL.HelperClasses;
	using ElviZa.DAL.FactoryClasses;
	using ElviZa.DAL.RelationClasses;
	using ElviZa.DAL.Utility;
	using eBay.Service.Core.Soap;		

	/// <summary>Entity class which represents the entity 'Cs'.<br/><br/></summary>
	[Serializable]
	public class CsEntity : CommonEntityBase , ISerializable
	{
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static CsEntity()
		{
			// Runs once per type before any instance exists, so the static property tables are
			// always filled before CustomProperties is read.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public CsEntity():base("CsEntity")
		{
			InitClassEmpty(null, CreateFields());
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CsEntity(IEntityFields2 fields):base("CsEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CsEntity</param>
		public CsEntity(IValidator validator):base("CsEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for Cs which data should be fetched into this Cs object</param>
		public CsEntity(System.Int32 iD):base("CsEntity")
		{
			InitClassEmpty(null, CreateFields());
			// Setting the ID after InitClassEmpty only fills the primary key; the entity stays new
			// and holds no fetched data until a fetch is run.
			this.ID = iD;
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for Cs which data should be fetched into this Cs object</param>
		/// <param name="validator">The custom validator object for this CsEntity</param>
		public CsEntity(System.Int32 iD, IValidator validator):base("CsEntity")
		{
			InitClassEmpty(validator, CreateFields());
			// As in the constructor above, the ID is set after the fields exist, since SetValue
			// needs the fields object.
			this.ID = iD;
		}







		/// <summary> Protected CTor, for binary deserialization</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security","CA2123:OverrideLinkDemandsShouldBeIdenticalToBase")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CsEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast optimization the base deserializer restores the fields itself, so the
			// fixup runs only for the other modes.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}

		}


		/// <summary>Performs the desync logic of the setup of a new foreign-key/primary-key relationship when the foreign key field indicated by the parameter is changed.</summary>
		/// <param name="fieldIndex">Index of the field which was changed, mapped onto the related field index in the related entity.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// No foreign keys are mapped on this entity, so only the base logic runs.
			base.PerformDesyncSetupFKFieldChange(fieldIndex);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{

		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No relation names are handled here, so every name falls through to the base class.
			switch(propertyName)
			{		
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
	
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{

		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{

		}

		/// <summary>Gets a list of all entities which have a relation of any type with this entity.</summary>
		/// <returns>IList with entity objects</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// The entity has no relations, so this always returns a new empty list.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities which have a relation of any type to this entity.</summary>
		/// <returns>IList with entity objects</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		/// <summary>Gets a list of all related collections, which have to be saved to persist changes to this entity and/or its related entities.</summary>
		/// <returns>IList with entity collection objects</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}



		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// The optimization value is read but not used here; the base call writes all state.
			SerializationOptimization optimization = SerializationHelper.Optimization;
			base.GetObjectData(info, context);
		}

		/// <summary>Tests if the field held by this instance and having fieldIndex has the null value as value</summary>
		/// <param name="fieldIndex">field index.</param>
		public bool TestOriginalFieldValueForNull(CsFieldIndex fieldIndex)
		{
			// Checks the value held in the fields object, which may differ from the current value
			// checked by TestCurrentFieldValueForNull.
			return (base.Fields[(int)fieldIndex].IsNull);
		}
		
		/// <summary>Tests if the field held by this instance and having fieldIndex has the null value as currentvalue</summary>
		/// <param name="fieldIndex">field index.</param>
		public bool TestCurrentFieldValueForNull(CsFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Returns all IEntityRelation objects, which specify all available related entities.</summary>
		/// <returns>IList with IEntityRelation objects.</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new CsRelations().GetAllRelations();
		}

		/// <summary>Creates a new instance of the EntityFields object this Entity uses</summary>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(ElviZa.DAL.EntityType.CsEntity);
		}
		
		/// <summary>Creates a new TypeDefaultValue instance which is capable of providing default values for known value types which are mapped onto fields of this Entity</summary>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new ElviZa.DAL.HelperClasses.TypeDefaultValue();
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CsEntityFactory));
		}


		/// <summary> Adds the member entity collections queue to the collectionsQueue queue.</summary>
		/// <param name="collectionsQueue">The queue to add the queue of member entity collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Gets the queue of member entity collections from the collectionsQueue queue and assigns those to the ones in this instance.</summary>
		/// <param name="collectionsQueue">The queue to get the queue of member entity collections from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Determines whether this entity has member entity collections with populated entities.</summary>
		/// <returns>true if there are concerned member entity collections which have populated entity collections, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the queue of member entity collections if this entity contains references to m:n entity collections of related entities.</summary>
		/// <remarks>To be overridden in a derived class if the derivedclass requires special logic for member entity collection processing.</remarks>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary> Creates the EntityCollections this entity has related</summary>		
		public override Dictionary<string, object> GetRelatedData()
		{
			// Always empty, since no related collections exist on this entity.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			return toReturn;
		}


		/// <summary> Adds all related internals to context</summary>
		protected override void AddInternalsToContext()
		{	
		}


		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// Dependency injection runs before the completion hook so the hook can see injected
			// members.
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}


		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// These tables are shared by every instance through the static fields; adding a field
			// name twice would throw during type initialization.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			_customProperties.Add("Description", @"");
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			// Each field gets its own dictionary, so entries for one field never alias another's.
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("EnvID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("SiteID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("CSID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("CSVersion", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("Name", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("CharacteristicsBasevalue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("ExcludedCategoriesBasevalue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("SiteWide", fieldHashtable);
		}
		#endregion
		

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="fields">Fields of this entity</param>
		/// <param name="validator">The custom validator object for this CsEntity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Order matters: the fields must be assigned and IsNew set before InitClassMembers,
			// because dependency injection and the initialized hooks may read them.
			OnInitializing();
			this.Fields = fields;
			// Every constructor path marks the entity as new, even when an ID is given, until it
			// is fetched or saved.
			this.IsNew=true;
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}


		/// <summary>Returns the RelationCollection instance for all Entity types per schema</summary>
		public static CsRelations Relations
		{
			// A new relations object is built on each read, so callers never share one instance.
			get	{ return new CsRelations(); }
		}



		/// <summary>Returns the custom properties (which are custom per CLASS instead of per instance) for this entity class</summary>
		public new static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		/// <summary>Returns the custom properties for this instance.</summary>
		[XmlIgnore]
		[Browsable(false)]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CsEntity.CustomProperties;}
		}
		/// <summary>Returns the custom properties (which are custom per CLASS instead of per instance) for the fields of this entity class</summary>
		public new static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		/// <summary>Returns the custom properties for the fields for this instance.</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return CsEntity.FieldsCustomProperties;}
		}






		/// <summary> Gets / sets the value of the entity's PK field ID.<br/><br/></summary>
		public virtual System.Int32 ID
		{
			// The cast to Int32 assumes GetValue never returns null for this field; it relies on
			// the type default value provider for unset values.
			get { return (System.Int32)GetValue((int)CsFieldIndex.ID, true); }
			set	{ SetValue((int)CsFieldIndex.ID, value); }		
		}
				
		/// <summary> Gets / sets the value of the entity's field EnvID.<br/><br/></summary>
		public virtual System.Int32 EnvID
		{
			get { return (System.Int32)GetValue((int)CsFieldIndex.EnvID, true); }
			set	{ SetValue((int)CsFieldIndex.EnvID, value); }		
		}
				
		/// <summary> Gets / sets the value of the entity's field SiteID.<br/><br/></summary>
		public virtual System.Int32 SiteID
		{
			get { return (System.Int32)GetValue((int)CsFieldIndex.SiteID, true); }
			set	{ SetValue((int)CsFieldIndex.SiteID, value); }		
		}
				
		/// <summary> Gets / sets the value of the entity's field CSID.<br/><br/></summary>
		public virtual System.Int32 CSID
		{
			get { return (System.Int32)GetValue((int)CsFieldIndex.CSID, true); }
			set	{ SetValue((int)CsFieldIndex.CSID, value); }		
		}
				
		/// <summary> Gets / sets the value of the entity's field CSVersion.<br/><br/></summary>
		public virtual System.String CSVersion
		{
			get { return (System.String)GetValue((int)CsFieldIndex.CSVersion, true); }
			set	{ SetValue((int)CsFieldIndex.CSVersion, value); }		
		}
				
		/// <summary> Gets / sets the value of the entity's field Name.<br/><br/></summary>
		public virtual System.String Name
		{
			get { return (System.String)GetValue((int)CsFieldIndex.Name, true); }
			set	{ SetValue((int)CsFieldIndex.Name, value); }		
		}
				
		/// <summary> Gets / sets the value of the entity's field CharacteristicsBasevalue.<br/><br/></summary>
		public virtual System.String CharacteristicsBasevalue
		{
			get { return (System.String)GetValue((int)CsFieldIndex.CharacteristicsBasevalue, true); }
			set	{ SetValue((int)CsFieldIndex.CharacteristicsBasevalue, value); }		
		}
				
		/// <summary> Gets / sets the value of the entity's field ExcludedCategoriesBasevalue.<br/><br/></summary>
		public virtual System.String ExcludedCategoriesBasevalue
		{
			get { return (System.String)GetValue((int)CsFieldIndex.ExcludedCategoriesBasevalue, true); }
			set	{ SetValue((int)CsFieldIndex.ExcludedCategoriesBasevalue, value); }		
		}
				
		/// <summary> Gets / sets the value of the entity's field SiteWide.<br/><br/></summary>
		public virtual System.Boolean SiteWide
		{
			get { return (System.Boolean)GetValue((int)CsFieldIndex.SiteWide, true); }
			set	{ SetValue((int)CsFieldIndex.SiteWide, value); }		
		}
		


		/// <summary>Returns the value which indicates the type of hierarchy this instance is in, from the IInheritanceInfoProvider instance located in the related factory.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			// Not part of any inheritance hierarchy; LLBLGenProIsSubType is false to match.
			get { return InheritanceHierarchyType.None; }
		}
		
		/// <summary>A flag indicating if this entity object instance is a subtype of another entity. If so, it consumes one of the inheritance type hierarchies defined in the field hierarchy index.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Returns the type of the entity of this object instance, when the type is a value of the enum 'AuctionStudio.DAL.EntityType'. If the entity is in a type hierarchy, the type of the object of the most derived subtype is returned</summary>
		[XmlIgnore]
		[Browsable(false)]
		public override System.Int32 LLBLGenProEntityTypeValue
		{
			get { return (int)ElviZa.DAL.EntityType.CsEntity; }
		}

	
		#region Custom Entity code


		/// <summary>
		/// Exposes ExcludedCategoriesBasevalue as a string collection; the database only ever holds
		/// the converted text form.
		/// </summary>
		public virtual eBay.Service.Core.Soap.StringCollection ExcludedCategories { 
			get { return MappingUtility.convertStringToStringCollection(this.ExcludedCategoriesBasevalue); } 
			// The getter always parses the stored text, so each read returns a new collection;
			// changing that collection does not change the entity until it is assigned back.
			set { 
				// A null or empty collection is stored as an empty string rather than a database
				// null, so readers must treat "" as "no excluded categories".
				if (value == null || value.Count <= 0) 
				{
					this.ExcludedCategoriesBasevalue = "";
				} 
				else 
				{
					this.ExcludedCategoriesBasevalue = MappingUtility.convertStringCollectionToString(value); 
				} 
			} 
		}


		/// <summary>
		/// Exposes CharacteristicsBasevalue as a typed collection; the database only ever holds the
		/// serialized text form.
		/// </summary>
		public virtual CharacteristicTypeCollection Characteristics { 
			get { 
				// Both null and the empty string mean "no characteristics", so the getter returns
				// an empty collection instead of passing either to the parser.
				if (this.CharacteristicsBasevalue == null || this.CharacteristicsBasevalue == "") 
				{
					return new CharacteristicTypeCollection();
				}

				// The stored text is parsed fresh on every read; edits to the returned collection
				// are lost unless the collection is assigned back to this property.
				return (CharacteristicTypeCollection) MappingUtility.FromString(this.CharacteristicsBasevalue, typeof(CharacteristicType)); 
			} set { 
				// The setter stores an empty string for null or empty input, which the getter
				// above maps back to an empty collection, so the round trip stays stable.
				if (value == null || value.Count <= 0) 
				{
					this.CharacteristicsBasevalue = "";
				} else {
					this.CharacteristicsBasevalue = MappingUtility.ToString(value); 
				} 
			} 
		}



		#endregion

		#region Included code

		#endregion
	}
}
