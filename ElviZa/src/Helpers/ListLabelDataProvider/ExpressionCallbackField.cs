/*
 * Holds the definition of one computed report field: its name, the type it reports, and the
 * delegate that produces its value. LLBLGenTableQueryWrapper stores these definitions. For every
 * fetched row, LLBLGenQueryExecuter turns each definition into an ExpressionCallbackFieldColumn
 * and passes the callback along.
 */
using System;

namespace ElviZa.Helpers.ListLabelDataProvider
{
    public class ExpressionCallbackField
    {
        private string _FieldName;
        private Type _DataType;
        private ExpressionFieldCallbackDelegate _Callback;

        public ExpressionCallbackField(string x_FieldName, Type x_DataType, ExpressionFieldCallbackDelegate x_Callback)
        {
            _FieldName = x_FieldName;
            _DataType = x_DataType;
            _Callback = x_Callback;
        }

        public string FieldName
        {
            get
            {
                return _FieldName;
            }
            set
            {
                _FieldName = value;
            }
        }

        public Type DataType
        {
            get { return _DataType; }
            set { _DataType = value; }
        }

        public ExpressionFieldCallbackDelegate Callback
        {
            get
            {
                return _Callback;
            }
            set
            {
                _Callback = value;
            }
        }

        /// <summary>
        /// Shows a fixed placeholder instead of a value, because the callback's result exists only
        /// per row.
        /// </summary>
        public override string ToString()
        {
            return FieldName + " = {callback}";
        }
    }
}
