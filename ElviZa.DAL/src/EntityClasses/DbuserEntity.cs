using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace ElviZa.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'Dbuser'.<br/><br/>
	/// </summary>
	[Serializable]	
	[System.Runtime.Serialization.DataContractAttribute()]
	public class DbuserEntity : CommonEntityBase
	{
		private ElviZa.DAL.HelperClasses.EntityCollection<DbconfigEntity> _dbconfigCollectionViaDbuserDefaultEnv;
		#region Private Members

		private ElviZa.DAL.HelperClasses.EntityCollection<CompanyInfoEntity> _companyInfo;
		private ElviZa.DAL.HelperClasses.EntityCollection<HistoryEntity> _history;
		private EbayuserEntity _ebayuserAccount;
		private static Dictionary<string, string>  _customProperties;
		private static Dictionary<string, Dictionary<string, string>>	_fieldsCustomProperties;
		private static DbuserEntityStaticMetaData	_staticMetaData = new DbuserEntityStaticMetaData();
		private static ElviZa.DAL.RelationClasses.DbuserRelations _relationsFactory	= new ElviZa.DAL.RelationClasses.DbuserRelations();

		#endregion
		
		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static DbuserEntity()
		{
			// This must run before any instance exists, because CustomPropertiesOfType and
			// FieldsCustomPropertiesOfType read these static dictionaries.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public DbuserEntity()
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>See remarks in InitClassEmpty for how the entity is initialized using the fields object provided</remarks>
		public DbuserEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this DbuserEntity</param>
		public DbuserEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator)
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for Dbuser which data should be fetched into this Dbuser object</param>
		public DbuserEntity(System.Int32 iD) : this(iD, null)
		{
		}
		/// <summary> CTor</summary>
		/// <param name="iD">PK value for Dbuser which data should be fetched into this Dbuser object</param>
		/// <param name="validator">The custom validator object for this DbuserEntity</param>
		public DbuserEntity(System.Int32 iD, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator)
		{
			// Initialization must come first: setting ID before Fields exist would have nowhere to
			// write. The key is only assigned here, and nothing is fetched.
			InitClassEmpty(validator, null);
			this.ID = iD;
		}

		/// <summary> Private CTor, for (de)serialization</summary>
		protected DbuserEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) 
			: base(info, context)
		{
		}
		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CompanyInfo' to this entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCompanyInfo()  { return CreateRelationInfoForNavigator("CompanyInfo"); }
		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'History' to this entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoHistory()  { return CreateRelationInfoForNavigator("History"); }
		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Ebayuser' to this entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoEbayuserAccount()  { return CreateRelationInfoForNavigator("EbayuserAccount"); }


		/// <summary>Gets the EntityStaticMetaDataBase object with meta data for this entity. Is thread-safe.</summary>
		/// <returns>Filled EntityStaticMetaDataBase object.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.EntityCore<SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2>.EntityStaticMetaDataBase GetEntityStaticMetaData()
		{
			return _staticMetaData;
		}


		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Dictionary.Add throws on a duplicate key, so each field name may appear only once.
			// The keys must match the entity field names for Fields[x].CustomProperties to find
			// them.
			_customProperties = new Dictionary<string, string>();
			_customProperties.Add("Description", @"Table of dbuser");
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"ID identifies dbuser");
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"EnvironmentID is of dbuser");
			_fieldsCustomProperties.Add("EnvironmentID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"Description is of dbuser");
			_fieldsCustomProperties.Add("Description", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"EBAYUSER1 is of dbuser");
			_fieldsCustomProperties.Add("EBayUser", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"eBayPassword is of dbuser");
			_fieldsCustomProperties.Add("EBayPassword", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"eBayUserDBID is of dbuser");
			_fieldsCustomProperties.Add("EBayUserDBID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"ApiToken is of dbuser");
			_fieldsCustomProperties.Add("ApiTokenBasevalue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"TokenCreateDate is of dbuser");
			_fieldsCustomProperties.Add("TokenCreateDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"TokenExpirationDate is of dbuser");
			_fieldsCustomProperties.Add("TokenExpirationDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"TokenSecret is of dbuser");
			_fieldsCustomProperties.Add("TokenSecret", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"TokenSecretCreateDate is of dbuser");
			_fieldsCustomProperties.Add("TokenSecretCreateDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"AuthType is of dbuser");
			_fieldsCustomProperties.Add("AuthType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// An empty description is stored for MustReAuthenticate. The key is present, so
			// lookups by field name still succeed.
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("MustReAuthenticate", fieldHashtable);
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}




		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this DbuserEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// A caller-supplied fields object is used as is; only a null one gets a fresh default
			// set.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Dependency injection runs after Fields and Validator are assigned, so injected code
			// can already see both.
			InitClassMembers();

			

			OnInitialized();
		}
		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static ElviZa.DAL.RelationClasses.DbuserRelations Relations { get { return _relationsFactory; } }
		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties; } }
		/// <summary> Prefetch path element, to retrieve CompanyInfo for entity 'Dbuser'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCompanyInfo { get { return _staticMetaData.GetPrefetchPathElement("CompanyInfo", CommonEntityBase.CreateEntityCollection<CompanyInfoEntity>()); } }
		/// <summary> Prefetch path element, to retrieve History for entity 'Dbuser'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathHistory { get { return _staticMetaData.GetPrefetchPathElement("History", CommonEntityBase.CreateEntityCollection<HistoryEntity>()); } }
		/// <summary> Prefetch path element, to retrieve EbayuserAccount for entity 'Dbuser'</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathEbayuserAccount { get { return _staticMetaData.GetPrefetchPathElement("EbayuserAccount", CommonEntityBase.CreateEntityCollection<EbayuserEntity>()); } }
		/// <summary> The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }
		/// <summary>The custom properties for the fields of this entity type. The returned Dictionary contains per fieldname a Dictionary of name-value pairs. Don't use this property
		/// directly in your code, but use the CustomProperty collection available in the IEntityField2 instances in the Fields collection (so entity.Fields[x].CustomProperties)</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Dictionary contains per fieldname a Dictionary of name-value pairs.
		/// Don't use this property directly in your code, but use the CustomProperty collection available in the IEntityField2 instances in the Fields collection (so entity.Fields[x].CustomProperties)</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary> The ID property of the Entity Dbuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 ID
		{
			// GetValue returns the stored field object, and the cast assumes it matches the
			// field's type. The same holds for every property below.
			get { return (System.Int32)GetValue((int)DbuserFieldIndex.ID, true); }
			set	{ SetValue((int)DbuserFieldIndex.ID, value); }
		}
		/// <summary> The EnvironmentID property of the Entity Dbuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 EnvironmentID
		{
			get { return (System.Int32)GetValue((int)DbuserFieldIndex.EnvironmentID, true); }
			set	{ SetValue((int)DbuserFieldIndex.EnvironmentID, value); }
		}
		/// <summary> The Description property of the Entity Dbuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String Description
		{
			get { return (System.String)GetValue((int)DbuserFieldIndex.Description, true); }
			set	{ SetValue((int)DbuserFieldIndex.Description, value); }
		}
		/// <summary> The EBayUser property of the Entity Dbuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String EBayUser
		{
			get { return (System.String)GetValue((int)DbuserFieldIndex.EBayUser, true); }
			set	{ SetValue((int)DbuserFieldIndex.EBayUser, value); }
		}
		/// <summary> The EBayPassword property of the Entity Dbuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String EBayPassword
		{
			get { return (System.String)GetValue((int)DbuserFieldIndex.EBayPassword, true); }
			set	{ SetValue((int)DbuserFieldIndex.EBayPassword, value); }
		}
		/// <summary> The EBayUserDBID property of the Entity Dbuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 EBayUserDBID
		{
			get { return (System.Int32)GetValue((int)DbuserFieldIndex.EBayUserDBID, true); }
			set	{ SetValue((int)DbuserFieldIndex.EBayUserDBID, value); }
		}
		/// <summary> The ApiTokenBasevalue property of the Entity Dbuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String ApiTokenBasevalue
		{
			get { return (System.String)GetValue((int)DbuserFieldIndex.ApiTokenBasevalue, true); }
			set	{ SetValue((int)DbuserFieldIndex.ApiTokenBasevalue, value); }
		}
		/// <summary> The TokenCreateDate property of the Entity Dbuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.DateTime TokenCreateDate
		{
			get { return (System.DateTime)GetValue((int)DbuserFieldIndex.TokenCreateDate, true); }
			set	{ SetValue((int)DbuserFieldIndex.TokenCreateDate, value); }
		}
		/// <summary> The TokenExpirationDate property of the Entity Dbuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.DateTime TokenExpirationDate
		{
			get { return (System.DateTime)GetValue((int)DbuserFieldIndex.TokenExpirationDate, true); }
			set	{ SetValue((int)DbuserFieldIndex.TokenExpirationDate, value); }
		}
		/// <summary> The TokenSecret property of the Entity Dbuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String TokenSecret
		{
			get { return (System.String)GetValue((int)DbuserFieldIndex.TokenSecret, true); }
			set	{ SetValue((int)DbuserFieldIndex.TokenSecret, value); }
		}
		/// <summary> The TokenSecretCreateDate property of the Entity Dbuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.DateTime TokenSecretCreateDate
		{
			get { return (System.DateTime)GetValue((int)DbuserFieldIndex.TokenSecretCreateDate, true); }
			set	{ SetValue((int)DbuserFieldIndex.TokenSecretCreateDate, value); }
		}
		/// <summary> The AuthType property of the Entity Dbuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 AuthType
		{
			get { return (System.Int32)GetValue((int)DbuserFieldIndex.AuthType, true); }
			set	{ SetValue((int)DbuserFieldIndex.AuthType, value); }
		}
		/// <summary> The MustReAuthenticate property of the Entity Dbuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Boolean MustReAuthenticate
		{
			get { return (System.Boolean)GetValue((int)DbuserFieldIndex.MustReAuthenticate, true); }
			set	{ SetValue((int)DbuserFieldIndex.MustReAuthenticate, value); }
		}
		/// <summary> The UserSourceType property of the Entity Dbuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 UserSourceType
		{
			get { return (System.Int32)GetValue((int)DbuserFieldIndex.UserSourceType, true); }
			set	{ SetValue((int)DbuserFieldIndex.UserSourceType, value); }
		}
		/// <summary> The IsDeleted property of the Entity Dbuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Boolean IsDeleted
		{
			get { return (System.Boolean)GetValue((int)DbuserFieldIndex.IsDeleted, true); }
			set	{ SetValue((int)DbuserFieldIndex.IsDeleted, value); }
		}
		/// <summary> The AdditionalData property of the Entity Dbuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String AdditionalData
		{
			get { return (System.String)GetValue((int)DbuserFieldIndex.AdditionalData, true); }
			set	{ SetValue((int)DbuserFieldIndex.AdditionalData, value); }
		}
		/// <summary> The LastUpdate property of the Entity Dbuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.DateTime LastUpdate
		{
			get { return (System.DateTime)GetValue((int)DbuserFieldIndex.LastUpdate, true); }
			set	{ SetValue((int)DbuserFieldIndex.LastUpdate, value); }
		}
		/// <summary> The LastModified property of the Entity Dbuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.DateTime LastModified
		{
			get { return (System.DateTime)GetValue((int)DbuserFieldIndex.LastModified, true); }
			set	{ SetValue((int)DbuserFieldIndex.LastModified, value); }
		}
		/// <summary> The EbaySellerRating property of the Entity Dbuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String EbaySellerRating
		{
			get { return (System.String)GetValue((int)DbuserFieldIndex.EbaySellerRating, true); }
			set	{ SetValue((int)DbuserFieldIndex.EbaySellerRating, value); }
		}
		/// <summary> The EBayPaymentProcessEnabled property of the Entity Dbuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Boolean EBayPaymentProcessEnabled
		{
			get { return (System.Boolean)GetValue((int)DbuserFieldIndex.EBayPaymentProcessEnabled, true); }
			set	{ SetValue((int)DbuserFieldIndex.EBayPaymentProcessEnabled, value); }
		}
		/// <summary> The EBayPaymentProcessData property of the Entity Dbuser<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String EBayPaymentProcessData
		{
			get { return (System.String)GetValue((int)DbuserFieldIndex.EBayPaymentProcessData, true); }
			set	{ SetValue((int)DbuserFieldIndex.EBayPaymentProcessData, value); }
		}
		/// <summary> Gets / sets related entity of type 'CompanyInfoEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ElviZa.DAL.EntityClasses.CompanyInfoEntity))]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual ElviZa.DAL.HelperClasses.EntityCollection<CompanyInfoEntity> CompanyInfo
		{
			// The collection is created on first read and cached in _companyInfo, so this never
			// returns null even before a fetch. It stays empty until a fetch or prefetch fills it.
			get { return GetOrCreateEntityCollection<CompanyInfoEntity, ElviZa.DAL.FactoryClasses.CompanyInfoEntityFactory>("Dbuser", true, false, ref _companyInfo); }
		}
		/// <summary> Gets / sets related entity of type 'HistoryEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ElviZa.DAL.EntityClasses.HistoryEntity))]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual ElviZa.DAL.HelperClasses.EntityCollection<HistoryEntity> History
		{
			// This is created lazily and cached in _history, in the same way as CompanyInfo.
			get { return GetOrCreateEntityCollection<HistoryEntity, ElviZa.DAL.FactoryClasses.HistoryEntityFactory>("Dbuser", true, false, ref _history); }
		}
		/// <summary> Gets / sets the related entity of type 'EbayuserEntity'<br/><br/></summary>
		[System.ComponentModel.Browsable(true)]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual EbayuserEntity EbayuserAccount
		{
			// This returns only what a fetch, prefetch or setter stored. It is null when nothing
			// has been set, and no query is run here.
			get { return _ebayuserAccount; }
			set { SetSingleRelatedEntityNavigator(value, "EbayuserAccount");	}
		}
		/// <summary>
		/// A stored value containing the marker substring is returned exactly as stored, so values
		/// written straight into ApiTokenBasevalue still read back. Any other non-empty value is
		/// passed through Convert.Decode. Null or empty storage yields an empty string, never null.
		/// The setter always stores Convert.Encode(value), so assigning here and assigning
		/// ApiTokenBasevalue directly store different text for the same token.
		/// </summary>
		public virtual string ApiToken { get { if (ApiTokenBasevalue != null && ApiTokenBasevalue.Length > 0) { if  (this.ApiTokenBasevalue .IndexOf("AgAAAA**AQAAAA") >= 0 ) { return this.ApiTokenBasevalue;} else{return Convert.Decode(ApiTokenBasevalue, false);} } else { return ""; } } set{ ApiTokenBasevalue = Convert.Encode(value);} }
		/// <summary>
		/// An empty or null AdditionalData, or a string that SerializeHelper.FromString turns into
		/// null, gives a fresh default DbUserAdditionalData, so callers never get null. Save only
		/// replaces the AdditionalData field in memory; persisting it still needs the entity to be
		/// saved through the mapper.
		/// </summary>
		public ElviZa.DAL.TypeClasses.DbUserAdditionalData GetDbUserAdditionalData() { if( string.IsNullOrEmpty(AdditionalData)) { return new ElviZa.DAL.TypeClasses.DbUserAdditionalData(); } ElviZa.DAL.TypeClasses.DbUserAdditionalData data= (ElviZa.DAL.TypeClasses.DbUserAdditionalData)ElviZa.DAL.Utility.SerializeHelper.FromString(AdditionalData, typeof(ElviZa.DAL.TypeClasses.DbUserAdditionalData)); if(data==null) { data=new ElviZa.DAL.TypeClasses.DbUserAdditionalData(); } return data; } public void Save(ElviZa.DAL.TypeClasses.DbUserAdditionalData x_Data) { string ss=ElviZa.DAL.Utility.SerializeHelper.ToString(x_Data); this.AdditionalData =ss;}

		#endregion

		#region Custom Entity code

		/// <summary>
		/// navigation names
		/// </summary>
		public static class MemberNames
		{
			/// <summary>
			/// These strings are the navigator names registered in the metadata class. Use them
			/// instead of literals when building prefetch paths or relation lookups.
			/// </summary>
			public static readonly string EbayuserAccount = "EbayuserAccount";
			public static readonly string CompanyInfo = "CompanyInfo";
			public static readonly string History = "History";
		}
		#endregion
	
		#region Included Code

		#endregion


		/// <summary>The PreferencesFlags property of the Entity Dbuser</summary>
		public virtual System.Int32 PreferencesFlags
		{
			get { return (System.Int32)GetValue((int)DbuserFieldIndex.PreferencesFlags, true); }
			set { SetValue((int)DbuserFieldIndex.PreferencesFlags, value); }
		}

		/// <summary>The IsMaster property of the Entity Dbuser</summary>
		public virtual System.Boolean IsMaster
		{
			get { return (System.Boolean)GetValue((int)DbuserFieldIndex.IsMaster, true); }
			set { SetValue((int)DbuserFieldIndex.IsMaster, value); }
		}


		/// <summary>The ApiEnabled property of the Entity Dbuser</summary>
		public virtual System.Boolean ApiEnabled
		{
			get { return (System.Boolean)GetValue((int)DbuserFieldIndex.ApiEnabled, true); }
			set { SetValue((int)DbuserFieldIndex.ApiEnabled, value); }
		}

		/// <summary>The IsDummyUser property of the Entity Dbuser</summary>
		public virtual System.Boolean IsDummyUser
		{
			get { return (System.Boolean)GetValue((int)DbuserFieldIndex.IsDummyUser, true); }
			set { SetValue((int)DbuserFieldIndex.IsDummyUser, value); }
		}

		/// <summary>The SearchSiteId property of the Entity Dbuser</summary>
		public virtual System.Int32 SearchSiteId
		{
			get { return (System.Int32)GetValue((int)DbuserFieldIndex.SearchSiteId, true); }
			set { SetValue((int)DbuserFieldIndex.SearchSiteId, value); }
		}

		/// <summary>The EbaySystemId property of the Entity Dbuser</summary>
		public virtual System.String EbaySystemId
		{
			get { return (System.String)GetValue((int)DbuserFieldIndex.EbaySystemId, true); }
			set { SetValue((int)DbuserFieldIndex.EbaySystemId, value); }
		}

		/// <summary>Private class to initialize the static meta-data object</summary>
		protected class DbuserEntityStaticMetaData : SD.LLBLGen.Pro.ORMSupportClasses.EntityCore<SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2>.EntityStaticMetaDataBase
		{
			/// <summary>CTor</summary>
			public DbuserEntityStaticMetaData()
			{
				SetEntityCoreInfo("DbuserEntity", SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None, false, (int)ElviZa.DAL.EntityType.DbuserEntity, typeof(DbuserEntity), typeof(ElviZa.DAL.FactoryClasses.DbuserEntityFactory), false);
				AddNavigatorMetaData<DbuserEntity, ElviZa.DAL.HelperClasses.EntityCollection<DbconfigEntity>>("DbconfigCollectionViaDbuserDefaultEnv", a => a._dbconfigCollectionViaDbuserDefaultEnv, (a, b) => a._dbconfigCollectionViaDbuserDefaultEnv = b, a => a.DbconfigCollectionViaDbuserDefaultEnv, () => new ElviZa.DAL.RelationClasses.DbuserRelations().DbconfigEntityUsingDbuserIdDefaultEnv, typeof(DbconfigEntity), (int)ElviZa.DAL.EntityType.DbconfigEntity);
				// The navigator name "CompanyInfo" must match the strings used by
				// GetRelationInfoCompanyInfo, PrefetchPathCompanyInfo and MemberNames.CompanyInfo.
				// A mismatch breaks lookups by name at runtime, not at compile time.
				AddNavigatorMetaData<DbuserEntity, ElviZa.DAL.HelperClasses.EntityCollection<CompanyInfoEntity>>("CompanyInfo", a => a._companyInfo, (a, b) => a._companyInfo = b, a => a.CompanyInfo, () => new ElviZa.DAL.RelationClasses.DbuserRelations().CompanyInfoEntityUsingDbUserDBID, typeof(CompanyInfoEntity), (int)ElviZa.DAL.EntityType.CompanyInfoEntity);
				// The same name rule applies to "History"; the relation joins on DBUserDBID.
				AddNavigatorMetaData<DbuserEntity, ElviZa.DAL.HelperClasses.EntityCollection<HistoryEntity>>("History", a => a._history, (a, b) => a._history = b, a => a.History, () => new ElviZa.DAL.RelationClasses.DbuserRelations().HistoryEntityUsingDBUserDBID, typeof(HistoryEntity), (int)ElviZa.DAL.EntityType.HistoryEntity);
				// EbayuserAccount is bound through the EBayUserDBID field. Setting the navigator
				// goes through SetSingleRelatedEntityNavigator, so the related entity and that
				// foreign key field stay tied together instead of being assigned separately.
				AddNavigatorMetaData<DbuserEntity, EbayuserEntity>("EbayuserAccount", "", (a, b) => a._ebayuserAccount = b, a => a._ebayuserAccount, (a, b) => a.EbayuserAccount = b, ElviZa.DAL.RelationClasses.StaticDbuserRelations.EbayuserEntityUsingEBayUserDBIDStatic, () => new ElviZa.DAL.RelationClasses.DbuserRelations().EbayuserEntityUsingEBayUserDBID, null, new int[] { (int)DbuserFieldIndex.EBayUserDBID }, null, true, (int)ElviZa.DAL.EntityType.EbayuserEntity);
			}
		}
	
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'Dbconfig' to this entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoDbconfigCollectionViaDbuserDefaultEnv() { return CreateRelationInfoForNavigator("DbconfigCollectionViaDbuserDefaultEnv"); }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Dbconfig' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathDbconfigCollectionViaDbuserDefaultEnv { get { return _staticMetaData.GetPrefetchPathElement("DbconfigCollectionViaDbuserDefaultEnv", CommonEntityBase.CreateEntityCollection<DbconfigEntity>()); } }

		/// <summary>Gets the EntityCollection with the related entities of type 'DbconfigEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(DbconfigEntity))]
		public virtual ElviZa.DAL.HelperClasses.EntityCollection<DbconfigEntity> DbconfigCollectionViaDbuserDefaultEnv
		{
			get { return GetOrCreateEntityCollection<DbconfigEntity, ElviZa.DAL.FactoryClasses.DbconfigEntityFactory>("DbuserDefaultEnv", true, false, ref _dbconfigCollectionViaDbuserDefaultEnv); }
		}
	}
}
