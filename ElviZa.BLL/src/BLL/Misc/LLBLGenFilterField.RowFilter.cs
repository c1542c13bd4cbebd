using System.Collections.Generic;
using ElviZa.Controls.Utilities;

namespace ElviZa.BLL.Misc
{
    /// <summary>
    /// A filter field made from a grid row filter (FBaseMdiList2.UpdateRowFilterColumns): the column key, the value(s)
    /// it is compared with and the filter mode.
    /// </summary>
    public partial class LLBLGenFilterField
    {
        private string _FieldName;
        private object _Value;
        private RowFilterModeEnum _Mode;
        private bool _NestedInnerJoin;

        public LLBLGenFilterField(string x_FieldName, object x_Value)
        {
            _RequiredRelations = new List<LLBLGenRelationInfo>();
            _FieldName = x_FieldName;
            _Value = x_Value;
        }

        /// <summary>The grid column key the filter is on.</summary>
        public string FieldName
        {
            get { return _FieldName; }
        }

        /// <summary>The compare value, or the list of values for IsIn/IsNotIn.</summary>
        public object Value
        {
            get { return _Value; }
            set { _Value = value; }
        }

        public RowFilterModeEnum Mode
        {
            get { return _Mode; }
            set { _Mode = value; }
        }

        public bool NestedInnerJoin
        {
            get { return _NestedInnerJoin; }
            set { _NestedInnerJoin = value; }
        }
    }
}

namespace ElviZa.Controls.Utilities
{
    /// <summary>
    /// How a grid row filter compares (the list forms' row filters, FBaseMdiList2): None is no filter, IsIn/IsNotIn compare
    /// with a list of values. Declared here so the BLL's filter fields can carry it.
    /// </summary>
    public enum RowFilterModeEnum
    {
        None,
        IsIn,
        IsNotIn
    }
}
