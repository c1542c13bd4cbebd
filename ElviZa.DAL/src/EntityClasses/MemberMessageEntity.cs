using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using ElviZa.DAL;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
namespace ElviZa.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'MemberMessage'.<br/><br/>
	/// </summary>
	[Serializable]
	[DataContract]
	public partial class MemberMessageEntity : CommonEntityBase
	{
		private EntityCollection<MemberMessageEntity>		_memberMessage_;
		private EntityCollection<ItemsEntity>		_itemsCollectionViaMemberMessage;
		private ItemsEntity	_items;
		private MemberMessageEntity	_memberMessage;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		private static MemberMessageRelations _relationsFactory = new MemberMessageRelations();

		private static MemberMessageEntityStaticMetaData _staticMetaData = new MemberMessageEntityStaticMetaData();
		#region Statics
		/// <summary>All names of navigators as defined in the entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name Items</summary>
			public static readonly string Items = "Items";
			/// <summary>Member name MemberMessage</summary>
			public static readonly string MemberMessage = "MemberMessage";
			/// <summary>Member name MemberMessage_</summary>
			public static readonly string MemberMessage_ = "MemberMessage_";
			/// <summary>Member name ItemsCollectionViaMemberMessage</summary>
			public static readonly string ItemsCollectionViaMemberMessage = "ItemsCollectionViaMemberMessage";
		}

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or deriving classes are constructed.</summary>
		static MemberMessageEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>Populates the hashtables with custom property information. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			_customProperties.Add("Description", "");
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("DbUserID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("EnvID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("ItemID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("ItemDBID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("MsgID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("ParentMsgID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("ParentMsgDBID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("RecipientID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"Type: AskSellerQuestion, ResponseASQ, ContactEBayMember");
			_fieldsCustomProperties.Add("Type", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"Grund / Thema: Allgemein, Versand, Zahlung");
			_fieldsCustomProperties.Add("QuestionType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("Status", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("SenderUserID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("SenderEmail", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("Subject", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("Body", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("DateCreated", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("LastModified", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("CopyToSender", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("HideSenderEmailAddress", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("DisplayToPublic", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("DateSent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("Error", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("Archived", fieldHashtable);
		}

		/// <summary>Returns the relations object holding all relations of this entity with other entity classes.</summary>
		public static MemberMessageRelations Relations
		{
			// __LLBLGENPRO_USER_CODE_REGION_START RelationsFactoryPropertyGetter
			get { return _relationsFactory; }
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		/// <summary>Returns the custom properties hashtable per field of this entity type</summary>
		public static new Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		/// <summary>Returns the custom properties hashtable of this entity type</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		/// <summary>Returns a prefetch path element which contains the definition on how to eager fetch property 'MemberMessage_' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathMemberMessage_
		{
			get { return _staticMetaData.GetPrefetchPathElement("MemberMessage_", CommonEntityBase.CreateEntityCollection<MemberMessageEntity>()); }
		}
		/// <summary>Returns a prefetch path element which contains the definition on how to eager fetch property 'ItemsCollectionViaMemberMessage' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathItemsCollectionViaMemberMessage
		{
			get { return _staticMetaData.GetPrefetchPathElement("ItemsCollectionViaMemberMessage", CommonEntityBase.CreateEntityCollection<ItemsEntity>()); }
		}
		/// <summary>Returns a prefetch path element which contains the definition on how to eager fetch property 'Items' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathItems
		{
			get { return _staticMetaData.GetPrefetchPathElement("Items", CommonEntityBase.CreateEntityCollection<ItemsEntity>()); }
		}
		/// <summary>Returns a prefetch path element which contains the definition on how to eager fetch property 'MemberMessage' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathMemberMessage
		{
			get { return _staticMetaData.GetPrefetchPathElement("MemberMessage", CommonEntityBase.CreateEntityCollection<MemberMessageEntity>()); }
		}

		#endregion

		#region Class Constructors
		/// <summary> CTor</summary>
		public MemberMessageEntity():base()
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object. The new entity will use this object as its Fields container.</param>
		public MemberMessageEntity(IEntityFields2 fields):base()
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this MemberMessageEntity</param>
		public MemberMessageEntity(IValidator validator):base()
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for MemberMessage which data should be fetched into this MemberMessage object</param>
		public MemberMessageEntity(System.Int32 iD):this(iD, null)
		{
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for MemberMessage which data should be fetched into this MemberMessage object</param>
		/// <param name="validator">The custom validator object for this MemberMessageEntity</param>
		public MemberMessageEntity(System.Int32 iD, IValidator validator):base()
		{
			InitClassEmpty(validator, null);
			this.ID = iD;
		}

		/// <summary>Private CTor for deserialization</summary>
		protected MemberMessageEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		#endregion

		#region Custom Methods
		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>a predicate expression to use in with a predicate aware entity collection</returns>
		public virtual IRelationPredicateBucket GetRelationInfoMemberMessage_()
		{
			return base.CreateRelationInfoForNavigator("MemberMessage_"); 
		}
		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>a predicate expression to use in with a predicate aware entity collection</returns>
		public virtual IRelationPredicateBucket GetRelationInfoItemsCollectionViaMemberMessage()
		{
			return base.CreateRelationInfoForNavigator("ItemsCollectionViaMemberMessage"); 
		}
		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>a predicate expression to use in with a predicate aware entity collection</returns>
		public virtual IRelationPredicateBucket GetRelationInfoItems()
		{
			return base.CreateRelationInfoForNavigator("Items"); 
		}
		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>a predicate expression to use in with a predicate aware entity collection</returns>
		public virtual IRelationPredicateBucket GetRelationInfoMemberMessage()
		{
			return base.CreateRelationInfoForNavigator("MemberMessage"); 
		}
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this MemberMessageEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			base.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}
		#endregion
		
		#region Class Property Declarations
		/// <summary>Returns the custom properties hashtable of this entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return ElviZa.DAL.EntityClasses.MemberMessageEntity.CustomProperties;}
		}

		/// <summary>Returns the custom properties hashtable per field of this entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return ElviZa.DAL.EntityClasses.MemberMessageEntity.FieldsCustomProperties;}
		}

		/// <summary>Gets / sets value of the ID field. </summary>
		[DataMember]
		public virtual System.Int32 ID
		{
			get { return (System.Int32)GetValue((int)MemberMessageFieldIndex.ID, true); }
			set	{ SetValue((int)MemberMessageFieldIndex.ID, value); }
		}

		/// <summary>Gets / sets value of the DbUserID field. </summary>
		[DataMember]
		public virtual System.Int32 DbUserID
		{
			get { return (System.Int32)GetValue((int)MemberMessageFieldIndex.DbUserID, true); }
			set	{ SetValue((int)MemberMessageFieldIndex.DbUserID, value); }
		}

		/// <summary>Gets / sets value of the EnvID field. </summary>
		[DataMember]
		public virtual System.Int32 EnvID
		{
			get { return (System.Int32)GetValue((int)MemberMessageFieldIndex.EnvID, true); }
			set	{ SetValue((int)MemberMessageFieldIndex.EnvID, value); }
		}

		/// <summary>Gets / sets value of the ItemID field. </summary>
		[DataMember]
		public virtual System.String ItemID
		{
			get { return (System.String)GetValue((int)MemberMessageFieldIndex.ItemID, true); }
			set	{ SetValue((int)MemberMessageFieldIndex.ItemID, value); }
		}

		/// <summary>Gets / sets value of the ItemDBID field. </summary>
		[DataMember]
		public virtual System.Int32 ItemDBID
		{
			get { return (System.Int32)GetValue((int)MemberMessageFieldIndex.ItemDBID, true); }
			set	{ SetValue((int)MemberMessageFieldIndex.ItemDBID, value); }
		}

		/// <summary>Gets / sets value of the MsgID field. </summary>
		[DataMember]
		public virtual System.String MsgID
		{
			get { return (System.String)GetValue((int)MemberMessageFieldIndex.MsgID, true); }
			set	{ SetValue((int)MemberMessageFieldIndex.MsgID, value); }
		}

		/// <summary>Gets / sets value of the ParentMsgID field. </summary>
		[DataMember]
		public virtual System.String ParentMsgID
		{
			get { return (System.String)GetValue((int)MemberMessageFieldIndex.ParentMsgID, true); }
			set	{ SetValue((int)MemberMessageFieldIndex.ParentMsgID, value); }
		}

		/// <summary>Gets / sets value of the ParentMsgDBID field. </summary>
		[DataMember]
		public virtual System.Int32 ParentMsgDBID
		{
			get { return (System.Int32)GetValue((int)MemberMessageFieldIndex.ParentMsgDBID, true); }
			set	{ SetValue((int)MemberMessageFieldIndex.ParentMsgDBID, value); }
		}

		/// <summary>Gets / sets value of the RecipientID field. </summary>
		[DataMember]
		public virtual System.String RecipientID
		{
			get { return (System.String)GetValue((int)MemberMessageFieldIndex.RecipientID, true); }
			set	{ SetValue((int)MemberMessageFieldIndex.RecipientID, value); }
		}

		/// <summary>Gets / sets value of the Type field. <br/><br/>Type: AskSellerQuestion, ResponseASQ, ContactEBayMember</summary>
		[DataMember]
		public virtual System.Int32 Type
		{
			get { return (System.Int32)GetValue((int)MemberMessageFieldIndex.Type, true); }
			set	{ SetValue((int)MemberMessageFieldIndex.Type, value); }
		}

		/// <summary>Gets / sets value of the QuestionType field. <br/><br/>Grund / Thema: Allgemein, Versand, Zahlung</summary>
		[DataMember]
		public virtual System.Int32 QuestionType
		{
			get { return (System.Int32)GetValue((int)MemberMessageFieldIndex.QuestionType, true); }
			set	{ SetValue((int)MemberMessageFieldIndex.QuestionType, value); }
		}

		/// <summary>Gets / sets value of the Status field. </summary>
		[DataMember]
		public virtual System.Int32 Status
		{
			get { return (System.Int32)GetValue((int)MemberMessageFieldIndex.Status, true); }
			set	{ SetValue((int)MemberMessageFieldIndex.Status, value); }
		}

		/// <summary>Gets / sets value of the SenderUserID field. </summary>
		[DataMember]
		public virtual System.String SenderUserID
		{
			get { return (System.String)GetValue((int)MemberMessageFieldIndex.SenderUserID, true); }
			set	{ SetValue((int)MemberMessageFieldIndex.SenderUserID, value); }
		}

		/// <summary>Gets / sets value of the SenderEmail field. </summary>
		[DataMember]
		public virtual System.String SenderEmail
		{
			get { return (System.String)GetValue((int)MemberMessageFieldIndex.SenderEmail, true); }
			set	{ SetValue((int)MemberMessageFieldIndex.SenderEmail, value); }
		}

		/// <summary>Gets / sets value of the Subject field. </summary>
		[DataMember]
		public virtual System.String Subject
		{
			get { return (System.String)GetValue((int)MemberMessageFieldIndex.Subject, true); }
			set	{ SetValue((int)MemberMessageFieldIndex.Subject, value); }
		}

		/// <summary>Gets / sets value of the Body field. </summary>
		[DataMember]
		public virtual System.String Body
		{
			get { return (System.String)GetValue((int)MemberMessageFieldIndex.Body, true); }
			set	{ SetValue((int)MemberMessageFieldIndex.Body, value); }
		}

		/// <summary>Gets / sets value of the DateCreated field. </summary>
		[DataMember]
		public virtual System.DateTime DateCreated
		{
			get { return (System.DateTime)GetValue((int)MemberMessageFieldIndex.DateCreated, true); }
			set	{ SetValue((int)MemberMessageFieldIndex.DateCreated, value); }
		}

		/// <summary>Gets / sets value of the LastModified field. </summary>
		[DataMember]
		public virtual System.DateTime LastModified
		{
			get { return (System.DateTime)GetValue((int)MemberMessageFieldIndex.LastModified, true); }
			set	{ SetValue((int)MemberMessageFieldIndex.LastModified, value); }
		}

		/// <summary>Gets / sets value of the CopyToSender field. </summary>
		[DataMember]
		public virtual System.Boolean CopyToSender
		{
			get { return (System.Boolean)GetValue((int)MemberMessageFieldIndex.CopyToSender, true); }
			set	{ SetValue((int)MemberMessageFieldIndex.CopyToSender, value); }
		}

		/// <summary>Gets / sets value of the HideSenderEmailAddress field. </summary>
		[DataMember]
		public virtual System.Boolean HideSenderEmailAddress
		{
			get { return (System.Boolean)GetValue((int)MemberMessageFieldIndex.HideSenderEmailAddress, true); }
			set	{ SetValue((int)MemberMessageFieldIndex.HideSenderEmailAddress, value); }
		}

		/// <summary>Gets / sets value of the DisplayToPublic field. </summary>
		[DataMember]
		public virtual System.Boolean DisplayToPublic
		{
			get { return (System.Boolean)GetValue((int)MemberMessageFieldIndex.DisplayToPublic, true); }
			set	{ SetValue((int)MemberMessageFieldIndex.DisplayToPublic, value); }
		}

		/// <summary>Gets / sets value of the DateSent field. </summary>
		[DataMember]
		public virtual System.DateTime DateSent
		{
			get { return (System.DateTime)GetValue((int)MemberMessageFieldIndex.DateSent, true); }
			set	{ SetValue((int)MemberMessageFieldIndex.DateSent, value); }
		}

		/// <summary>Gets / sets value of the Error field. </summary>
		[DataMember]
		public virtual System.String Error
		{
			get { return (System.String)GetValue((int)MemberMessageFieldIndex.Error, true); }
			set	{ SetValue((int)MemberMessageFieldIndex.Error, value); }
		}

		/// <summary>Gets / sets value of the Archived field. </summary>
		[DataMember]
		public virtual System.Boolean Archived
		{
			get { return (System.Boolean)GetValue((int)MemberMessageFieldIndex.Archived, true); }
			set	{ SetValue((int)MemberMessageFieldIndex.Archived, value); }
		}

		/// <summary>Gets / sets value of the BaseMsgDBID field. </summary>
		[DataMember]
		public virtual System.Int32 BaseMsgDBID
		{
			get { return (System.Int32)GetValue((int)MemberMessageFieldIndex.BaseMsgDBID, true); }
			set	{ SetValue((int)MemberMessageFieldIndex.BaseMsgDBID, value); }
		}

		/// <summary>Gets / sets value of the BaseMsgID field. </summary>
		[DataMember]
		public virtual System.String BaseMsgID
		{
			get { return (System.String)GetValue((int)MemberMessageFieldIndex.BaseMsgID, true); }
			set	{ SetValue((int)MemberMessageFieldIndex.BaseMsgID, value); }
		}

		/// <summary>Gets / sets value of the MsgIdInternal field. </summary>
		[DataMember]
		public virtual System.String MsgIdInternal
		{
			get { return (System.String)GetValue((int)MemberMessageFieldIndex.MsgIdInternal, true); }
			set	{ SetValue((int)MemberMessageFieldIndex.MsgIdInternal, value); }
		}

		/// <summary>Gets / sets value of the Data field. </summary>
		[DataMember]
		public virtual System.String Data
		{
			get { return (System.String)GetValue((int)MemberMessageFieldIndex.Data, true); }
			set	{ SetValue((int)MemberMessageFieldIndex.Data, value); }
		}

		/// <summary>Gets / sets value of the ResponseEnabled field. </summary>
		[DataMember]
		public virtual System.Boolean ResponseEnabled
		{
			get { return (System.Boolean)GetValue((int)MemberMessageFieldIndex.ResponseEnabled, true); }
			set	{ SetValue((int)MemberMessageFieldIndex.ResponseEnabled, value); }
		}

		/// <summary>Gets / sets value of the ResponseUrl field. </summary>
		[DataMember]
		public virtual System.String ResponseUrl
		{
			get { return (System.String)GetValue((int)MemberMessageFieldIndex.ResponseUrl, true); }
			set	{ SetValue((int)MemberMessageFieldIndex.ResponseUrl, value); }
		}

		/// <summary>Gets / sets value of the ExpirationDate field. </summary>
		[DataMember]
		public virtual System.DateTime ExpirationDate
		{
			get { return (System.DateTime)GetValue((int)MemberMessageFieldIndex.ExpirationDate, true); }
			set	{ SetValue((int)MemberMessageFieldIndex.ExpirationDate, value); }
		}

		/// <summary>Gets / sets value of the FolderID field. </summary>
		[DataMember]
		public virtual System.Int64 FolderID
		{
			get { return (System.Int64)GetValue((int)MemberMessageFieldIndex.FolderID, true); }
			set	{ SetValue((int)MemberMessageFieldIndex.FolderID, value); }
		}

		/// <summary>Gets / sets value of the Read field. </summary>
		[DataMember]
		public virtual System.Boolean Read
		{
			get { return (System.Boolean)GetValue((int)MemberMessageFieldIndex.Read, true); }
			set	{ SetValue((int)MemberMessageFieldIndex.Read, value); }
		}

		/// <summary>Gets / sets value of the Flagged field. </summary>
		[DataMember]
		public virtual System.Boolean Flagged
		{
			get { return (System.Boolean)GetValue((int)MemberMessageFieldIndex.Flagged, true); }
			set	{ SetValue((int)MemberMessageFieldIndex.Flagged, value); }
		}

		/// <summary>Gets / sets value of the HighPriority field. </summary>
		[DataMember]
		public virtual System.Boolean HighPriority
		{
			get { return (System.Boolean)GetValue((int)MemberMessageFieldIndex.HighPriority, true); }
			set	{ SetValue((int)MemberMessageFieldIndex.HighPriority, value); }
		}

		/// <summary>Gets / sets value of the Replied field. </summary>
		[DataMember]
		public virtual System.Boolean Replied
		{
			get { return (System.Boolean)GetValue((int)MemberMessageFieldIndex.Replied, true); }
			set	{ SetValue((int)MemberMessageFieldIndex.Replied, value); }
		}

		/// <summary>Gets / sets value of the SendToName field. </summary>
		[DataMember]
		public virtual System.String SendToName
		{
			get { return (System.String)GetValue((int)MemberMessageFieldIndex.SendToName, true); }
			set	{ SetValue((int)MemberMessageFieldIndex.SendToName, value); }
		}

		/// <summary>Gets / sets value of the Text field. </summary>
		[DataMember]
		public virtual System.String Text
		{
			get { return (System.String)GetValue((int)MemberMessageFieldIndex.Text, true); }
			set	{ SetValue((int)MemberMessageFieldIndex.Text, value); }
		}

		/// <summary>Gets / sets value of the Deleted field. </summary>
		[DataMember]
		public virtual System.Boolean Deleted
		{
			get { return (System.Boolean)GetValue((int)MemberMessageFieldIndex.Deleted, true); }
			set	{ SetValue((int)MemberMessageFieldIndex.Deleted, value); }
		}

		/// <summary>Gets / sets value of the HasError field. </summary>
		[DataMember]
		public virtual System.Boolean HasError
		{
			get { return (System.Boolean)GetValue((int)MemberMessageFieldIndex.HasError, true); }
			set	{ SetValue((int)MemberMessageFieldIndex.HasError, value); }
		}

		/// <summary>Gets / sets value of the ExternalMessageID field. </summary>
		[DataMember]
		public virtual System.String ExternalMessageID
		{
			get { return (System.String)GetValue((int)MemberMessageFieldIndex.ExternalMessageID, true); }
			set	{ SetValue((int)MemberMessageFieldIndex.ExternalMessageID, value); }
		}

		/// <summary>Gets / sets value of the Flag field. </summary>
		[DataMember]
		public virtual System.Int16 Flag
		{
			get { return (System.Int16)GetValue((int)MemberMessageFieldIndex.Flag, true); }
			set	{ SetValue((int)MemberMessageFieldIndex.Flag, value); }
		}

		/// <summary>Gets / sets value of the AppUserDBID field. </summary>
		[DataMember]
		public virtual System.Int32 AppUserDBID
		{
			get { return (System.Int32)GetValue((int)MemberMessageFieldIndex.AppUserDBID, true); }
			set	{ SetValue((int)MemberMessageFieldIndex.AppUserDBID, value); }
		}

		/// <summary>Gets / sets value of the DueDate field. </summary>
		[DataMember]
		public virtual System.DateTime DueDate
		{
			get { return (System.DateTime)GetValue((int)MemberMessageFieldIndex.DueDate, true); }
			set	{ SetValue((int)MemberMessageFieldIndex.DueDate, value); }
		}

		/// <summary>Gets / sets value of the Notes field. </summary>
		[DataMember]
		public virtual System.String Notes
		{
			get { return (System.String)GetValue((int)MemberMessageFieldIndex.Notes, true); }
			set	{ SetValue((int)MemberMessageFieldIndex.Notes, value); }
		}

		/// <summary>Gets / sets value of the HasNotes field. </summary>
		[DataMember]
		public virtual System.Boolean HasNotes
		{
			get { return (System.Boolean)GetValue((int)MemberMessageFieldIndex.HasNotes, true); }
			set	{ SetValue((int)MemberMessageFieldIndex.HasNotes, value); }
		}

		/// <summary>Gets / sets related entity of type 'MemberMessageEntity' which has to be handled as a collection</summary>
		[DataMember, TypeContainedAttribute(typeof(ElviZa.DAL.EntityClasses.MemberMessageEntity))]
		public virtual EntityCollection<MemberMessageEntity> MemberMessage_
		{
			get { return GetOrCreateEntityCollection<MemberMessageEntity, MemberMessageEntityFactory>("MemberMessage", true, false, ref _memberMessage_); }
		}
		/// <summary>Gets / sets related entity collection of type 'ItemsEntity' which is related to this entity via a relation of type 'm:n'. If the 'requested' bool is set to true, a fetch will be issued if the collection isn't loaded. If the 'requested' bool is false, the query will return the already loaded collection instead of re-issueing the query. The relation is: MemberMessage -> Items using a target table</summary>
		[DataMember, TypeContainedAttribute(typeof(ElviZa.DAL.EntityClasses.ItemsEntity))]
		public virtual EntityCollection<ItemsEntity> ItemsCollectionViaMemberMessage
		{
			get { return GetOrCreateEntityCollection<ItemsEntity, ItemsEntityFactory>("MemberMessageCollectionViaMemberMessage", false, true, ref _itemsCollectionViaMemberMessage); }
		}
		/// <summary>Gets / sets related entity of type 'ItemsEntity' which has to be handled as an entity or null (out of sync).</summary>
		[DataMember]
		[Browsable(true)]
		public virtual ItemsEntity Items
		{
			get { return _items; }
			set { SetSingleRelatedEntityNavigator(value, "Items"); }
		}
		/// <summary>Gets / sets related entity of type 'MemberMessageEntity' which has to be handled as an entity or null (out of sync).</summary>
		[DataMember]
		[Browsable(true)]
		public virtual MemberMessageEntity MemberMessage
		{
			get { return _memberMessage; }
			set { SetSingleRelatedEntityNavigator(value, "MemberMessage"); }
		}
		#endregion
		
		#region IEntity2 Members

		/// <summary>Gets the static meta data for this entity type</summary>
		protected override EntityStaticMetaDataBase GetEntityStaticMetaData()
		{
			return _staticMetaData;
		}
		#endregion

		#region Entity StaticMetaData definition


		/// <summary>The Folder property of the Entity MemberMessage</summary>
		public virtual System.Int32 Folder
		{
			get { return (System.Int32)GetValue((int)MemberMessageFieldIndex.Folder, true); }
			set { SetValue((int)MemberMessageFieldIndex.Folder, value); }
		}

		/// <summary>ORM meta data container class for entity MemberMessageEntity</summary>
		protected class MemberMessageEntityStaticMetaData : EntityStaticMetaDataBase
		{
			/// <summary>CTor</summary>
			public MemberMessageEntityStaticMetaData()
			{
				SetEntityCoreInfo("MemberMessageEntity", InheritanceHierarchyType.None, false, (int)ElviZa.DAL.EntityType.MemberMessageEntity, typeof(MemberMessageEntity), typeof(MemberMessageEntityFactory), false);
				AddNavigatorMetaData<MemberMessageEntity, EntityCollection<MemberMessageEntity>>("MemberMessage_", a => a._memberMessage_, (a, b) => a._memberMessage_ = b, a => a.MemberMessage_, () => new MemberMessageRelations().MemberMessageEntityUsingBaseMsgDBID, typeof(MemberMessageEntity), (int)ElviZa.DAL.EntityType.MemberMessageEntity);
				AddNavigatorMetaData<MemberMessageEntity, ItemsEntity>("Items", "MemberMessage", (a, b) => a._items = b, a => a._items, (a, b) => a.Items = b, StaticMemberMessageRelations.ItemsEntityUsingItemDBIDStatic, () => new MemberMessageRelations().ItemsEntityUsingItemDBID, null, new int[] { (int)MemberMessageFieldIndex.ItemDBID }, null, true, (int)ElviZa.DAL.EntityType.ItemsEntity);
				AddNavigatorMetaData<MemberMessageEntity, MemberMessageEntity>("MemberMessage", "MemberMessage_", (a, b) => a._memberMessage = b, a => a._memberMessage, (a, b) => a.MemberMessage = b, StaticMemberMessageRelations.MemberMessageEntityUsingIDBaseMsgDBIDStatic, () => new MemberMessageRelations().MemberMessageEntityUsingIDBaseMsgDBID, null, new int[] { (int)MemberMessageFieldIndex.BaseMsgDBID }, null, true, (int)ElviZa.DAL.EntityType.MemberMessageEntity);
				AddNavigatorMetaData<MemberMessageEntity, EntityCollection<ItemsEntity>>("ItemsCollectionViaMemberMessage", a => a._itemsCollectionViaMemberMessage, (a, b) => a._itemsCollectionViaMemberMessage = b, a => a.ItemsCollectionViaMemberMessage, () => new MemberMessageRelations().MemberMessageEntityUsingBaseMsgDBID, () => new MemberMessageRelations().ItemsEntityUsingItemDBID, "MemberMessageEntity__", "MemberMessage_", typeof(ItemsEntity), (int)ElviZa.DAL.EntityType.ItemsEntity);
			}
		}
		#endregion
	}
}
