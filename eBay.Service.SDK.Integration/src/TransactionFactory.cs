using System;
using System.Data;

using System.Data.SqlClient;
using System.Data.OleDb;

using eBay.Service.Util;
using eBay.Service.SDK.Integration;
using eBay.Service.SDK.Integration.DataSets;
using DataRow = System.Data.DataRow;
using eBay.Service.Core.Soap;
using eBay.Service.Core.Sdk;
using eBay.Service.SDK.Integration.Mappings;


namespace eBay.Service.SDK.Integration
{
	/// <summary>
	/// TransactionFactory provides methods to access underlining database 
	/// for one or many Transaction objects.
	/// </summary>
	public class TransactionFactory : ObjectFactory, ITransactionFactory
	{
		private IeBaySession m_eBaySession;        
		private TransactionMapper m_Mapper;
		
		/// <summary>
		/// Constructs a new instance of the TransactionFactory
		/// </summary>
		/// <param name="session"></param>
		internal TransactionFactory(IeBaySession session) : base(session.DataStore, session.Environment)
		{
			m_eBaySession = session;
			this.m_TableName = "transactions";
			m_Mapper = new TransactionMapper();
		}

		/// <summary>
		/// This method save the given object into underlining database.
		/// This method is a generic method for all update/insert operation.
		/// The given object would need to implemented ITransaction interface.
		/// </summary>
		/// <remarks>If there is no matching record in database already, 
		/// then add a new record into database.
		/// If there is a matching record in database already,
		/// then update the database, using the given object.</remarks>
		/// <param name="obj">ITransaction object which needs to be saved/add in database.</param>
		/// <param name="withoutDependentObjects">Whether to save dependent objects or not.</param>
		/// <returns>Return the number of database records which are affected by this call.</returns>
		public override int SaveObject(object obj, Boolean withoutDependentObjects)
		{
			// Any ITransaction passes this check, but the cast below requires the concrete
			// Transaction.
			if(!(obj is ITransaction))
			{
				throw new SdkIntegrationException("TransactionFactory.SaveObject() does not support types other than Transaction");
			}

			DataSetTransaction ds = new DataSetTransaction();
			OleDbDataAdapter oleDbAdapter = this.m_DataStore.DataAccessKits.DataAdapterTransactionByID;
			OleDbConnection dbConn = this.m_DataStore.GetDbConnection();
			OleDbDataAdapter da = DBUtils.CloneOleDbAdapter(oleDbAdapter, dbConn);
			Transaction transaction = (Transaction)obj;			

			int rc;
			if(transaction.DBID < 0)
			{
				// An unsaved transaction with no TransactionInfo writes nothing and returns 0.
				if (transaction.TransactionInfo == null)
				{
					// Nothing to save in this Transaction object
					this.m_DataStore.CloseDbConnection(dbConn);
					return 0;
				}
				// The shipping detail is saved before the transaction row, so its new DBID is
				// already in ShippingDetailsDBID when the row is mapped.
				if (!withoutDependentObjects)
				{
					// save shipping detail first
					if (transaction.TransactionInfo.ShippingDetails != null)
					{
						ShippingDetail shippingDetail = new ShippingDetail();
						shippingDetail.EnvironmentDBID = transaction.EnvironmentDBID;
						shippingDetail.SiteID = transaction.SiteID;
						// A missing item DBID is stored as -2 rather than -1.
						shippingDetail.ItemDBID = transaction.ItemDBID < 0 ? -2 : transaction.ItemDBID;
						shippingDetail.ItemID = transaction.ItemID;
						shippingDetail.ShippingDetailInfo = transaction.TransactionInfo.ShippingDetails;
						// This save opens its own connection, and it has already been committed if
						// the transaction insert below fails.
						m_eBaySession.GetShippingDetailFactory().SaveObject(shippingDetail);
						transaction.ShippingDetailsDBID = shippingDetail.DBID;
					}
				}
				// Insert a new record
				DataSetTransaction.transactionsRow row = (DataSetTransaction.transactionsRow)ds.transactions.NewRow();
				m_Mapper.mapToDataRow(transaction, row);
				ds.transactions.AddtransactionsRow(row);
				rc = da.Update(ds);
				// obtain the DBID for this new record
				int transactionID = GetIdentityValue(dbConn);
				transaction.DBID = transactionID;
			}
			else
			{
				// first get the record
				da.SelectCommand.Parameters["ID"].Value = transaction.DBID;
				da.Fill(ds);
				rc = ds.transactions.Rows.Count;
				// An unknown DBID returns 0 before any shipping detail is touched.
				if(rc <= 0)
				{
					// the record doesn't exist
					// Strictly speaking, this is an error
					this.m_DataStore.CloseDbConnection(dbConn);
					return 0;
				}
				if (!withoutDependentObjects && transaction.TransactionInfo != null)
				{
					if (transaction.TransactionInfo.ShippingDetails != null)
					{
						ShippingDetail shippingDetail = new ShippingDetail();
						// Carrying the stored ShippingDetailsDBID makes the shipping factory
						// update the existing detail; when it is -1, a new detail is inserted
						// instead.
						shippingDetail.DBID = transaction.ShippingDetailsDBID;
						shippingDetail.EnvironmentDBID = transaction.EnvironmentDBID;
						shippingDetail.SiteID = transaction.SiteID;
						shippingDetail.ItemDBID = transaction.ItemDBID < 0 ? -2 : transaction.ItemDBID;
						shippingDetail.ItemID = transaction.ItemID;
						shippingDetail.ShippingDetailInfo = transaction.TransactionInfo.ShippingDetails;
						m_eBaySession.GetShippingDetailFactory().SaveObject(shippingDetail);
						transaction.ShippingDetailsDBID = shippingDetail.DBID;
					}
					else
					{
						// When the shipping details have been removed, the linked row is deleted
						// and the link cleared; a link of -1 matches no row, so that delete does
						// nothing.
						m_eBaySession.GetShippingDetailFactory().DeleteObject(transaction.ShippingDetailsDBID);
						transaction.ShippingDetailsDBID = -1;
					}

				}
				// Update existing record
				m_Mapper.mapToDataRow(transaction, ds.transactions.Rows[0]);
				rc = da.Update(ds);
			}
			this.m_DataStore.CloseDbConnection(dbConn);
			return rc;
		}
		


