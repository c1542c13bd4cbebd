/*
 * Turns a filter list into an LLBLGen predicate expression on an entity's fields. The public
 * GetPredicate walks the list's entries and recurses into an entry's GroupFilterList, joining that
 * group with the entry's own GroupOperator. Each leaf entry goes to the private overload, which
 * picks a predicate class by FilterOperator and uses GetComparison for plain comparisons.
 */
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace Utils
{
    public partial class LLBLGenFilterList
    {
        /// <summary>The list as a predicate on the entity's fields (its entries joined by the operator): an entry
        /// compares the entity's field of its column name with its value(s); a group of entries is one predicate.</summary>
        public static PredicateExpression GetPredicate(LLBLGenFilterList x_List, LLBLGenFilterGroupOperator x_Operator, IEntity2 x_Entity)
        {
            var result = new PredicateExpression();
            foreach (LLBLGenFilter entry in x_List)
            {
                // An entry with a non-empty GroupFilterList becomes one nested expression, and its
                // own column and operator are not read; a null or empty group list makes the entry
                // a leaf.
                IPredicate predicate = entry.GroupFilterList != null && entry.GroupFilterList.Count > 0 ? GetPredicate(entry.GroupFilterList, entry.GroupOperator, x_Entity) : GetPredicate(entry, x_Entity);
                // Any operator other than Or joins with And.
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
                    // Like passes the value as given, so the caller supplies any wildcards; the
                    // cases below add them, so "abc" becomes "%abc%" for Contains.
                    return new FieldLikePredicate(field, null, x_Entry.Value);
                case LLBLGenFilterOperator.Contains:
                    return new FieldLikePredicate(field, null, "%" + x_Entry.Value + "%");
                case LLBLGenFilterOperator.StartsWith:
                    return new FieldLikePredicate(field, null, x_Entry.Value + "%");
                case LLBLGenFilterOperator.EndsWith:
                    return new FieldLikePredicate(field, null, "%" + x_Entry.Value);
                case LLBLGenFilterOperator.Between:
                    // Between takes the entry's values at index 0 and 1, each converted to the
                    // field's data type.
                    return new FieldBetweenPredicate(field, null, x_Entry.GetConvertedValue(0, field.DataType), x_Entry.GetConvertedValue(1, field.DataType));
                case LLBLGenFilterOperator.In:
                    var values = new List<object>();
                    // Every value in Values is converted, so an In filter with an empty Values
                    // list gives an empty range.
                    for (int i = 0; i < x_Entry.Values.Count; i++)
                        values.Add(x_Entry.GetConvertedValue(i, field.DataType));
                    return new FieldCompareRangePredicate(field, null, values.ToArray());
            }
            // Operators not handled above become a single-value comparison, with the operator
            // chosen by GetComparison.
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
            // Any operator not listed, such as Equal, maps to Equal.
            return ComparisonOperator.Equal;
        }
    }
}
