using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.RelationClasses;

namespace ElviZa.DAL.FactoryClasses
{
	/// <summary>Factory to create new, empty AttributeFileEntity objects.</summary>
	[Serializable]
	public class AttributeFileEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public AttributeFileEntityFactory():base("AttributeFileEntity", EntityType.AttributeFileEntity)
		{
		}

		/// <summary>Factory method, creates a new entity of the type which this factory is for.</summary>
		/// <returns>A new, empty IEntity object.</returns>
		public override IEntity2 Create()
		{
			// The parameterless entity constructor is used, so the entity is created with its
			// default fields.
			IEntity2 toReturn = new AttributeFileEntity();
			return toReturn;
		}

		/// <summary>Factory method, creates a new entity of the type which this factory is for using the passed on fields object.</summary>
		/// <returns>A new, empty IEntity object.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The supplied fields object is handed directly to the entity constructor, and the
			// entity's data comes from it.
			IEntity2 toReturn = new AttributeFileEntity(fields);
			return toReturn;
		}
	}
}
