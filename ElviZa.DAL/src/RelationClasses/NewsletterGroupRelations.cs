using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL.HelperClasses;

namespace ElviZa.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: NewsletterGroup. </summary>
	public class NewsletterGroupRelations: RelationFactory
	{
		/// <summary>Returns a new IEntityRelation object, between NewsletterGroupEntity and NewsletterBlockEntity over the 1:n relation they have, using the relation between the fields:
		/// NewsletterGroup.ID - NewsletterBlock.NewsletterGroupID (1:n)
		/// </summary>
		public virtual IEntityRelation NewsletterBlockEntityUsingNewsletterGroupID
		{
			// This is the inverse of the block-to-group relation and uses the same field pair.
			get
			{
				// An empty navigator name means no property on the group entity exposes its
				// blocks.
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "", true, new EntityField2[] { NewsletterGroupFields.ID, NewsletterBlockFields.NewsletterGroupID });
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between NewsletterGroupEntity and NewsletterProjectEntity over the 1:n relation they have, using the relation between the fields:
		/// NewsletterGroup.ID - NewsletterProject.NewsletterGroupID (1:n)
		/// </summary>
		public virtual IEntityRelation NewsletterProjectEntityUsingNewsletterGroupID
		{
			// Projects also reference a group directly, so a group reaches projects both through
			// this relation and through its blocks.
			get
			{
				// Only the project collection has a named navigator, "NewsletterProject", on the
				// group.
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "NewsletterProject", true, new EntityField2[] { NewsletterGroupFields.ID, NewsletterProjectFields.NewsletterGroupID });
			}
		}
	}

	/// <summary>Used to resolve relations at runtime, especially useful for DataBinding. Runtime equivalent of the RelationCollection subclasses available in code.</summary>
	internal static class StaticNewsletterGroupRelations
	{
		/// <summary>CTor.</summary>
		static StaticNewsletterGroupRelations()
		{
		}

		/// <summary>Returns the IEntityRelation object for the 1:n relation to NewsletterBlock Entity</summary>
		internal static readonly IEntityRelation NewsletterBlockEntityUsingNewsletterGroupIDStatic = new NewsletterGroupRelations().NewsletterBlockEntityUsingNewsletterGroupID;
		/// <summary>Returns the IEntityRelation object for the 1:n relation to NewsletterProject Entity</summary>
		internal static readonly IEntityRelation NewsletterProjectEntityUsingNewsletterGroupIDStatic = new NewsletterGroupRelations().NewsletterProjectEntityUsingNewsletterGroupID;
	}
}
