using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.FactoryClasses
{
	/// <summary>Factory class for ApPaymentOrderMappingEntity instances</summary>
	[Serializable]
	public class ApPaymentOrderMappingEntityFactory : EntityFactoryBase2<ElviZa.DAL.EntityClasses.ApPaymentOrderMappingEntity>
	{
		/// <summary> CTor</summary>
		public ApPaymentOrderMappingEntityFactory() : base("ApPaymentOrderMappingEntity", ElviZa.DAL.EntityType.ApPaymentOrderMappingEntity, false) { }
		
		/// <summary>Creates a new ApPaymentOrderMappingEntity object using the passed in fields object'</summary>
		/// <param name="fields">IEntityFields2 instance with the fields to create the entity object with</param>
		/// <returns>the created entity object</returns>
		protected override IEntity2 CreateImpl(IEntityFields2 fields)
		{
			// The entity is built on the given fields; isInHierarchy is false, so
			// CreateHierarchyFields uses the base implementation here.
			return new ElviZa.DAL.EntityClasses.ApPaymentOrderMappingEntity(fields);
		}
	}
}
