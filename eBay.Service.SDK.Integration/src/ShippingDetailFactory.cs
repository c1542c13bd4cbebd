using System;
using System.Data;

using System.Data.SqlClient;
using System.Data.OleDb;

using eBay.Service.Util;
using eBay.Service.Core.Soap;
using eBay.Service.SDK.Integration;
using eBay.Service.SDK.Integration.DataSets;
using DataRow = System.Data.DataRow;
using eBay.Service.SDK.Integration.Mappings;


namespace eBay.Service.SDK.Integration
{
	/// <summary>
	/// ShippingDetailFactory provides methods to load, save, and delete ShippingDetail object in underlining database.
	/// </summary>
	public class ShippingDetailFactory : ObjectFactory, IShippingDetailFactory
	{
		private IeBaySession m_eBaySession;       
		private ShippingDetailMapper m_Mapper;

		/// <summary>
		/// Constructs a new instance of the ShippingDetailFactory
		/// </summary>
		/// <param name="session"></param>
		internal ShippingDetailFactory(IeBaySession session) : base(session.DataStore, session.Environment)
		{
			m_eBaySession = session;
			this.m_TableName = "shippingdetails";
			m_Mapper = new ShippingDetailMapper();
		}

		/// <summary>
		/// This method save the given object into underlining database.
		/// This method is a generic method for all update/insert operation.
		/// The given object would need to implemented IShippingDetail interface.
		/// </summary>
		/// <remarks>If there is no matching record in database already, 
		/// then add a new record into database.
		/// If there is a matching record in database already,
		/// then update the database, using the given object.</remarks>
		/// <param name="obj">IShippingDetail object which needs to be saved/add in database.</param>
		/// <param name="withoutDependentObjects">Whether to save dependent objects or not.</param>
		/// <returns>Return the number of database records which are affected by this call.</returns>
		public override int SaveObject(object obj, Boolean withoutDependentObjects)
		{
			// Any IShippingDetail passes this check, but only the concrete ShippingDetail survives
			// the cast below.
			if(!(obj is IShippingDetail))
			{
				throw new SdkIntegrationException("ShippingDetailFactory.SaveObject() does not support types other than ShippingDetail");
			}

			DataSetShippingDetail ds = new DataSetShippingDetail();
			OleDbDataAdapter oleDbAdapter = this.m_DataStore.DataAccessKits.DataAdapterShippingDetailByID;
			OleDbConnection dbConn = this.m_DataStore.GetDbConnection();
			OleDbDataAdapter da = DBUtils.CloneOleDbAdapter(oleDbAdapter, dbConn);
			ShippingDetail shippingdetail = (ShippingDetail)obj;			

			// A null ItemID becomes an empty string on the caller's object, and the change stays
			// after the call.
			if(shippingdetail.ItemID == null)
			{
				shippingdetail.ItemID = "";
			}

			int rc;
			// Unlike SellingStatusFactory, an unsaved object is inserted even when
			// ShippingDetailInfo is null.
			if(shippingdetail.DBID < 0)
			{
				// Insert a new record
				DataSetShippingDetail.shippingdetailsRow row = (DataSetShippingDetail.shippingdetailsRow)ds.shippingdetails.NewRow();
				m_Mapper.mapToDataRow(shippingdetail, row);
				ds.shippingdetails.AddshippingdetailsRow(row);
				// GetIdentityValue has to run on the same connection as this insert for the new id
				// to belong to this row.
				rc = da.Update(ds);
				// obtain the DBID for this new record
				int shippingdetailID = GetIdentityValue(dbConn);
				shippingdetail.DBID = shippingdetailID;
			}
			else
			{
				// first get the record
				da.SelectCommand.Parameters["ID"].Value = shippingdetail.DBID;
				da.Fill(ds);
				rc = ds.shippingdetails.Rows.Count;
				// An unknown DBID closes the connection and returns 0.
				if(rc <= 0)
				{
					// the record doesn't exist
					// Strictly speaking, this is an error
					this.m_DataStore.CloseDbConnection(dbConn);
					return 0;
				}
				// Update existing record
				m_Mapper.mapToDataRow(shippingdetail, ds.shippingdetails.Rows[0]);
				rc = da.Update(ds);
			}
			// Reached only when no exception is thrown and the method does not return early.
			this.m_DataStore.CloseDbConnection(dbConn);
			return rc;
		}
		

 
		/// <summary>
		/// Loads by DBID without an environment filter, and returns null when no row exists.
		/// </summary>
		public override object LoadObject(int dbId, Boolean withoutDependentObjects)
		{
			DataSetShippingDetail ds = new DataSetShippingDetail();
			OleDbDataAdapter oleDbAdapter = this.m_DataStore.DataAccessKits.DataAdapterShippingDetailByID;
			OleDbConnection dbConn = this.m_DataStore.GetDbConnection();
			OleDbDataAdapter da = DBUtils.CloneOleDbAdapter(oleDbAdapter, dbConn);
			da.SelectCommand.Parameters["ID"].Value = dbId;
			da.Fill(ds);
			this.m_DataStore.CloseDbConnection(dbConn);
			int rc = ds.shippingdetails.Rows.Count;
			ShippingDetail shippingdetail;
			if(rc > 0)
			{
				shippingdetail = new ShippingDetail();
				m_Mapper.mapFromDataRow(ds.shippingdetails.Rows[0], shippingdetail);
			}
			else
			{
				shippingdetail = null;
			}
			return shippingdetail;
		}

