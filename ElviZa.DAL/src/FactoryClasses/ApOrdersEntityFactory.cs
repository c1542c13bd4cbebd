using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.FactoryClasses
{
	/// <summary>Factory class for ApOrdersEntity instances</summary>
	[Serializable]
	public class ApOrdersEntityFactory : EntityFactoryBase2<ElviZa.DAL.EntityClasses.ApOrdersEntity>
	{
		/// <summary> CTor</summary>
		public ApOrdersEntityFactory() : base("ApOrdersEntity", ElviZa.DAL.EntityType.ApOrdersEntity, true) { }
		
		/// <summary>Creates a new ApOrdersEntity object using the passed in fields object'</summary>
		/// <param name="fields">IEntityFields2 instance with the fields to create the entity object with</param>
		/// <returns>the created entity object</returns>
		protected override IEntity2 CreateImpl(IEntityFields2 fields)
		{
			// This factory passes true for isInHierarchy, so its hierarchy fields come from the
			// provider and fetched rows may resolve to a subtype factory.
			return new ElviZa.DAL.EntityClasses.ApOrdersEntity(fields);
		}
	}
}
