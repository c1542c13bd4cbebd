using System;
using System.Data;

namespace jallaTia.Net.Mail.Utils
{
	/// <summary>
	/// Helper methods for Mail Merge.
	/// </summary>
	class MergeUtils
	{
		/// <summary>
		/// Creates an empty DataTable containing the same schema data table underlying the specified data reader.
		/// </summary>
		/// <param name="dataReader">Data record reader.</param>
		/// <returns>DataTable containing underlying data reader table schema.</returns>
		static public DataTable GetUnderlyingDataTable(IDataReader dataReader)
		{
			//Copy the schema of the underlying object to the newly created DataTable
			DataTable dt = dataReader.GetSchemaTable();
			// GetSchemaTable gives one row per result column; each row becomes a column here with
			// the same name and type. Constraints, keys and nullability are not copied.
			DataTable underlyingDataTable = new DataTable();

			DataRow dataRow;
			DataColumn dataColumn;
			for(int i = 0; i < dt.Rows.Count; i++)
			{
				dataRow = dt.Rows[i];
				// Duplicate column names in the reader make Columns.Add throw
				// DuplicateNameException.
				dataColumn = new DataColumn(
					(string)dataRow["ColumnName"]
					, (System.Type)dataRow["DataType"]);

				underlyingDataTable.Columns.Add(dataColumn);
			}

			return underlyingDataTable;
		}

		/// <summary>
		/// Creates a DataRow and populate it with Data from the provided DataReader.  
		/// The newly created DataRow is then inserted into the underlying data table if addRow is true.
		/// </summary>
		/// <param name="dataReader">Data reader.</param>
		/// <param name="underlyingDataTable">Cloned data reader table.</param>
		/// <param name="addRow">If true, row is automatically added to specifield table.</param>
		/// <returns>Reader filled row.</returns>
		static public DataRow MakeDataRow(IDataReader dataReader, DataTable underlyingDataTable, bool addRow)
		{
			// Fields are copied by position, so the table must have been built from this same
			// reader's schema. DBNull values are stored as they are.
			DataRow dataRow = underlyingDataTable.NewRow();
			for(int i = 0; i < dataReader.FieldCount; i++)
			{
				dataRow[i] = dataReader.GetValue(i);
			}

			if(addRow)
			{
				// With addRow false, the row stays detached; the caller must add it or it is not
				// part of the table.
				underlyingDataTable.Rows.Add(dataRow);
			}

			return dataRow;
		}

	}
}