		/// <summary>
		/// This function loads Transaction object from database which has id of "dbId"
		/// </summary>
		/// <param name="dbId"></param>
		/// <returns></returns>
		public override object LoadObject(int dbId, Boolean withoutDependentObjects)
		{
			DataSetTransaction ds = new DataSetTransaction();
			OleDbDataAdapter oleDbAdapter = this.m_DataStore.DataAccessKits.DataAdapterTransactionByID;
			OleDbConnection dbConn = this.m_DataStore.GetDbConnection();
			OleDbDataAdapter da = DBUtils.CloneOleDbAdapter(oleDbAdapter, dbConn);
			da.SelectCommand.Parameters["ID"].Value = dbId;
			da.Fill(ds);
			this.m_DataStore.CloseDbConnection(dbConn);
			int rc = ds.transactions.Rows.Count;
			Transaction transaction;
			if(rc > 0)
			{
				transaction = new Transaction();
				m_Mapper.mapFromDataRow(ds.transactions.Rows[0], transaction);
			}
			else
			{
				// Returns before dependents are loaded, so a missing record gives null rather than
				// an exception.
				return null;
			}
			if (!withoutDependentObjects)
			{
				InternalLoadDependentObjects(transaction);
			}

			return transaction;
		}

		/// <summary>
		/// Delete a Transaction object from databsaes, given its ID.
		/// </summary>
		/// <param name="dbId"></param>
		/// <returns></returns>
		public override int DeleteObject(Int32 dbId, Boolean withoutDependentObjects)
		{
			int rc;
			DataSetTransaction ds = new DataSetTransaction();
			OleDbDataAdapter oleDbAdapter = this.m_DataStore.DataAccessKits.DataAdapterTransactionByID;
			OleDbConnection dbConn = this.m_DataStore.GetDbConnection();
			OleDbDataAdapter da = DBUtils.CloneOleDbAdapter(oleDbAdapter, dbConn);
			da.SelectCommand.Parameters["ID"].Value = dbId;
			da.Fill(ds);
			rc = ds.transactions.Rows.Count;
			if(rc <= 0)
			{
				// the record doesn't exist
				// Strictly speaking, this is an error
				this.m_DataStore.CloseDbConnection(dbConn);
				return 0;
			}
			if (!withoutDependentObjects)
			{
				// delete dependent ShippingDetail first
				if (!((DataSetTransaction.transactionsRow)ds.transactions.Rows[0]).IsShippingDetailsDBIDNull())
				{
					// Only positive ids are deleted, so both a null column and a -1 link are
					// skipped.
					if (((DataSetTransaction.transactionsRow)ds.transactions.Rows[0]).ShippingDetailsDBID > 0)
					{
						m_eBaySession.GetShippingDetailFactory().DeleteObject(((DataSetTransaction.transactionsRow)ds.transactions.Rows[0]).ShippingDetailsDBID);
					}
				}
			}

			// The shipping detail is deleted first, on its own connection; if this delete fails,
			// the transaction row remains and its link points to a deleted row.
			ds.transactions.Rows[0].Delete();
			rc = da.Update(ds);
			this.m_DataStore.CloseDbConnection(dbConn);
			return rc;
		}
		
