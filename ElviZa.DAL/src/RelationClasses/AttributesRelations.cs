namespace ElviZa.DAL.RelationClasses
{
	using ElviZa.DAL.EntityClasses;
	using ElviZa.DAL.FactoryClasses;
	using ElviZa.DAL;
	using ElviZa.DAL.HelperClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	///<summary>Implements the relations factory for the entity: Attributes. </summary>
	public class AttributesRelations
	{
		/// <summary>Returns the IEntityRelation for a relation to the subtype with the given name, if available.</summary>
		/// <returns>Null, as no subtype relations are defined</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Gendarme.Rules.Smells", "AvoidLongMethodsRule")]
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes exist, so every name gives null; callers must handle a null result.
			return null;
		}


		/// <summary>Returns the IEntityRelation for a relation to a supertype (inheritance) if available. </summary>
		/// <returns>Null if not available, the IEntity2 implementing instance otherwise</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// The entity has no supertype, so this is always null.
			return null;
		}




		/// <summary>Returns all IEntityRelation objects, for all relations the entity represented by this factory is the source of. This means the set will contain all 1:1 and 1:n and m:n relations. Not included are IRelation m:1 implementing relations. </summary>
		/// <returns>IEntityRelation objects for all one-on-one, one-to-many and many-to-many relations mapped onto the entity this factory works for.</returns>
		public virtual System.Collections.Generic.List<IEntityRelation> GetAllRelations()
		{
			// A new empty list on every call, because the entity is the source of no relations.
			return new System.Collections.Generic.List<IEntityRelation>();
		}
	}
}
