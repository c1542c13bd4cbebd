// Stand-in for the List & Label reporting library: only the members this project calls.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace combit.Reporting.DataProviders
{
    /// <summary>The data a report reads: tables and the relations between them.</summary>
    public interface IDataProvider
    {
        bool SupportsAnyBaseTable { get; }
        ReadOnlyCollection<ITable> Tables { get; }
        ReadOnlyCollection<ITableRelation> Relations { get; }
        ITable GetTable(string tableName);
        ITableRelation GetRelation(string relationName);
    }

    public interface ITable
    {
        bool SupportsCount { get; }
        bool SupportsSorting { get; }
        bool SupportsAdvancedSorting { get; }
        bool SupportsFiltering { get; }
        void ApplySort(string sortDescription);
        void ApplyFilter(string filter);
        int Count { get; }
        string TableName { get; }
        IEnumerable<ITableRow> Rows { get; }
        ReadOnlyCollection<string> SortDescriptions { get; }
        ITableRow SchemaRow { get; }
        ReadOnlyCollection<ITableColumn> Columns { get; }
    }

    public interface ITableRow
    {
        bool SupportsGetParentRow { get; }
        string TableName { get; }
        ReadOnlyCollection<ITableColumn> Columns { get; }
        ITable GetChildTable(ITableRelation relation);
        ITableRow GetParentRow(ITableRelation relation);
    }

    public interface ITableColumn
    {
        string ColumnName { get; }
        Type DataType { get; }
        object Content { get; }
        LlFieldType FieldType { get; }
    }

    public interface ITableRelation
    {
        string ChildColumnName { get; }
        string ChildTableName { get; }
        string ParentColumnName { get; }
        string ParentTableName { get; }
        string RelationName { get; }
        ReadOnlyCollection<ITableColumn> ParentColumns { get; }
        ReadOnlyCollection<ITableColumn> ChildColumns { get; }
    }

    /// <summary>
    /// A relation between two tables by pairs of columns: ParentColumns[i] matches ChildColumns[i].
    /// The single column names are those of the first pair (empty without columns).
    /// </summary>
    public class TableRelation : ITableRelation
    {
        public TableRelation(string relationName, string parentTableName, string childTableName, ITableColumn[] parentColumns, ITableColumn[] childColumns)
        {
            RelationName = relationName;
            ParentTableName = parentTableName;
            ChildTableName = childTableName;
            ParentColumns = new ReadOnlyCollection<ITableColumn>(parentColumns ?? new ITableColumn[0]);
            ChildColumns = new ReadOnlyCollection<ITableColumn>(childColumns ?? new ITableColumn[0]);
        }

        public string RelationName { get; }
        public string ParentTableName { get; }
        public string ChildTableName { get; }
        public ReadOnlyCollection<ITableColumn> ParentColumns { get; }
        public ReadOnlyCollection<ITableColumn> ChildColumns { get; }
        public string ParentColumnName { get { return ParentColumns.Count > 0 ? ParentColumns[0].ColumnName : string.Empty; } }
        public string ChildColumnName { get { return ChildColumns.Count > 0 ? ChildColumns[0].ColumnName : string.Empty; } }
    }
}
