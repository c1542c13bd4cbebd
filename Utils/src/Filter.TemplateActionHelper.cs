using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

// The filter-list members of the older generation that ElviZa's TemplateActionHelper builds its order and parcel
// lookups with: LLBLGen predicates added to a list or to one of its filters, each with the operator that joins it,
// kept in memory (not saved with the filter), and the list read as one predicate (IPredicate).
namespace Utils
{
    public enum FilterOperator
    {
        And,
        Or
    }

    public partial class LLBLGenFilterList : IPredicate
    {
        private readonly PredicateExpression _AddedPredicates = new PredicateExpression();

        public LLBLGenFilter GetFilterElement(int x_Index)
        {
            return this[x_Index];
        }

        public void SetNextFilterElement(LLBLGenFilter x_Filter)
        {
            Add(x_Filter);
        }

        public void Add(IPredicate x_Predicate, FilterOperator x_Operator = FilterOperator.And)
        {
            LLBLGenFilter.AddPredicate(_AddedPredicates, x_Predicate, x_Operator);
        }

        /// <summary>A predicate expression read as a list that holds it.</summary>
        public static explicit operator LLBLGenFilterList(PredicateExpression x_Filter)
        {
            LLBLGenFilterList list = new LLBLGenFilterList();
            list.Add(x_Filter);
            return list;
        }

        /// <summary>The list read as a predicate: the predicates added to its filters and to it, and-ed.</summary>
        private PredicateExpression ToPredicateExpression()
        {
            PredicateExpression filter = new PredicateExpression { Negate = _Negate, DatabaseSpecificCreator = _Creator };
            foreach (LLBLGenFilter element in this)
                filter.AddWithAnd(element.AddedPredicates);
            filter.AddWithAnd(_AddedPredicates);
            return filter;
        }

        private bool _Negate;
        private IDbSpecificCreator _Creator;

        bool IPredicate.Negate { get => _Negate; set => _Negate = value; }
        IDbSpecificCreator IPredicate.DatabaseSpecificCreator { get => _Creator; set => _Creator = value; }
        string IPredicate.ToQueryText(bool x_InHavingClause) => ToPredicateExpression().ToQueryText(x_InHavingClause);
        string IPredicate.ToQueryText() => ToPredicateExpression().ToQueryText();
    }

    public partial class LLBLGenFilter
    {
        internal PredicateExpression AddedPredicates { get; private set; } = new PredicateExpression();

        [System.Xml.Serialization.XmlIgnore]
        public List<int> multiRelationTableIndices;

        public LLBLGenFilter Clone()
        {
            LLBLGenFilter copy = (LLBLGenFilter)MemberwiseClone();
            copy.AddedPredicates = AddedPredicates.Clone();
            return copy;
        }

        public void Add(IPredicate x_Predicate, FilterOperator x_Operator)
        {
            AddPredicate(AddedPredicates, x_Predicate, x_Operator);
        }

        internal static void AddPredicate(PredicateExpression x_Expression, IPredicate x_Predicate, FilterOperator x_Operator)
        {
            if (x_Operator == Utils.FilterOperator.Or)
                x_Expression.AddWithOr(x_Predicate);
            else
                x_Expression.AddWithAnd(x_Predicate);
        }
    }
}
