using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Xml.Serialization;
using ElviZa.DAL;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.RelationClasses;

namespace ElviZa.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'MailOutbox'. <br/><br/></summary>
	[Serializable]
	[DataContract]
	public class MailOutboxEntity : CommonEntityBase
	{
		/// <summary>
		/// This field backs the Ticket navigator. It is set through the metadata lambdas and the
		/// Ticket setter, never by plain assignment elsewhere in this class.
		/// </summary>
		private TicketEntity _ticket;

		#region Statics

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary> All names of the Navigators available on this entity.</summary> 
		public static class MemberNames
		{
			/// <summary>Member name Ticket.</summary>
			public static readonly string Ticket = "Ticket";
		}

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static MailOutboxEntity()
		{
			// The static constructor runs before the first instance or static member is used. That
			// is what makes CustomProperties and FieldsCustomProperties non-null whenever they are
			// read.
			SetupCustomPropertyHashtables();
		}

		/// <summary> Static per-Type MetaData instance.</summary>
		private static MailOutboxEntityStaticMetaData _staticMetaData = new MailOutboxEntityStaticMetaData();
		/// <summary>
		/// A single relations object is shared by all instances and exposed through Relations.
		/// </summary>
		private static ElviZa.DAL.RelationClasses.MailOutboxRelations _relationsFactory = new ElviZa.DAL.RelationClasses.MailOutboxRelations();

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static ElviZa.DAL.RelationClasses.MailOutboxRelations Relations { get { return _relationsFactory; } }

		/// <summary> Gets the custom properties hashtable per fieldname for this entity. This Hashtable should be considered ReadOnly, it is internal to allow compile time construction of this Hashtable. Is always non-NULL (Nothing in VB) </summary>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;} }

		/// <summary> Prefetch Path Element, used in a query to specify that this Entity Type is to be prefetched using this element.</summary>
		public static IPrefetchPathElement2 PrefetchPathTicket { get { return _staticMetaData.GetPrefetchPathElement("Ticket", CommonEntityBase.CreateEntityCollection<TicketEntity>()); } }

		/// <summary> Customproperties of the Type of this entity (as opposed to customproperties of this instance of the entity)</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }
		/// <summary>Gets the custom properties hashtable per fieldname and per property name for this entity. This Hashtable should be considered ReadOnly, it is internal to allow compile time construction of this Hashtable. Is always non-NULL (Nothing in VB) </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary>Customproperties of the Type of this entity (as opposed to customproperties of this instance of the entity)</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		#endregion

		#region Constructors

		/// <summary> Creates a new MailOutboxEntity instance.</summary>
		public MailOutboxEntity()
		{
			// Builds an empty entity with no validator and freshly created fields, which the
			// mapper treats as new.
			InitClassEmpty(null, null);
		}

		/// <summary> Creates a new MailOutboxEntity instance.</summary>
		/// <remarks>This constructor will add the entity to the datareader specified, and will load its field values based on the values retrieved from the DataReader.</remarks>
		/// <param name="fields">Fields object to initialize this entity with</param>
		public MailOutboxEntity(IEntityFields2 fields)
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Creates a new MailOutboxEntity instance.</summary>
		/// <param name="validator">The custom validator object for this MailOutboxEntity</param>
		public MailOutboxEntity(IValidator validator)
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Creates a new MailOutboxEntity instance.</summary>
		/// <param name="mOID">PK value for MailOutbox which data should be fetched into this MailOutbox object</param>
		public MailOutboxEntity(System.Int32 mOID) : this(mOID, null) {}

		/// <summary> Creates a new MailOutboxEntity instance.</summary>
		/// <param name="mOID">PK value for MailOutbox which data should be fetched into this MailOutbox object</param>
		/// <param name="validator">The custom validator object for this MailOutboxEntity</param>
		public MailOutboxEntity(System.Int32 mOID, IValidator validator)
		{
			// The validator may be null, in which case no custom validation object is attached.
			InitClassEmpty(validator, null);
			// The primary key is set only after InitClassEmpty has created Fields, because
			// SetValue needs them. This constructor does not fetch the row. It only fills MOID so
			// that a later fetch or update can target it.
			this.MOID = mOID;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected MailOutboxEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion

		#region Initialization

		/// <inheritdoc/>
		protected override EntityStaticMetaDataBase GetEntityStaticMetaData()
		{
			// Returns the shared per-type metadata, so navigators are registered once per type and
			// not once per instance.
			return _staticMetaData;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before OnInitClassMembersComplete, so injected members are
			// available to that hook.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// The type-level and per-field tables are built once per AppDomain and shared by every
			// instance. Callers must treat them as read-only.
			_customProperties = new Dictionary<string, string>();
			_customProperties.Add("Description", "");
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			// Each field gets a fresh dictionary, so the entries of one field never alias
			// another's. Adding the same field name twice would throw from Dictionary.Add.
			Dictionary<string, string> fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("MOID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("To", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("CC", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("BCC", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("Subject", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("Body", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("BodyHtml", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("DateCreated", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("DateSent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("DateLastTry", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("DateLocked", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("Tries", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("FolderId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("Importance", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("Sender", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("Read", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldHashtable.Add("Description", "");
			_fieldsCustomProperties.Add("Error", fieldHashtable);
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this MailOutboxEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Order matters here. OnInitializing runs before Fields exist, while InitClassMembers
			// and OnInitialized run after Fields and Validator are set, so hooks there can read
			// field values.
			OnInitializing();
			// Fields passed in, for example from a data reader, are used as they are. Only when
			// none are given is a fresh empty set created, which marks the entity as new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#endregion

		#region Class Property Declarations

		/// <summary>Returns a new IRelationPredicateBucket object which contains information to include related entities for an relation of type 'm:1'</summary>
		/// <returns>A new IRelationPredicateBucket instance which can be used when fetching entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoTicket()
		{
			// Builds a filter bucket that selects the single Ticket this row points to through
			// TicketDBID. The result can be passed to a fetch call.
			return CreateRelationInfoForNavigator("Ticket");
		}
		/// <summary> Gets / sets related entity of type 'TicketEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>
		/// Represents a relationship with multiplicity m:1</summary>
		[Browsable(true)]
		[DataMember]
		public virtual TicketEntity Ticket
		{
			get { return _ticket; }
			// The setter goes through SetSingleRelatedEntityNavigator rather than assigning
			// _ticket. This lets the mapper keep the foreign-key field and the link in step. The
			// getter has no fetch logic, so it stays null until a fetch or prefetch fills it.
			set { SetSingleRelatedEntityNavigator(value, "Ticket"); }
		}

		/// <summary> The MOID property of the Entity MailOutbox<br/><br/></summary>
		[DataMember]
		public virtual System.Int32 MOID
		{
			// Value-type properties cast the result of GetValue straight to the CLR type. The true
			// argument asks for the type's default when the stored value is null, so the cast does
			// not fail on a null column.
			get { return (System.Int32)GetValue((int)MailOutboxFieldIndex.MOID, true); }
			set { SetValue((int)MailOutboxFieldIndex.MOID, value); }
		}
		/// <summary> The To property of the Entity MailOutbox<br/><br/></summary>
		[DataMember]
		public virtual System.String To
		{
			get { return (System.String)GetValue((int)MailOutboxFieldIndex.To, true); }
			set { SetValue((int)MailOutboxFieldIndex.To, value); }
		}
		/// <summary> The CC property of the Entity MailOutbox<br/><br/></summary>
		[DataMember]
		public virtual System.String CC
		{
			get { return (System.String)GetValue((int)MailOutboxFieldIndex.CC, true); }
			set { SetValue((int)MailOutboxFieldIndex.CC, value); }
		}
		/// <summary> The BCC property of the Entity MailOutbox<br/><br/></summary>
		[DataMember]
		public virtual System.String BCC
		{
			get { return (System.String)GetValue((int)MailOutboxFieldIndex.BCC, true); }
			set { SetValue((int)MailOutboxFieldIndex.BCC, value); }
		}
		/// <summary> The Subject property of the Entity MailOutbox<br/><br/></summary>
		[DataMember]
		public virtual System.String Subject
		{
			get { return (System.String)GetValue((int)MailOutboxFieldIndex.Subject, true); }
			set { SetValue((int)MailOutboxFieldIndex.Subject, value); }
		}
		/// <summary> The Body property of the Entity MailOutbox<br/><br/></summary>
		[DataMember]
		public virtual System.String Body
		{
			get { return (System.String)GetValue((int)MailOutboxFieldIndex.Body, true); }
			set { SetValue((int)MailOutboxFieldIndex.Body, value); }
		}
		/// <summary> The BodyHtml property of the Entity MailOutbox<br/><br/></summary>
		[DataMember]
		public virtual System.String BodyHtml
		{
			get { return (System.String)GetValue((int)MailOutboxFieldIndex.BodyHtml, true); }
			set { SetValue((int)MailOutboxFieldIndex.BodyHtml, value); }
		}
		/// <summary> The DateCreated property of the Entity MailOutbox<br/><br/></summary>
		[DataMember]
		public virtual System.DateTime DateCreated
		{
			// DateTime properties are non-nullable. A null date column therefore reads back as the
			// type's default value and cannot be told apart from a stored value equal to it.
			get { return (System.DateTime)GetValue((int)MailOutboxFieldIndex.DateCreated, true); }
			set { SetValue((int)MailOutboxFieldIndex.DateCreated, value); }
		}
		/// <summary> The DateSent property of the Entity MailOutbox<br/><br/></summary>
		[DataMember]
		public virtual System.DateTime DateSent
		{
			get { return (System.DateTime)GetValue((int)MailOutboxFieldIndex.DateSent, true); }
			set { SetValue((int)MailOutboxFieldIndex.DateSent, value); }
		}
		/// <summary> The DateLastTry property of the Entity MailOutbox<br/><br/></summary>
		[DataMember]
		public virtual System.DateTime DateLastTry
		{
			get { return (System.DateTime)GetValue((int)MailOutboxFieldIndex.DateLastTry, true); }
			set { SetValue((int)MailOutboxFieldIndex.DateLastTry, value); }
		}
		/// <summary> The DateLocked property of the Entity MailOutbox<br/><br/></summary>
		[DataMember]
		public virtual System.DateTime DateLocked
		{
			get { return (System.DateTime)GetValue((int)MailOutboxFieldIndex.DateLocked, true); }
			set { SetValue((int)MailOutboxFieldIndex.DateLocked, value); }
		}
		/// <summary> The Tries property of the Entity MailOutbox<br/><br/></summary>
		[DataMember]
		public virtual System.Int32 Tries
		{
			// Tries is a plain Int32 with no range check here. Any counting logic lives in the
			// code that sets it.
			get { return (System.Int32)GetValue((int)MailOutboxFieldIndex.Tries, true); }
			set { SetValue((int)MailOutboxFieldIndex.Tries, value); }
		}
		/// <summary> The FolderId property of the Entity MailOutbox<br/><br/></summary>
		[DataMember]
		public virtual System.Int32 FolderId
		{
			get { return (System.Int32)GetValue((int)MailOutboxFieldIndex.FolderId, true); }
			set { SetValue((int)MailOutboxFieldIndex.FolderId, value); }
		}
		/// <summary> The Importance property of the Entity MailOutbox<br/><br/></summary>
		[DataMember]
		public virtual System.Boolean Importance
		{
			get { return (System.Boolean)GetValue((int)MailOutboxFieldIndex.Importance, true); }
			set { SetValue((int)MailOutboxFieldIndex.Importance, value); }
		}
		/// <summary> The Sender property of the Entity MailOutbox<br/><br/></summary>
		[DataMember]
		public virtual System.String Sender
		{
			get { return (System.String)GetValue((int)MailOutboxFieldIndex.Sender, true); }
			set { SetValue((int)MailOutboxFieldIndex.Sender, value); }
		}
		/// <summary> The Read property of the Entity MailOutbox<br/><br/></summary>
		[DataMember]
		public virtual System.Boolean Read
		{
			get { return (System.Boolean)GetValue((int)MailOutboxFieldIndex.Read, true); }
			set { SetValue((int)MailOutboxFieldIndex.Read, value); }
		}
		/// <summary> The Error property of the Entity MailOutbox<br/><br/></summary>
		[DataMember]
		public virtual System.String Error
		{
			get { return (System.String)GetValue((int)MailOutboxFieldIndex.Error, true); }
			set { SetValue((int)MailOutboxFieldIndex.Error, value); }
		}
		/// <summary> The DbUserID property of the Entity MailOutbox<br/><br/></summary>
		[DataMember]
		public virtual System.Int32 DbUserID
		{
			get { return (System.Int32)GetValue((int)MailOutboxFieldIndex.DbUserID, true); }
			set { SetValue((int)MailOutboxFieldIndex.DbUserID, value); }
		}
		/// <summary> The RelatedMID property of the Entity MailOutbox<br/><br/></summary>
		[DataMember]
		public virtual System.Guid RelatedMID
		{
			// RelatedMID is a Guid, so a null column reads back as Guid.Empty.
			get { return (System.Guid)GetValue((int)MailOutboxFieldIndex.RelatedMID, true); }
			set { SetValue((int)MailOutboxFieldIndex.RelatedMID, value); }
		}
		/// <summary> The EbayUserDBID property of the Entity MailOutbox<br/><br/></summary>
		[DataMember]
		public virtual System.Int32 EbayUserDBID
		{
			get { return (System.Int32)GetValue((int)MailOutboxFieldIndex.EbayUserDBID, true); }
			set { SetValue((int)MailOutboxFieldIndex.EbayUserDBID, value); }
		}
		/// <summary> The OrderDBID property of the Entity MailOutbox<br/><br/></summary>
		[DataMember]
		public virtual System.Int32 OrderDBID
		{
			get { return (System.Int32)GetValue((int)MailOutboxFieldIndex.OrderDBID, true); }
			set { SetValue((int)MailOutboxFieldIndex.OrderDBID, value); }
		}
		/// <summary> The InlineAttachments property of the Entity MailOutbox<br/><br/></summary>
		[DataMember]
		public virtual System.String InlineAttachments
		{
			get { return (System.String)GetValue((int)MailOutboxFieldIndex.InlineAttachments, true); }
			set { SetValue((int)MailOutboxFieldIndex.InlineAttachments, value); }
		}
		/// <summary> The EmlData property of the Entity MailOutbox<br/><br/></summary>
		[DataMember]
		public virtual System.String EmlData
		{
			get { return (System.String)GetValue((int)MailOutboxFieldIndex.EmlData, true); }
			set { SetValue((int)MailOutboxFieldIndex.EmlData, value); }
		}
		/// <summary> The SizeInMb property of the Entity MailOutbox<br/><br/></summary>
		[DataMember]
		public virtual System.Decimal SizeInMb
		{
			// SizeInMb is a Decimal, so fractional sizes are kept exactly rather than rounded as a
			// double would be.
			get { return (System.Decimal)GetValue((int)MailOutboxFieldIndex.SizeInMb, true); }
			set { SetValue((int)MailOutboxFieldIndex.SizeInMb, value); }
		}
		/// <summary> The Flag property of the Entity MailOutbox<br/><br/></summary>
		[DataMember]
		public virtual System.Int16 Flag
		{
			// Flag is stored as Int16, so any value assigned must fit in a short.
			get { return (System.Int16)GetValue((int)MailOutboxFieldIndex.Flag, true); }
			set { SetValue((int)MailOutboxFieldIndex.Flag, value); }
		}
		/// <summary> The AppUserDBID property of the Entity MailOutbox<br/><br/></summary>
		[DataMember]
		public virtual System.Int32 AppUserDBID
		{
			get { return (System.Int32)GetValue((int)MailOutboxFieldIndex.AppUserDBID, true); }
			set { SetValue((int)MailOutboxFieldIndex.AppUserDBID, value); }
		}
		/// <summary> The DueDate property of the Entity MailOutbox<br/><br/></summary>
		[DataMember]
		public virtual System.DateTime DueDate
		{
			get { return (System.DateTime)GetValue((int)MailOutboxFieldIndex.DueDate, true); }
			set { SetValue((int)MailOutboxFieldIndex.DueDate, value); }
		}
		/// <summary> The Notes property of the Entity MailOutbox<br/><br/></summary>
		[DataMember]
		public virtual System.String Notes
		{
			get { return (System.String)GetValue((int)MailOutboxFieldIndex.Notes, true); }
			set { SetValue((int)MailOutboxFieldIndex.Notes, value); }
		}
		/// <summary> The HasNotes property of the Entity MailOutbox<br/><br/></summary>
		[DataMember]
		public virtual System.Boolean HasNotes
		{
			get { return (System.Boolean)GetValue((int)MailOutboxFieldIndex.HasNotes, true); }
			set { SetValue((int)MailOutboxFieldIndex.HasNotes, value); }
		}
		/// <summary> The Deleted property of the Entity MailOutbox<br/><br/></summary>
		[DataMember]
		public virtual System.Boolean Deleted
		{
			get { return (System.Boolean)GetValue((int)MailOutboxFieldIndex.Deleted, true); }
			set { SetValue((int)MailOutboxFieldIndex.Deleted, value); }
		}
		/// <summary> The TicketDBID property of the Entity MailOutbox<br/><br/></summary>
		[DataMember]
		public virtual System.Int64 TicketDBID
		{
			// This is the foreign-key field the Ticket navigator is registered on. It is Int64, so
			// the key it is joined to must have the same width.
			get { return (System.Int64)GetValue((int)MailOutboxFieldIndex.TicketDBID, true); }
			set { SetValue((int)MailOutboxFieldIndex.TicketDBID, value); }
		}

		#endregion

		/// <summary>Private CTor for static metadata of this entity type.</summary>
		protected class MailOutboxEntityStaticMetaData : EntityStaticMetaDataBase
		{
			/// <summary>Creates the metadata and registers the navigators of this entity type.</summary>
			public MailOutboxEntityStaticMetaData()
			{
				// Registers this type with the mapper under the name "MailOutboxEntity", its
				// EntityType number and its factory. The mapper uses that factory to build
				// instances when it fetches rows of this type.
				SetEntityCoreInfo("MailOutboxEntity", InheritanceHierarchyType.None, false, (int)ElviZa.DAL.EntityType.MailOutboxEntity, typeof(MailOutboxEntity), typeof(ElviZa.DAL.FactoryClasses.MailOutboxEntityFactory), false);
				// Wires the Ticket navigator. The lambdas are the only code that writes _ticket
				// directly. The int array names TicketDBID as the foreign-key field, so the
				// related Ticket and TicketDBID are tied to each other through the relation
				// TicketEntityUsingTicketDBID.
				AddNavigatorMetaData<MailOutboxEntity, TicketEntity>("Ticket", "MailOutbox", (a, b) => a._ticket = b, a => a._ticket, (a, b) => a.Ticket = b, ElviZa.DAL.RelationClasses.StaticMailOutboxRelations.TicketEntityUsingTicketDBIDStatic, () => new MailOutboxRelations().TicketEntityUsingTicketDBID, null, new int[] { (int)MailOutboxFieldIndex.TicketDBID }, null, true, (int)ElviZa.DAL.EntityType.TicketEntity);
			}
		}
	}
}
