using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.FactoryClasses
{
	/// <summary>Factory class for ParcelSNTransMappingEntity instances</summary>
	[Serializable]
	public class ParcelSNTransMappingEntityFactory : EntityFactoryBase2<ElviZa.DAL.EntityClasses.ParcelSNTransMappingEntity>
	{
		/// <summary> CTor</summary>
		public ParcelSNTransMappingEntityFactory() : base("ParcelSNTransMappingEntity", ElviZa.DAL.EntityType.ParcelSNTransMappingEntity, false) { }
		
		/// <summary>Creates a new ParcelSNTransMappingEntity object using the passed in fields object'</summary>
		/// <param name="fields">IEntityFields2 instance with the fields to create the entity object with</param>
		/// <returns>the created entity object</returns>
		protected override IEntity2 CreateImpl(IEntityFields2 fields)
		{
			// The entity is built on the given fields; this factory passes false for
			// isInHierarchy, so hierarchy field requests use the base implementation.
			return new ElviZa.DAL.EntityClasses.ParcelSNTransMappingEntity(fields);
		}
	}
}
