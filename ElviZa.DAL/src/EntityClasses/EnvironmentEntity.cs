namespace ElviZa.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Environment'.<br/><br/></summary>
	[System.Serializable]
	[System.Runtime.Serialization.DataContractAttribute()]
	public class EnvironmentEntity : CommonEntityBase
	{
		private ElviZa.DAL.HelperClasses.EntityCollection<SiteEntity> _sites;
		/// <summary>Will return a dictionary which contains key-values of type string/string with custom properties set on the Entity class
		/// and its containing fields</summary>
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		/// <summary>Will return a dictionary which contains key-value pairs of type string/Dictionary of type string/string with the custom properties set
		/// on fields of this entity. Only fields with custom properties set will return a non-empty dictionary. Keys are the fieldnames of field which have custom properties.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>
		/// Runs once per type, before any instance or static member is used, so every instance
		/// shares this metadata, relations object and property tables.
		/// </summary>
		static EnvironmentEntity()
		{
			// The metadata comes first because the instance constructors call CreateFields, which
			// builds the field set from the entity's static metadata.
			_staticMetaData = new EnvironmentEntityStaticMetaData();
			_relationsFactory = new global::ElviZa.DAL.RelationClasses.EnvironmentRelations();
			// Dictionary.Add throws on a duplicate key. A field name listed twice in
			// SetupCustomPropertyHashtables would fail this static constructor and make the whole
			// type unusable with a TypeInitializationException.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public EnvironmentEntity():base()
		{
			// A null validator means no custom validation. Null fields make InitClassEmpty build a
			// fresh field set.
			InitClassEmpty(null, null);
		}
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Only useful in entity inheritance scenarios.</remarks>
		public EnvironmentEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base()
		{
			// The passed fields object is used as is, not copied, so the caller and this entity
			// share it.
			InitClassEmpty(null, fields);
		}
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this EnvironmentEntity</param>
		public EnvironmentEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base()
		{
			InitClassEmpty(validator, null);
		}
		/// <summary> CTor</summary>		
		/// <param name="iD">PK value for Environment which data should be fetched into this Environment object</param>
		public EnvironmentEntity(System.Int32 iD):this(iD, null)
		{
		}
		/// <summary> CTor</summary>
		/// <param name="iD">PK value for Environment which data should be fetched into this Environment object</param>
		/// <param name="validator">The custom validator object for this EnvironmentEntity</param>
		public EnvironmentEntity(System.Int32 iD, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base()
		{
			// The fields must exist before ID can be set, so initialisation runs first. This only
			// assigns the key value; nothing is read from the database here.
			InitClassEmpty(validator, null);
			this.ID = iD;
		}

		/// <summary> Protected CTor, for EntityFactory's. Only useful in entity inheritance scenarios, when stacking entity inheritance.</summary>
		/// <param name="info">Serialization info object framework uses.</param>
		/// <param name="context">Serialization context object framework uses</param>
		protected EnvironmentEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <returns>Dictionary with key-value pairs containing the custom properties for this type of entity</returns>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			// The same dictionary instance is returned to every caller, so a change made through
			// it shows up for all EnvironmentEntity instances.
			get { return _customProperties; }
		}
	
		/// <summary>Gets the custom for fields of this entity type. Only fields with custom properties set will be returned</summary>
		/// <returns>Dictionary with key-value pairs containing the per field custom properties per field for this type of entity</returns>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties for this entity instance</summary>
		/// <returns>Dictionary with key-value pairs containing the custom properties for this entity instance</returns>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			// The base class reaches the type-level tables through these overrides, so instance
			// and static lookups always agree.
			get { return CustomProperties; }
		}
	
		/// <summary>Gets the custom for fields for this entity instance. Only fields with custom properties set will be returned. The returned dictionary can be empty.</summary>
		/// <returns>Dictionary with key-value pairs containing the per field custom properties per field for this entity instance</returns>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>Returns the static meta-data for this entity</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.EntityCore<SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2>.EntityStaticMetaDataBase GetEntityStaticMetaData() { return _staticMetaData; }


		/// <summary>This function sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Type-level descriptions for the table and each field. The text is informational
			// only; no behaviour in this file depends on it.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_customProperties.Add("Description", @"Table of environment");
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			// Each field gets its own inner dictionary. Reusing one instance would make every
			// field share, and overwrite, the same entries.
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"ID identifies environment");
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"environmentName is of environment");
			_fieldsCustomProperties.Add("Name", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"Description is of environment");
			_fieldsCustomProperties.Add("Description", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"ApiServerUrl is of environment");
			_fieldsCustomProperties.Add("ApiServerUrl", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"EpsServerUrl is of environment");
			_fieldsCustomProperties.Add("EpsServerUrl", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"ApiDeveloper is of environment");
			_fieldsCustomProperties.Add("ApiDeveloper", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"ApiApplication is of environment");
			_fieldsCustomProperties.Add("ApiApplication", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"ApiCertificate is of environment");
			_fieldsCustomProperties.Add("ApiCertificate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			// An empty description is still registered, so the key exists and lookups by field
			// name find it.
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("EnvironmentType", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("HomeSiteId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("IsDefaultEnvironment", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			// Field description for LastSiteId, kept in its original wording.
			fieldHashtable.Add("Description", @"Zuletzt aktive eBay Site");
			_fieldsCustomProperties.Add("LastSiteId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"Zuletzt gewählter Benutzer");
			_fieldsCustomProperties.Add("LastDbUserId", fieldHashtable);
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before OnInitClassMembersComplete, so anything injected is
			// already in place when that hook runs.
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">Validator object for this entity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// The hook order is fixed: OnInitializing runs before any fields exist, and
			// OnInitialized runs after fields, validator and members are all set. Code in
			// OnInitializing must not read field values.
			OnInitializing();
			// Fields are assigned before the validator and the member setup, because both of those
			// may touch field values.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}



		/// <summary> Represents the navigator which is mapped onto the association relations this entity has.</summary>
		/// <returns>Relations object</returns>
		public static global::ElviZa.DAL.RelationClasses.EnvironmentRelations Relations { get { return _relationsFactory; } }




		/// <summary> The ID property of the Entity Environment<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 ID
		{
			// The true flag asks for the type's default when the stored value is null, so the cast
			// to a value type does not fail on a new or null row.
			get { return (System.Int32)GetValue((int)EnvironmentFieldIndex.ID, true); }
			set	{ SetValue((int)EnvironmentFieldIndex.ID, value); }
		}


		/// <summary> The Name property of the Entity Environment<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String Name
		{
			get { return (System.String)GetValue((int)EnvironmentFieldIndex.Name, true); }
			set	{ SetValue((int)EnvironmentFieldIndex.Name, value); }
		}


		/// <summary> The Description property of the Entity Environment<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String Description
		{
			get { return (System.String)GetValue((int)EnvironmentFieldIndex.Description, true); }
			set	{ SetValue((int)EnvironmentFieldIndex.Description, value); }
		}


		/// <summary> The ApiServerUrl property of the Entity Environment<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String ApiServerUrl
		{
			get { return (System.String)GetValue((int)EnvironmentFieldIndex.ApiServerUrl, true); }
			set	{ SetValue((int)EnvironmentFieldIndex.ApiServerUrl, value); }
		}


		/// <summary> The EpsServerUrl property of the Entity Environment<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String EpsServerUrl
		{
			get { return (System.String)GetValue((int)EnvironmentFieldIndex.EpsServerUrl, true); }
			set	{ SetValue((int)EnvironmentFieldIndex.EpsServerUrl, value); }
		}


		/// <summary> The ApiDeveloper property of the Entity Environment<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String ApiDeveloper
		{
			get { return (System.String)GetValue((int)EnvironmentFieldIndex.ApiDeveloper, true); }
			set	{ SetValue((int)EnvironmentFieldIndex.ApiDeveloper, value); }
		}


		/// <summary> The ApiApplication property of the Entity Environment<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String ApiApplication
		{
			get { return (System.String)GetValue((int)EnvironmentFieldIndex.ApiApplication, true); }
			set	{ SetValue((int)EnvironmentFieldIndex.ApiApplication, value); }
		}


		/// <summary> The ApiCertificate property of the Entity Environment<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String ApiCertificate
		{
			get { return (System.String)GetValue((int)EnvironmentFieldIndex.ApiCertificate, true); }
			set	{ SetValue((int)EnvironmentFieldIndex.ApiCertificate, value); }
		}


		/// <summary> The EnvironmentType property of the Entity Environment<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 EnvironmentType
		{
			// The value is stored as a plain integer; nothing in this class limits its range.
			get { return (System.Int32)GetValue((int)EnvironmentFieldIndex.EnvironmentType, true); }
			set	{ SetValue((int)EnvironmentFieldIndex.EnvironmentType, value); }
		}


		/// <summary> The HomeSiteId property of the Entity Environment<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 HomeSiteId
		{
			// This is the raw stored column. HomeSiteCode and HomeSiteIdEnum convert to and from
			// it.
			get { return (System.Int32)GetValue((int)EnvironmentFieldIndex.HomeSiteId, true); }
			set	{ SetValue((int)EnvironmentFieldIndex.HomeSiteId, value); }
		}


		/// <summary> The IsDefaultEnvironment property of the Entity Environment<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Boolean IsDefaultEnvironment
		{
			// For a new entity, the true flag gives false when no value has been set.
			get { return (System.Boolean)GetValue((int)EnvironmentFieldIndex.IsDefaultEnvironment, true); }
			set	{ SetValue((int)EnvironmentFieldIndex.IsDefaultEnvironment, value); }
		}


		/// <summary> The LastSiteId property of the Entity Environment<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 LastSiteId
		{
			// This is the raw stored column. LastSiteCode and LastSiteIdEnum are two views of the
			// same integer.
			get { return (System.Int32)GetValue((int)EnvironmentFieldIndex.LastSiteId, true); }
			set	{ SetValue((int)EnvironmentFieldIndex.LastSiteId, value); }
		}


		/// <summary> The LastDbUserId property of the Entity Environment<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 LastDbUserId
		{
			get { return (System.Int32)GetValue((int)EnvironmentFieldIndex.LastDbUserId, true); }
			set	{ SetValue((int)EnvironmentFieldIndex.LastDbUserId, value); }
		}


		/// <summary> The SigInUrl property of the Entity Environment<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String SigInUrl
		{
			get { return (System.String)GetValue((int)EnvironmentFieldIndex.SigInUrl, true); }
			set	{ SetValue((int)EnvironmentFieldIndex.SigInUrl, value); }
		}


		/// <summary> The ErrorLanguage property of the Entity Environment<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String ErrorLanguage
		{
			get { return (System.String)GetValue((int)EnvironmentFieldIndex.ErrorLanguage, true); }
			set	{ SetValue((int)EnvironmentFieldIndex.ErrorLanguage, value); }
		}


		/// <summary> The RuName property of the Entity Environment<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String RuName
		{
			get { return (System.String)GetValue((int)EnvironmentFieldIndex.RuName, true); }
			set	{ SetValue((int)EnvironmentFieldIndex.RuName, value); }
		}



		/// <summary> Returns the last site code information according to the value from LastSiteId.</summary>
		public eBay.Service.Core.Soap.SiteCodeType LastSiteCode
		{
			// Both LastSiteCode and LastSiteIdEnum read and write LastSiteId. Setting one
			// therefore changes what the other returns, and the integer mapping lives entirely in
			// Convert.
			get { return Convert.ConvertDbIntToSiteCode(LastSiteId); }
			// Only the converted integer is stored. A site value that Convert cannot map depends
			// on how Convert handles it, not on this class.
			set { LastSiteId = Convert.ConvertSiteCodeToDbInt(value); }
		}

		/// <summary> Returns the last site code information according to the value from LastSiteId.</summary>
		public eBay.SDK.Model.SiteIdEnum LastSiteIdEnum
		{
			// Reads the same column as LastSiteCode, but returns the other SDK enum type.
			get { return Convert.ConvertDbIntToSiteIdEnum(LastSiteId); }
			set { LastSiteId = Convert.ConvertSiteIdEnumToDbInt(value); }
		}

		/// <summary> Returns the home site code information according to the value from HomeSiteId</summary>
		public eBay.Service.Core.Soap.SiteCodeType HomeSiteCode
		{
			// Both HomeSiteCode and HomeSiteIdEnum read and write HomeSiteId. Setting one changes
			// the other.
			get { return Convert.ConvertDbIntToSiteCode(HomeSiteId); }
			set { HomeSiteId = Convert.ConvertSiteCodeToDbInt(value); }
		}

		/// <summary> Returns the home site code information according to the value from HomeSiteId</summary>
		public eBay.SDK.Model.SiteIdEnum HomeSiteIdEnum
		{
			// Reads the same column as HomeSiteCode, but returns the other SDK enum type.
			get { return Convert.ConvertDbIntToSiteIdEnum(HomeSiteId); }
			set { HomeSiteId = Convert.ConvertSiteIdEnumToDbInt(value); }
		}


		/// <summary>
		/// The relations object holding all relations of this entity with other entity classes.
		/// </summary>
		private static global::ElviZa.DAL.RelationClasses.EnvironmentRelations _relationsFactory;
		private static EnvironmentEntityStaticMetaData _staticMetaData;

		/// <summary>The Production property of the Entity Environment</summary>
		public virtual System.Boolean Production
		{
			get { return (System.Boolean)GetValue((int)EnvironmentFieldIndex.Production, true); }
			set { SetValue((int)EnvironmentFieldIndex.Production, value); }
		}

		/// <summary>The IsEnvironmentSite property of the Entity Environment</summary>
		public virtual System.Boolean IsEnvironmentSite
		{
			get { return (System.Boolean)GetValue((int)EnvironmentFieldIndex.IsEnvironmentSite, true); }
			set { SetValue((int)EnvironmentFieldIndex.IsEnvironmentSite, value); }
		}

		/// <summary>The GroupsaleTitle property of the Entity Environment</summary>
		public virtual System.String GroupsaleTitle
		{
			get { return (System.String)GetValue((int)EnvironmentFieldIndex.GroupsaleTitle, true); }
			set { SetValue((int)EnvironmentFieldIndex.GroupsaleTitle, value); }
		}

		/// <summary>The GroupsaleDescription property of the Entity Environment</summary>
		public virtual System.String GroupsaleDescription
		{
			get { return (System.String)GetValue((int)EnvironmentFieldIndex.GroupsaleDescription, true); }
			set { SetValue((int)EnvironmentFieldIndex.GroupsaleDescription, value); }
		}

		/// <summary>The Offerapiurl property of the Entity Environment</summary>
		public virtual System.String Offerapiurl
		{
			get { return (System.String)GetValue((int)EnvironmentFieldIndex.Offerapiurl, true); }
			set { SetValue((int)EnvironmentFieldIndex.Offerapiurl, value); }
		}

		/// <summary>The LastUpdate property of the Entity Environment</summary>
		public virtual System.DateTime LastUpdate
		{
			get { return (System.DateTime)GetValue((int)EnvironmentFieldIndex.LastUpdate, true); }
			set { SetValue((int)EnvironmentFieldIndex.LastUpdate, value); }
		}


		/// <summary>
		/// Holds the per-type data that the base class reads through GetEntityStaticMetaData. The
		/// factory type given here is what creates instances of this entity.
		/// </summary>
		protected class EnvironmentEntityStaticMetaData : SD.LLBLGen.Pro.ORMSupportClasses.EntityCore<SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2>.EntityStaticMetaDataBase
		{
			public EnvironmentEntityStaticMetaData()
			{
				// The entity name and the two types here must stay in step with the class and
				// factory names. Each entity in this file passes its own distinct number.
				SetEntityCoreInfo("EnvironmentEntity", SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None, false, 20, typeof(global::ElviZa.DAL.EntityClasses.EnvironmentEntity), typeof(global::ElviZa.DAL.FactoryClasses.EnvironmentEntityFactory), false);
				AddNavigatorMetaData<EnvironmentEntity, ElviZa.DAL.HelperClasses.EntityCollection<SiteEntity>>("Sites", a => a._sites, (a, b) => a._sites = b, a => a.Sites, () => new ElviZa.DAL.RelationClasses.EnvironmentRelations().SiteEntityUsingEnvironmentID, typeof(SiteEntity), (int)ElviZa.DAL.EntityType.SiteEntity);
			}
		}
	
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'Site' to this entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoSites() { return CreateRelationInfoForNavigator("Sites"); }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Site' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathSites { get { return _staticMetaData.GetPrefetchPathElement("Sites", CommonEntityBase.CreateEntityCollection<SiteEntity>()); } }

		/// <summary>Gets the EntityCollection with the related entities of type 'SiteEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(SiteEntity))]
		public virtual ElviZa.DAL.HelperClasses.EntityCollection<SiteEntity> Sites
		{
			get { return GetOrCreateEntityCollection<SiteEntity, ElviZa.DAL.FactoryClasses.SiteEntityFactory>("Environment", true, false, ref _sites); }
		}
	}
}
