using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.FactoryClasses
{
	/// <summary>Factory class for ApItemdescriptionImagesMappingEntity instances</summary>
	[Serializable]
	public class ApItemdescriptionImagesMappingEntityFactory : EntityFactoryBase2<ElviZa.DAL.EntityClasses.ApItemdescriptionImagesMappingEntity>
	{
		/// <summary> CTor</summary>
		public ApItemdescriptionImagesMappingEntityFactory() : base("ApItemdescriptionImagesMappingEntity", ElviZa.DAL.EntityType.ApItemdescriptionImagesMappingEntity, false) { }
		
		/// <summary>Creates a new ApItemdescriptionImagesMappingEntity object using the passed in fields object'</summary>
		/// <param name="fields">IEntityFields2 instance with the fields to create the entity object with</param>
		/// <returns>the created entity object</returns>
		protected override IEntity2 CreateImpl(IEntityFields2 fields)
		{
			// The entity is built on the given fields; isInHierarchy is false, so no subtype
			// factory is selected and hierarchy fields come from the base.
			return new ElviZa.DAL.EntityClasses.ApItemdescriptionImagesMappingEntity(fields);
		}
	}
}
