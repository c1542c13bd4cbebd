using System.Data;
using System.Data.OleDb;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL.DatabaseSpecific;


namespace ElviZa.DAL.DatabaseSpecific
{
	/// <summary>COM+ adapter base component. This component class can be used as base class for selfservicing, transacted 
	/// components using a DataAccessAdapter object to access the persistence layer.</summary>
    public class ComPlusAdapterContext : ComPlusAdapterContextBase
	{
		/// <summary>CTor</summary>
		public ComPlusAdapterContext() : base()
		{
			// The context passes itself to the adapter so that adapter takes part in this
			// component's COM+ context.
			base.SetAdapter(new DataAccessAdapter(this));
		}

		/// <summary>CTor with a connection string to use in the DataAccessAdapter object</summary>
		public ComPlusAdapterContext(string connectionString) : base()
		{
			base.SetAdapter(new DataAccessAdapter(this, connectionString));
		}
	
		/// <summary>Creates a new OLE DB connection object based on the connectionstring argument.</summary>
		/// <param name="connectionString">connectionstring to be used.</param>
		/// <returns>created instance of a connection object</returns>
		protected override IDbConnection CreateDatabaseConnection(string connectionString)
		{
			// This must build the same connection type as
			// DataAccessAdapter.CreateNewPhysicalConnection, since both talk to the same OLE DB
			// store.
			return new OleDbConnection(connectionString);
		}
	}
}
