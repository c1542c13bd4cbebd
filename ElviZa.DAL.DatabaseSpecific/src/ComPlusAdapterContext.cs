using System.Data;
using System.Data.Common;
using FirebirdSql.Data.FirebirdClient;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.DatabaseSpecific
{
	/// <summary>
	/// Class containing the adapter context. This class is used by the Enterprise Services class which must contain the adapter context running in the COM+ process.  
	/// </summary>
	public class ComPlusAdapterContext : ComPlusAdapterContextBase
	{
		/// <summary>CTor</summary>
		public ComPlusAdapterContext() : base()
		{
			// The adapter receives this context so its work runs in the COM+ process; it is
			// created once here and kept by the base class for this context's lifetime.
			SetAdapter(new DataAccessAdapter(this));
		}
		/// <summary>Implementation for the CreateDatabaseConnection method of the base class</summary>
		/// <param name="connectionString">The connection string to use to create a database connection for Firebird</param>
		/// <returns>a database connection instance for this Firebird database</returns>
		protected override IDbConnection CreateDatabaseConnection(string connectionString)
		{
			// Firebird-specific connection; the base class supplies the connection string.
			return new FbConnection(connectionString);
		}
	}
}
