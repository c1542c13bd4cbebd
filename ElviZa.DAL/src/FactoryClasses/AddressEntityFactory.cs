using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.FactoryClasses
{
	/// <summary>Factory class for AddressEntity instances</summary>
	[Serializable]
	public class AddressEntityFactory : EntityFactoryBase2<ElviZa.DAL.EntityClasses.AddressEntity>
	{
		/// <summary> CTor</summary>
		public AddressEntityFactory() : base("AddressEntity", ElviZa.DAL.EntityType.AddressEntity, false) { }
		
		/// <summary>Creates a new AddressEntity object using the passed in fields object'</summary>
		/// <param name="fields">IEntityFields2 instance with the fields to create the entity object with</param>
		/// <returns>the created entity object</returns>
		protected override IEntity2 CreateImpl(IEntityFields2 fields)
		{
			// The passed fields become the entity's field set; isInHierarchy is false, so
			// CreateHierarchyFields uses the base version.
			return new ElviZa.DAL.EntityClasses.AddressEntity(fields);
		}
	}
}
