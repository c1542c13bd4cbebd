using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.RelationClasses;

namespace ElviZa.DAL.FactoryClasses
{
	/// <summary>Factory to create new, empty AttributesEntity objects.</summary>
	[Serializable]
	public class AttributesEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public AttributesEntityFactory():base("AttributesEntity", EntityType.AttributesEntity)
		{
		}

		/// <summary>Factory method, creates a new entity of the type which this factory is for.</summary>
		/// <returns>A new, empty IEntity object.</returns>
		public override IEntity2 Create()
		{
			// The entity is created with its parameterless constructor, so it gets its default
			// fields and has not been loaded.
			IEntity2 toReturn = new AttributesEntity();
			return toReturn;
		}

		/// <summary>Factory method, creates a new entity of the type which this factory is for using the passed on fields object.</summary>
		/// <returns>A new, empty IEntity object.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The supplied fields object is passed as is to the entity constructor, which builds
			// the entity's data from it.
			IEntity2 toReturn = new AttributesEntity(fields);
			return toReturn;
		}
	}
}
