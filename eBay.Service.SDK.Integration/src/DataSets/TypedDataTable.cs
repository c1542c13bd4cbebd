using System;
using System.Data;

namespace eBay.Service.SDK.Integration.DataSets
{
	/// <summary>
	/// Table of a typed DataSet: NewRow() hands out the typed row class, and the ID column is
	/// the key the database gives.
	/// </summary>
	public class TypedDataTable : DataTable
	{
		private readonly Type m_RowType;
		private readonly Func<DataRowBuilder, DataRow> m_NewRow;

		public TypedDataTable(string tableName, Type rowType, Func<DataRowBuilder, DataRow> newRow) : base(tableName)
		{
			m_RowType = rowType;
			m_NewRow = newRow;
		}

		protected override Type GetRowType() { return m_RowType; }

		protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return m_NewRow(builder); }

		protected override DataTable CreateInstance() { return (DataTable)Activator.CreateInstance(GetType()); }
	}
}
