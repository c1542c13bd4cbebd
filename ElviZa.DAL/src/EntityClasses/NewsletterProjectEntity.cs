using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.RelationClasses;
using ElviZa.DAL;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.EntityClasses;

namespace ElviZa.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'NewsletterProject'.<br/><br/></summary>
	[Serializable]
	[DataContract]
	public class NewsletterProjectEntity : CommonEntityBase
	{
		private EntityCollection<NewsletterRecipientEntity> _newsletterRecipient;
		private NewsletterGroupEntity _newsletterGroup;
		private static NewsletterProjectEntityStaticMetaData _staticMetaData = new NewsletterProjectEntityStaticMetaData();
		private static NewsletterProjectRelations _relationsFactory = new NewsletterProjectRelations();

		/// <summary>All names of navigators as defined in the entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name NewsletterGroup</summary>
			public static readonly string NewsletterGroup = "NewsletterGroup";
			/// <summary>Member name NewsletterRecipient</summary>
			public static readonly string NewsletterRecipient = "NewsletterRecipient";
		}

		/// <summary>Static meta-data storage for navigator related information</summary>
		protected class NewsletterProjectEntityStaticMetaData : EntityCore<IEntityFields2>.EntityStaticMetaDataBase
		{
			/// <summary>CTor</summary>
			public NewsletterProjectEntityStaticMetaData()
			{
				// The 40 registered here is this entity's type id. The recipient entity's metadata
				// passes 40 when it points back at the project, so both numbers have to change
				// together.
				SetEntityCoreInfo("NewsletterProjectEntity", InheritanceHierarchyType.None, false, 40, typeof(NewsletterProjectEntity), typeof(NewsletterProjectEntityFactory), false);
				// One-to-many navigator. Its related type id 41 must equal the id the recipient
				// entity registers for itself, and "NewsletterRecipient" is the key used by the
				// relation and prefetch lookups below.
				AddNavigatorMetaData<NewsletterProjectEntity, EntityCollection<NewsletterRecipientEntity>>("NewsletterRecipient", a => a._newsletterRecipient, (a, b) => a._newsletterRecipient = b, a => a.NewsletterRecipient, () => new NewsletterProjectRelations().NewsletterRecipientEntityUsingNewsletterProjectID, typeof(NewsletterRecipientEntity), 41);
				// Many-to-one navigator to the group. NewsletterGroupID is the foreign key synced
				// when the navigator is assigned, and "NewsletterProject" names the navigator on
				// the group side.
				AddNavigatorMetaData<NewsletterProjectEntity, NewsletterGroupEntity>("NewsletterGroup", "NewsletterProject", (a, b) => a._newsletterGroup = b, a => a._newsletterGroup, (a, b) => a.NewsletterGroup = b, StaticNewsletterProjectRelations.NewsletterGroupEntityUsingNewsletterGroupIDStatic, () => new NewsletterProjectRelations().NewsletterGroupEntityUsingNewsletterGroupID, null, new int[] { (int)NewsletterProjectFieldIndex.NewsletterGroupID }, null, true, 39);
			}
		}



		/// <summary> Static ctor</summary>
		static NewsletterProjectEntity()
		{
		}



		/// <summary> CTor</summary>
		public NewsletterProjectEntity()
		{
			// Every constructor except the serialization one runs InitClassEmpty, so hooks and
			// dependency injection always fire.
			InitClassEmpty(null, null);
		}


		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public NewsletterProjectEntity(IEntityFields2 fields)
		{
			InitClassEmpty(null, fields);
		}

				/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this NewsletterProjectEntity</param>
		public NewsletterProjectEntity(IValidator validator)
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for NewsletterProject which data should be fetched into this NewsletterProject object</param>
		public NewsletterProjectEntity(System.Int64 iD) : this(iD, null) 
		{ 
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for NewsletterProject which data should be fetched into this NewsletterProject object</param>
		/// <param name="validator">The custom validator object for this NewsletterProjectEntity</param>
		public NewsletterProjectEntity(System.Int64 iD, IValidator validator)
		{
			InitClassEmpty(validator, null);
			// Assigning ID only sets the primary key after the fields exist. It performs no
			// database read.
			this.ID = iD;

		}

		/// <summary> Protected CTor, for (de)serialization</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		protected NewsletterProjectEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains all relation info required to walk from this object to the related entities via the navigator 'NewsletterRecipient'.</summary>
		/// <returns>Ready to use IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoNewsletterRecipient()
		{
			// The string must equal the navigator name registered in the metadata constructor.
			return CreateRelationInfoForNavigator("NewsletterRecipient");  
		}		
		
		/// <summary>Returns a new IRelationPredicateBucket object which contains all relation info required to walk from this object to the related entity via the navigator 'NewsletterGroup'.</summary>
		/// <returns>Ready to use IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoNewsletterGroup()
		{
			return CreateRelationInfoForNavigator("NewsletterGroup");  
		}		
		


		/// <summary>Gets the static meta-data.</summary>
		protected override EntityCore<IEntityFields2>.EntityStaticMetaDataBase GetEntityStaticMetaData()
		{
			return _staticMetaData;
		}
		

		/// <summary>Initializes members of the entity class. Called by the construction logic</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class empty, which represents the blank entity and is called by the constructors of this class</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A null argument means a fresh field set is created; a non-null one is adopted as is.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			
			InitClassMembers();

			OnInitialized();
		}


		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static NewsletterProjectRelations Relations
		{
			get	{ return _relationsFactory; }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'NewsletterRecipient' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathNewsletterRecipient
		{
			// Each call returns a new element wrapping a new empty collection.
			get { return _staticMetaData.GetPrefetchPathElement("NewsletterRecipient", CommonEntityBase.CreateEntityCollection<NewsletterRecipientEntity>()); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'NewsletterGroup' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathNewsletterGroup
		{
			get { return _staticMetaData.GetPrefetchPathElement("NewsletterGroup", CommonEntityBase.CreateEntityCollection<NewsletterGroupEntity>()); }
		}
		


		/// <summary>The ID property of the Entity NewsletterProject<br/><br/></summary>
		[DataMember]
		public virtual System.Int64 ID
		{
			// The true argument returns the type default for a null value, which keeps the
			// value-type casts in this class from failing.
			get { return (System.Int64)GetValue((int)NewsletterProjectFieldIndex.ID, true); }
			set	{ SetValue((int)NewsletterProjectFieldIndex.ID, value); }
		}

		/// <summary>The Title property of the Entity NewsletterProject<br/><br/></summary>
		[DataMember]
		public virtual System.String Title
		{
			get { return (System.String)GetValue((int)NewsletterProjectFieldIndex.Title, true); }
			set	{ SetValue((int)NewsletterProjectFieldIndex.Title, value); }
		}

		/// <summary>The Descr property of the Entity NewsletterProject<br/><br/></summary>
		[DataMember]
		public virtual System.String Descr
		{
			get { return (System.String)GetValue((int)NewsletterProjectFieldIndex.Descr, true); }
			set	{ SetValue((int)NewsletterProjectFieldIndex.Descr, value); }
		}

		/// <summary>The Comment property of the Entity NewsletterProject<br/><br/></summary>
		[DataMember]
		public virtual System.String Comment
		{
			get { return (System.String)GetValue((int)NewsletterProjectFieldIndex.Comment, true); }
			set	{ SetValue((int)NewsletterProjectFieldIndex.Comment, value); }
		}

		/// <summary>The DateCreated property of the Entity NewsletterProject<br/><br/></summary>
		[DataMember]
		public virtual System.DateTime DateCreated
		{
			get { return (System.DateTime)GetValue((int)NewsletterProjectFieldIndex.DateCreated, true); }
			set	{ SetValue((int)NewsletterProjectFieldIndex.DateCreated, value); }
		}

		/// <summary>The DateLastModified property of the Entity NewsletterProject<br/><br/></summary>
		[DataMember]
		public virtual System.DateTime DateLastModified
		{
			get { return (System.DateTime)GetValue((int)NewsletterProjectFieldIndex.DateLastModified, true); }
			set	{ SetValue((int)NewsletterProjectFieldIndex.DateLastModified, value); }
		}

		/// <summary>The Status property of the Entity NewsletterProject<br/><br/></summary>
		[DataMember]
		public virtual System.Int16 Status
		{
			get { return (System.Int16)GetValue((int)NewsletterProjectFieldIndex.Status, true); }
			set	{ SetValue((int)NewsletterProjectFieldIndex.Status, value); }
		}

		/// <summary>The EnvID property of the Entity NewsletterProject<br/><br/></summary>
		[DataMember]
		public virtual System.Int32 EnvID
		{
			get { return (System.Int32)GetValue((int)NewsletterProjectFieldIndex.EnvID, true); }
			set	{ SetValue((int)NewsletterProjectFieldIndex.EnvID, value); }
		}

		/// <summary>The DBUserID property of the Entity NewsletterProject<br/><br/></summary>
		[DataMember]
		public virtual System.Int32 DBUserID
		{
			get { return (System.Int32)GetValue((int)NewsletterProjectFieldIndex.DBUserID, true); }
			set	{ SetValue((int)NewsletterProjectFieldIndex.DBUserID, value); }
		}

		/// <summary>The AppUserID property of the Entity NewsletterProject<br/><br/></summary>
		[DataMember]
		public virtual System.Int32 AppUserID
		{
			get { return (System.Int32)GetValue((int)NewsletterProjectFieldIndex.AppUserID, true); }
			set	{ SetValue((int)NewsletterProjectFieldIndex.AppUserID, value); }
		}

		/// <summary>The Subject property of the Entity NewsletterProject<br/><br/></summary>
		[DataMember]
		public virtual System.String Subject
		{
			get { return (System.String)GetValue((int)NewsletterProjectFieldIndex.Subject, true); }
			set	{ SetValue((int)NewsletterProjectFieldIndex.Subject, value); }
		}

		/// <summary>The BodyPlain property of the Entity NewsletterProject<br/><br/></summary>
		[DataMember]
		public virtual System.String BodyPlain
		{
			get { return (System.String)GetValue((int)NewsletterProjectFieldIndex.BodyPlain, true); }
			set	{ SetValue((int)NewsletterProjectFieldIndex.BodyPlain, value); }
		}

		/// <summary>The BodyHtml property of the Entity NewsletterProject<br/><br/></summary>
		[DataMember]
		public virtual System.String BodyHtml
		{
			get { return (System.String)GetValue((int)NewsletterProjectFieldIndex.BodyHtml, true); }
			set	{ SetValue((int)NewsletterProjectFieldIndex.BodyHtml, value); }
		}

		/// <summary>The Data property of the Entity NewsletterProject<br/><br/></summary>
		[DataMember]
		public virtual System.String Data
		{
			get { return (System.String)GetValue((int)NewsletterProjectFieldIndex.Data, true); }
			set	{ SetValue((int)NewsletterProjectFieldIndex.Data, value); }
		}

		/// <summary>The RecipientFilter property of the Entity NewsletterProject<br/><br/></summary>
		[DataMember]
		public virtual System.String RecipientFilter
		{
			get { return (System.String)GetValue((int)NewsletterProjectFieldIndex.RecipientFilter, true); }
			set	{ SetValue((int)NewsletterProjectFieldIndex.RecipientFilter, value); }
		}

		/// <summary>The EmailAccountSender property of the Entity NewsletterProject<br/><br/></summary>
		[DataMember]
		public virtual System.String EmailAccountSender
		{
			get { return (System.String)GetValue((int)NewsletterProjectFieldIndex.EmailAccountSender, true); }
			set	{ SetValue((int)NewsletterProjectFieldIndex.EmailAccountSender, value); }
		}

		/// <summary>The Flag property of the Entity NewsletterProject<br/><br/></summary>
		[DataMember]
		public virtual System.Int16 Flag
		{
			get { return (System.Int16)GetValue((int)NewsletterProjectFieldIndex.Flag, true); }
			set	{ SetValue((int)NewsletterProjectFieldIndex.Flag, value); }
		}

		/// <summary>The NewsletterGroupID property of the Entity NewsletterProject<br/><br/></summary>
		[DataMember]
		public virtual System.Int64 NewsletterGroupID
		{
			// Foreign key to NewsletterGroup. It is kept in step when the NewsletterGroup
			// navigator is assigned.
			get { return (System.Int64)GetValue((int)NewsletterProjectFieldIndex.NewsletterGroupID, true); }
			set	{ SetValue((int)NewsletterProjectFieldIndex.NewsletterGroupID, value); }
		}

		/// <summary>Gets the collection of related entities of type 'NewsletterRecipientEntity', created on first access.<br/><br/></summary>
		[DataMember]
		[TypeContainedAttribute(typeof(NewsletterRecipientEntity))]
		public virtual EntityCollection<NewsletterRecipientEntity> NewsletterRecipient
		{
			// Created lazily on first read and then kept in the field, so this getter never
			// returns null. "NewsletterProject" is the reverse navigator on each recipient.
			get { return GetOrCreateEntityCollection<NewsletterRecipientEntity, NewsletterRecipientEntityFactory>("NewsletterProject", true, false, ref _newsletterRecipient); }
		}

		/// <summary>Gets / sets related entity of type 'NewsletterGroupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(true)]
		[DataMember]
		public virtual NewsletterGroupEntity NewsletterGroup
		{
			// Null until the group is fetched or assigned; reading it never triggers a load.
			get { return _newsletterGroup; }
			// Assignment goes through the framework so that NewsletterGroupID and the group's own
			// side stay consistent.
			set { SetSingleRelatedEntityNavigator(value, "NewsletterGroup"); }
		}

		/// <summary>True once every recipient of the project has its sent date (the protocol of ElviZa's newsletter sending); a project without recipients is not finished.</summary>
		public virtual bool SendIsFinished
		{
			get { return this.NewsletterRecipient.Count > 0 && System.Linq.Enumerable.All(this.NewsletterRecipient, r => r.DateSent != default(DateTime)); }
		}

		/// <summary>The older generation's name of the project's mail content (ElviZa EmailContentPane): the HTML body.</summary>
		public virtual System.String NewsContent
		{
			get { return this.BodyHtml; }
			set { this.BodyHtml = value; }
		}

		/// <summary>The older generation's name of the project's key (ElviZa GlobalRecipientsGroupPane).</summary>
		public virtual System.Int64 NewsletterProjectId
		{
			get { return this.ID; }
		}

		/// <summary>The older generation's sending state (ElviZa SummaryPane): a project may be sent until its send is finished.</summary>
		public virtual bool MayBeSend
		{
			get { return !this.SendIsFinished; }
		}

		/// <summary>The older generation's blind-copy address of the newsletter (ElviZa SummaryPane). No column of this DAL holds it: kept in memory.</summary>
		public virtual System.String NewsLetterBCC { get; set; }

		/// <summary>The older generation's chosen article list of the project (ElviZa SummaryPane). No column of this DAL holds it: kept in memory.</summary>
		public virtual System.String ArticleList { get; set; }

		/// <summary>The older generation's saved article filter of the project (ElviZa StockItemPane); no column: held in memory.</summary>
		public virtual System.String ArticleFilter { get; set; }
	}
}
