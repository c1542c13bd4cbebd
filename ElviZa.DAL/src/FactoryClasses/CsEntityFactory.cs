using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.RelationClasses;

namespace ElviZa.DAL.FactoryClasses
{
	/// <summary>Factory to create new, empty CsEntity objects.</summary>
	[Serializable]
	public class CsEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public CsEntityFactory():base("CsEntity", EntityType.CsEntity)
		{
		}

		/// <summary>Factory method, creates a new entity of the type which this factory is for.</summary>
		/// <returns>A new, empty IEntity object.</returns>
		public override IEntity2 Create()
		{
			// The parameterless CsEntity constructor is used, so the entity is created with its
			// default fields.
			IEntity2 toReturn = new CsEntity();
			return toReturn;
		}

		/// <summary>Factory method, creates a new entity of the type which this factory is for using the passed on fields object.</summary>
		/// <returns>A new, empty IEntity object.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The supplied fields object is passed directly to the CsEntity constructor, which
			// builds the entity's data from it.
			IEntity2 toReturn = new CsEntity(fields);
			return toReturn;
		}
	}
}
