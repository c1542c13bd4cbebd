using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.FactoryClasses
{
	/// <summary>Factory class for NewsletterRecipientEntity instances</summary>
	[Serializable]
	public class NewsletterRecipientEntityFactory : EntityFactoryBase2<ElviZa.DAL.EntityClasses.NewsletterRecipientEntity>
	{
		/// <summary> CTor</summary>
		public NewsletterRecipientEntityFactory() : base("NewsletterRecipientEntity", ElviZa.DAL.EntityType.NewsletterRecipientEntity, false) { }
		
		/// <summary>Creates a new NewsletterRecipientEntity object using the passed in fields object'</summary>
		/// <param name="fields">IEntityFields2 instance with the fields to create the entity object with</param>
		/// <returns>the created entity object</returns>
		protected override IEntity2 CreateImpl(IEntityFields2 fields)
		{
			// The entity is built on the given fields; this factory passes false for
			// isInHierarchy, so hierarchy fields come from the base implementation.
			return new ElviZa.DAL.EntityClasses.NewsletterRecipientEntity(fields);
		}
	}
}
