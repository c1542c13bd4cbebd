/*
 * Reads and writes user accounts in the dbuser table through OleDb. Each method clones an adapter
 * from the data store's DataAccessKits onto a connection from GetDbConnection, fills a typed
 * DataSetUserAccount, and maps rows through UserAccountMapper. It then hands the connection back
 * with CloseDbConnection. FindByUserID and FindAllUsers also pass this factory's environment DBID,
 * while the lookups by DBID and by eBay-user DBID pass only the ID. SaveObject inserts an account
 * whose DBID is negative and updates any other account.
 */
using System;
using System.Data;
using System.Data.OleDb;

using eBay.Service.Core.Soap;
using eBay.Service.Core.Sdk;
using eBay.Service.SDK.Integration.DataSets;

namespace eBay.Service.SDK.Integration
{
	#region Class UserAccountFactory
	/// <summary>
	/// Implementation for IUserAccountFactory
	/// </summary>
	public class UserAccountFactory : ObjectFactory, IUserAccountFactory, IObjectFactory
	{
		/// <summary>
		/// Converts between UserAccount objects and dbuser rows; mapToDataRow feeds saves, and
		/// mapFromDataRow builds every account returned.
		/// </summary>
		private eBay.Service.SDK.Integration.Mappings.UserAccountMapper m_Mapper = null;

		/// <summary>
		/// Internal, so only code in this assembly can create the factory; sets the dbuser table
		/// name and the mapper that every method uses.
		/// </summary>
		internal UserAccountFactory(IDataStore dataStore, IEnvironment env) : base(dataStore, env)
		{
			m_TableName = "dbuser";
			m_Mapper = new Mappings.UserAccountMapper();
		}

		#region IObjectFactory Members
      
		/// <summary>
		/// Returns the number of rows the adapter wrote, or 0 when an update finds no stored row
		/// for the DBID; after an insert, the passed object's DBID holds the new identity value.
		/// </summary>
		public override int SaveObject(object obj, bool withoutDependentObjects)
		{
			// Check the type
			if (!(obj is IUserAccount))
			{
				// Rejects other types before any connection is taken, so nothing has to be closed
				// on this path.
				throw new SdkIntegrationException("UserAccountFactory.SaveObject() does not support types other than UserAccount");
			}

			DataSetUserAccount    dataSetUserAcct  = new DataSetUserAccount();

			OleDbDataAdapter      dataAdapter = m_DataStore.DataAccessKits.DataAdapterUserAccountByID;
			OleDbConnection       dbConnection = m_DataStore.GetDbConnection();
			// Works on a clone of the shared by-ID adapter, created with the connection just taken
			// from the data store.
			OleDbDataAdapter      targetDataAdapter = DBUtils.CloneOleDbAdapter(dataAdapter, dbConnection);

			UserAccount           userAccount		= (UserAccount)obj;
			int                   recordsAffected;

			// Only a negative DBID counts as new. With DBID -1, a fresh row is mapped, added and
			// written by Update, then GetIdentityValue reads the new key, say 42, on the same
			// still-open connection, and the key becomes the account's DBID. A later save with
			// DBID 42, or with 0, fills the row with that ID, maps the object over it and updates
			// it.
			try
			{
        
			// Check if we are saving for the first time 
			if (userAccount.DBID < 0)
			{
				// Get a new row
				DataSetUserAccount.dbuserRow     dataRow = (DataSetUserAccount.dbuserRow)dataSetUserAcct.dbuser.NewRow();
            
				// Fill in the values
				m_Mapper.mapToDataRow(userAccount, dataRow);
        
				// Add the row into the table
				dataSetUserAcct.dbuser.AdddbuserRow(dataRow);
            
				// Do the update/insert
				recordsAffected = targetDataAdapter.Update(dataSetUserAcct);

				// Get the identity value
				int DBId = GetIdentityValue(dbConnection);

				// Set the DBId into user account object
				userAccount.DBID = DBId;
			}
			else
			{
				// First, we need to retrieve this from database
				targetDataAdapter.SelectCommand.Parameters["ID"].Value = userAccount.DBID;
            
				// Fill the DataSet first
				targetDataAdapter.Fill(dataSetUserAcct);
            
				// Grab the record from database
				recordsAffected = dataSetUserAcct.dbuser.Rows.Count;
            
				// No stored row has this DBID; the connection must be closed here because this
				// return skips the close after the try.
				if (recordsAffected <= 0)
				{
					m_DataStore.CloseDbConnection(dbConnection);
					return 0;
				}
            
				// Map from UserAccount Object to DataRow
				m_Mapper.mapToDataRow(userAccount, dataSetUserAcct.dbuser.Rows[0]);
            
				// Update the table
				recordsAffected = targetDataAdapter.Update(dataSetUserAcct);
			}
			}
			catch
			{
				// Closes the connection on failure, then a bare throw rethrows with the original
				// stack trace.
				m_DataStore.CloseDbConnection(dbConnection);
				throw;
			}

			// Let's close the connection here.
			m_DataStore.CloseDbConnection(dbConnection);

			// Done
			return recordsAffected;
		}

