using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.RelationClasses;

namespace ElviZa.DAL.FactoryClasses
{
	/// <summary>
	/// Class which is used when the developer wants to create an Element
	/// </summary>
	public class ElementCreator : ElementCreatorBase, IElementCreator2
	{
		#region Class IElementCreator2 Member Declarations

        /// <summary>
        /// Creates a new entityfactory object based om the entityTypeValue specified. Used by insert logic, if the entity was fetched using a self service constructor
        /// and the current actual type of the entity is unknown
        /// </summary>
        /// <param name="entityTypeValue">TypeValue designating the EntityType enum value which has to be returned as a factory</param>
        /// <returns>Requested entityFactory object or null if not found</returns>
        public IEntityFactory2 GetFactory(int entityTypeValue)
        {
            // The int is cast straight to EntityType without a range check, so a value outside the
            // enum still reaches the factory lookup.
            return (IEntityFactory2)GetFactoryImpl(entityTypeValue);
        }

        /// <summary>
        /// Creates a new entityfactory object for the type of the presented instance. Used by insert logic, if the entity was fetched using a self service constructor
        /// and the current actual type of the entity is unknown
        /// </summary>
        /// <param name="typeOfEntity">Type of the entity to produce a factory for</param>
        /// <returns>Requested entityFactory object or null if not found</returns>
        public IEntityFactory2 GetFactory(System.Type typeOfEntity)
        {
            // The cast to IEntityFactory2 assumes every factory returned implements the adapter
            // interface; a factory that does not would throw InvalidCastException here rather than
            // return null.
            return (IEntityFactory2)GetFactoryImpl(typeOfEntity);
        }
        
        #endregion
		
		#region Class EntityFields Creation Methods
        /// <summary>Creates a new IEntityFields2 object for a resultset consisting of the number of fields specified.</summary>
        /// <param name="numberOfFields">The number of fields.</param>
        /// <returns>An empty IEntityFields2 object with the capacity of the specified number of fields.</returns>
        public IEntityFields2 CreateResultsetFields(int numberOfFields)
        {
            // The fields object is created with the given capacity but holds no field definitions
            // until the caller sets each slot.
            return new ResultsetFields(numberOfFields);
        }
		#endregion

        #region Class Property Declarations
        /// <summary>
        ///Returns a IInheritanceInfoProvider instance which is used throughout the code to retrieve inheritance information for entities in the model.
        /// </summary>
        public override IInheritanceInfoProvider ObtainInheritanceInfoProviderInstance()
        {
            // Always hands back the one shared model info provider, so inheritance data is read
            // from the same instance used for field and typed view lookups.
            return ModelInfoProviderSingleton.GetInstance();
        }
        #endregion

        #region Utility Methods
        /// <summary>
        /// Gets the IEntityFieldsCore object for the Typed View TypedViewType specified.
        /// </summary>
        /// <param name="typedViewTypeEnumValue">The Typed View Type.</param>
        /// <returns>IEntityFieldsCore instance</returns>
        public override IEntityFieldsCore GetTypedViewFields(int typedViewTypeEnumValue)
        {
            // The int is cast to TypedViewType and its enum name is used as the lookup key, so the
            // provider must register typed view fields under exactly those enum member names.
            return ModelInfoProviderSingleton.GetInstance().GetTypedViewFields(((TypedViewType)typedViewTypeEnumValue).ToString());
        }

        /// <summary>
        /// Static factory for DynamicRelation instances
        /// </summary>
        /// <param name="leftOperand">Elements or relations which are at the left-side of the join</param>
        /// <returns>new DynamicRelation instance </returns>
        public override IDynamicRelation CreateDynamicRelation(DerivedTableDefinition leftOperand)
        {
            // Only the left side is set here; the join type, right operand and ON clause are not
            // given to this constructor.
            return new DynamicRelation(leftOperand);
        }

        /// <summary>
        /// Static factory for DynamicRelation instances
        /// </summary>
        /// <param name="leftOperand">Elements or relations which are at the left-side of the join</param>
        /// <param name="joinType">Join type.</param>
        /// <param name="rightOperand">Elements or relations which are at the right-side of the join</param>
        /// <param name="onClause">On predicate expression</param>
        /// <returns>new DynamicRelation instance </returns>
        public override IDynamicRelation CreateDynamicRelation(DerivedTableDefinition leftOperand, JoinHint joinType, DerivedTableDefinition rightOperand, IPredicate onClause)
        {
            return new DynamicRelation(leftOperand, joinType, rightOperand, onClause);
        }

        /// <summary>
        /// Static factory for DynamicRelation instances
        /// </summary>
        /// <param name="leftOperand">Elements or relations which are at the left-side of the join</param>
        /// <param name="joinType">Join type.</param>
        /// <param name="aliasLeftOperand">The alias to apply to the left operand.</param>
        /// <param name="rightOperand">Elements or relations which are at the right-side of the join</param>
        /// <param name="onClause">On predicate expression</param>
        /// <returns>new DynamicRelation instance </returns>
        public override IDynamicRelation CreateDynamicRelation(IEntityFieldCore leftOperand, JoinHint joinType, DerivedTableDefinition rightOperand, string aliasLeftOperand, IPredicate onClause)
        {
            // The left operand is a single field, aliased by aliasLeftOperand, while the right
            // side is a derived table whose own alias comes from its definition.
            return new DynamicRelation(leftOperand, joinType, rightOperand, aliasLeftOperand, onClause);
        }

