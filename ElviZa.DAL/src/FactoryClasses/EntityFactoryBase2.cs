using System;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.FactoryClasses
{
	/// <summary>Class for generating entity objects. Implements the (GoF) Abstract Factory pattern.<br/><br/>Generates entity objects given an Entity Type value. Also knows how to create collections of entities and relations for use with prefetches and grouping.</summary>
	[Serializable]
	public class EntityFactoryBase2<TEntity> : EntityFactoryCore2 where TEntity : EntityBase2, IEntity2
	{
		/// <summary>
		/// Kept from the constructor but not read by any member of this class; derived factories
		/// pass the matching EntityType value.
		/// </summary>
		private readonly EntityType _typeOfEntity;
		/// <summary>
		/// Only ApOrdersEntityFactory and DocumentEntityFactory pass true; every other factory
		/// passes false and so gets the base CreateHierarchyFields.
		/// </summary>
		private readonly bool _isInHierarchy;

		/// <summary> CTor</summary>
		/// <param name="entityName">Name of the entity this factory builds</param>
		/// <param name="typeOfEntity"><see cref="EntityType"/> instance which represents the entity this factory builds.</param>
		/// <param name="isInHierarchy">Flag to signal the factory if the requested entity type is in an inheritance hierarchy.</param>
		public EntityFactoryBase2(string entityName, EntityType typeOfEntity, bool isInHierarchy)
			: base(entityName)
		{
			// Both flags are fixed at construction, so a factory cannot switch between hierarchy
			// and non-hierarchy behaviour later.
			_typeOfEntity = typeOfEntity;
			_isInHierarchy = isInHierarchy;
		}

		/// <summary>Creates a new, empty entityfields object</summary>
		/// <returns>A new, empty entityfields object</returns>
		public override IEntityFields2 CreateFields()
		{
			// Fields are looked up by the entity name string given to the constructor, so that
			// name must match the name the model info provider registers.
			return ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance().GetEntityFields(this.ForEntityName);
		}

		/// <summary>Creates a new entity instance of the type this factory is for, and returns it</summary>
		/// <param name="entityTypeValue">If the factory produces entity objects in an inheritance hierarchy, the parameter indicates
		/// for which entity in that hierarchy the factory should create an entity object. If the factory does not produce entity objects
		/// in an inheritance hierarchy, the parameter is ignored and can be 0</param>
		/// <returns>the requested entity object</returns>
		public override IEntity2 CreateEntityFromEntityTypeValue(int entityTypeValue)
		{
			// The int is cast straight to EntityType, so a caller outside a hierarchy may pass 0
			// as long as 0 maps to a known type.
			return ElviZa.DAL.FactoryClasses.GeneralEntityFactory.Create((ElviZa.DAL.EntityType)entityTypeValue);
		}

		/// <summary>Creates the relations collection to walk the hierarchy for this entity type. If no hierarchy is present, it will return an empty collection.</summary>
		/// <param name="objectAlias">The object alias in the hierarchy tree (if applicable)</param>
		/// <returns>Relations collection to walk the hierarchy.</returns>
		public override IRelationCollection CreateHierarchyRelations(string objectAlias)
		{
			// Outside a hierarchy this returns an empty collection rather than null, so callers
			// can add it to a query unconditionally.
			return ((IInheritanceInfoProvider)ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance()).GetHierarchyRelations(this.ForEntityName, objectAlias);
		}

		/// <summary>Gets the entity factory for the intityname specified</summary>
		/// <param name="fieldValues">The field values.</param>
		/// <param name="entityFieldStartIndexesPerEntity">Entity field start indexes per entity.</param>
		/// <returns>
		/// Entityfactory for the entity with the name specified
		/// </returns>
		public override IEntityFactory2 GetEntityFactory(object[] fieldValues, Dictionary<string, int> entityFieldStartIndexesPerEntity)
		{
			// The provider picks the subtype factory from the fetched row values and the start
			// index of each entity's fields in that row.
			IEntityFactory2 selectedFactory = (IEntityFactory2)((IInheritanceInfoProvider)ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance()).GetEntityFactory(this.ForEntityName, fieldValues, entityFieldStartIndexesPerEntity);
			// A null result means no more specific subtype matched the row, as happens for
			// entities outside any hierarchy.
			if(selectedFactory == null)
			{
				// Falling back to this factory guarantees a non-null factory, so materialisation
				// always builds at least the declared entity type.
				selectedFactory = this;
			}
			// The result may be a factory for a subtype of TEntity, not this instance.
			return selectedFactory;
		}

		/// <summary>Creates a new predicate expression which filters on the entity type of the entities this factory produces.</summary>
		/// <param name="negate">Flag to produce a NOT filter (true) or a normal filter (false).</param>
		/// <param name="objectAlias">The object alias to use for the fields in the filter.</param>
		/// <returns>ready to use predicate expression</returns>
		public override IPredicateExpression GetEntityTypeFilter(bool negate, string objectAlias)
		{
			// The negate flag is passed last to the provider, unlike this method's own parameter
			// order; keep that order if the call is edited.
			return ((IInheritanceInfoProvider)ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance()).GetEntityTypeFilter(this.ForEntityName, objectAlias, negate);
		}

		/// <summary>Creates an entity collection object suitable for the type of entities this factory produces</summary>
		/// <returns>An entity collection object suitable to store this type of entities</returns>
		public override IEntityCollection2 CreateEntityCollection()
		{
			// The collection gets this factory, so entities it later creates come from the same
			// factory and its hierarchy rules.
			return new ElviZa.DAL.HelperClasses.EntityCollection<TEntity>((IEntityFactory2)this);
		}

		/// <summary>Creates an entity fields object containing entity fields which are present in the hierarchy fully. The enum values are the same as the enum values of the passed in entity type's enum value when they're a one-on-one match. For enum values of fields in supertypes with a different name, a best-guess is used, otherwise the field is ignored</summary>
		/// <returns>IEntityFields2 instance with all field objects for the fields the hierarchy contains</returns>
		public override IEntityFields2 CreateHierarchyFields()
		{
			// Return as much as fields as possible given the type of the entity in de hierarchy.
			if(!_isInHierarchy)
			{
				// we're not in a hierarchy, fall back to the base implementation.
				return base.CreateHierarchyFields();
			}
			// return all fields which are provided by the instantiated hierarchy. 
			IEntityFields2 toReturn = new EntityFields2(((IInheritanceInfoProvider)ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance()).GetHierarchyFields(this.ForEntityName), ((IInheritanceInfoProvider)ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance()), (Dictionary<string, int>)null);
			// Built with a null start-index dictionary, so only the field set is returned, with no
			// per-entity offsets.
			return toReturn;
		}

		/// <summary>Retrieves the type this instance is an actual factory for.</summary>
		protected override Type ForEntityType
		{
			// The type comes from the generic argument, so it always agrees with the entity class
			// built in CreateImpl.
			get { return typeof(TEntity); }
		}
	}
}
