/*
 * Reloads the related entities that a prefetch path describes for entities already held in memory,
 * using a DataAccessAdapterBase. The entity overload handles one path element at a time and picks
 * an approach by relation type. Many-to-many elements read the mapping table first and fetch only
 * end entities that are not yet in the member collection. Foreign-key-side elements reuse a
 * matching related entity already in memory when the key has a single field, and one-to-many
 * elements clear their collection and fetch it again. Every other case fetches one related entity,
 * and sub paths are handled by recursion or passed to the adapter's fetch.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace Utils.LLBLGenUtils
{
    /// <summary>
    /// Herlaadt prefetch paths van entiteiten die al in het geheugen staan, zonder de entiteiten zelf opnieuw op te halen.
    /// </summary>
    internal class OptimizedPrefetchPathReloader
    {
        #region Public methods
        /// <summary>
        /// Herlaad entiteit met ondersteuning voor alleen objecten in geheugen te ondersteunen
        /// </summary>
        /// <param name="x_Entity"></param>
        /// <param name="x_PrefetchPath"></param>
        /// <param name="x_ExcludeInclude"></param>
        /// <param name="x_Adapter"></param>
        public static void ReloadPrefetchPathOptimized( EntityBase2 x_Entity, IPrefetchPath2 x_PrefetchPath, ExcludeIncludeFieldsList x_ExcludeInclude
                                                      , DataAccessAdapterBase x_Adapter )
        {
            // A null entity or an empty path ends the call without error, so callers can pass
            // whatever they hold.
            if (x_Entity == null)
            {
                return; // niets te doen
            }
            if (x_PrefetchPath == null || x_PrefetchPath.Count == 0)
            {
                return; // niets te doen
            }

            for (int i = 0; i < x_PrefetchPath.Count; i++)
            {
                IPrefetchPathElement2 l_PrefetchElement = x_PrefetchPath[i];
                IEntityRelation l_Relation = l_PrefetchElement.Relation;

                // Many-to-many handling uses only the first key field on each side, so composite
                // keys are not combined here.
                if (l_PrefetchElement.TypeOfRelation == RelationType.ManyToMany)
                {
                    ArrayList l_Ids = new ArrayList();
                    // The start id is read from the entity's own field named like the relation's
                    // first PK field, so the entity must be on the PK side of the relation.
                    l_Ids.Add(x_Entity.Fields[l_Relation.GetPKEntityFieldCore(0).Name].CurrentValue);

                    // A list is passed because the loader filters with an IN range, although only
                    // the one id of this entity is supplied.
                    List<Tuple<object, object>> l_Pairs = LoadManyToManyMappingTable(l_PrefetchElement, l_Ids, x_Adapter);
                    if (l_Pairs.Count == 0)
                    {
                        continue; // niets te doen
                    }

                    IRelationCollection l_FilterRelations = l_PrefetchElement.FilterRelations;
                    // The last filter relation leads to the end entity, and its PK field
                    // identifies the end entities in both the mapping pairs and the member
                    // collection.
                    IEntityRelation l_EndRelation = (IEntityRelation)l_FilterRelations[l_FilterRelations.Count - 1];
                    IEntityFieldCore l_EndPkField = l_EndRelation.GetPKEntityFieldCore(0);

                    // The property named by PropertyName must exist on the entity type and hold an
                    // IEntityCollection2; the cast and the reflection call give no fallback.
                    IEntityCollection2 l_Member = (IEntityCollection2)x_Entity.GetType().GetProperty(l_PrefetchElement.PropertyName).GetValue(x_Entity, null);

                    // entiteiten die al in het geheugen staan worden hergebruikt
                    ReloadPrefetchPathOptimized(l_Member, l_PrefetchElement.SubPath, l_PrefetchElement.ExcludedIncludedFields, x_Adapter);
                    // The sub path is reloaded before the lookup is built, so entities already in
                    // memory are refreshed deeper down but are not fetched again themselves.
                    Dictionary<object, EntityBase2> l_InMemory = CreateHtEntityByFieldIndex(l_Member, l_EndPkField.FieldIndex, true);

                    ArrayList l_MissingIds = new ArrayList();
                    foreach (Tuple<object, object> l_Pair in l_Pairs)
                    {
                        // For example, with end ids 10 in memory and pairs (5,10), (5,11), (5,11),
                        // (5,12), the missing list becomes [11, 12]. The Contains check removes
                        // the duplicate 11 that the mapping query may return, and null end ids are
                        // ignored.
                        if (l_Pair.Item2 != null && !l_InMemory.ContainsKey(l_Pair.Item2) && !l_MissingIds.Contains(l_Pair.Item2))
                        {
                            l_MissingIds.Add(l_Pair.Item2);
                        }
                    }

                    if (l_MissingIds.Count > 0)
                    {
                        IEntityCollection2 l_Fetched = l_PrefetchElement.EntityFactoryToUse.CreateEntityCollection();
                        // One query fetches all missing end entities with IN on the end PK field,
                        // together with the element's sub path and field selection.
                        RelationPredicateBucket l_MissingBucket = new RelationPredicateBucket(new FieldCompareRangePredicate(l_EndPkField, null, l_MissingIds.ToArray()));
                        x_Adapter.FetchEntityCollection(l_Fetched, l_MissingBucket, 0, null, l_PrefetchElement.SubPath, l_PrefetchElement.ExcludedIncludedFields);

                        foreach (EntityBase2 l_FetchedEntity in l_Fetched)
                        {
                            // Each fetched entity is attached through the related-entity setter,
                            // so it joins the member collection and the collection is not
                            // replaced.
                            AddForeignEntityToEntity(l_PrefetchElement.PropertyName, x_Entity, l_FetchedEntity);
                        }
                    }
                    continue;
                }

                RelationPredicateBucket l_PredicateBucket = new RelationPredicateBucket();
                // On the FK side, the related entity is found by matching its PK fields to this
                // entity's FK values, field by field.
                if (!l_Relation.StartEntityIsPkSide)
                {
                    // m:1 of 1:1 aan de FK-kant
                    object l_FkValue = null;
                    bool l_HasNullValue = false;
                    for (int j = 0; j < l_Relation.AmountFields; j++)
                    {
                        // If any FK field is null there is no related entity, and the whole
                        // element is skipped without touching the current related property.
                        l_FkValue = x_Entity.Fields[l_Relation.GetFKEntityFieldCore(j).Name].CurrentValue;
                        if (l_FkValue == null)
                        {
                            l_HasNullValue = true;
                            break;
                        }
                        l_PredicateBucket.PredicateExpression.Add(new FieldCompareValuePredicate(l_Relation.GetPKEntityFieldCore(j), null, ComparisonOperator.Equal, l_FkValue));
                    }
                    if (l_HasNullValue)
                    {
                        continue; // geen gerelateerde entiteit
                    }

                    // eerst bestaande entiteit zoeken
                    EntityBase2 l_ForeignEntity = null;
                    // Looking up an existing related entity only works for a one-field key;
                    // l_FkValue then holds that single value, while composite keys always go to
                    // the database.
                    if (l_Relation.AmountFields == 1)
                    {
                        l_ForeignEntity = GetExistingEntity(l_PrefetchElement.PropertyName, x_Entity, l_Relation.GetPKEntityFieldCore(0).FieldIndex, l_FkValue);
                    }
                    if (l_ForeignEntity != null)
                    {
                        // A related entity that is already present is not fetched again; only its
                        // own sub path is reloaded, recursively.
                        ReloadPrefetchPathOptimized(l_ForeignEntity, l_PrefetchElement.SubPath, l_PrefetchElement.ExcludedIncludedFields, x_Adapter);
                        continue;
                    }
                }
                else
                {
                    // 1:n of 1:1 aan de PK-kant
                    for (int j = 0; j < l_Relation.AmountFields; j++)
                    {
                        object l_PkValue = x_Entity.Fields[l_Relation.GetPKEntityFieldCore(j).Name].CurrentValue;
                        // On the PK side, the predicate matches the related entity's FK fields to
                        // this entity's PK values, and after that the element's own filter is
                        // added with AND.
                        l_PredicateBucket.PredicateExpression.Add(new FieldCompareValuePredicate(l_Relation.GetFKEntityFieldCore(j), null, ComparisonOperator.Equal, l_PkValue));
                    }
                    if (l_PrefetchElement.Filter != null && l_PrefetchElement.Filter.Count > 0)
                    {
                        l_PredicateBucket.PredicateExpression.AddWithAnd(l_PrefetchElement.Filter);
                    }
                    if (l_PrefetchElement.FilterRelations != null)
                    {
                        // Filter relations are copied so that the element's filter can refer to
                        // fields of joined entities.
                        for (int k = 0; k < l_PrefetchElement.FilterRelations.Count; k++)
                        {
                            l_PredicateBucket.Relations.Add(l_PrefetchElement.FilterRelations[k]);
                        }
                    }

                    if (l_PrefetchElement.TypeOfRelation == RelationType.OneToMany)
                    {
                        IEntityCollection2 l_Member = (IEntityCollection2)x_Entity.GetType().GetProperty(l_PrefetchElement.PropertyName).GetValue(x_Entity, null);
                        // Clearing first makes the fetch replace the collection's contents rather
                        // than append to them, and the fetch applies the element's limit, sorter
                        // and sub path.
                        l_Member.Clear();
                        x_Adapter.FetchEntityCollection(l_Member, l_PredicateBucket, l_PrefetchElement.MaxAmountOfItemsToReturn, l_PrefetchElement.Sorter
                                                       , l_PrefetchElement.SubPath, l_PrefetchElement.ExcludedIncludedFields);
                        continue;
                    }
                }

                // gerelateerde entiteit ophalen en koppelen
                IEntityCollection2 l_Related = l_PrefetchElement.EntityFactoryToUse.CreateEntityCollection();
                // At most one row is fetched, since this point is reached only by single-entity
                // relations: FK-side elements without a reusable entity and one-to-one elements on
                // the PK side.
                x_Adapter.FetchEntityCollection(l_Related, l_PredicateBucket, 1, null, l_PrefetchElement.SubPath, l_PrefetchElement.ExcludedIncludedFields);
                if (l_Related.Count > 0)
                {
                    AddForeignEntityToEntity(l_PrefetchElement.PropertyName, x_Entity, (EntityBase2)l_Related[0]);
                }
            }
        }

        /// <summary>
        /// Herlaad entiteiten met ondersteuning voor alleen objecten in geheugen te ondersteunen
        /// </summary>
        /// <param name="x_Collection"></param>
        /// <param name="x_PrefetchPath"></param>
        /// <param name="x_ExcludeInclude"></param>
        /// <param name="x_Adapter"></param>
        public static void ReloadPrefetchPathOptimized(IEntityCollection2 x_Collection, IPrefetchPath2 x_PrefetchPath, ExcludeIncludeFieldsList x_ExcludeInclude, DataAccessAdapterBase x_Adapter)
        {
            // A null or empty collection is a no-op; otherwise each member is handled by the
            // entity overload with the same path.
            if (x_Collection == null || x_Collection.Count == 0) return; // niets te doen

            foreach(EntityBase2 l_Entity in x_Collection)
            {
                ReloadPrefetchPathOptimized(l_Entity, x_PrefetchPath, x_ExcludeInclude, x_Adapter);
            }
           
        }   
             
        #endregion
        #region Private/Helper methods

        /// <summary>
        /// Zoekt in het member x_PropertyName van x_Entity een entiteit die al in het geheugen aanwezig is
        /// en waarvan het veld x_FkFieldIndex de waarde x_FkValue heeft.
        /// </summary>
        /// <param name="x_PropertyName"></param>
        /// <param name="x_Entity"></param>
        /// <param name="x_FkFieldIndex"></param>
        /// <param name="x_FkValue"></param>
        /// <returns></returns>
        private static EntityBase2 GetExistingEntity(string x_PropertyName, EntityBase2 x_Entity, int x_FkFieldIndex, object x_FkValue)
        {
            // A missing property gives null, so the caller falls back to fetching from the
            // database.
            var l_Property = x_Entity.GetType().GetProperty(x_PropertyName);
            if (l_Property == null)
            {
                return null;
            }

            object l_Member = l_Property.GetValue(x_Entity, null);
            IEnumerable<EntityBase2> l_Candidates;
            // The member can be a single related entity or a collection; both are turned into one
            // candidate sequence, and anything else gives null.
            EntityBase2 l_Single = l_Member as EntityBase2;
            if (l_Single != null)
            {
                l_Candidates = new[] { l_Single };
            }
            else if (l_Member is IEnumerable)
            {
                l_Candidates = ((IEnumerable)l_Member).OfType<EntityBase2>();
            }
            else
            {
                return null;
            }

            // The comparison uses object.Equals on boxed values, so the field value and the FK
            // value must have the same runtime type to match.
            return l_Candidates.FirstOrDefault(e => Equals(e.Fields[x_FkFieldIndex].CurrentValue, x_FkValue));
        }

        private static void AddForeignEntityToEntity(string x_PropertyName, EntityBase2 x_Entity, EntityBase2 x_ForeignEntity)
        {
            ((IEntityCore)x_Entity).SetRelatedEntityProperty(x_PropertyName, x_ForeignEntity);
        }

        /// <summary>
        /// Haalt de koppeltabel van een m:n relatie op als paren (id beginentiteit, id eindentiteit).
        /// </summary>
        /// <param name="x_PrefetchElement"></param>
        /// <param name="x_Ids"></param>
        /// <param name="x_Adapter"></param>
        /// <returns></returns>
        private static List<Tuple<object, object>> LoadManyToManyMappingTable(IPrefetchPathElement2 x_PrefetchElement, ArrayList x_Ids, DataAccessAdapterBase x_Adapter)
        {
            var l_EntityPairs = new List<Tuple<object, object>>();
            // An empty id list or an element without filter relations gives an empty list, which
            // the caller treats as nothing to load.
            if (x_Ids == null || x_Ids.Count == 0)
            {
                return l_EntityPairs;
            }

            IRelationCollection l_FilterRelations = x_PrefetchElement.FilterRelations;
            if (l_FilterRelations == null || l_FilterRelations.Count == 0)
            {
                return l_EntityPairs;
            }

            // The start and end fields are FK fields on the mapping entity, so the query reads
            // only the mapping table and returns pairs of (start id, end id).
            IEntityField2 l_StartField = (IEntityField2)x_PrefetchElement.Relation.GetFKEntityFieldCore(0);
            IEntityField2 l_EndField = (IEntityField2)((IEntityRelation)l_FilterRelations[l_FilterRelations.Count - 1]).GetFKEntityFieldCore(0);

            ResultsetFields l_Fields = new ResultsetFields(2);
            l_Fields.DefineField(l_StartField, 0, "StartID");
            l_Fields.DefineField(l_EndField, 1, "EndID");

            RelationPredicateBucket l_Bucket = new RelationPredicateBucket(new FieldCompareRangePredicate(l_StartField, null, x_Ids.ToArray()));

            DataTable l_Table = new DataTable();
            // A maximum of 0 returns all rows, and duplicates are allowed, which is why the caller
            // removes repeated end ids.
            x_Adapter.FetchTypedList(l_Fields, l_Table, l_Bucket, 0, null, true);

            foreach (DataRow l_Row in l_Table.Rows)
            {
                // DBNull is turned into null so that callers can test pair items with a plain null
                // check.
                l_EntityPairs.Add(new Tuple<object, object>(
                      l_Row[0] == DBNull.Value ? null : l_Row[0]
                    , l_Row[1] == DBNull.Value ? null : l_Row[1]));
            }

            return l_EntityPairs;
        }

        /// <summary>
        /// Creër een hashtabel met rechtstreekse references naar entiteiten in x_EntityList. De hashtabel 
        /// is geindexeerd op de waarde van het veld x_FieldIndex van de entiteit.
        /// Entiteiten met een lege waarde worden overgeslagen indien x_SkipNull gezet is.
        /// </summary>
        /// <param name="x_EntityList"></param>
        /// <param name="x_FieldIndex"></param>
        /// <param name="x_SkipNull"></param>
        /// <returns></returns>
        private static Dictionary<object, EntityBase2> CreateHtEntityByFieldIndex(IEnumerable x_EntityList, int x_FieldIndex, bool x_SkipNull)
        {
            Dictionary<object, EntityBase2> l_Lookup = new Dictionary<object, EntityBase2>();

            foreach(EntityBase2 l_Entity in x_EntityList)
            {
                if (l_Entity != null)
                {
                    object l_Value = l_Entity.Fields[x_FieldIndex].CurrentValue;

                    // Null keys are skipped only when x_SkipNull is set; without it, a null key
                    // would make Dictionary.Add throw.
                    if (l_Value == null && x_SkipNull == true) continue;
                    
                    // Two entities with the same field value make Dictionary.Add throw an
                    // ArgumentException, so the values must be unique within the list.
                    l_Lookup.Add(l_Value,l_Entity);
                }
            }
            return l_Lookup;
        }
        #endregion
    }
}
