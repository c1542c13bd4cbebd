using ElviZa.DAL.DatabaseSpecific;

namespace ElviZa.BLL
{
	/// <summary>
	/// The session's way to the database (EbaySessionManager.DBConnector): one adapter on the session's connection string.
	/// </summary>
	public class DBConnector
	{
		public DBConnector(string x_ConnectionString)
		{
			Adapter = string.IsNullOrEmpty(x_ConnectionString) ? new DataAccessAdapter() : new DataAccessAdapter(x_ConnectionString);
		}

		public DataAccessAdapter Adapter { get; }
	}
}
