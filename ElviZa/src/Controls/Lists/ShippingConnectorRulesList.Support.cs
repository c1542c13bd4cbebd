// A member ShippingConnectorRulesList calls: its rule filter as one line of text.
using System.Linq;
using Utils;

namespace ElviZa.Controls.Lists
{
    internal static class ShippingConnectorRulesListExtensions
    {
        /// <summary>
        /// The filter list as one line of text: each condition as column, operator and value(s), a group in brackets,
        /// joined by the operator each condition names.
        /// </summary>
        public static string FilterListToText(this LLBLGenFilterList x_List)
        {
            return string.Join(" ", x_List.Cast<LLBLGenFilter>().Select((l_Filter, l_Index) =>
                (l_Index > 0 && l_Filter.GroupOperator != LLBLGenFilterGroupOperator.None ? l_Filter.GroupOperator + " " : "")
                + (l_Filter.GroupFilterList != null && l_Filter.GroupFilterList.Count > 0
                    ? "(" + l_Filter.GroupFilterList.FilterListToText() + ")"
                    : l_Filter.ColumnName + " " + l_Filter.FilterOperator + " " + (l_Filter.Values != null && l_Filter.Values.Count > 0 ? string.Join(", ", l_Filter.Values) : l_Filter.Value))));
        }
    }
}
