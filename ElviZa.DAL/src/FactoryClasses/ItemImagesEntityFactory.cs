using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.FactoryClasses
{
	/// <summary>Factory class for ItemImagesEntity instances</summary>
	[Serializable]
	public class ItemImagesEntityFactory : EntityFactoryBase2<ElviZa.DAL.EntityClasses.ItemImagesEntity>
	{
		/// <summary> CTor</summary>
		public ItemImagesEntityFactory() : base("ItemImagesEntity", ElviZa.DAL.EntityType.ItemImagesEntity, false) { }
		
		/// <summary>Creates a new ItemImagesEntity object using the passed in fields object'</summary>
		/// <param name="fields">IEntityFields2 instance with the fields to create the entity object with</param>
		/// <returns>the created entity object</returns>
		protected override IEntity2 CreateImpl(IEntityFields2 fields)
		{
			// The entity is built on the given fields; isInHierarchy is false, so hierarchy field
			// requests use the base implementation.
			return new ElviZa.DAL.EntityClasses.ItemImagesEntity(fields);
		}
	}
}
