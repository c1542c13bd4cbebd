using System;
using System.Linq.Expressions;
using System.Runtime.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;

using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.RelationClasses;
using ElviZa.DAL.HelperClasses;

namespace ElviZa.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'NewsletterGroup'.<br/><br/></summary>
	[Serializable]
	[System.Runtime.Serialization.DataContractAttribute()]
	public class NewsletterGroupEntity : CommonEntityBase
	{
		/// <summary>
		/// Backing store for the NewsletterProject navigator; it stays null until
		/// GetOrCreateEntityCollection or the runtime's navigator setter assigns it.
		/// </summary>
		private EntityCollection<NewsletterProjectEntity> _newsletterProject;
		/// <summary>
		/// The static metadata also holds the NewsletterProject navigator definition, so it must be
		/// built before any prefetch path is requested.
		/// </summary>
		private static NewsletterGroupEntityStaticMetaData _staticMetaData = new NewsletterGroupEntityStaticMetaData();
		private static NewsletterGroupRelations _relationsFactory = new NewsletterGroupRelations();

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			/// <summary>Member name NewsletterProject</summary>
			public static readonly string NewsletterProject = "NewsletterProject";
		}

		/// <summary>Static meta-data storage for navigator related information.</summary>
		protected class NewsletterGroupEntityStaticMetaData : EntityStaticMetaDataBase
		{
			public NewsletterGroupEntityStaticMetaData()
			{
				SetEntityCoreInfo("NewsletterGroupEntity", InheritanceHierarchyType.None, false, (int)ElviZa.DAL.EntityType.NewsletterGroupEntity, typeof(NewsletterGroupEntity), typeof(NewsletterGroupEntityFactory), false);
				// The navigator name "NewsletterProject" must match MemberNames.NewsletterProject,
				// the string used by GetRelationInfoNewsletterProject and the prefetch path
				// lookup; the delegates give the runtime read and write access to the private
				// backing field.
				AddNavigatorMetaData<NewsletterGroupEntity, EntityCollection<NewsletterProjectEntity>>("NewsletterProject", a => a._newsletterProject, (a, b) => a._newsletterProject = b, a => a.NewsletterProject, () => new NewsletterGroupRelations().NewsletterProjectEntityUsingNewsletterGroupID, typeof(NewsletterProjectEntity), (int)ElviZa.DAL.EntityType.NewsletterProjectEntity);
			}
		}

		/// <summary>CTor</summary>
		public NewsletterGroupEntity()
		{
			// A new group starts with no related projects loaded; the collection is created lazily
			// on first access.
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public NewsletterGroupEntity(IEntityFields2 fields)
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this NewsletterGroupEntity</param>
		public NewsletterGroupEntity(IValidator validator)
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>CTor</summary>
		/// <param name="iD">PK value for NewsletterGroup which data should be fetched into this NewsletterGroup object</param>
		public NewsletterGroupEntity(System.Int64 iD):
			this(iD, null)
		{
		}

		/// <summary>CTor</summary>
		/// <param name="iD">PK value for NewsletterGroup which data should be fetched into this NewsletterGroup object</param>
		/// <param name="validator">The custom validator object for this NewsletterGroupEntity</param>
		public NewsletterGroupEntity(System.Int64 iD, IValidator validator)
		{
			// Fields must exist before the key is assigned, hence initialization first.
			InitClassEmpty(validator, null);
			this.ID = iD;
		}

        /// <summary>Protected CTor for deserialization</summary>
        protected NewsletterGroupEntity(SerializationInfo info, StreamingContext context) : base(info, context)
        {
		}
		/// <summary>Returns a new IRelationPredicateBucket object which contains the information for the NewsletterProject navigator.</summary>
		/// <returns>ready to use IRelationPredicateBucket.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoNewsletterProject()
		{
			// Builds a filter from the navigator's registered relation, so a fetch with it returns
			// the projects whose NewsletterGroupID equals this group's ID.
			return CreateRelationInfoForNavigator("NewsletterProject");
		}

		/// <summary>Gets the static meta data of this entity.</summary>
		protected override EntityStaticMetaDataBase GetEntityStaticMetaData()
		{
			return _staticMetaData;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this NewsletterGroupEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are kept as they are; only null triggers CreateFields.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Class members initialize after fields and validator are in place so hooks can read
			// them.
			InitClassMembers();
			OnInitialized();
		}


		/// <summary>Gets the Relations object which contains a collection of all relations the entity NewsletterGroupEntity has.</summary>
		public static NewsletterGroupRelations Relations { get { return _relationsFactory; } }

		/// <summary>Gets prefetch path which is preconfigured for a specific fetch path situation.</summary>
		public static IPrefetchPathElement2 PrefetchPathNewsletterProject { get { return _staticMetaData.GetPrefetchPathElement("NewsletterProject", CommonEntityBase.CreateEntityCollection<NewsletterProjectEntity>()); } }
		/// <summary>Gets / sets the ID field.</summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int64 ID
		{
			// A DateTime or Int64 field holding null would make these casts throw, since the
			// properties are non-nullable.
			get { return (System.Int64)GetValue((int)NewsletterGroupFieldIndex.ID, true); }
			set { SetValue((int)NewsletterGroupFieldIndex.ID, value); }		}

		/// <summary>Gets / sets the Name field.</summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String Name
		{
			get { return (System.String)GetValue((int)NewsletterGroupFieldIndex.Name, true); }
			set { SetValue((int)NewsletterGroupFieldIndex.Name, value); }		}

		/// <summary>Gets / sets the Descr field.</summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String Descr
		{
			get { return (System.String)GetValue((int)NewsletterGroupFieldIndex.Descr, true); }
			set { SetValue((int)NewsletterGroupFieldIndex.Descr, value); }		}

		/// <summary>Gets / sets the Comment field.</summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String Comment
		{
			get { return (System.String)GetValue((int)NewsletterGroupFieldIndex.Comment, true); }
			set { SetValue((int)NewsletterGroupFieldIndex.Comment, value); }		}

		/// <summary>Gets / sets the DateCreated field.</summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.DateTime DateCreated
		{
			// DateCreated and DateLastModified are plain DateTime values; this class neither fills
			// nor updates them.
			get { return (System.DateTime)GetValue((int)NewsletterGroupFieldIndex.DateCreated, true); }
			set { SetValue((int)NewsletterGroupFieldIndex.DateCreated, value); }		}

		/// <summary>Gets / sets the DateLastModified field.</summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.DateTime DateLastModified
		{
			get { return (System.DateTime)GetValue((int)NewsletterGroupFieldIndex.DateLastModified, true); }
			set { SetValue((int)NewsletterGroupFieldIndex.DateLastModified, value); }		}

		/// <summary>Gets / sets the RecipientFilter field.</summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String RecipientFilter
		{
			// RecipientFilter and ProductFilter are stored as opaque strings; this class does not
			// parse them.
			get { return (System.String)GetValue((int)NewsletterGroupFieldIndex.RecipientFilter, true); }
			set { SetValue((int)NewsletterGroupFieldIndex.RecipientFilter, value); }		}

		/// <summary>Gets / sets the ProductFilter field.</summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String ProductFilter
		{
			get { return (System.String)GetValue((int)NewsletterGroupFieldIndex.ProductFilter, true); }
			set { SetValue((int)NewsletterGroupFieldIndex.ProductFilter, value); }		}

		/// <summary>Gets the EntityCollection with the related entities of type 'NewsletterProjectEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, returns an empty EntityCollection.</summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		[TypeContainedAttribute(typeof(NewsletterProjectEntity))]
		public virtual EntityCollection<NewsletterProjectEntity> NewsletterProject { get { return GetOrCreateEntityCollection<NewsletterProjectEntity, NewsletterProjectEntityFactory>("NewsletterGroup", true, false, ref _newsletterProject);  } }

		/// <summary>The older generation's link of a group to its project (ElviZa GlobalRecipientsGroupPane); this DAL links the other way (NewsletterProjectEntity.NewsletterGroupID), so it is held in memory only.</summary>
		public virtual System.Int64 NewsletterProjectId { get; set; }

		/// <summary>The older generation's link of a group to its saved recipient filter (ElviZa FAddRecipientsGroupPane); this DAL keeps the filter on the group (RecipientFilter), so the link is the group itself.</summary>
		public virtual NewsletterGroupEntity FilterReceivers { get { return this; } }

		/// <summary>The older generation's flag of the groups its newsletter window lists (ElviZa FNewsletterSystem); no column: held in memory.</summary>
		public virtual System.Boolean System { get; set; }
	}
}