		/// <summary>
		/// Returns a new UserAccount mapped from the row with this DBID, or null when there is
		/// none; the finally closes the connection whether Fill succeeds or throws, and mapping
		/// then works on the in-memory rows.
		/// </summary>
		public override object LoadObject(int dbId, bool withoutDependentObjects)
		{
			DataSetUserAccount    dataSetUserAcct = new DataSetUserAccount();

			OleDbDataAdapter      dataAdapter = m_DataStore.DataAccessKits.DataAdapterUserAccountByID;
			OleDbConnection       dbConnection = m_DataStore.GetDbConnection();
			OleDbDataAdapter      targetDataAdapter = DBUtils.CloneOleDbAdapter(dataAdapter, dbConnection);

			targetDataAdapter.SelectCommand.Parameters["ID"].Value = dbId;
            
			// Fill the DataSet first
			try
			{
				targetDataAdapter.Fill(dataSetUserAcct);
			}
			finally
			{
				m_DataStore.CloseDbConnection(dbConnection);
			}
      
			// Grab the record from database
			int NumberOfRows = dataSetUserAcct.dbuser.Rows.Count;
            
			if (NumberOfRows <= 0)
			{
				return null;
			}
            
			UserAccount UserAcctInfo = new UserAccount();
            
			// Map from DataRow to UserAccount Object
			m_Mapper.mapFromDataRow(dataSetUserAcct.dbuser.Rows[0], UserAcctInfo);

			return UserAcctInfo;

		}

		/// <summary>
		/// Fills the row by DBID, marks it deleted and lets Update send the deletion; returns the
		/// adapter's count, or 0 when no row has that ID.
		/// </summary>
		public override int DeleteObject(int dbId, bool withoutDependentObjects)
		{
			DataSetUserAccount    dataSetUserAcct = new DataSetUserAccount();

			OleDbDataAdapter      dataAdapter = m_DataStore.DataAccessKits.DataAdapterUserAccountByID;
			OleDbConnection       dbConnection = m_DataStore.GetDbConnection();
			OleDbDataAdapter      targetDataAdapter = DBUtils.CloneOleDbAdapter(dataAdapter, dbConnection);

			targetDataAdapter.SelectCommand.Parameters["ID"].Value = dbId;
            
			// Fill the DataSet first
			targetDataAdapter.Fill(dataSetUserAcct);
            
			// Grab the record from database
			int NumberOfRows = dataSetUserAcct.dbuser.Rows.Count;
            
			if (NumberOfRows <= 0)
			{
				m_DataStore.CloseDbConnection(dbConnection);
				return 0;
			}
            
			// Delete only marks the filled row; nothing reaches the database until the Update
			// below.
			dataSetUserAcct.dbuser.Rows[0].Delete();

			NumberOfRows = targetDataAdapter.Update(dataSetUserAcct);

			m_DataStore.CloseDbConnection(dbConnection);

			return NumberOfRows;
		}

		#endregion

		#region IUserAccountFactory Members

