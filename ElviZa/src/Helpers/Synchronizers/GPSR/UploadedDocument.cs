/*
 * Maps one uploaded document, a Url and a DocumentID, to and from a DataTable row whose two string
 * columns come from the shared column list. A table from CreateEmptyDataTable, or one brought into
 * shape by IsDataTableValid, can be filled with MapToDataRow and read back with CreateFromDataRow.
 */
namespace ElviZa.Helpers.Synchronizers.GPSR
{
	using System.Collections.Generic;
	using System.Data;

	public class UploadedDocument
	{
		private static List<string> _Columns = new List<string> { nameof(Url), nameof(DocumentID) };

		public UploadedDocument()
		{
		}

		public string Url { get; set; }

		public string DocumentID { get; set; }

		public static DataTable CreateEmptyDataTable()
		{
			DataTable dataTable = new DataTable("UploadedDocuments");
			foreach (string column in _Columns)
			{
				dataTable.Columns.Add(new DataColumn(column, typeof(string)));
			}
			return dataTable;
		}

		public static bool IsDataTableValid(DataTable dt, bool updateTableSchema = true)
		{
			foreach (string column in _Columns)
			{
				if (!dt.Columns.Contains(column))
				{
					if (updateTableSchema)
					{
						dt.Columns.Add(column);
					}
					else
					{
						return false;
					}
				}
			}
			return true;
		}

		public static UploadedDocument CreateFromDataRow(DataRow row)
		{
			UploadedDocument ud = new UploadedDocument();
			ud.MapFromDataRow(row);
			return ud;
		}

		public void MapToDataRow(DataRow row)
		{
			row[nameof(Url)] = this.Url;
			row[nameof(DocumentID)] = this.DocumentID;
		}

		public void MapFromDataRow(DataRow row)
		{
			// Columns are read by list position, so index 0 must stay Url and index 1 DocumentID;
			// a DBNull cell makes the string cast throw.
			this.Url = (string)row[_Columns[0]];
			this.DocumentID = (string)row[_Columns[1]];
		}
	}
}
