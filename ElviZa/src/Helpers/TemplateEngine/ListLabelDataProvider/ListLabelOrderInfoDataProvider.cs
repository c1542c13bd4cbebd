/*
 * Exposes in-memory lists of IListLabelDataProviderItem objects to the combit.Reporting engine
 * through its IDataProvider, ITable, ITableRow, ITableColumn and ITableRelation interfaces. A
 * ListLabelDataTable wraps one item list under a table name. Enumerating it yields a new
 * ListLabelDataTableRow per item, and each row builds its columns on demand by reflecting over the
 * item's public properties and reading their current values. ListLabelDataTableColumn holds a
 * name, type and value, and ListLabelDataRelation describes a join of one parent column to one
 * child column by name. The provider answers table and relation lookups by name from its own
 * lists.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace ElviZa.Helpers.TemplateEngine.ListLabelDataProvider
{
    public class ListLabelOrderInfoDataProvider : combit.Reporting.DataProviders.IDataProvider
    {
        /// <summary>
        /// Stored as passed in; Tables and Relations are served from the two lists below, not from
        /// this one.
        /// </summary>
        private List<IListLabelDataProviderItem> _OrderInfos;
        private List<combit.Reporting.DataProviders.ITableRelation> _Relations;
        private List<combit.Reporting.DataProviders.ITable> _tables;

        /// <summary>
        /// The provider starts with no tables and no relations, so Tables and Relations are empty
        /// until entries reach the backing lists.
        /// </summary>
        public ListLabelOrderInfoDataProvider(List<IListLabelDataProviderItem> x_OrderInfos)
        {
            _OrderInfos = x_OrderInfos;
            _tables = new List<combit.Reporting.DataProviders.ITable>();
            _Relations = new List<combit.Reporting.DataProviders.ITableRelation>();
        }

        public bool SupportsAnyBaseTable
        {
            get { return true; }
        }

        /// <summary>
        /// AsReadOnly wraps the live list, so callers see later changes to it but cannot add or
        /// remove entries through the wrapper.
        /// </summary>
        public ReadOnlyCollection<combit.Reporting.DataProviders.ITable> Tables
        {
            get { return _tables.AsReadOnly(); }
        }

        public ReadOnlyCollection<combit.Reporting.DataProviders.ITableRelation> Relations
        {
            get { return _Relations.AsReadOnly(); }
        }

        /// <summary>
        /// Compares names with ordinal, case-sensitive string equality. Returns null when no table
        /// matches, and SingleOrDefault throws InvalidOperationException if two tables share the
        /// name.
        /// </summary>
        public combit.Reporting.DataProviders.ITable GetTable(string tableName)
        {
            var x_table = (from t in _tables where t.TableName == tableName select t).SingleOrDefault();
            return x_table;
        }

        /// <summary>
        /// Same lookup rule as GetTable: null when nothing matches, and an exception for a
        /// duplicated relation name.
        /// </summary>
        public combit.Reporting.DataProviders.ITableRelation GetRelation(string relationName)
        {
            var x_relation = (from t in _Relations where t.RelationName == relationName select t).SingleOrDefault();
            return x_relation;
        }
    }

    /// <summary>
    /// Relation between two tables, identified only by table and column names; all five values can
    /// be changed after construction.
    /// </summary>
    public class ListLabelDataRelation : combit.Reporting.DataProviders.ITableRelation
    {
        private string _ChildColumnName;
        private string _ChildTableName;
        private string _ParentColumnName;
        private string _ParentTableName;
        private string _RelationName;

        public ListLabelDataRelation(string x_ChildColumnName, string x_ChildTableName,
            string x_ParentColumnName, string x_ParentTableName, string x_RelationName)
        {
            _ChildColumnName = x_ChildColumnName;
            _ChildTableName = x_ChildTableName;
            _ParentColumnName = x_ParentColumnName;
            _ParentTableName = x_ParentTableName;
            _RelationName = x_RelationName;
        }

        public string ChildColumnName { get => _ChildColumnName; set => _ChildColumnName = value; }
        public string ChildTableName { get => _ChildTableName; set => _ChildTableName = value; }
        public string ParentColumnName { get => _ParentColumnName; set => _ParentColumnName = value; }
        public string ParentTableName { get => _ParentTableName; set => _ParentTableName = value; }
        public string RelationName { get => _RelationName; set => _RelationName = value; }

        /// <summary>
        /// The relation joins one column pair, given by name only.
        /// </summary>
        public ReadOnlyCollection<combit.Reporting.DataProviders.ITableColumn> ParentColumns
        {
            get { return new List<combit.Reporting.DataProviders.ITableColumn> { new ListLabelDataTableColumn(_ParentColumnName, typeof(object), null) }.AsReadOnly(); }
        }

        /// <summary>
        /// Built like ParentColumns: each read returns a new single-entry list whose column is
        /// typed object and has no content.
        /// </summary>
        public ReadOnlyCollection<combit.Reporting.DataProviders.ITableColumn> ChildColumns
        {
            get { return new List<combit.Reporting.DataProviders.ITableColumn> { new ListLabelDataTableColumn(_ChildColumnName, typeof(object), null) }.AsReadOnly(); }
        }
    }

    /// <summary>
    /// One report table over a list of items. Count, rows and columns are read from the list when
    /// asked, so changes made to the list before the report runs are seen.
    /// </summary>
    public class ListLabelDataTable : combit.Reporting.DataProviders.ITable, IEnumerable<combit.Reporting.DataProviders.ITableRow>
    {

        private List<IListLabelDataProviderItem> _DataList;
        private string _TableName;
        public ListLabelDataTable(string x_TableName, List<IListLabelDataProviderItem> x_DataList)
        {
            _DataList = x_DataList;
            _TableName = x_TableName;
        }

        public bool SupportsCount
        {
            get { return true; }
        }

        public bool SupportsSorting
        {
            get { return true; }
        }

        public bool SupportsAdvancedSorting
        {
            get { return true; }
        }

        public bool SupportsFiltering
        {
            get { return true; }
        }

        public void ApplySort(string sortDescription)
        {
        }

        public void ApplyFilter(string filter)
        {
        }

        /// <summary>
        /// Reports as many rows as the list holds items.
        /// </summary>
        public int Count
        {
            get { return _DataList.Count; }
        }

        public string TableName
        {
            get { return _TableName; }
        }

        public IEnumerable<combit.Reporting.DataProviders.ITableRow> Rows
        {
            // The table is its own row sequence; each enumeration starts a new
            // ListLabelDataTableRowEnumerator over the same list.
            get { return this as IEnumerable<combit.Reporting.DataProviders.ITableRow>; }
        }

        public ReadOnlyCollection<string> SortDescriptions
        {
            get { return null; }
        }

        public combit.Reporting.DataProviders.ITableRow SchemaRow
        {
            get { return null; }
        }

        /// <summary>
        /// The columns of the first item's row; a table without items has none.
        /// </summary>
        public ReadOnlyCollection<combit.Reporting.DataProviders.ITableColumn> Columns
        {
            // Later items are assumed to expose the same properties as the first, including
            // whichever properties the first item's IncludeProperty accepts.
            get { return _DataList.Count > 0 ? new ListLabelDataTableRow(_TableName, _DataList[0]).Columns : new List<combit.Reporting.DataProviders.ITableColumn>().AsReadOnly(); }
        }

        public IEnumerator<combit.Reporting.DataProviders.ITableRow> GetEnumerator()
        {
            return new ListLabelDataTableRowEnumerator(_TableName, _DataList);
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return new ListLabelDataTableRowEnumerator(_TableName, _DataList);
        }
    }

    /// <summary>
    /// Forward-only cursor over the item list; the index starts at -1, before the first item.
    /// </summary>
    public class ListLabelDataTableRowEnumerator : IEnumerator<combit.Reporting.DataProviders.ITableRow>
    {
        string _tableName;
        List<IListLabelDataProviderItem> _DataList;
        int _CurrentIndex;

        public ListLabelDataTableRowEnumerator(string tableName, List<IListLabelDataProviderItem> x_DataList)
        {
            _DataList = x_DataList;
            _tableName = tableName;
            _CurrentIndex = -1;
        }

        /// <summary>
        /// Valid only after MoveNext has returned true, since at index -1 the list indexer throws
        /// ArgumentOutOfRangeException. A new row object is built on every read.
        /// </summary>
        public combit.Reporting.DataProviders.ITableRow Current
        {
            get { return new ListLabelDataTableRow(_tableName, _DataList[_CurrentIndex]); }
        }

        public void Dispose()
        {
        }

        object System.Collections.IEnumerator.Current
        {
            get { return new ListLabelDataTableRow(_tableName, _DataList[_CurrentIndex]); }
        }

        /// <summary>
        /// Advances first, then checks. With three items, calls move the index to 0, 1 and 2
        /// (true), then to 3, which equals Count and returns false. An empty list returns false on
        /// the first call.
        /// </summary>
        public bool MoveNext()
        {
            _CurrentIndex++;
            if (_CurrentIndex == _DataList.Count)
                return false;
            return true;
        }

        /// <summary>
        /// Puts the cursor back before the first item so enumeration can start over.
        /// </summary>
        public void Reset()
        {
            _CurrentIndex = -1;
        }
    }

    /// <summary>
    /// One report row backed by one item; it keeps a reference to the item and reads its properties
    /// each time Columns is read.
    /// </summary>
    public class ListLabelDataTableRow : combit.Reporting.DataProviders.ITableRow
    {
        private string _tableName;
        private IListLabelDataProviderItem _DataItem;

        public ListLabelDataTableRow(string tableName, IListLabelDataProviderItem x_DataItem)
        {
            _tableName = tableName;
            _DataItem = x_DataItem;
        }

        public bool SupportsGetParentRow
        {
            get { return true; }
        }

        public string TableName
        {
            get { return _tableName; }
        }

        public ReadOnlyCollection<combit.Reporting.DataProviders.ITableColumn> Columns
        {
            get
            {
                // One column per readable, non-indexed property that the item accepts, in the
                // order reflection returns them. An enum property is typed string while its
                // Content stays the enum value. An int? holding 5 becomes type int with Content 5,
                // and an int? holding null becomes type int with Content from GetDefaultLLBLValue.
                // Strings and other reference types keep their declared type.
                var x_Columns = new List<combit.Reporting.DataProviders.ITableColumn>();

                var x_Props = _DataItem.GetType().GetProperties();

                foreach (var x_Prop in x_Props)
                {
                    // Indexers need arguments and cannot be read as a single value, so they never
                    // become columns.
                    if (x_Prop.GetIndexParameters().Length > 0)
                        continue;

                    // The item itself decides, by property name, which of its properties appear as
                    // columns.
                    if (!_DataItem.IncludeProperty(x_Prop.Name))
                        continue;

                    Type x_PropType = x_Prop.PropertyType;
                    // The value is read here for every property; only the null-nullable case below
                    // replaces it.
                    object x_Content = x_Prop.GetGetMethod().Invoke(_DataItem, null); ;

                    if (x_PropType.IsEnum)
                        x_PropType = typeof(string);
                    else if (x_PropType.IsValueType)
                    {
                        // Only Nullable<T> is unwrapped; plain value types such as int or DateTime
                        // keep their type and value unchanged.
                        if (Nullable.GetUnderlyingType(x_PropType) != null)
                        {
                            var x_Tmp = Nullable.GetUnderlyingType(x_PropType);
                            if (x_Tmp.IsValueType)
                                x_PropType = x_Tmp;
                            else
                                continue;
                            // A null nullable gets a non-null default of the underlying type, so
                            // the content fits the column's non-nullable type.
                            if (x_Prop.GetValue(_DataItem) == null)
                                x_Content = x_Tmp.GetDefaultLLBLValue();
                        }
                    }

                    x_Columns.Add(new ListLabelDataTableColumn(x_Prop.Name, x_PropType, x_Content));
                }
               
                return x_Columns.AsReadOnly();
            }
        }

        /// <summary>
        /// Rows expose no child tables or parent rows; both lookups return null for any relation.
        /// </summary>
        public combit.Reporting.DataProviders.ITable GetChildTable(combit.Reporting.DataProviders.ITableRelation relation)
        {
            return null;
        }

        public combit.Reporting.DataProviders.ITableRow GetParentRow(combit.Reporting.DataProviders.ITableRelation relation)
        {
            return null;
        }
    }

    /// <summary>
    /// Holds one column's name, type and value as given at construction; nothing changes them
    /// afterwards.
    /// </summary>
    public class ListLabelDataTableColumn : combit.Reporting.DataProviders.ITableColumn
    {
        private string _columnName;
        private Type _dataType;
        private object _content;

        public ListLabelDataTableColumn(string columnName, Type dataType, object content)
        {
            _columnName = columnName;
            _dataType = dataType;
            _content = content;
        }

        public string ColumnName
        {
            get { return _columnName; }
        }

        public Type DataType
        {
            get { return _dataType; }
        }

        public object Content
        {
            get { return _content; }
        }


        /// <summary>
        /// Every column reports LlFieldType.Auto instead of a fixed field type.
        /// </summary>
        public combit.Reporting.LlFieldType FieldType
        {
            get { return combit.Reporting.LlFieldType.Auto; }
        }
    }
}
