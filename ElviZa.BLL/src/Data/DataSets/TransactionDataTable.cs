using System;
using System.Data;

namespace ElviZa.DataClasses.DataSets.Transactions
{
    /// <summary>
    /// The order lines of an order import file (OrderCsvImporter); its rows are TransactionRows.
    /// </summary>
    public class TransactionDataTable : DataTable
    {
        public TransactionDataTable() : base("Transaction")
        {
        }

        protected override Type GetRowType()
        {
            return typeof(TransactionRow);
        }

        protected override DataRow NewRowFromBuilder(DataRowBuilder x_Builder)
        {
            return new TransactionRow(x_Builder);
        }
    }

    /// <summary>
    /// One order line of a TransactionDataTable.
    /// </summary>
    public class TransactionRow : DataRow
    {
        protected internal TransactionRow(DataRowBuilder x_Builder) : base(x_Builder)
        {
        }
    }
}
