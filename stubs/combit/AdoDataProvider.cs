// Stand-in for the List & Label reporting library: only the members this project calls.
// The data provider over an ADO.NET DataSet: each DataTable is a table, each DataRelation a relation.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;

namespace combit.Reporting.DataProviders
{
    public class AdoDataProvider : IDataProvider
    {
        private readonly List<ITable> _Tables;
        private readonly List<ITableRelation> _Relations;

        public AdoDataProvider(DataSet dataSet)
        {
            _Tables = dataSet.Tables.Cast<DataTable>().Select(t => (ITable)new AdoTable(t)).ToList();
            _Relations = dataSet.Relations.Cast<DataRelation>().Select(r => (ITableRelation)new TableRelation(r.RelationName, r.ParentTable.TableName, r.ChildTable.TableName,
                r.ParentColumns.Select(c => (ITableColumn)new AdoColumn(c, null)).ToArray(), r.ChildColumns.Select(c => (ITableColumn)new AdoColumn(c, null)).ToArray())).ToList();
        }

        public bool SupportsAnyBaseTable { get { return true; } }
        public ReadOnlyCollection<ITable> Tables { get { return _Tables.AsReadOnly(); } }
        public ReadOnlyCollection<ITableRelation> Relations { get { return _Relations.AsReadOnly(); } }
        public ITable GetTable(string tableName) { return _Tables.FirstOrDefault(t => t.TableName == tableName); }
        public ITableRelation GetRelation(string relationName) { return _Relations.FirstOrDefault(r => r.RelationName == relationName); }

        private class AdoTable : ITable
        {
            private readonly DataTable _Table;
            public AdoTable(DataTable x_Table) { _Table = x_Table; }
            public bool SupportsCount { get { return true; } }
            public bool SupportsSorting { get { return false; } }
            public bool SupportsAdvancedSorting { get { return false; } }
            public bool SupportsFiltering { get { return false; } }
            public void ApplySort(string sortDescription) { }
            public void ApplyFilter(string filter) { }
            public int Count { get { return _Table.Rows.Count; } }
            public string TableName { get { return _Table.TableName; } }
            public IEnumerable<ITableRow> Rows { get { return _Table.Rows.Cast<DataRow>().Select(r => (ITableRow)new AdoRow(r)); } }
            public ReadOnlyCollection<string> SortDescriptions { get { return new List<string>().AsReadOnly(); } }
            public ITableRow SchemaRow { get { return new AdoRow(_Table.NewRow()); } }
            public ReadOnlyCollection<ITableColumn> Columns { get { return _Table.Columns.Cast<DataColumn>().Select(c => (ITableColumn)new AdoColumn(c, null)).ToList().AsReadOnly(); } }
        }

        private class AdoRow : ITableRow
        {
            private readonly DataRow _Row;
            public AdoRow(DataRow x_Row) { _Row = x_Row; }
            public bool SupportsGetParentRow { get { return true; } }
            public string TableName { get { return _Row.Table.TableName; } }
            public ReadOnlyCollection<ITableColumn> Columns
            {
                get { return _Row.Table.Columns.Cast<DataColumn>().Select(c => (ITableColumn)new AdoColumn(c, _Row.RowState == DataRowState.Detached || _Row.IsNull(c) ? null : _Row[c])).ToList().AsReadOnly(); }
            }
            public ITable GetChildTable(ITableRelation relation)
            {
                var p_Relation = _Row.Table.ChildRelations.Cast<DataRelation>().FirstOrDefault(r => r.RelationName == relation.RelationName);
                if (p_Relation == null) return null;
                var p_Children = _Row.Table.DataSet.Tables[p_Relation.ChildTable.TableName].Clone();
                foreach (DataRow p_Child in _Row.GetChildRows(p_Relation)) p_Children.ImportRow(p_Child);
                return new AdoTable(p_Children);
            }
            public ITableRow GetParentRow(ITableRelation relation)
            {
                var p_Relation = _Row.Table.ParentRelations.Cast<DataRelation>().FirstOrDefault(r => r.RelationName == relation.RelationName);
                var p_Parent = p_Relation == null ? null : _Row.GetParentRow(p_Relation);
                return p_Parent == null ? null : new AdoRow(p_Parent);
            }
        }

        private class AdoColumn : ITableColumn
        {
            public AdoColumn(DataColumn x_Column, object x_Content) { ColumnName = x_Column.ColumnName; DataType = x_Column.DataType; Content = x_Content; }
            public string ColumnName { get; }
            public Type DataType { get; }
            public object Content { get; }
            public LlFieldType FieldType { get { return LlFieldType.Auto; } }
        }
    }
}