		/// <summary>
		/// Find and return the matching Transaction object.
		/// Return null if no matching object is found.
		/// </summary>
		/// <param name="itemId">Item ID, same as in "itemID" in GetItem Call.</param>
		/// <param name="transId">Transaction ID, same as in "TransactionID" in GetItem Call.</param>
		/// <returns>return a matching ITransaction object if it has been found,
		/// return null if no matching object is found.</returns>
		public ITransaction FindByItemIDAndTransID(string itemId, string transId)
		{
			// The public overloads always load dependent objects.
			return FindByItemIDAndTransID(itemId, transId, false);
		}

		/// <summary>
		/// Find and return the matching Transaction object.
		/// Return null if no matching object is found.
		/// </summary>
		/// <param name="itemId">Item ID, same as in "itemID" in GetItem Call.</param>
		/// <param name="buyerId">Buyer ID, same as in "Buyer.UserID" in GetItem Call.</param>
		/// <returns>return a matching ITransaction object if it has been found,
		/// return null if no matching object is found.</returns>
		public ITransaction FindByItemIDAndBuyerID(string itemId, string buyerId)
		{
			return FindByItemIDAndBuyerID(itemId, buyerId, false);
		}

		/// <summary>
		/// Find and return all stored transaction objects in current environment
		/// Can return null if no transaction object found.
		/// </summary>
		/// <returns>An array of transaction objects or null.</returns>
		public ITransaction[] FindAll()
		{
			// A null list from the environment lookup is passed on as null rather than as an empty
			// array.
			object[] objList = this.LoadObjectList(this.GetDBIDsByEnvironment());
			if (objList == null)
			{
				return null;
			}
			ITransaction[] transactionList = new ITransaction[objList.Length];
			for (int i=0; i<objList.Length; i++)
			{
				transactionList[i] = (ITransaction)objList[i];
			}
			return transactionList;
		}

		/// <summary>
		/// Find and return the matching Transaction object.
		/// Return null if no matching object is found.
		/// </summary>
		/// <param name="itemId">Item ID, same as in "itemID" in GetItem Call.</param>
		/// <param name="transId">Transaction ID, same as in "TransactionID" in GetItem Call.</param>
		/// <returns>return a matching ITransaction object if it has been found,
		/// return null if no matching object is found.</returns>
		internal ITransaction FindByItemIDAndTransID(string itemId, string transId, Boolean withoutDependentObjects)
		{
			DataSetTransaction ds = new DataSetTransaction();
			OleDbDataAdapter oleDbAdapter = this.m_DataStore.DataAccessKits.DataAdapterTransactionByItemIDTransID;
			OleDbConnection dbConn = this.m_DataStore.GetDbConnection();
			OleDbDataAdapter da = DBUtils.CloneOleDbAdapter(oleDbAdapter, dbConn);
			int currentEnvId = this.m_Environment.DBID;
			da.SelectCommand.Parameters["EnvironmentID"].Value = currentEnvId;
			da.SelectCommand.Parameters["ItemID"].Value = itemId;
			da.SelectCommand.Parameters["TransactionID"].Value = transId;
			da.Fill(ds);
			this.m_DataStore.CloseDbConnection(dbConn);
			int rc = ds.transactions.Rows.Count;
			Transaction transaction;
			if(rc > 0)
			{
				transaction = new Transaction();
				m_Mapper.mapFromDataRow(ds.transactions.Rows[0], transaction);
			}
			else
			{
				return null;
			}
			if (!withoutDependentObjects)
			{
				InternalLoadDependentObjects(transaction);
			}

			return transaction;
		}

