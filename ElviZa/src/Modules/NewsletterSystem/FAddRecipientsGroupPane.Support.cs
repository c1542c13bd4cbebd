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

        /// <summary>The list as a predicate on the entity's fields (LLBLGenFilterList.GetPredicate).</summary>
        internal static PredicateExpression GetPredicate(LLBLGenFilterList x_List, LLBLGenFilterGroupOperator x_Operator, IEntity2 x_Entity)
        {
            return LLBLGenFilterList.GetPredicate(x_List, x_Operator, x_Entity);
        }
    }
}
