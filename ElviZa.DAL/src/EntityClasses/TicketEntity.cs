using System;
using System.Diagnostics.CodeAnalysis;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.RelationClasses;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Ticket'.<br/><br/></summary>
	[Serializable]
	[DataContract]

	public class TicketEntity : CommonEntityBase
	{
		#region Class Member Declarations
		/// <summary>
		/// Stays null until first use; the MailOutbox getter creates it on demand through
		/// GetOrCreateEntityCollection.
		/// </summary>
		private EntityCollection<MailOutboxEntity> _mailOutbox;
		private static TicketEntityStaticMetaData _staticMetaData;
		private static ElviZa.DAL.RelationClasses.TicketRelations _relationsFactory;
		#endregion
		
		/// <summary>
		/// Static CTor for setting up custom type information.
		/// </summary>
		static TicketEntity()
		{
			// Must run before any navigator lookup, because PrefetchPathMailOutbox and
			// GetRelationInfoMailOutbox depend on the navigator registered in this metadata.
			_staticMetaData = new TicketEntityStaticMetaData();
			_relationsFactory = new ElviZa.DAL.RelationClasses.TicketRelations();
		}
		
		/// <summary> CTor</summary>
		public TicketEntity() 
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public TicketEntity(IEntityFields2 fields)
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this TicketEntity</param>
		public TicketEntity(IValidator validator)
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="iD">PK value for Ticket which data should be fetched into this Ticket object</param>
		public TicketEntity(System.Int64 iD) : this(iD, null)
		{
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for Ticket which data should be fetched into this Ticket object</param>
		/// <param name="validator">The custom validator object for this TicketEntity</param>
		public TicketEntity(System.Int64 iD, IValidator validator)
		{
			InitClassEmpty(validator, null);
			// Only sets the key; the related MailOutbox rows are not loaded by this constructor.
			this.ID = iD;
		}

		/// <summary> Private CTor, for (de)serialization</summary>
		[SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", Justification = "It is used by (de)-serializer")]
		protected TicketEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{}


		/// <summary>Creates a new IRelationPredicateBucket object which contains all relevant information to fetch the related entities of a 1:n relation of this entity.</summary>
		/// <remarks>Only useful in entity fetches.</remarks>
		/// <returns>Ready to use IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoMailOutbox()
		{
			// The name "MailOutbox" must match the navigator registered in the metadata
			// constructor, or the lookup fails at run time.
			return CreateRelationInfoForNavigator("MailOutbox");
		}

		/// <summary>Gets the type safe version of the EntityStaticMetaData object. Used by inheriting classes to access meta-data information.</summary>
		/// <returns> the static meta data object</returns>
		protected override EntityCore<IEntityFields2>.EntityStaticMetaDataBase GetEntityStaticMetaData()
		{
			return _staticMetaData;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		/// <summary>Initializes this object as an empty instance.</summary>
		/// <param name="validator">The custom validator object for this TicketEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields are set before the validator and member setup, which may rely on them.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
				
			OnInitialized();
		}
		
		#region Class Property Declarations
		/// <summary>Gets the static RelationFactory instance which is used to obtain entity relations and predicate expressions.</summary>
		/// <remarks>Used by Linq integration</remarks>
		public static TicketRelations Relations
		{
			get	{ return _relationsFactory; }
		}

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of a 1:n relation.</summary>
		/// <remarks> Used by Linq integration. Map to TicketEntity.PrefetchPathMailOutbox.</remarks>
		/// <returns>IPrefetchPathElement2 ready for use in collection or entity fetches</returns>
		public static IPrefetchPathElement2 PrefetchPathMailOutbox { get { return _staticMetaData.GetPrefetchPathElement("MailOutbox", CommonEntityBase.CreateEntityCollection<MailOutboxEntity>()); } }

		/// <summary>The ID property of the Entity Ticket<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int64 ID
		{
			get { return (System.Int64)GetValue((int)TicketFieldIndex.ID, true); }
			set	{ SetValue((int)TicketFieldIndex.ID, value); }
		}

		/// <summary>The CustomerDBID property of the Entity Ticket<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 CustomerDBID
		{
			get { return (System.Int32)GetValue((int)TicketFieldIndex.CustomerDBID, true); }
			set	{ SetValue((int)TicketFieldIndex.CustomerDBID, value); }
		}

		/// <summary>The OrderDBID property of the Entity Ticket<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 OrderDBID
		{
			get { return (System.Int32)GetValue((int)TicketFieldIndex.OrderDBID, true); }
			set	{ SetValue((int)TicketFieldIndex.OrderDBID, value); }
		}

		/// <summary>The Title property of the Entity Ticket<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String Title
		{
			get { return (System.String)GetValue((int)TicketFieldIndex.Title, true); }
			set	{ SetValue((int)TicketFieldIndex.Title, value); }
		}

		/// <summary>The Status property of the Entity Ticket<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int16 Status
		{
			// Status and Flag are stored as Int16; the meaning of their values is not defined
			// here.
			get { return (System.Int16)GetValue((int)TicketFieldIndex.Status, true); }
			set	{ SetValue((int)TicketFieldIndex.Status, value); }
		}

		/// <summary>The Flag property of the Entity Ticket<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int16 Flag
		{
			get { return (System.Int16)GetValue((int)TicketFieldIndex.Flag, true); }
			set	{ SetValue((int)TicketFieldIndex.Flag, value); }
		}

		/// <summary>The MessageCount property of the Entity Ticket<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int16 MessageCount
		{
			// Int16 caps this count at 32767; larger values cannot be stored.
			get { return (System.Int16)GetValue((int)TicketFieldIndex.MessageCount, true); }
			set	{ SetValue((int)TicketFieldIndex.MessageCount, value); }
		}

		/// <summary>The DateCreated property of the Entity Ticket<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.DateTime DateCreated
		{
			get { return (System.DateTime)GetValue((int)TicketFieldIndex.DateCreated, true); }
			set	{ SetValue((int)TicketFieldIndex.DateCreated, value); }
		}

		/// <summary>The DateLastModified property of the Entity Ticket<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.DateTime DateLastModified
		{
			get { return (System.DateTime)GetValue((int)TicketFieldIndex.DateLastModified, true); }
			set	{ SetValue((int)TicketFieldIndex.DateLastModified, value); }
		}

		/// <summary>The NotesData property of the Entity Ticket<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String NotesData
		{
			get { return (System.String)GetValue((int)TicketFieldIndex.NotesData, true); }
			set	{ SetValue((int)TicketFieldIndex.NotesData, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'MailOutboxEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(MailOutboxEntity))]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual EntityCollection<MailOutboxEntity> MailOutbox
		{
			// Returns an empty collection until the related mails are fetched; "Ticket" names the
			// back-reference on MailOutboxEntity that the collection keeps pointing at this
			// ticket.
			get { return GetOrCreateEntityCollection<MailOutboxEntity, MailOutboxEntityFactory>("Ticket", true, false, ref _mailOutbox); }
		}
		#endregion

		/// <summary>Holds the names of the navigator members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name MailOutbox</summary>
			public static readonly string MailOutbox = "MailOutbox";
		}
		
		/// <summary>
		/// Contains the static meta-data for this entity
		/// </summary>
		protected class TicketEntityStaticMetaData : EntityCore<IEntityFields2>.EntityStaticMetaDataBase
		{
			/// <summary>CTor</summary>
			public TicketEntityStaticMetaData()
			{
				// Type slot 79 must stay unique among entities and match the factory registration.
				SetEntityCoreInfo("TicketEntity", InheritanceHierarchyType.None, false, 79, typeof(TicketEntity), typeof(ElviZa.DAL.FactoryClasses.TicketEntityFactory), false);
				// Registers the MailOutbox navigator: field getter and setter, property, and the
				// relation joined on the TicketDBID of MailOutbox. The 33 refers to
				// MailOutboxEntity's type slot and must match it.
				AddNavigatorMetaData<TicketEntity, EntityCollection<MailOutboxEntity>>("MailOutbox", a => a._mailOutbox, (a, b) => a._mailOutbox = b, a => a.MailOutbox, () => new TicketRelations().MailOutboxEntityUsingTicketDBID, typeof(MailOutboxEntity), 33);
			}
		}
	}
}