		/// <summary>
		/// Find and return the matching Transaction object.
		/// Return null if no matching object is found.
		/// </summary>
		/// <param name="itemId">Item ID, same as in "itemID" in GetItem Call.</param>
		/// <param name="buyerId">Buyer ID, same as in "Buyer.UserID" in GetItem Call.</param>
		/// <returns>return a matching ITransaction object if it has been found,
		/// return null if no matching object is found.</returns>
		internal ITransaction FindByItemIDAndBuyerID(string itemId, string buyerId, Boolean withoutDependentObjects)
		{
			DataSetTransaction ds = new DataSetTransaction();
			OleDbDataAdapter oleDbAdapter = this.m_DataStore.DataAccessKits.DataAdapterTransactionByItemIdBuyerID;
			OleDbConnection dbConn = this.m_DataStore.GetDbConnection();
			OleDbDataAdapter da = DBUtils.CloneOleDbAdapter(oleDbAdapter, dbConn);
			int currentEnvId = this.m_Environment.DBID;
			da.SelectCommand.Parameters["EnvironmentID"].Value = currentEnvId;
			da.SelectCommand.Parameters["ItemID"].Value = itemId;
			da.SelectCommand.Parameters["BuyerID"].Value = buyerId;
			da.Fill(ds);
			this.m_DataStore.CloseDbConnection(dbConn);
			int rc = ds.transactions.Rows.Count;
			Transaction transaction;
			if(rc > 0)
			{
				transaction = new Transaction();
				m_Mapper.mapFromDataRow(ds.transactions.Rows[0], transaction);
			}
			else
			{
				return null;
			}
			if (!withoutDependentObjects)
			{
				InternalLoadDependentObjects(transaction);
			}

			return transaction;
		}

		/// <summary>
		/// Find and return an array of Transaction objects, which are belongs to a given seller.
		/// Can return null if no matching data found.
		/// </summary>
		/// <param name="dbUserID"></param>
		/// <param name="withoutDependentObjects"></param>
		public ITransaction[] FindByDbUserID(int dbUserID, Boolean withoutDependentObjects)
		{
			OleDbConnection dbConn = this.m_DataStore.GetDbConnection();
			if(dbConn == null)
			{
				throw new SdkIntegrationException("DataStore is not initialized correctly!");
			}
			OleDbCommand selectCmd = dbConn.CreateCommand();
			OleDbParameter envParam = selectCmd.CreateParameter();
			envParam.ParameterName = "EnvironmentID";
			envParam.DbType = DbType.Int32;
			envParam.Value = this.m_Environment.DBID;
			selectCmd.Parameters.Add(envParam);
			OleDbParameter userParam = selectCmd.CreateParameter();
			userParam.ParameterName = "DbUserID";
			userParam.DbType = DbType.Int32;
			userParam.Value = dbUserID;
			selectCmd.Parameters.Add(userParam);
			selectCmd.CommandType = CommandType.Text;
			// The parameters are positional (?), so they must be added in the same order as the
			// placeholders: EnvironmentID first, then DbUserID.
			selectCmd.CommandText = @"SELECT * FROM transactions WHERE EnvironmentID=? AND DbUserID=?";
			DataSetTransaction ds = new DataSetTransaction();
			OleDbDataAdapter oleDbAdapter = this.m_DataStore.DataAccessKits.DataAdapterTransaction;
			OleDbDataAdapter da = DBUtils.CloneOleDbAdapter(oleDbAdapter, dbConn);
			// Only the select command is replaced; the clone keeps the other commands of the
			// shared adapter.
			da.SelectCommand = selectCmd;
			da.Fill(ds);
			this.m_DataStore.CloseDbConnection(dbConn);

			int rc = ds.transactions.Rows.Count;
			if(rc <= 0)
			{
				// No matching rows gives null rather than an empty array.
				return null;
			}

			// The array is a Transaction[] typed as ITransaction[]; it can hold only Transaction
			// objects.
			ITransaction[] transactionList = new Transaction[rc];
			int tid = 0;
			foreach(DataRow currentRow in ds.transactions.Rows)
			{
				Transaction transaction = new Transaction();
				m_Mapper.mapFromDataRow(currentRow, transaction);
				if (!withoutDependentObjects)
				{
					InternalLoadDependentObjects(transaction);
				}
				transactionList[tid++] = transaction;
			}
			return transactionList;
		}

		/// <summary>
		/// Each link is followed only when it is above 0. TransactionInfo must be non-null and the
		/// linked record must exist, or this throws a NullReferenceException.
		/// </summary>
		private void InternalLoadDependentObjects(ITransaction trans)
		{
			// load buyer info
			if (trans.BuyerDBID > 0)
			{
				// LoadObject returns null for a missing buyer row, so a stale BuyerDBID fails
				// here.
				eBayUser buyer = (eBayUser)m_eBaySession.GeteBayUserFactory().LoadObject(trans.BuyerDBID);
				trans.TransactionInfo.Buyer = buyer.eBayUserInfo;
			}
			// load shipping detail

			if (trans.ShippingDetailsDBID > 0)
			{
				ShippingDetail shippingDetail = (ShippingDetail)m_eBaySession.GetShippingDetailFactory().LoadObject(trans.ShippingDetailsDBID);
				trans.TransactionInfo.ShippingDetails = shippingDetail.ShippingDetailInfo;
			}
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
