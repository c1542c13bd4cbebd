/*
 * Streams one table's rows from the database for the report engine. Construction builds a
 * resultset from the query fields in list order, then opens a data reader with the given filter
 * and sort. Each MoveNext reads one record into database columns by ordinal and appends a lazily
 * computed column for each expression field, wrapping them all in a new row. Dispose closes the
 * reader, the connection and the adapter; Reset does the same and then opens a fresh reader.
 */
using System;
using System.Collections.Generic;
using combit.Reporting.DataProviders;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.EntityClasses;

namespace ElviZa.Helpers.ListLabelDataProvider
{
    public class LLBLGenQueryExecuter : IEnumerator<ITableRow>
    {
        private LLBLGenListLabelDataProvider _DataProvider;
        private LLBLGenTableQueryWrapper _ParentTable;
        private List<LLBLGenQueryField> _Fields;
        private List<ExpressionCallbackField> _ExpressionFields;
        /// <summary>
        /// Stays open for as long as the reader; LoadDataReader replaces it.
        /// </summary>
        private DataAccessAdapterBase _Adapter;
        private RelationPredicateBucket _Filter;
        private SortExpression _Sorter;
        private System.Data.IDataReader _DataReader;
        /// <summary>
        /// Null until the first successful MoveNext; after the last record it keeps the last row.
        /// </summary>
        private ITableRow _Current;

        public LLBLGenQueryExecuter(LLBLGenListLabelDataProvider x_DataProvider, LLBLGenTableQueryWrapper x_ParentTable, List<LLBLGenQueryField> x_Fields,
                                    List<ExpressionCallbackField> x_ExpressionFields, RelationPredicateBucket x_Filter, SortExpression x_Sorter)
        {
            _DataProvider = x_DataProvider;
            _ParentTable = x_ParentTable;
            _Fields = x_Fields;
            _ExpressionFields = x_ExpressionFields;
            _Filter = x_Filter;
            _Sorter = x_Sorter;

            LoadDataReader();
        }

        private void LoadDataReader()
        {
            DataAccessAdapterBase adapter = new ElviZa.DAL.DatabaseSpecific.DataAccessAdapter();
            ElviZa.DAL.HelperClasses.ResultsetFields resultsetFields = CreateFieldsList();

            // The adapter is not disposed here because the open reader still needs its connection;
            // Dispose or Reset closes both.
            _DataReader = adapter.FetchDataReader(resultsetFields, _Filter, System.Data.CommandBehavior.Default, 0, _Sorter, true);
            _Adapter = adapter;
        }

        /// <summary>
        /// Uses its own adapter, disposed by the using block, with the same fields and filter but
        /// no sort; the open reader is left untouched.
        /// </summary>
        public int GetDbCount()
        {
            using (DataAccessAdapterBase adapter = new ElviZa.DAL.DatabaseSpecific.DataAccessAdapter())
            {
                ElviZa.DAL.HelperClasses.ResultsetFields resultsetFields = CreateFieldsList();

                return adapter.GetDbCount(resultsetFields, _Filter, null, true);
            }
        }

        private ElviZa.DAL.HelperClasses.ResultsetFields CreateFieldsList()
        {
            // Index i becomes the reader ordinal that MoveNext reads for the same field; for
            // example, the third query field is read with GetValue(2).
            ElviZa.DAL.HelperClasses.ResultsetFields resultsetFields = new ElviZa.DAL.HelperClasses.ResultsetFields(_Fields.Count);
            int i = 0;
            foreach (LLBLGenQueryField currField in this._Fields)
            {
                resultsetFields.DefineField(currField.EntityField, i, currField.ColumnName);
                i++;
            }
            return resultsetFields;
        }

        #region IEnumerator<ITableRow> Members

        public ITableRow Current
        {
            get
            {
                return _Current;
            }
        }

        #endregion

        #region IDisposable Members

        public void Dispose()
        {
            _DataReader.Close();
            _Adapter.CloseConnection();
            _Adapter.Dispose();
        }

        #endregion

        #region IEnumerator Members

        object System.Collections.IEnumerator.Current
        {
            get { return _Current; }
        }

        public bool MoveNext()
        {
            if (_DataReader.Read() == false)
            {
                return false;
            }

            // The database columns are kept in their own list, so expression columns see only
            // these and not each other.
            List<ITableColumn> dbColumns = new List<ITableColumn>();
            int i = 0;

            foreach (LLBLGenQueryField currField in this._Fields)
            {
                LLBLGenDataReaderColumn column = new LLBLGenDataReaderColumn();
                column.ColumnName = currField.ColumnName;
                column.DataType = currField.EntityField.DataType;
                object value = _DataReader.GetValue(i);
                // DBNull becomes null, so callbacks and ToString see a plain null.
                column.Content = value == DBNull.Value ? null : value;
                dbColumns.Add(column);
                i++;
            }

            List<ITableColumn> resultColumns = new List<ITableColumn>(dbColumns);

            foreach (ExpressionCallbackField currField in this._ExpressionFields)
            {
                // Every computed column of this row shares the same dbColumns list; its callback
                // runs only when its Content is read.
                ExpressionCallbackFieldColumn resultColumn = new ExpressionCallbackFieldColumn(dbColumns);
                resultColumn.ColumnName = currField.FieldName;
                resultColumn.DataType = currField.DataType;

                resultColumn.Callback = currField.Callback;

                resultColumns.Add(resultColumn);
            }

            _Current = new LLBLGenDataReaderRow(_DataProvider, _ParentTable, resultColumns);

            return true;
        }

        /// <summary>
        /// Reopens the query with the same filter and sort, so enumeration restarts at the first
        /// record; _Current keeps the old row until the next MoveNext.
        /// </summary>
        public void Reset()
        {
            _DataReader.Close();
            _Adapter.CloseConnection();
            _Adapter.Dispose();
            LoadDataReader();
        }

        #endregion
    }
}
