namespace ElviZa.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Feedbacks'.<br/><br/></summary>
	[System.Serializable]
	[System.Runtime.Serialization.DataContractAttribute()]
	public class FeedbacksEntity : CommonEntityBase
	{
		/// <summary>Will return a dictionary which contains key-values of type string/string with custom properties set on the Entity class
		/// and its containing fields</summary>
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		/// <summary>Will return a dictionary which contains key-value pairs of type string/Dictionary of type string/string with the custom properties set
		/// on fields of this entity. Only fields with custom properties set will return a non-empty dictionary. Keys are the fieldnames of field which have custom properties.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>
		/// Runs once per type, before any instance is used, so every instance shares this metadata,
		/// relations object and property tables.
		/// </summary>
		static FeedbacksEntity()
		{
			// The metadata comes first because CreateFields, called from the instance
			// constructors, builds the field set from it.
			_staticMetaData = new FeedbacksEntityStaticMetaData();
			_relationsFactory = new global::ElviZa.DAL.RelationClasses.FeedbacksRelations();
			// Dictionary.Add throws on a duplicate key. A field name listed twice below would fail
			// this static constructor and make the type unusable.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public FeedbacksEntity():base()
		{
			// A null validator means no custom validation. Null fields make InitClassEmpty build a
			// fresh field set.
			InitClassEmpty(null, null);
		}
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Only useful in entity inheritance scenarios.</remarks>
		public FeedbacksEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base()
		{
			// The passed fields object is used as is, so the caller and this entity share it.
			InitClassEmpty(null, fields);
		}
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this FeedbacksEntity</param>
		public FeedbacksEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base()
		{
			InitClassEmpty(validator, null);
		}
		/// <summary> CTor</summary>		
		/// <param name="appFeedbackId">PK value for Feedbacks which data should be fetched into this Feedbacks object</param>
		public FeedbacksEntity(System.Int32 appFeedbackId):this(appFeedbackId, null)
		{
		}
		/// <summary> CTor</summary>
		/// <param name="appFeedbackId">PK value for Feedbacks which data should be fetched into this Feedbacks object</param>
		/// <param name="validator">The custom validator object for this FeedbacksEntity</param>
		public FeedbacksEntity(System.Int32 appFeedbackId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base()
		{
			// Initialisation must create the fields before AppFeedbackId can be assigned. This
			// only sets the key value and does not load the row.
			InitClassEmpty(validator, null);
			this.AppFeedbackId = appFeedbackId;
		}

		/// <summary> Protected CTor, for EntityFactory's. Only useful in entity inheritance scenarios, when stacking entity inheritance.</summary>
		/// <param name="info">Serialization info object framework uses.</param>
		/// <param name="context">Serialization context object framework uses</param>
		protected FeedbacksEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <returns>Dictionary with key-value pairs containing the custom properties for this type of entity</returns>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			// One shared dictionary is returned to every caller, so a change made through it
			// affects every FeedbacksEntity.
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
			// Every description here is empty. The keys are still registered, so a lookup by any
			// field name succeeds and returns an empty string.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_customProperties.Add("Description", @"");
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			// A new inner dictionary per field, so entries for one field never leak into another.
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("CommentText", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("CommentTypeBaseValue", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("CommentingUserId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("FeedbackRole", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("Followup", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("ItemId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("Response", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("TimeOfComment", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("TransactionId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("AppFeedbackId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("AppSaleId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("AppUserId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("AppPendingBaseValue", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("AppError", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("AppEnvId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("FeedbackID", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("SiteID", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("TargetUser", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("Tries", fieldHashtable);
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Injection happens before OnInitClassMembersComplete, so that hook already sees
			// injected members.
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">Validator object for this entity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// Fixed hook order: OnInitializing runs before fields exist, and OnInitialized runs
			// after fields, validator and members are set.
			OnInitializing();
			// Fields come before the validator and the member setup, which may read field values.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}



		/// <summary> Represents the navigator which is mapped onto the association relations this entity has.</summary>
		/// <returns>Relations object</returns>
		public static global::ElviZa.DAL.RelationClasses.FeedbacksRelations Relations { get { return _relationsFactory; } }




		/// <summary> The CommentText property of the Entity Feedbacks<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String CommentText
		{
			get { return (System.String)GetValue((int)FeedbacksFieldIndex.CommentText, true); }
			set	{ SetValue((int)FeedbacksFieldIndex.CommentText, value); }
		}


		/// <summary> The CommentTypeBaseValue property of the Entity Feedbacks<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 CommentTypeBaseValue
		{
			// This is the raw stored integer behind CommentType. Nothing here checks that it
			// matches a defined enum member.
			get { return (System.Int32)GetValue((int)FeedbacksFieldIndex.CommentTypeBaseValue, true); }
			set	{ SetValue((int)FeedbacksFieldIndex.CommentTypeBaseValue, value); }
		}


		/// <summary> The CommentingUserId property of the Entity Feedbacks<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String CommentingUserId
		{
			get { return (System.String)GetValue((int)FeedbacksFieldIndex.CommentingUserId, true); }
			set	{ SetValue((int)FeedbacksFieldIndex.CommentingUserId, value); }
		}


		/// <summary> The FeedbackRole property of the Entity Feedbacks<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 FeedbackRole
		{
			// Stored as a plain integer. This class gives no mapping or range for it.
			get { return (System.Int32)GetValue((int)FeedbacksFieldIndex.FeedbackRole, true); }
			set	{ SetValue((int)FeedbacksFieldIndex.FeedbackRole, value); }
		}


		/// <summary> The Followup property of the Entity Feedbacks<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String Followup
		{
			get { return (System.String)GetValue((int)FeedbacksFieldIndex.Followup, true); }
			set	{ SetValue((int)FeedbacksFieldIndex.Followup, value); }
		}


		/// <summary> The ItemId property of the Entity Feedbacks<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String ItemId
		{
			get { return (System.String)GetValue((int)FeedbacksFieldIndex.ItemId, true); }
			set	{ SetValue((int)FeedbacksFieldIndex.ItemId, value); }
		}


		/// <summary> The Response property of the Entity Feedbacks<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String Response
		{
			get { return (System.String)GetValue((int)FeedbacksFieldIndex.Response, true); }
			set	{ SetValue((int)FeedbacksFieldIndex.Response, value); }
		}


		/// <summary> The TimeOfComment property of the Entity Feedbacks<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.DateTime TimeOfComment
		{
			// The true flag asks for the type default instead of null, so an unset value reads as
			// DateTime.MinValue rather than failing the cast.
			get { return (System.DateTime)GetValue((int)FeedbacksFieldIndex.TimeOfComment, true); }
			set	{ SetValue((int)FeedbacksFieldIndex.TimeOfComment, value); }
		}


		/// <summary> The TransactionId property of the Entity Feedbacks<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String TransactionId
		{
			get { return (System.String)GetValue((int)FeedbacksFieldIndex.TransactionId, true); }
			set	{ SetValue((int)FeedbacksFieldIndex.TransactionId, value); }
		}


		/// <summary> The AppFeedbackId property of the Entity Feedbacks<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 AppFeedbackId
		{
			get { return (System.Int32)GetValue((int)FeedbacksFieldIndex.AppFeedbackId, true); }
			set	{ SetValue((int)FeedbacksFieldIndex.AppFeedbackId, value); }
		}


		/// <summary> The AppSaleId property of the Entity Feedbacks<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 AppSaleId
		{
			get { return (System.Int32)GetValue((int)FeedbacksFieldIndex.AppSaleId, true); }
			set	{ SetValue((int)FeedbacksFieldIndex.AppSaleId, value); }
		}


		/// <summary> The AppUserId property of the Entity Feedbacks<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 AppUserId
		{
			get { return (System.Int32)GetValue((int)FeedbacksFieldIndex.AppUserId, true); }
			set	{ SetValue((int)FeedbacksFieldIndex.AppUserId, value); }
		}


		/// <summary> The AppPendingBaseValue property of the Entity Feedbacks<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 AppPendingBaseValue
		{
			// This is the raw stored integer behind AppPending. Any value other than zero counts
			// as pending.
			get { return (System.Int32)GetValue((int)FeedbacksFieldIndex.AppPendingBaseValue, true); }
			set	{ SetValue((int)FeedbacksFieldIndex.AppPendingBaseValue, value); }
		}


		/// <summary> The AppError property of the Entity Feedbacks<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String AppError
		{
			get { return (System.String)GetValue((int)FeedbacksFieldIndex.AppError, true); }
			set	{ SetValue((int)FeedbacksFieldIndex.AppError, value); }
		}


		/// <summary> The AppEnvId property of the Entity Feedbacks<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 AppEnvId
		{
			// Stored as a plain integer. This class holds no reference to an EnvironmentEntity
			// object.
			get { return (System.Int32)GetValue((int)FeedbacksFieldIndex.AppEnvId, true); }
			set	{ SetValue((int)FeedbacksFieldIndex.AppEnvId, value); }
		}


		/// <summary> The FeedbackID property of the Entity Feedbacks<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String FeedbackID
		{
			get { return (System.String)GetValue((int)FeedbacksFieldIndex.FeedbackID, true); }
			set	{ SetValue((int)FeedbacksFieldIndex.FeedbackID, value); }
		}


		/// <summary> The SiteID property of the Entity Feedbacks<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 SiteID
		{
			get { return (System.Int32)GetValue((int)FeedbacksFieldIndex.SiteID, true); }
			set	{ SetValue((int)FeedbacksFieldIndex.SiteID, value); }
		}


		/// <summary> The TargetUser property of the Entity Feedbacks<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String TargetUser
		{
			get { return (System.String)GetValue((int)FeedbacksFieldIndex.TargetUser, true); }
			set	{ SetValue((int)FeedbacksFieldIndex.TargetUser, value); }
		}


		/// <summary> The Tries property of the Entity Feedbacks<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 Tries
		{
			// Plain Int32. This class does not enforce a limit, and Int32 overflow wraps in an
			// unchecked context.
			get { return (System.Int32)GetValue((int)FeedbacksFieldIndex.Tries, true); }
			set	{ SetValue((int)FeedbacksFieldIndex.Tries, value); }
		}



		/// <summary> Property wrapper for convenience</summary>
		public virtual System.Boolean AppPending
		{
			// Any value other than zero reads as true. For example, a stored 2 gives true, and
			// writing that true back stores 1, so the original value is lost.
			get { return System.Convert.ToBoolean(AppPendingBaseValue); }
			// System.Convert.ToInt32 of a bool gives exactly 1 or 0.
			set { AppPendingBaseValue = System.Convert.ToInt32(value); }
		}

		/// <summary> Property wrapper for convenience</summary>
		public virtual eBay.Service.Core.Soap.CommentTypeCodeType CommentType
		{
			// A plain cast with no range check, so an integer with no matching enum member comes
			// back as an undefined enum value rather than an error.
			get { return (eBay.Service.Core.Soap.CommentTypeCodeType)CommentTypeBaseValue; }
			// Stores the enum's underlying integer. Renumbering the enum would change the meaning
			// of rows already saved.
			set	{ CommentTypeBaseValue = (System.Int32)value;}
		}


		/// <summary>
		/// The relations object holding all relations of this entity with other entity classes.
		/// </summary>
		private static global::ElviZa.DAL.RelationClasses.FeedbacksRelations _relationsFactory;
		private static FeedbacksEntityStaticMetaData _staticMetaData;


		/// <summary>The LeavecommentForBuyer property of the Entity Feedbacks</summary>
		public virtual System.Boolean LeavecommentForBuyer
		{
			get { return (System.Boolean)GetValue((int)FeedbacksFieldIndex.LeavecommentForBuyer, true); }
			set { SetValue((int)FeedbacksFieldIndex.LeavecommentForBuyer, value); }
		}

		/// <summary>
		/// Holds the per-type data that the base class reads through GetEntityStaticMetaData. The
		/// factory type here creates instances of this entity.
		/// </summary>
		protected class FeedbacksEntityStaticMetaData : SD.LLBLGen.Pro.ORMSupportClasses.EntityCore<SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2>.EntityStaticMetaDataBase
		{
			public FeedbacksEntityStaticMetaData()
			{
				// The entity name and the two types must match the class and factory. The number
				// passed differs from the one in each other entity in this file.
				SetEntityCoreInfo("FeedbacksEntity", SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None, false, 21, typeof(global::ElviZa.DAL.EntityClasses.FeedbacksEntity), typeof(global::ElviZa.DAL.FactoryClasses.FeedbacksEntityFactory), false);
			}
		}
	}
}