		/// <summary>
		/// Sets only the eBayUserDBID parameter and closes the connection right after Fill; returns
		/// the first row as a UserAccount, or null, and further matches are ignored.
		/// </summary>
		public IUserAccount FindByeBayUserDBID(int eBayUserDBID)
		{
			DataSetUserAccount    dataSetUserAcct = new DataSetUserAccount();

			OleDbDataAdapter      dataAdapter = m_DataStore.DataAccessKits.DataAdapterUserAccountByUserDBID;
			OleDbConnection       dbConnection = m_DataStore.GetDbConnection();
			OleDbDataAdapter      targetDataAdapter = DBUtils.CloneOleDbAdapter(dataAdapter, dbConnection);

			targetDataAdapter.SelectCommand.Parameters["eBayUserDBID"].Value = eBayUserDBID;
            
			// Fill the DataSet first
			targetDataAdapter.Fill(dataSetUserAcct);

			m_DataStore.CloseDbConnection(dbConnection);
      
			// Grab the record from database
			int NumberOfRows = dataSetUserAcct.dbuser.Rows.Count;
            
			if (NumberOfRows <= 0)
			{
				return null;
			}
            
			UserAccount UserAcctInfo = new UserAccount();
            
			// Map from DataRow to UserAccount Object
			m_Mapper.mapFromDataRow(dataSetUserAcct.dbuser.Rows[0], UserAcctInfo);

			return UserAcctInfo;

		}


		/// <summary>
		/// Passes both the login name and this factory's environment DBID to the adapter; returns
		/// the first matching row as a UserAccount, or null.
		/// </summary>
		public IUserAccount FindByUserID(string eBayUser)
		{
			DataSetUserAccount    dataSetUserAcct = new DataSetUserAccount();

			OleDbDataAdapter      dataAdapter = m_DataStore.DataAccessKits.DataAdapterUserAccountByUserID;
			OleDbConnection       dbConnection = m_DataStore.GetDbConnection();
			OleDbDataAdapter      targetDataAdapter = DBUtils.CloneOleDbAdapter(dataAdapter, dbConnection);

			// Environment here is the factory's own property below, not System.Environment.
			int                   envId = Environment.DBID;

			targetDataAdapter.SelectCommand.Parameters["eBayUser"].Value = eBayUser;
			targetDataAdapter.SelectCommand.Parameters["EnvironmentID"].Value = envId;
            
			// Fill the DataSet first
			targetDataAdapter.Fill(dataSetUserAcct);

			m_DataStore.CloseDbConnection(dbConnection);
      
			// Grab the record from database
			int NumberOfRows = dataSetUserAcct.dbuser.Rows.Count;
            
			if (NumberOfRows <= 0)
			{
				return null;
			}
            
			UserAccount UserAcctInfo = new UserAccount();
            
			// Map from DataRow to UserAccount Object
			m_Mapper.mapFromDataRow(dataSetUserAcct.dbuser.Rows[0], UserAcctInfo);

			return UserAcctInfo;
		}

		/// <summary>
		/// Maps each row the list adapter returns for this environment to a new UserAccount;
		/// returns null rather than an empty array when there are none, so callers must check.
		/// </summary>
		public IUserAccount[] FindAllUsers()
		{
			DataSetUserAccount    dataSetUserAcct = new DataSetUserAccount();

			OleDbDataAdapter      dataAdapter = m_DataStore.DataAccessKits.DataAdapterUserAccountList;
			OleDbConnection       dbConnection = m_DataStore.GetDbConnection();
			OleDbDataAdapter      targetDataAdapter = DBUtils.CloneOleDbAdapter(dataAdapter, dbConnection);

			int                   envId = Environment.DBID;

			targetDataAdapter.SelectCommand.Parameters["EnvironmentID"].Value = envId;
            
			// Fill the DataSet first
			targetDataAdapter.Fill(dataSetUserAcct);

			m_DataStore.CloseDbConnection(dbConnection);
      
			// Grab the record from database
			int NumberOfRows = dataSetUserAcct.dbuser.Rows.Count;
            
			if (NumberOfRows <= 0)
			{
				return null;
			}
            
			// Sized from the row count, so the index ends exactly at the array's length; for
			// example, 3 rows fill indexes 0, 1 and 2.
			UserAccount[] UserAcctInfo = new UserAccount[NumberOfRows];

			int i = 0;
			foreach(DataRow r in dataSetUserAcct.dbuser.Rows)
			{
				UserAccount acct = new UserAccount();
				// Map from DataRow to UserAccount Object
				m_Mapper.mapFromDataRow(r, acct);
				UserAcctInfo[i++] = acct;
			}

			return UserAcctInfo;
		}


		#endregion

		#region Properties

		/// <summary>
		/// Inherited m_DataStore and m_Environment are exposed here as IUserAccountFactory
		/// requires.
		/// </summary>
		public IDataStore DataStore
		{
			get
			{
				return m_DataStore;
			}
		}

		public IEnvironment Environment
		{
			get
			{
				return m_Environment;
			}
		}

		#endregion
	}
	#endregion
}
