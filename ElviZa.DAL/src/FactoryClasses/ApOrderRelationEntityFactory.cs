using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.FactoryClasses
{
	/// <summary>Factory class for ApOrderRelationEntity instances</summary>
	[Serializable]
	public class ApOrderRelationEntityFactory : EntityFactoryBase2<ElviZa.DAL.EntityClasses.ApOrderRelationEntity>
	{
		/// <summary> CTor</summary>
		public ApOrderRelationEntityFactory() : base("ApOrderRelationEntity", ElviZa.DAL.EntityType.ApOrderRelationEntity, false) { }
		
		/// <summary>Creates a new ApOrderRelationEntity object using the passed in fields object'</summary>
		/// <param name="fields">IEntityFields2 instance with the fields to create the entity object with</param>
		/// <returns>the created entity object</returns>
		protected override IEntity2 CreateImpl(IEntityFields2 fields)
		{
			// The entity is built on the given fields; isInHierarchy is false, so
			// CreateHierarchyFields falls back to the base implementation.
			return new ElviZa.DAL.EntityClasses.ApOrderRelationEntity(fields);
		}
	}
}
