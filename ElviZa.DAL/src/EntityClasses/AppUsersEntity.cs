///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.5
// Code is generated on: 
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////

using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using ElviZa.DAL;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'AppUsers'.<br/><br/></summary>
	[Serializable]
	[DataContract]
	public partial class AppUsersEntity : CommonEntityBase
	{
		#region Class Member Declarations
		/// <summary>
		/// This field stays null until the History getter first creates the collection.
		/// </summary>
		private EntityCollection<HistoryEntity> _history;
		/// <summary>
		/// This field stays null until the NewsletterProject getter first creates the collection.
		/// </summary>
		private EntityCollection<NewsletterProjectEntity> _newsletterProject;
		/// <summary>
		/// Created during type initialization. Its constructor registers both navigators, so the
		/// navigator names used below are resolvable from the start.
		/// </summary>
		private static AppUsersEntityStaticMetaData _staticMetaData = new AppUsersEntityStaticMetaData();
		private static AppUsersRelations _relationsFactory = new AppUsersRelations();

		/// <summary>All names of fields mapped onto a relation. Usable for MemberOf predicates on EntityCollections</summary>
		public static class MemberNames
			{
			/// <summary>Member name History</summary>
			public static readonly string History = "History";
			/// <summary>Member name NewsletterProject</summary>
			public static readonly string NewsletterProject = "NewsletterProject";

			}
		#endregion

		/// <summary> Static CTor. Is executed before the first instance creation </summary>
		static AppUsersEntity()
		{
		}
		
		/// <summary> CTor</summary>
		public AppUsersEntity()
		{
			// A new entity with a fresh field set and no validator.
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public AppUsersEntity(IEntityFields2 fields)
		{
			// Null fields fall back to CreateFields().
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this AppUsersEntity</param>
		public AppUsersEntity(IValidator validator)
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="iD">PK value for AppUsers which data should be fetched into this AppUsers object</param>
		public AppUsersEntity(System.Int32 iD) : this(iD, null)
		{
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for AppUsers which data should be fetched into this AppUsers object</param>
		/// <param name="validator">The custom validator object for this AppUsersEntity</param>
		public AppUsersEntity(System.Int32 iD, IValidator validator)
		{
			// InitClassEmpty must run first, because ID is written into the field set it creates.
			InitClassEmpty(validator, null);
			// Only the primary key is assigned. No data is fetched into the entity by this
			// constructor.
			this.ID = iD;
		}

		/// <summary> Private CTor for deserialization</summary>
		protected AppUsersEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		
		/// <summary>Retrieves the related entity of type 'HistoryEntity' which points to this entity.</summary>
		/// <returns>A filter based on the predicates if specified</returns>
		public virtual IRelationPredicateBucket GetRelationInfoHistory() { return CreateRelationInfoForNavigator("History"); }

		/// <summary>Retrieves the related entity of type 'NewsletterProjectEntity' which points to this entity.</summary>
		/// <returns>A filter based on the predicates if specified</returns>
		public virtual IRelationPredicateBucket GetRelationInfoNewsletterProject() { return CreateRelationInfoForNavigator("NewsletterProject"); }

		/// <summary>Gets the single instance of the Sd.Llblgen.Pro.ORMSupportClasses.LowLevelHelperclasses.IEntityStaticMetaData object for this type in the inheritance hierarchy. Is used to satisfy calls to the StaticEntityMetaData Property in the base class.</summary>
		/// <returns>Static Metadata implementation for this entity type</returns>
		protected override EntityStaticMetaDataBase GetEntityStaticMetaData()
		{
			// One metadata instance is shared by all AppUsersEntity objects.
			return _staticMetaData;
		}
		
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this AppUsersEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The field set and validator are assigned before InitClassMembers, so dependency
			// injection and the completion hook see a fully set up entity.
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}


		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static AppUsersRelations Relations
		{
			get	{ return _relationsFactory; }
		}

		/// <summary>Returns a PrefetchPathElement instance for navigator property 'History' which can be used for eager loading of related data.<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathHistory
		{
			get
			{
				// The name "History" must match the navigator registered in
				// AppUsersEntityStaticMetaData. Each read of this property builds a new prefetch
				// element and collection.
				return _staticMetaData.GetPrefetchPathElement("History", (IEntityCollection2)CommonEntityBase.CreateEntityCollection<HistoryEntity>());
			}
		}

		/// <summary>Returns a PrefetchPathElement instance for navigator property 'NewsletterProject' which can be used for eager loading of related data.<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathNewsletterProject
		{
			get
			{
				// The name "NewsletterProject" must match the navigator registered in
				// AppUsersEntityStaticMetaData. Each read of this property builds a new prefetch
				// element and collection.
				return _staticMetaData.GetPrefetchPathElement("NewsletterProject", (IEntityCollection2)CommonEntityBase.CreateEntityCollection<NewsletterProjectEntity>());
			}
		}

		/// <summary>The ID property of the Entity AppUsers<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AppUsers"."ID".<br/>
		/// Primary key.</remarks>
		[DataMember]
		public virtual System.Int32 ID
		{
			get { return (System.Int32)GetValue((int)AppUsersFieldIndex.ID, true); }
			set	{ SetValue((int)AppUsersFieldIndex.ID, value); }
		}

		/// <summary>The Username property of the Entity AppUsers<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AppUsers"."Username".<br/></remarks>
		[DataMember]
		public virtual System.String Username
		{
			get { return (System.String)GetValue((int)AppUsersFieldIndex.Username, true); }
			set	{ SetValue((int)AppUsersFieldIndex.Username, value); }
		}

		/// <summary>The Password property of the Entity AppUsers<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AppUsers"."Password".<br/></remarks>
		[DataMember]
		public virtual System.String Password
		{
			get { return (System.String)GetValue((int)AppUsersFieldIndex.Password, true); }
			set	{ SetValue((int)AppUsersFieldIndex.Password, value); }
		}

		/// <summary>The IsAdmin property of the Entity AppUsers<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AppUsers"."IsAdmin".<br/></remarks>
		[DataMember]
		public virtual System.Boolean IsAdmin
		{
			get { return (System.Boolean)GetValue((int)AppUsersFieldIndex.IsAdmin, true); }
			set	{ SetValue((int)AppUsersFieldIndex.IsAdmin, value); }
		}

		/// <summary>The Data property of the Entity AppUsers<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AppUsers"."Data".<br/></remarks>
		[DataMember]
		public virtual System.String Data
		{
			get { return (System.String)GetValue((int)AppUsersFieldIndex.Data, true); }
			set	{ SetValue((int)AppUsersFieldIndex.Data, value); }
		}

		/// <summary>The LastLogin property of the Entity AppUsers<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AppUsers"."LastLogin".<br/></remarks>
		[DataMember]
		public virtual System.DateTime LastLogin
		{
			get { return (System.DateTime)GetValue((int)AppUsersFieldIndex.LastLogin, true); }
			set	{ SetValue((int)AppUsersFieldIndex.LastLogin, value); }
		}

		/// <summary>The Email property of the Entity AppUsers<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AppUsers"."Email".<br/></remarks>
		[DataMember]
		public virtual System.String Email
		{
			get { return (System.String)GetValue((int)AppUsersFieldIndex.Email, true); }
			set	{ SetValue((int)AppUsersFieldIndex.Email, value); }
		}

		/// <summary>The Fullname property of the Entity AppUsers<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AppUsers"."Fullname".<br/></remarks>
		[DataMember]
		public virtual System.String Fullname
		{
			get { return (System.String)GetValue((int)AppUsersFieldIndex.Fullname, true); }
			set	{ SetValue((int)AppUsersFieldIndex.Fullname, value); }
		}

		/// <summary>The LastModified property of the Entity AppUsers<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AppUsers"."LastModified".<br/></remarks>
		[DataMember]
		public virtual System.DateTime LastModified
		{
			get { return (System.DateTime)GetValue((int)AppUsersFieldIndex.LastModified, true); }
			set	{ SetValue((int)AppUsersFieldIndex.LastModified, value); }
		}

		/// <summary>The IsActive property of the Entity AppUsers<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AppUsers"."IsActive".<br/></remarks>
		[DataMember]
		public virtual System.Boolean IsActive
		{
			get { return (System.Boolean)GetValue((int)AppUsersFieldIndex.IsActive, true); }
			set	{ SetValue((int)AppUsersFieldIndex.IsActive, value); }
		}

		/// <summary>The LoginMessage property of the Entity AppUsers<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AppUsers"."LoginMessage".<br/></remarks>
		[DataMember]
		public virtual System.String LoginMessage
		{
			get { return (System.String)GetValue((int)AppUsersFieldIndex.LoginMessage, true); }
			set	{ SetValue((int)AppUsersFieldIndex.LoginMessage, value); }
		}

		/// <summary>The FailedLoginCount property of the Entity AppUsers<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AppUsers"."FailedLoginCount".<br/></remarks>
		[DataMember]
		public virtual System.Int16 FailedLoginCount
		{
			// An Int16 holds at most 32767.
			get { return (System.Int16)GetValue((int)AppUsersFieldIndex.FailedLoginCount, true); }
			set	{ SetValue((int)AppUsersFieldIndex.FailedLoginCount, value); }
		}

		/// <summary>The Comment property of the Entity AppUsers<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AppUsers"."Comment".<br/></remarks>
		[DataMember]
		public virtual System.String Comment
		{
			get { return (System.String)GetValue((int)AppUsersFieldIndex.Comment, true); }
			set	{ SetValue((int)AppUsersFieldIndex.Comment, value); }
		}

		/// <summary>Gets / sets related entity of type 'HistoryEntity' which has a to-n relation with this entity. (one-to-many)<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(HistoryEntity))]
		[DataMember]
		public virtual EntityCollection<HistoryEntity> History
		{
			// The collection is created on first access and cached in _history, so later reads
			// return the same instance. "AppUser" is passed here as the related navigator name on
			// the HistoryEntity side.
			get	{ return GetOrCreateEntityCollection<HistoryEntity, HistoryEntityFactory>("AppUser", true, false, ref _history); }
		}

		/// <summary>Gets / sets related entity of type 'NewsletterProjectEntity' which has a to-n relation with this entity. (one-to-many)<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(NewsletterProjectEntity))]
		[DataMember]
		public virtual EntityCollection<NewsletterProjectEntity> NewsletterProject
		{
			// Here an empty related navigator name is passed, unlike in History. The collection is
			// otherwise lazily created and cached in _newsletterProject.
			get	{ return GetOrCreateEntityCollection<NewsletterProjectEntity, NewsletterProjectEntityFactory>("", false, false, ref _newsletterProject); }
		}


		/// <summary>The AutoLoggedIn property of the Entity AppUsers</summary>
		public virtual System.Boolean AutoLoggedIn
		{
			get { return (System.Boolean)GetValue((int)AppUsersFieldIndex.AutoLoggedIn, true); }
			set { SetValue((int)AppUsersFieldIndex.AutoLoggedIn, value); }
		}

		/// <summary>The SuperAdmin property of the Entity AppUsers</summary>
		public virtual System.Boolean SuperAdmin
		{
			get { return (System.Boolean)GetValue((int)AppUsersFieldIndex.SuperAdmin, true); }
			set { SetValue((int)AppUsersFieldIndex.SuperAdmin, value); }
		}

		/// <summary>The UseMultifactorAuthentication property of the Entity AppUsers</summary>
		public virtual System.Boolean UseMultifactorAuthentication
		{
			get { return (System.Boolean)GetValue((int)AppUsersFieldIndex.UseMultifactorAuthentication, true); }
			set { SetValue((int)AppUsersFieldIndex.UseMultifactorAuthentication, value); }
		}


		/// <summary>The ShouldChangePassword property of the Entity AppUsers</summary>
		public virtual System.Boolean ShouldChangePassword
		{
			get { return (System.Boolean)GetValue((int)AppUsersFieldIndex.ShouldChangePassword, true); }
			set { SetValue((int)AppUsersFieldIndex.ShouldChangePassword, value); }
		}

		/// <summary>Represents the static meta data for the entity/</summary>
		protected class AppUsersEntityStaticMetaData : EntityStaticMetaDataBase
		{
			public AppUsersEntityStaticMetaData()
			{
				base.SetEntityCoreInfo("AppUsersEntity", InheritanceHierarchyType.None, false, (int)ElviZa.DAL.EntityType.AppUsersEntity, typeof(AppUsersEntity), typeof(AppUsersEntityFactory), false);
				// The History navigator is joined through the HistoryEntityUsingAppUserDBID
				// relation. The getter and setter lambdas give the framework access to the private
				// _history field.
				base.AddNavigatorMetaData<AppUsersEntity, EntityCollection<HistoryEntity>>("History", a => a._history, (a, b) => a._history = b, a => a.History, () => new AppUsersRelations().HistoryEntityUsingAppUserDBID, typeof(HistoryEntity), (int)ElviZa.DAL.EntityType.HistoryEntity);
				// The NewsletterProject navigator is joined through the
				// NewsletterProjectEntityUsingAppUserID relation. The names registered here must
				// match the strings used by the prefetch paths and by GetRelationInfo.
				base.AddNavigatorMetaData<AppUsersEntity, EntityCollection<NewsletterProjectEntity>>("NewsletterProject", a => a._newsletterProject, (a, b) => a._newsletterProject = b, a => a.NewsletterProject, () => new AppUsersRelations().NewsletterProjectEntityUsingAppUserID, typeof(NewsletterProjectEntity), (int)ElviZa.DAL.EntityType.NewsletterProjectEntity);

			}
		}
	}
}
