using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Cs. </summary>
	public class CsRelations
	{
		/// <summary>CTor</summary>
		public CsRelations()
		{
		}

		/// <summary>Gets all relations of the CsEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A new empty list is returned on each call, so callers may add to it without
			// affecting later calls.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			return toReturn;
		}

		/// <summary>Returns an sub type IEntityRelation for the entity type definition specified. If there's no relation defined, it returns null.</summary>
		/// <param name="subTypeEntityName">Name of the entity for lhe subtype which forms the subtype relationship on the right hand side of the relation.</param>
		/// <returns>IEntityRelation instance, or null if the relation isn't defined in this factory class.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always returns null because this entity has no subtype relations here. Callers must
			// treat null as "no relation".
			return null;
		}


		/// <summary>Returns the IEntityRelation for the supertype entity type which is in a subtype hierarchy with this entity type, or null if this entity type isn't part of a supertype/subtype hierarchy.</summary>
		/// <returns>IEntityRelation object or null if this entity type isn't part of a supertype / subtype hierarchy</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Always returns null because Cs has no supertype here.
			return null;
		}

	}
}