        /// <summary>
        /// Static factory for DynamicRelation instances
        /// </summary>
        /// <param name="leftOperand">Elements or relations which are at the left-side of the join</param>
        /// <param name="joinType">Join type.</param>
        /// <param name="rightOperandEntityName">The right operand.</param>
        /// <param name="aliasRightOperand">The alias to apply to the right operand.</param>
        /// <param name="onClause">On predicate expression</param>
        /// <returns>new DynamicRelation instance </returns>
        public override IDynamicRelation CreateDynamicRelation(DerivedTableDefinition leftOperand, JoinHint joinType, string rightOperandEntityName, string aliasRightOperand, IPredicate onClause)
        {
            // Enum.Parse is case sensitive here and throws ArgumentException when the name is not
            // an EntityType member, and ArgumentNullException when it is null, so callers must
            // pass the exact entity enum name.
            return new DynamicRelation(leftOperand, joinType, (EntityType)System.Enum.Parse(typeof(EntityType), rightOperandEntityName), aliasRightOperand, onClause);
        }

        /// <summary>
        /// Static factory for DynamicRelation instances
        /// </summary>
        /// <param name="leftOperandEntityName">Name of the left operand entity.</param>
        /// <param name="joinType">Join type.</param>
        /// <param name="rightOperandEntityName">The right operand entity name.</param>
        /// <param name="aliasLeftOperand">The alias to apply to the left operand.</param>
        /// <param name="aliasRightOperand">The alias to apply to the right operand.</param>
        /// <param name="onClause">On predicate expression</param>
        /// <returns>new DynamicRelation instance </returns>
        public override IDynamicRelation CreateDynamicRelation(string leftOperandEntityName, JoinHint joinType, string rightOperandEntityName, string aliasLeftOperand, string aliasRightOperand, IPredicate onClause)
        {
            // Both names go through Enum.Parse, so a typo in either one throws before any relation
            // is built; the aliases let the same entity be joined to itself, for example an order
            // joined to another order.
            return new DynamicRelation((EntityType)System.Enum.Parse(typeof(EntityType), leftOperandEntityName), joinType, (EntityType)System.Enum.Parse(typeof(EntityType), rightOperandEntityName), aliasLeftOperand, aliasRightOperand, onClause);
        }

        /// <summary>
        /// Static factory for DynamicRelation instances
        /// </summary>
        /// <param name="leftOperand">Elements or relations which are at the left-side of the join</param>
        /// <param name="joinType">Join type.</param>
        /// <param name="rightOperandEntityName">The right operand entity name.</param>
        /// <param name="aliasLeftOperand">The alias to apply to the left operand.</param>
        /// <param name="aliasRightOperand">The alias to apply to the right operand.</param>
        /// <param name="onClause">On predicate expression</param>
        /// <returns>new DynamicRelation instance </returns>
        public override IDynamicRelation CreateDynamicRelation(IEntityFieldCore leftOperand, JoinHint joinType, string rightOperandEntityName, string aliasLeftOperand, string aliasRightOperand, IPredicate onClause)
        {
            // Same name parsing as the overloads above: an unknown or differently cased right
            // entity name throws instead of returning null.
            return new DynamicRelation(leftOperand, joinType, (EntityType)System.Enum.Parse(typeof(EntityType), rightOperandEntityName), aliasLeftOperand, aliasRightOperand, onClause);
        }
        #endregion
		
		#region Factory Retrieving
		
        /// <summary>Retrieves a factory object for the entity type represented by the enum value specified</summary>
        /// <param name="entityTypeValue">TypeValue designating the EntityType enum value which has to be returned as a factory</param>
        /// <returns>Requested entityFactory object or null if not found</returns>
        protected override IEntityFactoryCore GetFactoryImpl(int entityTypeValue)
		{
		    // A numeric value with no matching EntityType member is still cast and passed on, and
		    // what comes back for it depends on EntityFactoryFactory.
		    return EntityFactoryFactory.GetFactory((EntityType)entityTypeValue);
		}

		/// <summary>Retrieves a factory object for the entity type of the presented instance</summary>
		/// <param name="typeOfEntity">Type of the entity to produce a factory for</param>
		/// <returns>Requested entityFactory object or null if not found</returns>
		protected override IEntityFactoryCore GetFactoryImpl(Type typeOfEntity)
		{
            // Lookup is by the runtime type given, so a type with no registered factory yields
            // whatever EntityFactoryFactory returns for unknown types.
            return EntityFactoryFactory.GetFactory(typeOfEntity);
		}

        #endregion
	}
}
