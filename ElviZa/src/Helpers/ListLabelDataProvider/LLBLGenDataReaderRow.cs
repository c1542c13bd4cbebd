/*
 * Represents one row handed to the report engine: its columns plus links back to the provider and
 * to the table that produced it. Child tables are resolved through the provider. The parent row is
 * found by scanning the parent table's rows for one whose relation key columns match this row's.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using combit.Reporting.DataProviders;

namespace ElviZa.Helpers.ListLabelDataProvider
{
    public class LLBLGenDataReaderRow : ITableRow
    {
        private List<ITableColumn> _Columns;
        private LLBLGenListLabelDataProvider _DataProvider;
        private LLBLGenTableQueryWrapper _ParentTable;

        public LLBLGenDataReaderRow(LLBLGenListLabelDataProvider x_DataProvider, LLBLGenTableQueryWrapper x_ParentTable, List<ITableColumn> x_Columns)
        {
            _DataProvider = x_DataProvider;
            _ParentTable = x_ParentTable;
            _Columns = x_Columns;
        }

        #region ITableRow Members

        public ReadOnlyCollection<ITableColumn> Columns
        {
            // Wraps the row's own list rather than a copy, so later changes to that list show
            // through.
            get { return _Columns.AsReadOnly(); }
        }

        /// <summary>
        /// The provider picks the child table by the relation's child table name alone, so every
        /// row of this table gets the same table object.
        /// </summary>
        public ITable GetChildTable(ITableRelation relation)
        {
            LLBLGenTableQueryWrapper queryWrapper = (LLBLGenTableQueryWrapper)_DataProvider.GetChildTable(relation, this);

            return queryWrapper;
        }

        /// <summary>
        /// Enumerating parentTable.Rows runs a fresh database query through LLBLGenQueryExecuter.
        /// Columns are compared pairwise by index, ParentColumns[i] with ChildColumns[i], using
        /// object.Equals on their contents.
        /// </summary>
        public ITableRow GetParentRow(ITableRelation relation)
        {
            ITable parentTable = _DataProvider.GetTable(relation.ParentTableName);

            foreach (ITableRow currParentRow in parentTable.Rows)
            {
                bool isMatch = true;

                for (int i = 0; i < relation.ParentColumns.Count; i++)
                {
                    string parentColumnName = relation.ParentColumns[i].ColumnName;
                    string childColumnName = relation.ChildColumns[i].ColumnName;
                    ITableColumn parentColumn = currParentRow.Columns.Where(col => col.ColumnName == parentColumnName).FirstOrDefault();
                    ITableColumn childColumn = _Columns.Where(col => col.ColumnName == childColumnName).FirstOrDefault();

                    // A column missing on either side, or unequal contents, rejects the candidate;
                    // two null contents count as equal.
                    if (parentColumn == null || childColumn == null || !Equals(parentColumn.Content, childColumn.Content))
                    {
                        isMatch = false;
                        break;
                    }
                }

                // With an empty ParentColumns list the inner loop never runs, so the first parent
                // row matches.
                if (isMatch)
                {
                    return currParentRow;
                }
            }

            // Null when no parent row matches.
            return null;
        }

        public bool SupportsGetParentRow
        {
            get { return true; }
        }
        #endregion

        public string TableName
        {
            get { return _ParentTable.TableName; }
        }

        public override string ToString()
        {
            // Null column content is shown as an empty string.
            return "Child of: " + _ParentTable.ToString() + " [" + String.Join(",", _Columns.Select(x => x.Content == null ? String.Empty : x.Content.ToString()).ToArray()) + "]";
        }
    }
}
