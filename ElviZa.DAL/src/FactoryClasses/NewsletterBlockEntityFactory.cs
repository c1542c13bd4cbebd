using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.FactoryClasses
{
	/// <summary>Factory class for NewsletterBlockEntity instances</summary>
	[Serializable]
	public class NewsletterBlockEntityFactory : EntityFactoryBase2<ElviZa.DAL.EntityClasses.NewsletterBlockEntity>
	{
		/// <summary> CTor</summary>
		public NewsletterBlockEntityFactory() : base("NewsletterBlockEntity", ElviZa.DAL.EntityType.NewsletterBlockEntity, false) { }
		
		/// <summary>Creates a new NewsletterBlockEntity object using the passed in fields object'</summary>
		/// <param name="fields">IEntityFields2 instance with the fields to create the entity object with</param>
		/// <returns>the created entity object</returns>
		protected override IEntity2 CreateImpl(IEntityFields2 fields)
		{
			// The entity is built on the given fields; isInHierarchy is false, so
			// CreateHierarchyFields falls back to the base implementation.
			return new ElviZa.DAL.EntityClasses.NewsletterBlockEntity(fields);
		}
	}
}
