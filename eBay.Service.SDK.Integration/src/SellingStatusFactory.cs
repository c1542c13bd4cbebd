using System;
using System.Data;

using System.Data.SqlClient; 
using System.Data.OleDb; 

using eBay.Service.Util;
using eBay.Service.SDK.Integration;
using eBay.Service.SDK.Integration.DataSets; 
using DataRow = System.Data.DataRow; 
using eBay.Service.Core.Soap; 
using eBay.Service.SDK.Integration.Mappings; 


namespace eBay.Service.SDK.Integration
{
	/// <summary> 
	/// SellingStatusFactory provides methods to load, save, and delete SellingStatus object in underlining database. 
	/// </summary> 
	public class SellingStatusFactory : ObjectFactory, ISellingStatusFactory
	{ 
		private IeBaySession m_eBaySession;          
		private SellingStatusMapper m_Mapper; 
 
		/// <summary> 
		/// Constructs a new instance of the SellingStatusFactory 
		/// </summary> 
		/// <param name="session"></param> 
		internal SellingStatusFactory(IeBaySession session) : base(session.DataStore, session.Environment)
		{ 
			m_eBaySession = session; 
			this.m_TableName = "sellingstatus";
			m_Mapper = new SellingStatusMapper(); 
		} 
 
		/// <summary> 
		/// This method save the given object into underlining database. 
		/// This method is a generic method for all update/insert operation. 
		/// The given object would need to implemented ISellingStatus interface. 
		/// </summary> 
		/// <remarks>If there is no matching record in database already, 
		/// then add a new record into database. 
		/// If there is a matching record in database already, 
		/// then update the database, using the given object.</remarks> 
		/// <param name="obj">ISellingStatus object which needs to be saved/add in database.</param> 
		/// <param name="withoutDependentObjects">Whether to save dependent objects or not.</param> 
		/// <returns>Return the number of database records which are affected by this call.</returns> 
		public override int SaveObject(object obj, Boolean withoutDependentObjects) 
		{ 
			// The type check accepts any ISellingStatus, but the cast below is to the concrete
			// SellingStatus, so another implementation passes this check and then fails with an
			// invalid cast.
			if(!(obj is ISellingStatus))
			{ 
				throw new SdkIntegrationException("SellingStatusFactory.SaveObject() does not support types other than SellingStatus");
			} 
 
			DataSetSellingStatus ds = new DataSetSellingStatus();
			// The shared adapter from DataAccessKits is cloned onto this call's own connection, so
			// the shared instance itself is never given a connection or parameter values.
			OleDbDataAdapter oleDbAdapter = this.m_DataStore.DataAccessKits.DataAdapterSellingStatusByID; 
			OleDbConnection dbConn = this.m_DataStore.GetDbConnection(); 
			OleDbDataAdapter da = DBUtils.CloneOleDbAdapter(oleDbAdapter, dbConn); 
			SellingStatus sellingstatus = (SellingStatus)obj;			 
 
			// A null ItemID is replaced with an empty string before mapping, and the change stays
			// on the caller's object after the call returns.
			if(sellingstatus.ItemID == null) 
			{ 
				sellingstatus.ItemID = ""; 
			} 
 
			int rc;
			// A negative DBID means the object has never been stored; -1 is the default for a new
			// SellingStatus, so it takes the insert path.
			if(sellingstatus.DBID < 0) 
			{ 
				// An unsaved object with no SellingStatusInfo writes no row and returns 0, and its
				// DBID stays negative.
				if (sellingstatus.SellingStatusInfo == null) 
				{ 
					// Nothing to save in this SellingStatus object 
					this.m_DataStore.CloseDbConnection(dbConn); 
					return 0; 
				} 
				// Insert a new record 
				DataSetSellingStatus.sellingstatusRow row = (DataSetSellingStatus.sellingstatusRow)ds.sellingstatus.NewRow();
				m_Mapper.mapToDataRow(sellingstatus, row); 
				ds.sellingstatus.AddsellingstatusRow(row);
				// The identity value must be read on the same connection that ran the insert, so
				// the connection stays open until after GetIdentityValue.
				rc = da.Update(ds);
				// obtain the DBID for this new record 
				int sellingstatusID = GetIdentityValue(dbConn); 
				sellingstatus.DBID = sellingstatusID; 
			} 
			else 
			{ 
				// first get the record 
				da.SelectCommand.Parameters["ID"].Value = sellingstatus.DBID;
				// The existing row is loaded first so that Update sees a modified row and sends an
				// UPDATE; a newly added row would be sent as an INSERT.
				da.Fill(ds); 
				rc = ds.sellingstatus.Rows.Count; 
				// An unknown DBID closes the connection and returns 0 from here.
				if(rc <= 0) 
				{ 
					// the record doesn't exist 
					// Strictly speaking, this is an error 
					this.m_DataStore.CloseDbConnection(dbConn); 
					return 0; 
				} 
				// Update existing record 
				m_Mapper.mapToDataRow(sellingstatus, ds.sellingstatus.Rows[0]);
				rc = da.Update(ds); 
			} 
			// This close is reached only on a normal exit; an exception from Fill or Update
			// skips it.
			this.m_DataStore.CloseDbConnection(dbConn); 
			return rc; 
		} 
		 
 
		/// <summary> 
		/// This function loads SellingStatus object from database which has id of "dbId" 
		/// </summary> 
		/// <param name="dbId"></param> 
		/// <returns></returns> 
		public override object LoadObject(int dbId, Boolean withoutDependentObjects) 
		{ 
			DataSetSellingStatus ds = new DataSetSellingStatus();
			OleDbDataAdapter oleDbAdapter = this.m_DataStore.DataAccessKits.DataAdapterSellingStatusByID; 
			OleDbConnection dbConn = this.m_DataStore.GetDbConnection(); 
			OleDbDataAdapter da = DBUtils.CloneOleDbAdapter(oleDbAdapter, dbConn); 
			// Lookup is by DBID alone; unlike FindByItemID, no environment filter is applied.
			da.SelectCommand.Parameters["ID"].Value = dbId;
			da.Fill(ds); 
			this.m_DataStore.CloseDbConnection(dbConn); 
			int rc = ds.sellingstatus.Rows.Count;
			SellingStatus sellingstatus; 
			// Only the first row is mapped, and a missing record gives null rather than an
			// exception.
			if(rc > 0) 
			{ 
				sellingstatus = new SellingStatus();
				m_Mapper.mapFromDataRow(ds.sellingstatus.Rows[0], sellingstatus); 
			} 
			else 
			{ 
				sellingstatus = null; 
			} 
			return sellingstatus; 
		} 


