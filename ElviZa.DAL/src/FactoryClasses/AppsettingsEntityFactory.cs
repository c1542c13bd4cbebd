using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.FactoryClasses
{
	/// <summary>Factory class for AppsettingsEntity instances</summary>
	[Serializable]
	public class AppsettingsEntityFactory : EntityFactoryBase2<ElviZa.DAL.EntityClasses.AppsettingsEntity>
	{
		/// <summary> CTor</summary>
		public AppsettingsEntityFactory() : base("AppsettingsEntity", ElviZa.DAL.EntityType.AppsettingsEntity, false) { }
		
		/// <summary>Creates a new AppsettingsEntity object using the passed in fields object'</summary>
		/// <param name="fields">IEntityFields2 instance with the fields to create the entity object with</param>
		/// <returns>the created entity object</returns>
		protected override IEntity2 CreateImpl(IEntityFields2 fields)
		{
			// The entity is built on the given fields; isInHierarchy is false, so hierarchy field
			// requests are answered by the base implementation.
			return new ElviZa.DAL.EntityClasses.AppsettingsEntity(fields);
		}
	}
}
