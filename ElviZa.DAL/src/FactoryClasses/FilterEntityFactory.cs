using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.FactoryClasses
{
	/// <summary>Factory class for FilterEntity instances</summary>
	[Serializable]
	public class FilterEntityFactory : EntityFactoryBase2<ElviZa.DAL.EntityClasses.FilterEntity>
	{
		/// <summary> CTor</summary>
		public FilterEntityFactory() : base("FilterEntity", ElviZa.DAL.EntityType.FilterEntity, false) { }
		
		/// <summary>Creates a new FilterEntity object using the passed in fields object'</summary>
		/// <param name="fields">IEntityFields2 instance with the fields to create the entity object with</param>
		/// <returns>the created entity object</returns>
		protected override IEntity2 CreateImpl(IEntityFields2 fields)
		{
			// The entity is built on the given fields; isInHierarchy is false, so
			// CreateHierarchyFields falls back to the base implementation.
			return new ElviZa.DAL.EntityClasses.FilterEntity(fields);
		}
	}
}