		/// <summary> 
		/// Delete a SellingStatus object from databsaes, given its ID. 
		/// </summary> 
		/// <param name="dbId"></param> 
		/// <returns></returns> 
		public override int DeleteObject(Int32 dbId, Boolean withoutDependentObjects) 
		{ 
			int rc;
			DataSetSellingStatus ds = new DataSetSellingStatus();
			OleDbDataAdapter oleDbAdapter = this.m_DataStore.DataAccessKits.DataAdapterSellingStatusByID; 
			OleDbConnection dbConn = this.m_DataStore.GetDbConnection(); 
			OleDbDataAdapter da = DBUtils.CloneOleDbAdapter(oleDbAdapter, dbConn); 
			da.SelectCommand.Parameters["ID"].Value = dbId;
			da.Fill(ds); 
			rc = ds.sellingstatus.Rows.Count;
			// When no row matches, the connection opened above is closed and 0 is returned.
			if(rc <= 0) 
			{ 
				// the record doesn't exist 
				// Strictly speaking, this is an error 
				this.m_DataStore.CloseDbConnection(dbConn); 
				return 0; 
			} 
			// Delete only marks the row; Update then sends the DELETE and returns the affected row
			// count, normally 1.
			ds.sellingstatus.Rows[0].Delete();
			rc = da.Update(ds); 
			this.m_DataStore.CloseDbConnection(dbConn); 
			return rc; 
		} 
		 
		/// <summary> 
		/// Find and return the matching SellingStatus object. 
		/// Return null if no matching object is found. 
		/// </summary> 
		/// <param name="itemId">Item ID, same as in "itemID" in GetItem Call.</param> 
		/// <returns>return a matching ISellingStatus object if it has been found, 
		/// return null if no matching object is found.</returns> 
		public ISellingStatus FindByItemID(string itemId)
		{ 
			DataSetSellingStatus ds = new DataSetSellingStatus();
			// The ItemID lookup also filters on the current environment, so the same ItemID stored
			// under another environment is not found.
			OleDbDataAdapter oleDbAdapter = this.m_DataStore.DataAccessKits.DataAdapterSellingStatusByItemID;
			OleDbConnection dbConn = this.m_DataStore.GetDbConnection(); 
			OleDbDataAdapter da = DBUtils.CloneOleDbAdapter(oleDbAdapter, dbConn); 
			int currentEnvId = this.m_Environment.DBID; 
			da.SelectCommand.Parameters["ItemID"].Value = itemId;
			da.SelectCommand.Parameters["EnvironmentID"].Value = currentEnvId;
			da.Fill(ds); 
			this.m_DataStore.CloseDbConnection(dbConn); 
			int rc = ds.sellingstatus.Rows.Count;
			SellingStatus sellingstatus; 
			// If several rows match in this environment, only the first one returned is used.
			if(rc > 0) 
			{ 
				sellingstatus = new SellingStatus();
				m_Mapper.mapFromDataRow(ds.sellingstatus.Rows[0], sellingstatus); 
			} 
			else 
			{ 
				sellingstatus = null; 
			} 
			return sellingstatus; 
		} 
		 
		/// <summary> 
		/// Return the IeBaySession object associated with this factory object. 
		/// </summary> 
		public IeBaySession eBaySession
		{ 
			get 
			{ 
				return m_eBaySession; 
			} 
		} 
	} 
} 
