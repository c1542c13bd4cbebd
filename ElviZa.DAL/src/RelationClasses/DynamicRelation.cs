using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.RelationClasses;

namespace ElviZa.DAL.RelationClasses
{
	/// <summary>
	/// Relation class which is tailored to create dynamic relations / queries.
	/// </summary>
	[Serializable]
	public class DynamicRelation : DynamicRelationBase
	{
		/// <summary>CTor. Creates a reflexive relation on a DerivedTableDefinition instance</summary>
		/// <param name="leftOperand">Left hand side of relation. ex: if this instance represents A join B, leftOperand will contain A. 
		/// </param>
		public DynamicRelation(DerivedTableDefinition leftOperand)
		{
			// A reflexive relation has no right side and no join predicate, so the join hint,
			// aliases, clause and right operand are all empty or null.
			this.InitClass(JoinHint.None, string.Empty, string.Empty, null, leftOperand, null);
		}


		/// <summary>CTor</summary>
		/// <param name="leftOperand">Left hand side of relation. ex: if this instance represents A join B, leftOperand will contain A.</param>
		/// <param name="joinType">JoinType, the TypeOfJoin of the relation</param>
		/// <param name="rightOperand">Right hand side of relation. ex: if this instance represents A join B, rightOperand will contain B.</param>
		/// <param name="onClause">OnClause (predicate) for join.</param>
		public DynamicRelation(DerivedTableDefinition leftOperand, JoinHint joinType, DerivedTableDefinition rightOperand, IPredicate onClause)
		{
			// Both operands are derived tables that carry their own aliases, so empty strings are
			// passed for the left and right aliases.
			this.InitClass(joinType, string.Empty, string.Empty, onClause, leftOperand, rightOperand);
		}
		
		
		/// <summary>CTor</summary>
		/// <param name="leftOperand">Left hand side of relation. ex: if this instance represents A join B, leftOperand will contain A.</param>
		/// <param name="joinType">JoinType, the TypeOfJoin of the relation</param>
		/// <param name="rightOperand">Right hand side of relation. ex: if this instance represents A join B, rightOperand will contain B.</param>
		/// <param name="aliasLeftOperand">The alias of the left hand side, mandatory if leftOperand is an entityfield.</param>
		/// <param name="onClause">OnClause (predicate) for join</param>
		public DynamicRelation(IEntityFieldCore leftOperand, JoinHint joinType, DerivedTableDefinition rightOperand, string aliasLeftOperand, IPredicate onClause)
		{
			// The left side is a field, so its alias has to be supplied; the derived table on the
			// right needs none.
			this.InitClass(joinType, aliasLeftOperand, string.Empty, onClause, leftOperand, rightOperand);
		}
		
		
		/// <summary>CTor</summary>
		/// <param name="leftOperand">Left hand side of relation. ex: if this instance represents A join B, leftOperand will contain A.</param>
		/// <param name="joinType">JoinType, the TypeOfJoin of the relation</param>
		/// <param name="rightOperand">Right hand side of relation. ex: if this instance represents A join B, rightOperand will contain B.</param>
		/// <param name="aliasRightOperand">The alias of the right hand side, mandatory if rightOperand is an entityfield.</param>
		/// <param name="onClause">OnClause (predicate) for join</param>
		public DynamicRelation(DerivedTableDefinition leftOperand, JoinHint joinType, EntityType rightOperand, string aliasRightOperand, IPredicate onClause)
		{
			// The entity type is turned into an entity instance through the general factory,
			// because the initializer expects an operand object and not an enum value.
			this.InitClass(joinType, string.Empty, aliasRightOperand, onClause, leftOperand, GeneralEntityFactory.Create(rightOperand));
		}
		

		/// <summary>CTor</summary>
		/// <param name="leftOperand">Left hand side of relation. ex: if this instance represents A join B, leftOperand will contain A.</param>
		/// <param name="joinType">JoinType, the TypeOfJoin of the relation</param>
		/// <param name="rightOperand">Right hand side of relation. ex: if this instance represents A join B, rightOperand will contain B.</param>
		/// <param name="aliasLeftOperand">The alias of the left hand side, mandatory if leftOperand is an entityfield.</param>
		/// <param name="aliasRightOperand">The alias of the right hand side, mandatory if rightOperand is an entityfield.</param>
		/// <param name="onClause">OnClause (predicate) for join</param>
		public DynamicRelation(EntityType leftOperand, JoinHint joinType, EntityType rightOperand, string aliasLeftOperand, string aliasRightOperand, IPredicate onClause)
		{
			// Both entity types go through the factory, which gives each side a new entity
			// instance; the two aliases are what keep a self-join of one type apart.
			this.InitClass(joinType, aliasLeftOperand, aliasRightOperand, onClause, GeneralEntityFactory.Create(leftOperand), GeneralEntityFactory.Create(rightOperand));
		}
		

		/// <summary>CTor</summary>
		/// <param name="leftOperand">Left hand side of relation. ex: if this instance represents A join B, leftOperand will contain A.</param>
		/// <param name="joinType">JoinType, the TypeOfJoin of the relation</param>
		/// <param name="rightOperand">Right hand side of relation. ex: if this instance represents A join B, rightOperand will contain B.</param>
		/// <param name="aliasLeftOperand">The alias of the left hand side, mandatory if leftOperand is an entityfield.</param>
		/// <param name="aliasRightOperand">The alias of the right hand side, mandatory if rightOperand is an entityfield.</param>
		/// <param name="onClause">OnClause (predicate) for join</param>
		public DynamicRelation(IEntityFieldCore leftOperand, JoinHint joinType, EntityType rightOperand, string aliasLeftOperand, string aliasRightOperand, IPredicate onClause)
		{
			// This mixes a field on the left with an entity on the right, so both aliases are
			// passed through unchanged.
			this.InitClass(joinType, aliasLeftOperand, aliasRightOperand, onClause, leftOperand, GeneralEntityFactory.Create(rightOperand));
		}
		
		/// <summary>Gets the inheritance info provider instance of the project this entity instance is located in.</summary>
		/// <returns>Inheritance info provider instance of the project this entity instance is located in</returns>
		protected override IInheritanceInfoProvider GetInheritanceProvider()
		{
			// Returns the project-wide model info singleton so that inheritance hierarchies in
			// joined entities are resolved against this project's model.
			return ModelInfoProviderSingleton.GetInstance();
		}
	}
}
