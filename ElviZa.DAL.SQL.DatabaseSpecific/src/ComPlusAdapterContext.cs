using System.Data;
using System.Data.SqlClient;

namespace ElviZa.DAL.SQL.DatabaseSpecific
{
	/// <summary>
	/// ComPlusAdapterContext. Use this context class for running queries within transactions created by COM+.
	/// </summary>
	public class ComPlusAdapterContext : SD.LLBLGen.Pro.ORMSupportClasses.ComPlusAdapterContextBase
	{
		/// <summary>
		/// CTor. Reads the connection string from the config file.
		/// </summary>
		public ComPlusAdapterContext() : base()
		{
			// Set the adapter we can use while executing queries and entity get/set calls
			this.SetAdapter(new DataAccessAdapter(this));
		}
		
		/// <summary>
		/// CTor.
		/// </summary>
		/// <param name="connectionString">Connection string to use.</param>
		public ComPlusAdapterContext(string connectionString) : base()
		{
			// Set the adapter we can use while executing queries and entity get/set calls
			this.SetAdapter(new DataAccessAdapter(this, connectionString));
		}
		
		
		/// <summary>
		/// Called when an IDbConnection is needed, but no physical-connection is contained in this instance. This method should create a new physical connection object and
		/// return this instance.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		/// <returns>Newly created database connection object.</returns>
		protected override IDbConnection CreateDatabaseConnection(string connectionString)
		{
			// Must create a SqlConnection, because the adapter casts the active connection to
			// SqlConnection for stored procedure calls.
			return new SqlConnection(connectionString);
		}
	}
}
