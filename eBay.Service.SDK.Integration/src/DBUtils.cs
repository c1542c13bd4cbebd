using System.Data.OleDb;

namespace eBay.Service.SDK.Integration
{
	/// <summary>
	/// Helpers for the OleDb adapters the factories share.
	/// </summary>
	public class DBUtils
	{
		/// <summary>
		/// A copy of the adapter whose commands run on the given connection, with the same
		/// command texts, parameters and table mappings, so the shared adapter is never changed.
		/// </summary>
		public static OleDbDataAdapter CloneOleDbAdapter(OleDbDataAdapter adapter, OleDbConnection dbConn)
		{
			OleDbDataAdapter da = new OleDbDataAdapter();
			da.SelectCommand = CloneCommand(adapter.SelectCommand, dbConn);
			da.InsertCommand = CloneCommand(adapter.InsertCommand, dbConn);
			da.UpdateCommand = CloneCommand(adapter.UpdateCommand, dbConn);
			da.DeleteCommand = CloneCommand(adapter.DeleteCommand, dbConn);
			foreach (System.Data.Common.DataTableMapping m in adapter.TableMappings)
			{
				da.TableMappings.Add(((System.ICloneable)m).Clone());
			}
			// Adapters that carry only a select get their insert, update and delete commands from it.
			if (da.InsertCommand == null) new OleDbCommandBuilder(da);
			return da;
		}

		/// <summary>" WHERE a=? AND b=?" for positional OleDb parameters in the given order.</summary>
		public static string GetWhereClause(string[] columnNames)
		{
			return " WHERE " + string.Join("=? AND ", columnNames) + "=?";
		}

		private static OleDbCommand CloneCommand(OleDbCommand cmd, OleDbConnection dbConn)
		{
			if (cmd == null) return null;
			OleDbCommand copy = (OleDbCommand)((System.ICloneable)cmd).Clone();
			copy.Connection = dbConn;
			return copy;
		}
	}
}
