using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.FactoryClasses
{
	/// <summary>Factory class for PickListEntity instances</summary>
	[Serializable]
	public class PickListEntityFactory : EntityFactoryBase2<ElviZa.DAL.EntityClasses.PickListEntity>
	{
		/// <summary> CTor</summary>
		public PickListEntityFactory() : base("PickListEntity", ElviZa.DAL.EntityType.PickListEntity, false) { }
		
		/// <summary>Creates a new PickListEntity object using the passed in fields object'</summary>
		/// <param name="fields">IEntityFields2 instance with the fields to create the entity object with</param>
		/// <returns>the created entity object</returns>
		protected override IEntity2 CreateImpl(IEntityFields2 fields)
		{
			// The entity is built on the given fields; this factory is not in a hierarchy, so
			// hierarchy fields come from the base class.
			return new ElviZa.DAL.EntityClasses.PickListEntity(fields);
		}
	}
}
