using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL.HelperClasses;

namespace ElviZa.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: NewsletterRecipient. </summary>
	public class NewsletterRecipientRelations: RelationFactory
	{
		/// <summary>Returns a new IEntityRelation object, between NewsletterRecipientEntity and EbayuserEntity over the m:1 relation they have, using the relation between the fields: NewsletterRecipient.CustomerID - Ebayuser.ID</summary>
		public virtual IEntityRelation EbayuserEntityUsingCustomerID
		{
			// CustomerID joins a recipient to Ebayuser.ID. This relation has no navigator name, so
			// it serves joins only.
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "", false, new[]{ EbayuserFields.ID, NewsletterRecipientFields.CustomerID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between NewsletterRecipientEntity and NewsletterProjectEntity over the m:1 relation they have, using the relation between the fields: NewsletterRecipient.NewsletterProjectID - NewsletterProject.ID</summary>
		public virtual IEntityRelation NewsletterProjectEntityUsingNewsletterProjectID
		{
			// This is the m:1 mirror of
			// NewsletterProjectRelations.NewsletterRecipientEntityUsingNewsletterProjectID over
			// the same field pair. The navigator names on the two sides must stay matched.
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "NewsletterProject", false, new[]{ NewsletterProjectFields.ID, NewsletterRecipientFields.NewsletterProjectID }); }
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-useable statically.</summary>
	internal static class StaticNewsletterRecipientRelations
	{
		/// <summary>
		/// These are shared instances. Callers that change a relation object would affect every
		/// other user.
		/// </summary>
		internal static readonly IEntityRelation EbayuserEntityUsingCustomerIDStatic = new NewsletterRecipientRelations().EbayuserEntityUsingCustomerID;
		internal static readonly IEntityRelation NewsletterProjectEntityUsingNewsletterProjectIDStatic = new NewsletterRecipientRelations().NewsletterProjectEntityUsingNewsletterProjectID;

		/// <summary>CTor</summary>
		static StaticNewsletterRecipientRelations()
		{
		}
	}
}
