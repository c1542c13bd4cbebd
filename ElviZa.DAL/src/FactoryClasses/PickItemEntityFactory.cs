using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.FactoryClasses
{
	/// <summary>Factory class for PickItemEntity instances</summary>
	[Serializable]
	public class PickItemEntityFactory : EntityFactoryBase2<ElviZa.DAL.EntityClasses.PickItemEntity>
	{
		/// <summary> CTor</summary>
		public PickItemEntityFactory() : base("PickItemEntity", ElviZa.DAL.EntityType.PickItemEntity, false) { }
		
		/// <summary>Creates a new PickItemEntity object using the passed in fields object'</summary>
		/// <param name="fields">IEntityFields2 instance with the fields to create the entity object with</param>
		/// <returns>the created entity object</returns>
		protected override IEntity2 CreateImpl(IEntityFields2 fields)
		{
			// The entity is built on the given fields; isInHierarchy is false, so
			// CreateHierarchyFields falls back to the base implementation.
			return new ElviZa.DAL.EntityClasses.PickItemEntity(fields);
		}
	}
}
