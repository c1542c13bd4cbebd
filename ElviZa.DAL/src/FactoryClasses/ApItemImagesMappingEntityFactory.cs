using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.FactoryClasses
{
	/// <summary>Factory class for ApItemImagesMappingEntity instances</summary>
	[Serializable]
	public class ApItemImagesMappingEntityFactory : EntityFactoryBase2<ElviZa.DAL.EntityClasses.ApItemImagesMappingEntity>
	{
		/// <summary> CTor</summary>
		public ApItemImagesMappingEntityFactory() : base("ApItemImagesMappingEntity", ElviZa.DAL.EntityType.ApItemImagesMappingEntity, false) { }
		
		/// <summary>Creates a new ApItemImagesMappingEntity object using the passed in fields object'</summary>
		/// <param name="fields">IEntityFields2 instance with the fields to create the entity object with</param>
		/// <returns>the created entity object</returns>
		protected override IEntity2 CreateImpl(IEntityFields2 fields)
		{
			// The entity is built on the given fields; this factory passes false for
			// isInHierarchy, so hierarchy field requests use the base implementation.
			return new ElviZa.DAL.EntityClasses.ApItemImagesMappingEntity(fields);
		}
	}
}
