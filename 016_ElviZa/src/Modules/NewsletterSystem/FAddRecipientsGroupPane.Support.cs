using System.Collections.Generic;
using System.Runtime.CompilerServices;
using ElviZa.DAL;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Utils;

namespace ElviZa
{
    /// <summary>
    /// A saved custom filter (FilterEntity) as the filter list the selector shows, and back.
    /// </summary>
    public static class CustomFilterExtensions
    {
        private static readonly ConditionalWeakTable<LLBLGenFilterList, FilterEntity> _SavedFilters = new ConditionalWeakTable<LLBLGenFilterList, FilterEntity>();

        /// <summary>The filter list the saved customer filter holds (its FilterData).</summary>
        public static LLBLGenFilterList ToFilterList(this FilterEntity x_Filter)
        {
            LLBLGenFilterList list = LLBLGenFilterList.CreateFilterListForEntityType(x_Filter.FilterData, EntityType.EbayuserEntity);
            _SavedFilters.Add(list, x_Filter);
            return list;
        }

        /// <summary>The saved filter the list was read from; null for a list made otherwise.</summary>
        public static object GetRelatedData(this LLBLGenFilterList x_List)
        {
            FilterEntity saved;
            return _SavedFilters.TryGetValue(x_List, out saved) ? saved : null;
        }
    }
}

namespace ElviZa.Modules.NewsletterSystem
{
    /// <summary>
    /// The older generation's related data of a recipient group, by name, read through the adapter.
    /// </summary>
    public static class NewsletterGroupRelatedData
    {
        /// <summary>
        /// "Filter": the group's saved recipient filter (none when RecipientFilter is empty); "Receivers": the recipients of
        /// the projects that name the group; other names give null.
        /// </summary>
        public static object GetRelatedData(this NewsletterGroupEntity x_Group, string x_Name)
        {
            switch (x_Name)
            {
                case "Filter":
                    return string.IsNullOrEmpty(x_Group.RecipientFilter) ? null : new FilterEntity { Name = x_Group.Name, FilterData = x_Group.RecipientFilter };
                case "Receivers":
                    var receivers = new EntityCollection(new NewsletterRecipientEntityFactory());
                    var bucket = new RelationPredicateBucket(NewsletterProjectFields.NewsletterGroupID == x_Group.ID);
                    bucket.Relations.Add(NewsletterRecipientEntity.Relations.NewsletterProjectEntityUsingNewsletterProjectID);
                    using (var adapter = new DataAccessAdapter())
                        adapter.FetchEntityCollection(receivers, bucket);
                    return receivers;
            }
            return null;
        }
    }

    /// <summary>
    /// Customers (Ebayuser) a saved customer filter matches.
    /// </summary>
    public static class EbayuserHelper
    {
        /// <summary>The IDs of the customers the saved filter's list matches (its entries joined by AND).</summary>
        public static List<int> LoadAllIDs(FilterEntity x_Filter)
        {
            var customers = new EntityCollection<EbayuserEntity>();
            using (var adapter = new DataAccessAdapter())
                adapter.FetchEntityCollection(customers, new RelationPredicateBucket(GetPredicate(x_Filter.ToFilterList(), LLBLGenFilterGroupOperator.And, new EbayuserEntity())));
            var ids = new List<int>();
            foreach (EbayuserEntity customer in customers)
                ids.Add(customer.ID);
            return ids;
        }

        /// <summary>
        /// The customers the filter list matches (its entries joined by AND), one page of the list's page size (0: all);
        /// no list matches none (the selector applies none for a group without a saved filter).
        /// </summary>
        public static EntityCollection<EbayuserEntity> LoadCustomers(LLBLGenFilterList x_Filter)
        {
            if (x_Filter == null)
                return null;
            var customers = new EntityCollection<EbayuserEntity>();
            using (var adapter = new DataAccessAdapter())
                adapter.FetchEntityCollection(customers, new RelationPredicateBucket(GetPredicate(x_Filter, LLBLGenFilterGroupOperator.And, new EbayuserEntity())), 0, null, 1, x_Filter.FilterGroup.PageSize);
            return customers;
        }

        /// <summary>The list as a predicate on the entity's fields (its entries joined by the operator).</summary>
        internal static PredicateExpression GetPredicate(LLBLGenFilterList x_List, LLBLGenFilterGroupOperator x_Operator, IEntity2 x_Entity)
        {
            var result = new PredicateExpression();
            foreach (LLBLGenFilter entry in x_List)
            {
                IPredicate predicate = entry.GroupFilterList != null && entry.GroupFilterList.Count > 0 ? GetPredicate(entry.GroupFilterList, entry.GroupOperator, x_Entity) : GetPredicate(entry, x_Entity);
                if (x_Operator == LLBLGenFilterGroupOperator.Or)
                    result.AddWithOr(predicate);
                else
                    result.AddWithAnd(predicate);
            }
            return result;
        }

        private static IPredicate GetPredicate(LLBLGenFilter x_Entry, IEntity2 x_Entity)
        {
            IEntityField2 field = x_Entity.Fields[x_Entry.ColumnName];
            switch (x_Entry.FilterOperator)
            {
                case LLBLGenFilterOperator.Empty:
                    return new FieldCompareNullPredicate(field, null);
                case LLBLGenFilterOperator.NotEmpty:
                    return new FieldCompareNullPredicate(field, null, true);
                case LLBLGenFilterOperator.Like:
                    return new FieldLikePredicate(field, null, x_Entry.Value);
                case LLBLGenFilterOperator.Contains:
                    return new FieldLikePredicate(field, null, "%" + x_Entry.Value + "%");
                case LLBLGenFilterOperator.StartsWith:
                    return new FieldLikePredicate(field, null, x_Entry.Value + "%");
                case LLBLGenFilterOperator.EndsWith:
                    return new FieldLikePredicate(field, null, "%" + x_Entry.Value);
                case LLBLGenFilterOperator.Between:
                    return new FieldBetweenPredicate(field, null, x_Entry.GetConvertedValue(0, field.DataType), x_Entry.GetConvertedValue(1, field.DataType));
                case LLBLGenFilterOperator.In:
                    var values = new List<object>();
                    for (int i = 0; i < x_Entry.Values.Count; i++)
                        values.Add(x_Entry.GetConvertedValue(i, field.DataType));
                    return new FieldCompareRangePredicate(field, null, values.ToArray());
            }
            return new FieldCompareValuePredicate(field, null, GetComparison(x_Entry.FilterOperator), x_Entry.GetConvertedValue(-1, field.DataType));
        }

        private static ComparisonOperator GetComparison(LLBLGenFilterOperator x_Operator)
        {
            switch (x_Operator)
            {
                case LLBLGenFilterOperator.GreaterEqual: return ComparisonOperator.GreaterEqual;
                case LLBLGenFilterOperator.GreaterThan: return ComparisonOperator.GreaterThan;
                case LLBLGenFilterOperator.LessEqual: return ComparisonOperator.LessEqual;
                case LLBLGenFilterOperator.LesserThan: return ComparisonOperator.LesserThan;
                case LLBLGenFilterOperator.NotEqual: return ComparisonOperator.NotEqual;
            }
            return ComparisonOperator.Equal;
        }
    }
}
