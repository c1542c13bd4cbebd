using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.RelationClasses;
using ElviZa.DAL.HelperClasses;

namespace ElviZa.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'MailInbox'.<br/><br/>
	/// </summary>
	[Serializable]
	[DataContract]
	public class MailInboxEntity : CommonEntityBase
	{
		private EntityCollection<MailOutboxEntity> _mailOutbox;
		private DbuserEntity _dbuser;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private static MailInboxEntityStaticMetaData _staticMetaData = new MailInboxEntityStaticMetaData();
		private static MailInboxRelations _relationsFactory = new MailInboxRelations();

		/// <summary>All names of navigators as defined in the entity</summary>
		public static class MemberNames
		{
			/// <summary>Member name Dbuser</summary>
			public static readonly string Dbuser = "Dbuser";
			/// <summary>Member name MailOutbox</summary>
			public static readonly string MailOutbox = "MailOutbox";
		}


		/// <summary>The MailCc property of the Entity MailInbox</summary>
		public virtual System.String MailCc
		{
			get { return (System.String)GetValue((int)MailInboxFieldIndex.MailCc, true); }
			set { SetValue((int)MailInboxFieldIndex.MailCc, value); }
		}

		/// <summary>The MailBcc property of the Entity MailInbox</summary>
		public virtual System.String MailBcc
		{
			get { return (System.String)GetValue((int)MailInboxFieldIndex.MailBcc, true); }
			set { SetValue((int)MailInboxFieldIndex.MailBcc, value); }
		}

		/// <summary>The EbayItemid property of the Entity MailInbox</summary>
		public virtual System.String EbayItemid
		{
			get { return (System.String)GetValue((int)MailInboxFieldIndex.EbayItemid, true); }
			set { SetValue((int)MailInboxFieldIndex.EbayItemid, value); }
		}

		/// <summary>Static meta-data storage for navigator related information</summary>
		protected class MailInboxEntityStaticMetaData : EntityStaticMetaDataBase
		{
			public MailInboxEntityStaticMetaData()
			{
				SetEntityCoreInfo("MailInboxEntity", InheritanceHierarchyType.None, false, (int)ElviZa.DAL.EntityType.MailInboxEntity, typeof(MailInboxEntity), typeof(MailInboxEntityFactory), false);
				AddNavigatorMetaData<MailInboxEntity, EntityCollection<MailOutboxEntity>>("MailOutbox", a => a._mailOutbox, (a, b) => a._mailOutbox = b, a => a.MailOutbox, () => new MailInboxRelations().MailOutboxEntityUsingRelatedMID, typeof(MailOutboxEntity), (int)ElviZa.DAL.EntityType.MailOutboxEntity);
				AddNavigatorMetaData<MailInboxEntity, DbuserEntity>("Dbuser", "", (a, b) => a._dbuser = b, a => a._dbuser, (a, b) => a.Dbuser = b, StaticMailInboxRelations.DbuserEntityUsingDbUserIDStatic, () => new MailInboxRelations().DbuserEntityUsingDbUserID, null, new int[] { (int)MailInboxFieldIndex.DbUserID }, null, true, (int)ElviZa.DAL.EntityType.DbuserEntity);
			}
		}

		/// <summary>Initializes a new instance of the <see cref="MailInboxEntity"/> class.</summary>
		public MailInboxEntity()
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="MailInboxEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public MailInboxEntity(IEntityFields2 fields)
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="MailInboxEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this MailInboxEntity</param>
		public MailInboxEntity(IValidator validator)
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Initializes a new instance of the <see cref="MailInboxEntity"/> class.</summary>
		/// <param name="mID">PK value for MailInbox which data should be fetched into this MailInbox object</param>
		public MailInboxEntity(System.Guid mID) : this(mID, null)
		{
		}

		/// <summary>Initializes a new instance of the <see cref="MailInboxEntity"/> class.</summary>
		/// <param name="mID">PK value for MailInbox which data should be fetched into this MailInbox object</param>
		/// <param name="validator">The custom validator object for this MailInboxEntity</param>
		public MailInboxEntity(System.Guid mID, IValidator validator)
		{
			InitClassEmpty(validator, null);
			MID = mID;
		}

		/// <summary> CTor</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		protected MailInboxEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>Gets the relation info for related entities of type 'MailOutboxEntity' </summary>
		public virtual IRelationPredicateBucket GetRelationInfoMailOutbox() { return CreateRelationInfoForNavigator("MailOutbox"); }
		/// <summary>Gets the relation info for related entities of type 'DbuserEntity' </summary>
		public virtual IRelationPredicateBucket GetRelationInfoDbuser() { return CreateRelationInfoForNavigator("Dbuser"); }
	
		/// <summary>Returns the static meta data object for this type of entity.</summary>
		protected override EntityStaticMetaDataBase GetEntityStaticMetaData() { return _staticMetaData; }

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		static MailInboxEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			_customProperties.Add("Description", @"");
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("MID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("UID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("MessageId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("MessageId2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("MimeVersion", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("Importance", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("Status", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("FromAddress", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("ToAddress", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("ReplyTo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("Subject", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("Boundary", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("Body", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("BodyHtml", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("Timestamp", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("DateSent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("DateReceived", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("OwnerAddress", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("Priority", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("FolderId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", @"");
			_fieldsCustomProperties.Add("Read", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this MailInboxEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The returned Dictionary should not be modified.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>The custom properties per field for this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>The custom properties per field for the type of this entity instance.</summary>
		/// <remarks>The returned Dictionary should not be modified.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		#region Class Property Declarations

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static MailInboxRelations Relations { get { return _relationsFactory; } }

		/// <summary> Returns a prefetch path element containing the relation info which is pre-configured to prefetch related 'MailOutbox' </summary>
		public static IPrefetchPathElement2 PrefetchPathMailOutbox
		{
			get	{ return _staticMetaData.GetPrefetchPathElement("MailOutbox", CommonEntityBase.CreateEntityCollection<MailOutboxEntity>()); }
		}

		/// <summary> Returns a prefetch path element containing the relation info which is pre-configured to prefetch related 'Dbuser' </summary>
		public static IPrefetchPathElement2 PrefetchPathDbuser
		{
			get	{ return _staticMetaData.GetPrefetchPathElement("Dbuser", (IEntityCollection2)CommonEntityBase.CreateEntityCollection<DbuserEntity>()); }
		}

		/// <summary>The MID property of the Entity MailInbox<br/><br/></summary>
		[DataMember]
		public virtual System.Guid MID
		{
			get { return (System.Guid)GetValue((int)MailInboxFieldIndex.MID, true); }
			set { SetValue((int)MailInboxFieldIndex.MID, value); }		
		}

		/// <summary>The UID property of the Entity MailInbox<br/><br/></summary>
		[DataMember]
		public virtual System.String UID
		{
			get { return (System.String)GetValue((int)MailInboxFieldIndex.UID, true); }
			set { SetValue((int)MailInboxFieldIndex.UID, value); }		
		}

		/// <summary>The MessageId property of the Entity MailInbox<br/><br/></summary>
		[DataMember]
		public virtual System.String MessageId
		{
			get { return (System.String)GetValue((int)MailInboxFieldIndex.MessageId, true); }
			set { SetValue((int)MailInboxFieldIndex.MessageId, value); }		
		}

		/// <summary>The MessageId2 property of the Entity MailInbox<br/><br/></summary>
		[DataMember]
		public virtual System.String MessageId2
		{
			get { return (System.String)GetValue((int)MailInboxFieldIndex.MessageId2, true); }
			set { SetValue((int)MailInboxFieldIndex.MessageId2, value); }		
		}

		/// <summary>The MimeVersion property of the Entity MailInbox<br/><br/></summary>
		[DataMember]
		public virtual System.String MimeVersion
		{
			get { return (System.String)GetValue((int)MailInboxFieldIndex.MimeVersion, true); }
			set { SetValue((int)MailInboxFieldIndex.MimeVersion, value); }		
		}

		/// <summary>The Importance property of the Entity MailInbox<br/><br/></summary>
		[DataMember]
		public virtual System.String Importance
		{
			get { return (System.String)GetValue((int)MailInboxFieldIndex.Importance, true); }
			set { SetValue((int)MailInboxFieldIndex.Importance, value); }		
		}

		/// <summary>The Status property of the Entity MailInbox<br/><br/></summary>
		[DataMember]
		public virtual System.String Status
		{
			get { return (System.String)GetValue((int)MailInboxFieldIndex.Status, true); }
			set { SetValue((int)MailInboxFieldIndex.Status, value); }		
		}

		/// <summary>The FromAddress property of the Entity MailInbox<br/><br/></summary>
		[DataMember]
		public virtual System.String FromAddress
		{
			get { return (System.String)GetValue((int)MailInboxFieldIndex.FromAddress, true); }
			set { SetValue((int)MailInboxFieldIndex.FromAddress, value); }		
		}

		/// <summary>The ToAddress property of the Entity MailInbox<br/><br/></summary>
		[DataMember]
		public virtual System.String ToAddress
		{
			get { return (System.String)GetValue((int)MailInboxFieldIndex.ToAddress, true); }
			set { SetValue((int)MailInboxFieldIndex.ToAddress, value); }		
		}

		/// <summary>The ReplyTo property of the Entity MailInbox<br/><br/></summary>
		[DataMember]
		public virtual System.String ReplyTo
		{
			get { return (System.String)GetValue((int)MailInboxFieldIndex.ReplyTo, true); }
			set { SetValue((int)MailInboxFieldIndex.ReplyTo, value); }		
		}

		/// <summary>The Subject property of the Entity MailInbox<br/><br/></summary>
		[DataMember]
		public virtual System.String Subject
		{
			get { return (System.String)GetValue((int)MailInboxFieldIndex.Subject, true); }
			set { SetValue((int)MailInboxFieldIndex.Subject, value); }		
		}

		/// <summary>The Boundary property of the Entity MailInbox<br/><br/></summary>
		[DataMember]
		public virtual System.String Boundary
		{
			get { return (System.String)GetValue((int)MailInboxFieldIndex.Boundary, true); }
			set { SetValue((int)MailInboxFieldIndex.Boundary, value); }		
		}

		/// <summary>The Body property of the Entity MailInbox<br/><br/></summary>
		[DataMember]
		public virtual System.String Body
		{
			get { return (System.String)GetValue((int)MailInboxFieldIndex.Body, true); }
			set { SetValue((int)MailInboxFieldIndex.Body, value); }		
		}

		/// <summary>The BodyHtml property of the Entity MailInbox<br/><br/></summary>
		[DataMember]
		public virtual System.String BodyHtml
		{
			get { return (System.String)GetValue((int)MailInboxFieldIndex.BodyHtml, true); }
			set { SetValue((int)MailInboxFieldIndex.BodyHtml, value); }		
		}

		/// <summary>The Timestamp property of the Entity MailInbox<br/><br/></summary>
		[DataMember]
		public virtual System.String Timestamp
		{
			get { return (System.String)GetValue((int)MailInboxFieldIndex.Timestamp, true); }
			set { SetValue((int)MailInboxFieldIndex.Timestamp, value); }		
		}

		/// <summary>The DateSent property of the Entity MailInbox<br/><br/></summary>
		[DataMember]
		public virtual System.DateTime DateSent
		{
			get { return (System.DateTime)GetValue((int)MailInboxFieldIndex.DateSent, true); }
			set { SetValue((int)MailInboxFieldIndex.DateSent, value); }		
		}

		/// <summary>The DateReceived property of the Entity MailInbox<br/><br/></summary>
		[DataMember]
		public virtual System.DateTime DateReceived
		{
			get { return (System.DateTime)GetValue((int)MailInboxFieldIndex.DateReceived, true); }
			set { SetValue((int)MailInboxFieldIndex.DateReceived, value); }		
		}

		/// <summary>The OwnerAddress property of the Entity MailInbox<br/><br/></summary>
		[DataMember]
		public virtual System.String OwnerAddress
		{
			get { return (System.String)GetValue((int)MailInboxFieldIndex.OwnerAddress, true); }
			set { SetValue((int)MailInboxFieldIndex.OwnerAddress, value); }		
		}

		/// <summary>The Priority property of the Entity MailInbox<br/><br/></summary>
		[DataMember]
		public virtual System.String Priority
		{
			get { return (System.String)GetValue((int)MailInboxFieldIndex.Priority, true); }
			set { SetValue((int)MailInboxFieldIndex.Priority, value); }		
		}

		/// <summary>The FolderId property of the Entity MailInbox<br/><br/></summary>
		[DataMember]
		public virtual System.Int32 FolderId
		{
			get { return (System.Int32)GetValue((int)MailInboxFieldIndex.FolderId, true); }
			set { SetValue((int)MailInboxFieldIndex.FolderId, value); }		
		}

		/// <summary>The Read property of the Entity MailInbox<br/><br/></summary>
		[DataMember]
		public virtual System.Boolean Read
		{
			get { return (System.Boolean)GetValue((int)MailInboxFieldIndex.Read, true); }
			set { SetValue((int)MailInboxFieldIndex.Read, value); }		
		}

		/// <summary>The Error property of the Entity MailInbox<br/><br/></summary>
		[DataMember]
		public virtual System.String Error
		{
			get { return (System.String)GetValue((int)MailInboxFieldIndex.Error, true); }
			set { SetValue((int)MailInboxFieldIndex.Error, value); }		
		}

		/// <summary>The Answered property of the Entity MailInbox<br/><br/></summary>
		[DataMember]
		public virtual System.Boolean Answered
		{
			get { return (System.Boolean)GetValue((int)MailInboxFieldIndex.Answered, true); }
			set { SetValue((int)MailInboxFieldIndex.Answered, value); }		
		}

		/// <summary>The EbayUserDBID property of the Entity MailInbox<br/><br/></summary>
		[DataMember]
		public virtual System.Int32 EbayUserDBID
		{
			get { return (System.Int32)GetValue((int)MailInboxFieldIndex.EbayUserDBID, true); }
			set { SetValue((int)MailInboxFieldIndex.EbayUserDBID, value); }		
		}

		/// <summary>The OrderDBID property of the Entity MailInbox<br/><br/></summary>
		[DataMember]
		public virtual System.Int32 OrderDBID
		{
			get { return (System.Int32)GetValue((int)MailInboxFieldIndex.OrderDBID, true); }
			set { SetValue((int)MailInboxFieldIndex.OrderDBID, value); }		
		}

		/// <summary>The DbUserID property of the Entity MailInbox<br/><br/></summary>
		[DataMember]
		public virtual System.Int32 DbUserID
		{
			get { return (System.Int32)GetValue((int)MailInboxFieldIndex.DbUserID, true); }
			set { SetValue((int)MailInboxFieldIndex.DbUserID, value); }		
		}

		/// <summary>The Flag property of the Entity MailInbox<br/><br/></summary>
		[DataMember]
		public virtual System.Int32 Flag
		{
			get { return (System.Int32)GetValue((int)MailInboxFieldIndex.Flag, true); }
			set { SetValue((int)MailInboxFieldIndex.Flag, value); }		
		}

		/// <summary>The InlineAttachments property of the Entity MailInbox<br/><br/></summary>
		[DataMember]
		public virtual System.String InlineAttachments
		{
			get { return (System.String)GetValue((int)MailInboxFieldIndex.InlineAttachments, true); }
			set { SetValue((int)MailInboxFieldIndex.InlineAttachments, value); }		
		}

		/// <summary>The EmlData property of the Entity MailInbox<br/><br/></summary>
		[DataMember]
		public virtual System.String EmlData
		{
			get { return (System.String)GetValue((int)MailInboxFieldIndex.EmlData, true); }
			set { SetValue((int)MailInboxFieldIndex.EmlData, value); }		
		}

		/// <summary>The SizeInMb property of the Entity MailInbox<br/><br/></summary>
		[DataMember]
		public virtual System.Decimal SizeInMb
		{
			get { return (System.Decimal)GetValue((int)MailInboxFieldIndex.SizeInMb, true); }
			set { SetValue((int)MailInboxFieldIndex.SizeInMb, value); }		
		}

		/// <summary>The AppUserDBID property of the Entity MailInbox<br/><br/></summary>
		[DataMember]
		public virtual System.Int32 AppUserDBID
		{
			get { return (System.Int32)GetValue((int)MailInboxFieldIndex.AppUserDBID, true); }
			set { SetValue((int)MailInboxFieldIndex.AppUserDBID, value); }		
		}

		/// <summary>The DueDate property of the Entity MailInbox<br/><br/></summary>
		[DataMember]
		public virtual System.DateTime DueDate
		{
			get { return (System.DateTime)GetValue((int)MailInboxFieldIndex.DueDate, true); }
			set { SetValue((int)MailInboxFieldIndex.DueDate, value); }		
		}

		/// <summary>The Notes property of the Entity MailInbox<br/><br/></summary>
		[DataMember]
		public virtual System.String Notes
		{
			get { return (System.String)GetValue((int)MailInboxFieldIndex.Notes, true); }
			set { SetValue((int)MailInboxFieldIndex.Notes, value); }		
		}

		/// <summary>The HasNotes property of the Entity MailInbox<br/><br/></summary>
		[DataMember]
		public virtual System.Boolean HasNotes
		{
			get { return (System.Boolean)GetValue((int)MailInboxFieldIndex.HasNotes, true); }
			set { SetValue((int)MailInboxFieldIndex.HasNotes, value); }		
		}

		/// <summary>The Deleted property of the Entity MailInbox<br/><br/></summary>
		[DataMember]
		public virtual System.Boolean Deleted
		{
			get { return (System.Boolean)GetValue((int)MailInboxFieldIndex.Deleted, true); }
			set { SetValue((int)MailInboxFieldIndex.Deleted, value); }		
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'MailOutboxEntity'.<br/><br/></summary>
		[DataMember]
		[TypeContainedAttribute(typeof(MailOutboxEntity))]
		public virtual EntityCollection<MailOutboxEntity> MailOutbox
		{
			get { return GetOrCreateEntityCollection<MailOutboxEntity, MailOutboxEntityFactory>("", false, false, ref _mailOutbox); }
		}

		/// <summary> Gets / sets related entity of type 'DbuserEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[DataMember, Browsable(true)]
		public virtual DbuserEntity Dbuser
		{
			get { return _dbuser; }
			set { SetSingleRelatedEntityNavigator(value, "Dbuser");}
		}
		#endregion

	}
}
