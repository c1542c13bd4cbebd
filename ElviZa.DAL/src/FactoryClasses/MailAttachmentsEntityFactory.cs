using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.FactoryClasses
{
	/// <summary>Factory class for MailAttachmentsEntity instances</summary>
	[Serializable]
	public class MailAttachmentsEntityFactory : EntityFactoryBase2<ElviZa.DAL.EntityClasses.MailAttachmentsEntity>
	{
		/// <summary> CTor</summary>
		public MailAttachmentsEntityFactory() : base("MailAttachmentsEntity", ElviZa.DAL.EntityType.MailAttachmentsEntity, false) { }
		
		/// <summary>Creates a new MailAttachmentsEntity object using the passed in fields object'</summary>
		/// <param name="fields">IEntityFields2 instance with the fields to create the entity object with</param>
		/// <returns>the created entity object</returns>
		protected override IEntity2 CreateImpl(IEntityFields2 fields)
		{
			// The entity is built on the given fields; isInHierarchy is false, so
			// CreateHierarchyFields falls back to the base implementation.
			return new ElviZa.DAL.EntityClasses.MailAttachmentsEntity(fields);
		}
	}
}
