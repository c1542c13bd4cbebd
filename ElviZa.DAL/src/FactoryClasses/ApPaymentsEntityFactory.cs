using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.FactoryClasses
{
	/// <summary>Factory class for ApPaymentsEntity instances</summary>
	[Serializable]
	public class ApPaymentsEntityFactory : EntityFactoryBase2<ElviZa.DAL.EntityClasses.ApPaymentsEntity>
	{
		/// <summary> CTor</summary>
		public ApPaymentsEntityFactory() : base("ApPaymentsEntity", ElviZa.DAL.EntityType.ApPaymentsEntity, false) { }
		
		/// <summary>Creates a new ApPaymentsEntity object using the passed in fields object'</summary>
		/// <param name="fields">IEntityFields2 instance with the fields to create the entity object with</param>
		/// <returns>the created entity object</returns>
		protected override IEntity2 CreateImpl(IEntityFields2 fields)
		{
			// The entity is built on the given fields; this factory is not in a hierarchy, so
			// hierarchy fields come from the base class.
			return new ElviZa.DAL.EntityClasses.ApPaymentsEntity(fields);
		}
	}
}
