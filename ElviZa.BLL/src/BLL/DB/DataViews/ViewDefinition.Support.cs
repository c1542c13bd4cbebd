using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

using SD.LLBLGen.Pro.ORMSupportClasses;

using ElviZa.DAL;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.Config;

namespace ElviZa.BLL.DB.DataViews
{
    /// <summary>
    /// The parts of ViewDefinition its callers and its own body name that ViewDefinition.cs does not declare: the copy
    /// constructor and Name (ElviZa FOrderRuleEditor builds its filter view as new ViewDefinition(view) { Name = ... }),
    /// and the self-servicing collection and entity its data retrieval is written against (EntityCollection.GetDbCount,
    /// GetMultiAsDataReader, CreateCollection, AddNew, Fields, EnterTransactionalContext), run here over the program's
    /// adapter (Config's DataAccessAdapterFactory). The nested types are found before the DAL's and the runtime's names.
    /// </summary>
    public partial class ViewDefinition
    {
        /// <summary>
        /// A view with the fields, relations, entity type and primary key of the given view.
        /// </summary>
        public ViewDefinition(ViewDefinition x_View)
        {
            Init(x_View._FieldDefinitions, x_View._Relations, x_View._EntityType, x_View._FieldPK);
        }

        /// <summary>
        /// Name of the view.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// An entity of the view's driving type: it hands out the collection the queries run through.
        /// </summary>
        internal interface IEntity
        {
            EntityCollection CreateCollection();
            EntityFields Fields { get; }
            IDisposable EnterTransactionalContext();
        }

        internal class Entity : IEntity
        {
            private readonly IEntity2 _Entity;

            public Entity(IEntity2 x_Entity)
            {
                _Entity = x_Entity;
                Fields = new EntityFields(x_Entity.Fields);
            }

            public EntityCollection CreateCollection()
            {
                return new EntityCollection(_Entity.GetEntityFactory());
            }

            public EntityFields Fields { get; private set; }

            /// <summary>
            /// The entity is only a holder of field values and is saved by nobody, so there is no transaction to enter.
            /// </summary>
            public IDisposable EnterTransactionalContext()
            {
                return null;
            }
        }

        /// <summary>
        /// The fields of an entity; setting a value reports success.
        /// </summary>
        internal class EntityFields
        {
            private readonly IEntityFields2 _Fields;

            public EntityFields(IEntityFields2 x_Fields)
            {
                _Fields = x_Fields;
            }

            public EntityField this[int x_Index]
            {
                get { return new EntityField(_Fields[x_Index]); }
            }

            public IEntityField2 GetField(int x_Index)
            {
                return _Fields[x_Index];
            }
        }

        internal class EntityField
        {
            private readonly IEntityField2 _Field;

            public EntityField(IEntityField2 x_Field)
            {
                _Field = x_Field;
            }

            public bool SetToNull()
            {
                _Field.SetToNull();
                return true;
            }

            public bool SetCurrentValue(object x_Value, bool x_CheckValue)
            {
                _Field.CurrentValue = x_Value;
                return true;
            }
        }

        /// <summary>
        /// The collection of the view's driving entity: counts and reads the view's result-set fields.
        /// </summary>
        internal class EntityCollection
        {
            private readonly IEntityFactory2 _Factory;

            public EntityCollection()
            {
            }

            public EntityCollection(IEntityFactory2 x_Factory)
            {
                _Factory = x_Factory;
            }

            /// <summary>
            /// Number of rows of the fields matching the filter; a timeout of 0 keeps the adapter's.
            /// </summary>
            public static int GetDbCount(object x_Transaction, ResultsetFields x_Fields, RelationPredicateBucket x_Filter, int x_QueryTimeout)
            {
                using (DataAccessAdapterBase l_Adapter = DataAccessAdapterFactory.CreateAdapter())
                {
                    if (x_QueryTimeout > 0)
                        l_Adapter.CommandTimeOut = x_QueryTimeout;
                    return l_Adapter.GetDbCount(x_Fields, x_Filter);
                }
            }

            /// <summary>
            /// A reader over the page (from 1; 0 reads all) of the fields matching the filter, joined over the filter's
            /// relations and the given ones; its columns are named by the fields' aliases.
            /// </summary>
            public DbDataReader GetMultiAsDataReader(int x_PageNumber, int x_PageSize, ISortExpression x_Sort, bool x_AllowDuplicates,
                RelationPredicateBucket x_Filter, List<RelationDefinition> x_Relations, ResultsetFields x_Fields)
            {
                RelationPredicateBucket l_Filter = new RelationPredicateBucket(x_Filter == null ? null : x_Filter.PredicateExpression);
                if (x_Filter != null)
                    l_Filter.Relations.AddRange(x_Filter.Relations);
                if (x_Relations != null)
                    foreach (RelationDefinition l_Relation in x_Relations)
                        l_Filter.Relations.Add(l_Relation.Relation, l_Relation.ObjectAlias, l_Relation.JoinHint);

                DataTable l_Table = new DataTable();
                using (DataAccessAdapterBase l_Adapter = DataAccessAdapterFactory.CreateAdapter())
                    l_Adapter.FetchTypedList(x_Fields, l_Table, l_Filter, 0, x_Sort, x_AllowDuplicates, null, x_PageNumber, x_PageSize);
                return l_Table.CreateDataReader();
            }

            public IEntity AddNew()
            {
                return new Entity(_Factory.Create());
            }
        }
    }

    /// <summary>
    /// The calls ViewDefinition makes on the entity type and on predicate expressions.
    /// </summary>
    internal static class ViewDefinitionExtensions
    {
        /// <summary>
        /// A new entity of the type.
        /// </summary>
        public static ViewDefinition.IEntity CreateEntity(this EntityType x_EntityType)
        {
            return new ViewDefinition.Entity(GeneralEntityFactory.Create(x_EntityType));
        }

        /// <summary>
        /// Adds x_Count empty expressions at the end of the expression.
        /// </summary>
        public static void Expand(this IPredicateExpression x_Expression, int x_Count)
        {
            for (int i = 0; i < x_Count; i++)
                x_Expression.Add(new PredicateExpression());
        }

        /// <summary>
        /// Adds the comparison of the field with its current value.
        /// </summary>
        public static IPredicateExpression Add(this IPredicateExpression x_Expression, IEntityField2 x_Field)
        {
            return x_Expression.Add(new FieldCompareValuePredicate(x_Field, null, ComparisonOperator.Equal, x_Field.CurrentValue));
        }
    }
}
