using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL.HelperClasses;

namespace ElviZa.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: NewsletterBlock. </summary>
	public class NewsletterBlockRelations: RelationFactory
	{
		/// <summary>Returns a new IEntityRelation object, between NewsletterBlockEntity and NewsletterGroupEntity over the m:1 relation they have, using the relation between the fields:
		/// NewsletterGroup.ID - NewsletterBlock.NewsletterGroupID (m:1)
		/// </summary>
		public virtual IEntityRelation NewsletterGroupEntityUsingNewsletterGroupID
		{
			// A block belongs to one group and, separately, to one project.
			get
			{
				// An empty navigator name means no property on the block entity is bound to the
				// group relation.
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "", false, new EntityField2[] { NewsletterGroupFields.ID, NewsletterBlockFields.NewsletterGroupID });
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between NewsletterBlockEntity and NewsletterProjectEntity over the m:1 relation they have, using the relation between the fields:
		/// NewsletterProject.ID - NewsletterBlock.NewsletterProjectID (m:1)
		/// </summary>
		public virtual IEntityRelation NewsletterProjectEntityUsingNewsletterProjectID
		{
			// The project link is independent of the group link, since both are plain foreign keys
			// on the block.
			get
			{
				// An empty navigator name means no property on the block entity is bound to the
				// project relation.
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "", false, new EntityField2[] { NewsletterProjectFields.ID, NewsletterBlockFields.NewsletterProjectID });
			}
		}
	}

	/// <summary>Used to resolve relations at runtime, especially useful for DataBinding. Runtime equivalent of the RelationCollection subclasses available in code.</summary>
	internal static class StaticNewsletterBlockRelations
	{
		/// <summary>CTor.</summary>
		static StaticNewsletterBlockRelations()
		{
		}

		/// <summary>Returns the IEntityRelation object for the m:1 relation to NewsletterGroup Entity</summary>
		internal static readonly IEntityRelation NewsletterGroupEntityUsingNewsletterGroupIDStatic = new NewsletterBlockRelations().NewsletterGroupEntityUsingNewsletterGroupID;
		/// <summary>Returns the IEntityRelation object for the m:1 relation to NewsletterProject Entity</summary>
		internal static readonly IEntityRelation NewsletterProjectEntityUsingNewsletterProjectIDStatic = new NewsletterBlockRelations().NewsletterProjectEntityUsingNewsletterProjectID;
	}
}