		/// <summary>
		/// Delete a ShippingDetail object from databsaes, given its ID.
		/// </summary>
		/// <param name="dbId"></param>
		/// <returns></returns>
		public override int DeleteObject(Int32 dbId, Boolean withoutDependentObjects)
		{
			int rc;
			DataSetShippingDetail ds = new DataSetShippingDetail();
			OleDbDataAdapter oleDbAdapter = this.m_DataStore.DataAccessKits.DataAdapterShippingDetailByID;
			OleDbConnection dbConn = this.m_DataStore.GetDbConnection();
			OleDbDataAdapter da = DBUtils.CloneOleDbAdapter(oleDbAdapter, dbConn);
			da.SelectCommand.Parameters["ID"].Value = dbId;
			da.Fill(ds);
			rc = ds.shippingdetails.Rows.Count;
			// A missing row returns 0 here, after the connection is closed.
			if(rc <= 0)
			{
				// the record doesn't exist
				// Strictly speaking, this is an error
				this.m_DataStore.CloseDbConnection(dbConn);
				return 0;
			}
			ds.shippingdetails.Rows[0].Delete();
			rc = da.Update(ds);
			this.m_DataStore.CloseDbConnection(dbConn);
			return rc;
		}
		
		/// <summary>
		/// Find and return the matching ShippingDetail object.
		/// Return null if no matching object is found.
		/// </summary>
		/// <param name="itemId">Item ID, same as in "itemID" in GetItem Call.</param>
		/// <returns>return a matching IShippingDetail object if it has been found,
		/// return null if no matching object is found.</returns>
		public IShippingDetail FindByItemID(string itemId)
		{
			DataSetShippingDetail ds = new DataSetShippingDetail();
			OleDbDataAdapter oleDbAdapter = this.m_DataStore.DataAccessKits.DataAdapterShippingDetailByItemID;
			OleDbConnection dbConn = this.m_DataStore.GetDbConnection();
			OleDbDataAdapter da = DBUtils.CloneOleDbAdapter(oleDbAdapter, dbConn);
			int currentEnvId = this.m_Environment.DBID;
			da.SelectCommand.Parameters["ItemID"].Value = itemId;
			// Both the item id and the current environment must match, and only the first matching
			// row is mapped.
			da.SelectCommand.Parameters["EnvironmentID"].Value = currentEnvId;
			da.Fill(ds);
			this.m_DataStore.CloseDbConnection(dbConn);
			int rc = ds.shippingdetails.Rows.Count;
			ShippingDetail shippingdetail;
			if(rc > 0)
			{
				shippingdetail = new ShippingDetail();
				m_Mapper.mapFromDataRow(ds.shippingdetails.Rows[0], shippingdetail);
			}
			else
			{
				shippingdetail = null;
			}
			return shippingdetail;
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
