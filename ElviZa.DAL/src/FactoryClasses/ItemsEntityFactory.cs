using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.FactoryClasses
{
	/// <summary>Factory class for ItemsEntity instances</summary>
	[Serializable]
	public class ItemsEntityFactory : EntityFactoryBase2<ElviZa.DAL.EntityClasses.ItemsEntity>
	{
		/// <summary> CTor</summary>
		public ItemsEntityFactory() : base("ItemsEntity", ElviZa.DAL.EntityType.ItemsEntity, false) { }
		
		/// <summary>Creates a new ItemsEntity object using the passed in fields object'</summary>
		/// <param name="fields">IEntityFields2 instance with the fields to create the entity object with</param>
		/// <returns>the created entity object</returns>
		protected override IEntity2 CreateImpl(IEntityFields2 fields)
		{
			// The entity is built on the given fields; this factory is not in a hierarchy, so
			// hierarchy fields come from the base class.
			return new ElviZa.DAL.EntityClasses.ItemsEntity(fields);
		}
	}
}
