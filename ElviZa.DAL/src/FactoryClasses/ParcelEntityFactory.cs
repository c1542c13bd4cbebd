using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.FactoryClasses
{
	/// <summary>Factory class for ParcelEntity instances</summary>
	[Serializable]
	public class ParcelEntityFactory : EntityFactoryBase2<ElviZa.DAL.EntityClasses.ParcelEntity>
	{
		/// <summary> CTor</summary>
		public ParcelEntityFactory() : base("ParcelEntity", ElviZa.DAL.EntityType.ParcelEntity, false) { }
		
		/// <summary>Creates a new ParcelEntity object using the passed in fields object'</summary>
		/// <param name="fields">IEntityFields2 instance with the fields to create the entity object with</param>
		/// <returns>the created entity object</returns>
		protected override IEntity2 CreateImpl(IEntityFields2 fields)
		{
			// The entity is built on the given fields; isInHierarchy is false, so hierarchy fields
			// come from the base class.
			return new ElviZa.DAL.EntityClasses.ParcelEntity(fields);
		}
	}
}
