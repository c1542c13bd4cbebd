/*
 * Supplies a report column whose value is computed lazily from the other columns of the same row.
 * The executer builds one of these per computed field and row, and hands it the row's database
 * columns. The first read of Content passes those columns' names and values to the callback and
 * caches the result, so the callback runs at most once per column instance.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using combit.Reporting.DataProviders;

namespace ElviZa.Helpers.ListLabelDataProvider
{
    public class ExpressionCallbackFieldColumn : ITableColumn
    {
        private List<ITableColumn> _DbColumns;
        private object _Content;
        /// <summary>
        /// Tracks loading separately from _Content, so a null result is cached too and does not
        /// make the next read call the callback again.
        /// </summary>
        private bool _ContentLoaded = false;

        public ExpressionCallbackFieldColumn(List<ITableColumn> x_DbColumns)
        {
            _DbColumns = x_DbColumns;
        }

        #region ITableColumn Members

        public string ColumnName
        {
            get;
            set;
        }

        public Type DataType
        {
            get;
            set;
        }

        public ExpressionFieldCallbackDelegate Callback
        {
            get;
            set;
        }

        /// <summary>
        /// Returns the enum's default value; it is not derived from DataType.
        /// </summary>
        public combit.Reporting.LlFieldType FieldType
        {
            get { return default(combit.Reporting.LlFieldType); }
        }

        public object Content
        {
            get
            {
                if (!_ContentLoaded)
                {
                    LoadContentFromCallback();
                }

                return _Content;
            }
        }

        #endregion

        /// <summary>
        /// Builds (name, content) pairs in the order of _DbColumns. Callback must be set before
        /// Content is first read, or invoking the null delegate throws.
        /// </summary>
        private void LoadContentFromCallback()
        {
            List<Tuple<string, object>> columns = new List<Tuple<string, object>>();

            foreach (ITableColumn col in _DbColumns)
            {
                columns.Add(new Tuple<string, object>(col.ColumnName, col.Content));
            }

            _Content = Callback(columns);
            _ContentLoaded = true;
        }

        /// <summary>
        /// Checks the flag first so that printing the column never triggers the callback.
        /// </summary>
        public override string ToString()
        {
            if (_ContentLoaded)
            {
                return ColumnName + " = " + (Content != null ? Content.ToString() : "NULL");
            }
            else
            {
                return ColumnName + " = (postponed)";
            }
        }
    }
}
