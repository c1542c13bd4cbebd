// A member FOrderRuleEditor calls: the description of the rule's filter
// shown as a hint beside its edit link.
using System.Linq;
using ElviZa.BLL.DB.DataViews;
using Utils;

namespace ElviZa.Forms.NonMDI.Edit
{
    internal static class FOrderRuleEditorExtensions
    {
        /// <summary>
        /// The filter as one line of text: each condition as the view's caption of its field (the field's name when
        /// the view gives no caption), operator and value(s), a group in brackets, joined by the operator each
        /// condition names.
        /// </summary>
        public static string Description(this LLBLGenFilterList x_Filter, ViewDefinition x_View)
        {
            return string.Join(" ", x_Filter.Cast<LLBLGenFilter>().Select((l_Filter, l_Index) =>
                (l_Index > 0 && l_Filter.GroupOperator != LLBLGenFilterGroupOperator.None ? l_Filter.GroupOperator + " " : "")
                + (l_Filter.GroupFilterList != null && l_Filter.GroupFilterList.Count > 0
                    ? "(" + l_Filter.GroupFilterList.Description(x_View) + ")"
                    : Caption(x_View, l_Filter.ColumnName) + " " + l_Filter.FilterOperator + " " + (l_Filter.Values != null && l_Filter.Values.Count > 0 ? string.Join(", ", l_Filter.Values) : l_Filter.Value))));
        }

        private static string Caption(ViewDefinition x_View, string x_ColumnName)
        {
            FieldDefinition l_Field = x_View.Fields == null ? null : x_View.Fields.GetByKey(x_ColumnName);
            return l_Field == null || string.IsNullOrEmpty(l_Field.CaptionResolved) ? x_ColumnName : l_Field.CaptionResolved;
        }
    }
}
