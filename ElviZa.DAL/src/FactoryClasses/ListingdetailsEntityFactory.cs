using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.FactoryClasses
{
	/// <summary>Factory class for ListingdetailsEntity instances</summary>
	[Serializable]
	public class ListingdetailsEntityFactory : EntityFactoryBase2<ElviZa.DAL.EntityClasses.ListingdetailsEntity>
	{
		/// <summary> CTor</summary>
		public ListingdetailsEntityFactory() : base("ListingdetailsEntity", ElviZa.DAL.EntityType.ListingdetailsEntity, false) { }
		
		/// <summary>Creates a new ListingdetailsEntity object using the passed in fields object'</summary>
		/// <param name="fields">IEntityFields2 instance with the fields to create the entity object with</param>
		/// <returns>the created entity object</returns>
		protected override IEntity2 CreateImpl(IEntityFields2 fields)
		{
			// The entity is built on the given fields; isInHierarchy is false, so hierarchy fields
			// come from the base class.
			return new ElviZa.DAL.EntityClasses.ListingdetailsEntity(fields);
		}
	}
}
