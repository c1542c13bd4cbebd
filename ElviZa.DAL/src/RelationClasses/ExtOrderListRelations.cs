///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated on: 
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////
namespace ElviZa.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ExtOrderList. </summary>
	public class ExtOrderListRelations
	{
		/// <summary>CTor</summary>
		public ExtOrderListRelations()
		{
		}

		/// <summary>Gets the relation with the given subtype entity. ExtOrderList has no subtypes.</summary>
		/// <returns>Always null.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtype name is matched, so any name, including null or an unknown one, yields
			// null; callers building inheritance joins for ExtOrderList must expect no relation.
			return null;
		}

		/// <summary>Gets the relation with the supertype entity. ExtOrderList has no supertype.</summary>
		/// <returns>Always null.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// ExtOrderList sits at the root with no parent, so there is never a supertype relation
			// to join and null is returned on every call.
			return null;
		}
	}
}
