/*
 * Holds the data for one column of a fetched row or of a schema row. The executer fills
 * ColumnName, DataType and Content, with database nulls already turned into null.
 */
using System;
using combit.Reporting.DataProviders;

namespace ElviZa.Helpers.ListLabelDataProvider
{
    public class LLBLGenDataReaderColumn : ITableColumn
    {
        private String _ColumnName;
        private object _Content;
        private Type _DataType;

        #region ITableColumn Members

        public string ColumnName
        {
            get { return _ColumnName; }
            set { _ColumnName = value; }
        }

        public object Content
        {
            get { return _Content; }
            set { _Content = value; }
        }

        public Type DataType
        {
            get { return _DataType; }
            set { _DataType = value; }
        }

        public combit.Reporting.LlFieldType FieldType
        {
            get { return default(combit.Reporting.LlFieldType); }
        }

        #endregion

        /// <summary>
        /// Replaces newlines with '|' so a multi-line value prints on one line; for example, "a\nb"
        /// prints as "a|b".
        /// </summary>
        public override string ToString()
        {
            return ColumnName + " = " + (Content != null ? (Content.ToString() ?? "").Replace('\n', '|') : "NULL");
        }
    }
}
