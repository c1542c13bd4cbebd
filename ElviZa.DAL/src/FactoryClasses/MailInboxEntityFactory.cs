using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.FactoryClasses
{
	/// <summary>Factory class for MailInboxEntity instances</summary>
	[Serializable]
	public class MailInboxEntityFactory : EntityFactoryBase2<ElviZa.DAL.EntityClasses.MailInboxEntity>
	{
		/// <summary> CTor</summary>
		public MailInboxEntityFactory() : base("MailInboxEntity", ElviZa.DAL.EntityType.MailInboxEntity, false) { }
		
		/// <summary>Creates a new MailInboxEntity object using the passed in fields object'</summary>
		/// <param name="fields">IEntityFields2 instance with the fields to create the entity object with</param>
		/// <returns>the created entity object</returns>
		protected override IEntity2 CreateImpl(IEntityFields2 fields)
		{
			// The entity is built on the given fields; isInHierarchy is false, so hierarchy field
			// requests use the base implementation.
			return new ElviZa.DAL.EntityClasses.MailInboxEntity(fields);
		}
	}
}
