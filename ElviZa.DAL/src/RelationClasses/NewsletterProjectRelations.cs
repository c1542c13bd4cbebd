using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL.HelperClasses;

namespace ElviZa.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: NewsletterProject. </summary>
	public class NewsletterProjectRelations: RelationFactory
	{
		/// <summary>Returns a new IEntityRelation object, between NewsletterProjectEntity and NewsletterBlockEntity over the 1:n relation they have, using the relation between the fields: NewsletterProject.ID - NewsletterBlock.NewsletterProjectID</summary>
		public virtual IEntityRelation NewsletterBlockEntityUsingNewsletterProjectID
		{
			// The empty name means this relation maps to no navigator on the project side, so it
			// can join but not drive prefetching by name. The true flag marks the ID side as the
			// primary key end of the 1:n relation.
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "", true, new[]{ NewsletterProjectFields.ID, NewsletterBlockFields.NewsletterProjectID }); }
		}
		/// <summary>Returns a new IEntityRelation object, between NewsletterProjectEntity and NewsletterRecipientEntity over the 1:n relation they have, using the relation between the fields: NewsletterProject.ID - NewsletterRecipient.NewsletterProjectID</summary>
		public virtual IEntityRelation NewsletterRecipientEntityUsingNewsletterProjectID
		{
			// The name "NewsletterRecipient" ties this relation to the navigator of that name.
			// Renaming either side alone breaks prefetch paths built from it.
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "NewsletterRecipient", true, new[]{ NewsletterProjectFields.ID, NewsletterRecipientFields.NewsletterProjectID }); }
		}
		/// <summary>Returns a new IEntityRelation object, between NewsletterProjectEntity and AppUsersEntity over the m:1 relation they have, using the relation between the fields: NewsletterProject.AppUserID - AppUsers.ID</summary>
		public virtual IEntityRelation AppUsersEntityUsingAppUserID
		{
			// For m:1 relations the primary key field (AppUsers.ID) comes first in the array and
			// the foreign key second. The false flag marks that this entity holds the foreign key,
			// not the primary key.
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "", false, new[]{ AppUsersFields.ID, NewsletterProjectFields.AppUserID }); }
		}
		/// <summary>Returns a new IEntityRelation object, between NewsletterProjectEntity and EbayuserEntity over the m:1 relation they have, using the relation between the fields: NewsletterProject.DBUserID - Ebayuser.ID</summary>
		public virtual IEntityRelation EbayuserEntityUsingDBUserID
		{
			// DBUserID points at Ebayuser, not AppUsers, so a project can be joined to two
			// different user tables at once.
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "", false, new[]{ EbayuserFields.ID, NewsletterProjectFields.DBUserID }); }
		}
		/// <summary>Returns a new IEntityRelation object, between NewsletterProjectEntity and NewsletterGroupEntity over the m:1 relation they have, using the relation between the fields: NewsletterProject.NewsletterGroupID - NewsletterGroup.ID</summary>
		public virtual IEntityRelation NewsletterGroupEntityUsingNewsletterGroupID
		{
			// Only this m:1 relation carries a navigator name, so only the group can be fetched
			// along with a project by name.
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "NewsletterGroup", false, new[]{ NewsletterGroupFields.ID, NewsletterProjectFields.NewsletterGroupID }); }
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-useable statically.</summary>
	internal static class StaticNewsletterProjectRelations
	{
		/// <summary>
		/// Each field creates a throwaway factory and keeps one relation instance, which is shared
		/// by every caller from then on.
		/// </summary>
		internal static readonly IEntityRelation NewsletterBlockEntityUsingNewsletterProjectIDStatic = new NewsletterProjectRelations().NewsletterBlockEntityUsingNewsletterProjectID;
		internal static readonly IEntityRelation NewsletterRecipientEntityUsingNewsletterProjectIDStatic = new NewsletterProjectRelations().NewsletterRecipientEntityUsingNewsletterProjectID;
		internal static readonly IEntityRelation AppUsersEntityUsingAppUserIDStatic = new NewsletterProjectRelations().AppUsersEntityUsingAppUserID;
		internal static readonly IEntityRelation EbayuserEntityUsingDBUserIDStatic = new NewsletterProjectRelations().EbayuserEntityUsingDBUserID;
		/// <summary>
		/// The static field initializers run in textual order before the empty static constructor.
		/// The explicit constructor stops the type from being marked beforefieldinit, so the fields
		/// are set on first access.
		/// </summary>
		internal static readonly IEntityRelation NewsletterGroupEntityUsingNewsletterGroupIDStatic = new NewsletterProjectRelations().NewsletterGroupEntityUsingNewsletterGroupID;

		/// <summary>CTor</summary>
		static StaticNewsletterProjectRelations()
		{
		}
	}
}
