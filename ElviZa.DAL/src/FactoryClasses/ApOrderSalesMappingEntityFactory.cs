using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.FactoryClasses
{
	/// <summary>Factory class for ApOrderSalesMappingEntity instances</summary>
	[Serializable]
	public class ApOrderSalesMappingEntityFactory : EntityFactoryBase2<ElviZa.DAL.EntityClasses.ApOrderSalesMappingEntity>
	{
		/// <summary> CTor</summary>
		public ApOrderSalesMappingEntityFactory() : base("ApOrderSalesMappingEntity", ElviZa.DAL.EntityType.ApOrderSalesMappingEntity, false) { }
		
		/// <summary>Creates a new ApOrderSalesMappingEntity object using the passed in fields object'</summary>
		/// <param name="fields">IEntityFields2 instance with the fields to create the entity object with</param>
		/// <returns>the created entity object</returns>
		protected override IEntity2 CreateImpl(IEntityFields2 fields)
		{
			// The entity is built on the given fields; not in a hierarchy, so hierarchy field
			// requests fall back to the base implementation.
			return new ElviZa.DAL.EntityClasses.ApOrderSalesMappingEntity(fields);
		}
	}
}
