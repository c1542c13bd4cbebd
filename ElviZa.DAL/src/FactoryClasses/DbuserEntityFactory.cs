using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.FactoryClasses
{
	/// <summary>Factory class for DbuserEntity instances</summary>
	[Serializable]
	public class DbuserEntityFactory : EntityFactoryBase2<ElviZa.DAL.EntityClasses.DbuserEntity>
	{
		/// <summary> CTor</summary>
		public DbuserEntityFactory() : base("DbuserEntity", ElviZa.DAL.EntityType.DbuserEntity, false) { }
		
		/// <summary>Creates a new DbuserEntity object using the passed in fields object'</summary>
		/// <param name="fields">IEntityFields2 instance with the fields to create the entity object with</param>
		/// <returns>the created entity object</returns>
		protected override IEntity2 CreateImpl(IEntityFields2 fields)
		{
			// The entity is built on the given fields; isInHierarchy is false, so hierarchy fields
			// come from the base implementation.
			return new ElviZa.DAL.EntityClasses.DbuserEntity(fields);
		}
	}
}
