///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////

using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.RelationClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL;


namespace ElviZa.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'AttributeFile'.<br/><br/></summary>
	[Serializable]
	public partial class AttributeFileEntity : CommonEntityBase, ISerializable
		{
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static AttributeFileEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
		/// <summary>CTor</summary>
		public AttributeFileEntity()
			: base("AttributeFileEntity")
		{
			// InitClassEmpty must run before any property is touched, because every property reads
			// and writes through Fields.
			InitClassEmpty(null, CreateFields());
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public AttributeFileEntity(IEntityFields2 fields) : base("AttributeFileEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this AttributeFileEntity</param>
		public AttributeFileEntity(IValidator validator)
			: base("AttributeFileEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
				
		/// <summary>CTor</summary>
		/// <param name="iD">PK value for AttributeFile which data should be fetched into this AttributeFile object</param>
		public AttributeFileEntity(System.Int32 iD) : base("AttributeFileEntity")
		{
			// Fields have to exist before ID is assigned; SetValue writes into them.
			InitClassEmpty(null, CreateFields());
			// The entity keeps IsNew set to true from InitClassEmpty, so setting the key here only
			// fills the field value.
			this.ID = iD;
		}
		
		/// <summary>CTor</summary>
		/// <param name="iD">PK value for AttributeFile which data should be fetched into this AttributeFile object</param>
		/// <param name="validator">The custom validator object for this AttributeFileEntity</param>
		public AttributeFileEntity(System.Int32 iD, IValidator validator) : base("AttributeFileEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}

		/// <summary>Protected constructor for deserialization.</summary>
		/// <param name="info">Serialization info object.</param>
		/// <param name="context">Serialization context object.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected AttributeFileEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast optimization the base constructor restores state on its own, so the fixup
			// pass runs only for the standard serialization level.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// perform fixups for deserialization
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}




		/// <summary>Perform desync setup of any of the fields of this entity which are field pairs with a poid field</summary>
		/// <remarks>Run during setting fk fields and poid fields.</remarks>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{ 
			// No field here is paired with a poid field, so the base handling is all that runs.
			base.PerformDesyncSetupFKFieldChange(fieldIndex);
		}



		/// <summary>Dummy method, not used by Linq to LLBLGen Pro.</summary>
		/// <param name="entity">Unused.</param>
		/// <param name="propertyName">Unused.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
		}


		/// <summary>Checks the object graph if an "OneWay" relatedEntityName is active, if so, the graph layout is maintained and will not let the callstack traverse those OneWay relations anymore</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			var recursionCheckDistance = 0;
			if(propertyName == null)
			{
				return (recursionCheckDistance > 0) || base.CheckOneWayRelations(null);
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Dummy method, not used by Linq to LLBLGen Pro.</summary>
		/// <param name="relatedEntity">Unused.</param>
		/// <param name="fieldName">Unused.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
		}
		
		/// <summary>Dummy method, not used by Linq to LLBLGen Pro.</summary>
		/// <param name="relatedEntity">Unused</param>
		/// <param name="fieldName">Unused</param>
		/// <param name="signalRelatedEntityManyToOne">Unused.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
		}
				
		/// <summary>Gets a list of all entities it depends on, this are entities referred to using an m:1 or 1:1 relation. </summary>
		/// <remarks>Only useful for entity inheritance scenarios. Some entities will be in 2 different subsets at the same time,
		/// which can lead to deadlocks when saving using task parallelization. Subclasses will override this method to always return the proper
		/// subset of entities the entity depends on. Has to be managed manually</remarks>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// The entity has no m:1 or 1:1 relations, so the list is always empty; a new list is
			// made on each call, and callers may change it without affecting later calls.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities it is depending on, this are all entities referring to this entity using a m:1 or 1:1 relation. </summary>
		/// <remarks>Only usefull for entity inheritance scenarios, where some entities will be in 2 different subsets at the same time, which can
		/// lead to deadlocks when saving using task parallelization. A sub class will override this method to always return the proper subset of entities
		/// the entity is depending on. Has to be managed manually.</remarks>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			// Always empty for the same reason, since no entity refers to this one.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets all member entity collections of this entity.</summary>
		/// <returns>List with the member entity collections of this entity.</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// There are no member collections, so the result is always an empty new list.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Called from GetObjectData when the optimization level is the standard, safe optimization level</summary>
		/// <param name="info">Serialization info object.</param>
		/// <param name="context">Serialization context object.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization == SerializationOptimization.Fast)
			{
				base.GetObjectData(info, context);
				return;
			}
			
			// custom serialization routine when safe optimization is selected
			base.GetObjectData(info, context);
		}


		#region Custom Property Hashtable Setup

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables() 
		{
			// Both tables are built once per AppDomain by the static constructor and shared by
			// every instance, so they must be treated as read-only after this point.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			_customProperties.Add("Description", "");
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			// Keys here must match the field names in AttributeFileFieldIndex; Dictionary.Add
			// throws on a duplicate key, so a repeated name would make type initialization fail
			// and leave the type unusable.
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("EnvID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("SiteID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("Filename", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("FileContent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("Fileversion", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("Modified", fieldHashtable);
		}
		#endregion
		
		
		#region Class Property Declarations

		/// <summary>Determines whether the original value of the given field is null</summary>
		public bool TestOriginalFieldValueForNull(AttributeFileFieldIndex fieldIndex)
		{
			// The enum value is used directly as the position in Fields, so enum order must match
			// the order of the fields object.
			return Fields[(int)fieldIndex].IsNull;
		}
		
		/// <summary>Determines whether the current value of the given field is null</summary>
		public bool TestCurrentFieldValueForNull(AttributeFileFieldIndex fieldIndex)
		{
			// The enum is cast to int, so only values below AmountOfFields are valid indexes.
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}
		/// <summary> Gets all the relationships that this entity has notion of (not including MemberEntity properties).</summary>
		/// <returns>List with the relations</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			// A new relations object is created on each call, so the returned list is never shared
			// between callers.
			return new AttributeFileRelations().GetAllRelations();
		}


		/// <summary>Creates a new IEntityFields2 object containing all meta info about the fields of this Entity.</summary>
		/// <returns>A new IEntityFields2 object containing all meta info about the fields of this Entity.</returns>
		protected  virtual IEntityFields2 CreateFields()
		{
			// The fields object comes from the shared factory for this entity type, so field count
			// and order follow AttributeFileFieldIndex, which has 7 real fields with
			// AmountOfFields equal to 7.
			return EntityFieldsFactory.CreateEntityFieldsObject(ElviZa.DAL.EntityType.AttributeFileEntity);
		}

		/// <summary>Creates a new ITypeDefaultValue object to facilitate the retrieval of default values from field definitions.</summary>
		/// <returns>A new ITypeDefaultValue object to facilitate the retrieval of default values from field definitions.</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}
		/// <summary>Gets the entity factory for this entity type.</summary>
		/// <returns>The IEntityFactory2 instance for AttributeFileEntity.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory instance is taken from a cache keyed by type rather than created anew
			// each time.
			return EntityFactoryCache2.GetEntityFactory(typeof(AttributeFileEntityFactory));
		}

		#region Custom Entity code

		/// <summary>Adds the member collections which should be persisted when this entity is persisted. This method is called
		/// from within PrefetchPath() to set up the member collections which will be saved with this entity.</summary>
		/// <param name="collectionsQueue">Queue of entities to add the member entity collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// no other collections available
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the specific member entity collections which has to be fetched by this entity using the passed in queue. This method is called
		/// from within RetrieveRelatedEntitiesUsingPersistenceInfo() to set up the member collections which have to be fetched by this entity.</summary>
		/// <param name="collectionsQueue">Queue of entity collections to get the member entity collection instances from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether the member entity collections of this entity are populated</summary>
		/// <returns>True if populated</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets the related entities of this entity which are directly related to this entity</summary>
		/// <returns>A dictionary with the props as key and the related entity/entitycollection as value</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			// Nothing is related to this entity, so the dictionary is always empty.
			var toReturn =new Dictionary<string, object>();
			
			return toReturn;
		}
		#endregion

		#endregion

		#region Class Initialization

		/// <summary>Adds the internals to the context. Overridable so derived class can add additional internals.</summary>
		protected override void AddInternalsToContext()
		{
		}

		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this AttributeFileEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// OnInitializing runs before Fields is assigned, so overrides of it must not read
			// field values.
			OnInitializing();
			this.Fields = fields;
			// Every constructor path goes through here, so a freshly built entity is always marked
			// new until something else changes the flag.
			this.IsNew = true;
			this.Validator = validator;
			

			// Fields and Validator are assigned first so that dependency injection and
			// OnInitClassMembersComplete see a fully set up entity.
			InitClassMembers();
			// OnInitialized is the last hook, called after class members are initialized.
			OnInitialized();
		}

		#endregion

		#region Custom Property Hashtable Setup

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only - it is not thread safe to alter this data at run-time.</remarks>
		public static Dictionary<string, string> CustomProperties { get {return _customProperties;} }

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only - it is not thread safe to alter this data at run-time.</remarks>
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		public override Dictionary<string, string> CustomPropertiesOfType { get { return AttributeFileEntity.CustomProperties;}	}

		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only - it is not thread safe to alter this data at run-time.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get {return _fieldsCustomProperties;} }

		/// <summary>The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only - it is not thread safe to alter this data at run-time.</remarks>
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return AttributeFileEntity.FieldsCustomProperties;}	}
		#endregion


		#region Class Property Declarations

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static AttributeFileRelations Relations { get { return new AttributeFileRelations();}	}


		/// <summary>The ID property of the Entity AttributeFile<br/><br/></summary>
		public virtual System.Int32 ID
		{
			// The getter casts straight to Int32, so the value handed back for this field must be
			// a boxed Int32.
			get { return (System.Int32)GetValue((int)AttributeFileFieldIndex.ID, true); }
			set	{ SetValue((int)AttributeFileFieldIndex.ID, value); }
		}

		/// <summary>The EnvID property of the Entity AttributeFile<br/><br/></summary>
		public virtual System.Int32 EnvID
		{
			get { return (System.Int32)GetValue((int)AttributeFileFieldIndex.EnvID, true); }
			set	{ SetValue((int)AttributeFileFieldIndex.EnvID, value); }
		}

		/// <summary>The SiteID property of the Entity AttributeFile<br/><br/></summary>
		public virtual System.Int32 SiteID
		{
			get { return (System.Int32)GetValue((int)AttributeFileFieldIndex.SiteID, true); }
			set	{ SetValue((int)AttributeFileFieldIndex.SiteID, value); }
		}

		/// <summary>The Filename property of the Entity AttributeFile<br/><br/></summary>
		public virtual System.String Filename
		{
			// Filename, FileContent and Fileversion are reference types, so their getters can
			// return null when the value is null.
			get { return (System.String)GetValue((int)AttributeFileFieldIndex.Filename, true); }
			set	{ SetValue((int)AttributeFileFieldIndex.Filename, value); }
		}

		/// <summary>The FileContent property of the Entity AttributeFile<br/><br/></summary>
		public virtual System.String FileContent
		{
			get { return (System.String)GetValue((int)AttributeFileFieldIndex.FileContent, true); }
			set	{ SetValue((int)AttributeFileFieldIndex.FileContent, value); }
		}

		/// <summary>The Fileversion property of the Entity AttributeFile<br/><br/></summary>
		public virtual System.String Fileversion
		{
			get { return (System.String)GetValue((int)AttributeFileFieldIndex.Fileversion, true); }
			set	{ SetValue((int)AttributeFileFieldIndex.Fileversion, value); }
		}

		/// <summary>The Modified property of the Entity AttributeFile<br/><br/></summary>
		public virtual System.DateTime Modified
		{
			// The getter casts to DateTime, so the value handed back for Modified must be a boxed
			// DateTime.
			get { return (System.DateTime)GetValue((int)AttributeFileFieldIndex.Modified, true); }
			set	{ SetValue((int)AttributeFileFieldIndex.Modified, value); }
		}
		/// <summary>Returns the hierarchy type of the entity object.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			// The entity is in no inheritance hierarchy, so inheritance-specific handling is not
			// applied to it.
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true if this entity is a subtype inside an inheritance hierarchy, false otherwise.</summary>
		protected override bool LLBLGenProIsSubType
		{
			// Always false, which matches the None hierarchy type above.
			get { return false;}
		}

		/// <summary>Gets the type of the hierarchy this entity is in</summary>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			// This value ties the instance to its EntityType entry and must stay equal to the one
			// passed to the fields factory in CreateFields.
			get { return (int)ElviZa.DAL.EntityType.AttributeFileEntity; }
		}


		#endregion
		

	}
}
