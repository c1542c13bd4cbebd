/*
 * Persists feedback objects to the feedbacks table over OLE DB and reads them back as Feedback
 * objects. Most methods follow the same pattern. They take a prepared adapter from the data
 * store's DataAccessKits, get a connection, clone the adapter onto it, set SelectCommand
 * parameters, Fill a fresh DataSetFeedback and close the connection. FeedbackMapper then copies
 * rows into Feedback objects, or copies an object into a row for SaveObject. The finders other
 * than FindByID also pass the factory's environment DBID, while FindByID, LoadObject and
 * DeleteObject look up by row ID alone. A missing row gives null from the lookups and 0 from
 * SaveObject and DeleteObject, not an exception.
 */
using System;
using System.Data;
using System.Data.OleDb;
using eBay.Service.SDK.Integration.Mappings;
using eBay.Service.SDK.Integration.DataSets;

namespace eBay.Service.SDK.Integration
{
    /// <summary>
    /// m_DataStore, m_Environment and m_TableName are not declared here and come from
    /// ObjectFactory; the constructor hands the session's data store and environment to it, so
    /// every query runs against that session's store.
    /// </summary>
    public class FeedbackFactory : ObjectFactory, IFeedbackFactory
    {
        /// <summary>
        /// Read only by the eBaySession property.
        /// </summary>
        private eBay.Service.SDK.Integration.IeBaySession m_eBaySession;
        /// <summary>
        /// A single mapper instance is reused by every call; it copies fields in both directions
        /// between Feedback objects and feedbacks rows.
        /// </summary>
        private eBay.Service.SDK.Integration.Mappings.FeedbackMapper m_Mapper;
        
        internal FeedbackFactory(IeBaySession session)
            : base(session.DataStore, session.Environment)
        {
            m_eBaySession = session;
            // Table name kept by the base class; it matches the feedbacks table of the typed
            // DataSetFeedback used below.
            m_TableName = "feedbacks";
            m_Mapper = new FeedbackMapper();
        }

        /// <summary>
        /// Inserts when the feedback has no database key yet (DBID below zero) and updates
        /// otherwise. It returns the rows the adapter wrote, or 0 when an update names an ID with
        /// no stored row; in that case nothing is inserted in its place. After an insert the
        /// generated key is written back to feedback.DBID, so saving the same object again takes
        /// the update path.
        /// </summary>
        public override int SaveObject(object obj, bool withoutDependentObjects)
        {
            // The type check runs before any connection is obtained, so a rejected object never
            // opens one.
            if (!(obj is IFeedback))
            {
                throw new SdkIntegrationException("FeedbackFactory.SaveObject() does not support types other than Feedback");
            }
            
            eBay.Service.SDK.Integration.DataSets.DataSetFeedback dsFeedback = new eBay.Service.SDK.Integration.DataSets.DataSetFeedback();
            OleDbDataAdapter OLEDB_Adapter = m_DataStore.DataAccessKits.DataAdapterFeedbackByID;
            OleDbConnection dbConnection = m_DataStore.GetDbConnection();
            // The shared adapter from DataAccessKits serves only as the template; all commands and
            // parameter values below go through the clone bound to dbConnection.
            OleDbDataAdapter oleDBAdapter = eBay.Service.SDK.Integration.DBUtils.CloneOleDbAdapter(OLEDB_Adapter, dbConnection);
            
            Feedback feedback = (Feedback)obj;
            int rowsAffected;
            try
            {
            // A negative DBID marks an object not yet stored; this branch inserts it and leaves
            // with the key the database generated.
            if (feedback.DBID < 0)
            {
                // The row is added to the table, not only created, so it is in the Added state and
                // Update issues an INSERT for it.
                eBay.Service.SDK.Integration.DataSets.DataSetFeedback.feedbacksRow feedbackRow = (eBay.Service.SDK.Integration.DataSets.DataSetFeedback.feedbacksRow)dsFeedback.feedbacks.NewRow();
                m_Mapper.mapToDataRow(feedback, feedbackRow);
                dsFeedback.feedbacks.AddfeedbacksRow(feedbackRow);
                rowsAffected = oleDBAdapter.Update(dsFeedback);

                // Reads the key generated by the insert through the same connection, so it must
                // run after Update and before the connection is closed.
                int retDBValue = base.GetIdentityValue(dbConnection);
                feedback.DBID = retDBValue;
            }
            else
            {
                // Loading the stored row first gives Update an Unchanged row to work from; mapping
                // the object onto it marks it Modified, so Update sends an UPDATE rather than an
                // INSERT.
                oleDBAdapter.SelectCommand.Parameters["ID"].Value = feedback.DBID;
                oleDBAdapter.Fill(dsFeedback);

                // Only Rows[0] is mapped and written below, even if the lookup returned more than
                // one row.
                rowsAffected = dsFeedback.feedbacks.Rows.Count;
                if (rowsAffected <= 0)
                {
                    // The connection is closed on this early return as well. An exception thrown
                    // while saving closes it in the catch below.
                    m_DataStore.CloseDbConnection(dbConnection);
                    return 0;
                }
                m_Mapper.mapToDataRow(feedback, dsFeedback.feedbacks.Rows[0]);
                rowsAffected = oleDBAdapter.Update(dsFeedback);
            }
            }
            catch
            {
                m_DataStore.CloseDbConnection(dbConnection);
                throw;
            }
            
            // Reached by both branches after a successful write; the early return and the catch
            // close the connection on their own paths.
            m_DataStore.CloseDbConnection(dbConnection);
            return rowsAffected;
        }

        /// <summary>
        /// Returns a new Feedback mapped from the row with this ID, or null when there is none; the
        /// connection is closed right after Fill because the rows are already held in the DataSet.
        /// </summary>
        public override object LoadObject(int dbId, bool withoutDependentObjects)
        {
            eBay.Service.SDK.Integration.DataSets.DataSetFeedback dsFeedback = new eBay.Service.SDK.Integration.DataSets.DataSetFeedback();
            OleDbDataAdapter OLEDB_Adapter = m_DataStore.DataAccessKits.DataAdapterFeedbackByID;
            OleDbConnection dbConnection = m_DataStore.GetDbConnection();
            OleDbDataAdapter oleDBAdapter = eBay.Service.SDK.Integration.DBUtils.CloneOleDbAdapter(OLEDB_Adapter, dbConnection);
            
            oleDBAdapter.SelectCommand.Parameters["ID"].Value = dbId;
            oleDBAdapter.Fill(dsFeedback);
            m_DataStore.CloseDbConnection(dbConnection);

            int rows = dsFeedback.feedbacks.Rows.Count;
            if (rows <= 0)
            {
                return null;
            }

            Feedback feedback = new Feedback();
            m_Mapper.mapFromDataRow(dsFeedback.feedbacks.Rows[0], feedback);
            return feedback;
        }
        /// <summary>
        /// Fetch-then-delete: the row must be loaded first so that Delete can mark it and Update
        /// can send the DELETE. Returns the rows deleted, or 0 when the ID matches nothing.
        /// </summary>
        public override int DeleteObject(int dbId, bool withoutDependentObjects)
        {
            eBay.Service.SDK.Integration.DataSets.DataSetFeedback dsFeedback = new eBay.Service.SDK.Integration.DataSets.DataSetFeedback();
            OleDbDataAdapter OLEDB_Adapter = m_DataStore.DataAccessKits.DataAdapterFeedbackByID;
            OleDbConnection dbConnection = m_DataStore.GetDbConnection();
            OleDbDataAdapter oleDBAdapter = eBay.Service.SDK.Integration.DBUtils.CloneOleDbAdapter(OLEDB_Adapter, dbConnection);
            
            
            oleDBAdapter.SelectCommand.Parameters["ID"].Value = dbId;
            int rowsAffected = oleDBAdapter.Fill(dsFeedback);

            rowsAffected = dsFeedback.feedbacks.Rows.Count;
            if (rowsAffected <= 0)
            {
                m_DataStore.CloseDbConnection(dbConnection);
                return 0;
            }
            // Delete only marks the row as Deleted; it stays in the table until Update sends the
            // statement to the database.
            dsFeedback.feedbacks.Rows[0].Delete();
            rowsAffected = oleDBAdapter.Update(dsFeedback);
            m_DataStore.CloseDbConnection(dbConnection);
            return rowsAffected;
        }

        /// <summary>
        /// Returns the first feedback matching the environment, user key and transaction key, or
        /// null when none matches.
        /// </summary>
        public IFeedback FindByUserAndTransaction(int userDBID, int transactionDBID)
        {
            eBay.Service.SDK.Integration.DataSets.DataSetFeedback dsFeedback = new eBay.Service.SDK.Integration.DataSets.DataSetFeedback();
            OleDbDataAdapter OLEDB_Adapter = m_DataStore.DataAccessKits.DataAdapterFeedbackByUserTransaction;
            OleDbConnection dbConnection = m_DataStore.GetDbConnection();
            OleDbDataAdapter oleDBAdapter = eBay.Service.SDK.Integration.DBUtils.CloneOleDbAdapter(OLEDB_Adapter, dbConnection);
            
            // The finders below set EnvironmentID from the factory's environment, so their lookups
            // are made per environment.
            oleDBAdapter.SelectCommand.Parameters["EnvironmentID"].Value = m_Environment.DBID;
            oleDBAdapter.SelectCommand.Parameters["DbUserID"].Value = userDBID;
            oleDBAdapter.SelectCommand.Parameters["TransactionDBID"].Value = transactionDBID;

            oleDBAdapter.Fill(dsFeedback);
            m_DataStore.CloseDbConnection(dbConnection);


            int rows = dsFeedback.feedbacks.Rows.Count;
            if (rows <= 0)
            {
                return null;
            }

            Feedback feedback = new Feedback();
            m_Mapper.mapFromDataRow(dsFeedback.feedbacks.Rows[0], feedback);
            return feedback;
        }

        /// <summary>
        /// Returns every matching feedback as an array sized to the row count. No match gives null
        /// rather than an empty array, so callers must check for null before iterating.
        /// </summary>
        public IFeedback[] FindByUserDBID(int userDBID)
        {
            eBay.Service.SDK.Integration.DataSets.DataSetFeedback dsFeedback = new eBay.Service.SDK.Integration.DataSets.DataSetFeedback();
            OleDbDataAdapter OLEDB_Adapter = m_DataStore.DataAccessKits.DataAdapterFeedbackByUserDBID;
            OleDbConnection dbConnection = m_DataStore.GetDbConnection();
            OleDbDataAdapter oleDBAdapter = eBay.Service.SDK.Integration.DBUtils.CloneOleDbAdapter(OLEDB_Adapter, dbConnection);

            oleDBAdapter.SelectCommand.Parameters["EnvironmentID"].Value = m_Environment.DBID;
            oleDBAdapter.SelectCommand.Parameters["DbUserID"].Value = userDBID;
            oleDBAdapter.Fill(dsFeedback);
            m_DataStore.CloseDbConnection(dbConnection);

            int rows = dsFeedback.feedbacks.Rows.Count;
            if (rows <= 0)
            {
                return null;
            }

            // The array is filled in row order through i; three rows, for example, land at indexes
            // 0, 1 and 2.
            Feedback[] feedbackArray = new Feedback[rows];
            int i = 0;
            Feedback feedback;
            foreach (DataRow row in dsFeedback.feedbacks.Rows)
            {
                feedback = new Feedback();
                m_Mapper.mapFromDataRow(row, feedback);
                feedbackArray[i++] = feedback;
            }
            return feedbackArray;
        }

        /// <summary>
        /// Same as FindByUserDBID with an added status filter, and likewise returns null rather
        /// than an empty array when nothing matches.
        /// </summary>
        public IFeedback[] FindByUserDBIDAndStatus(int userDBID, FeedbackDbStatus status)
        {
            eBay.Service.SDK.Integration.DataSets.DataSetFeedback dsFeedback = new eBay.Service.SDK.Integration.DataSets.DataSetFeedback();
            OleDbDataAdapter OLEDB_Adapter = m_DataStore.DataAccessKits.DataAdapterFeedbackByUserDBIDStatus;
            OleDbConnection dbConnection = m_DataStore.GetDbConnection();
            OleDbDataAdapter oleDBAdapter = eBay.Service.SDK.Integration.DBUtils.CloneOleDbAdapter(OLEDB_Adapter, dbConnection);

            oleDBAdapter.SelectCommand.Parameters["EnvironmentID"].Value = m_Environment.DBID;
            oleDBAdapter.SelectCommand.Parameters["DbUserID"].Value = userDBID;
            // The status goes in as the enum value itself, while
            // FindByUserDBIDTransactionDBIDAndRole passes its role by name.
            oleDBAdapter.SelectCommand.Parameters["DbFeedbackStatus"].Value = status;
            oleDBAdapter.Fill(dsFeedback);
            m_DataStore.CloseDbConnection(dbConnection);

            int rows = dsFeedback.feedbacks.Rows.Count;
            if (rows <= 0)
            {
                return null;
            }

            Feedback[] feedbackArray = new Feedback[rows];
            int i = 0;
            Feedback feedback;
            foreach (DataRow row in dsFeedback.feedbacks.Rows)
            {
                feedback = new Feedback();
                m_Mapper.mapFromDataRow(row, feedback);
                feedbackArray[i++] = feedback;
            }
            return feedbackArray;
        }

    	/// <summary>
    	/// Returns the first feedback matching environment, user key, transaction key and trading
    	/// role, or null.
    	/// </summary>
    	public IFeedback FindByUserDBIDTransactionDBIDAndRole(int dbUserID, int transactionDBID, eBay.Service.Core.Soap.TradingRoleCodeType role)
    	{
			eBay.Service.SDK.Integration.DataSets.DataSetFeedback dsFeedback = new eBay.Service.SDK.Integration.DataSets.DataSetFeedback();
			OleDbDataAdapter OLEDB_Adapter = m_DataStore.DataAccessKits.DataAdapterFeedbackByUserDBIDTransactionDBIDRole;
			OleDbConnection dbConnection = m_DataStore.GetDbConnection();
			OleDbDataAdapter oleDBAdapter = eBay.Service.SDK.Integration.DBUtils.CloneOleDbAdapter(OLEDB_Adapter, dbConnection);

			oleDBAdapter.SelectCommand.Parameters["EnvironmentID"].Value = m_Environment.DBID;
			oleDBAdapter.SelectCommand.Parameters["DbUserID"].Value = dbUserID;
			oleDBAdapter.SelectCommand.Parameters["TransactionDBID"].Value = transactionDBID;
			// ToString yields the enum member's name, so TradingRoleCodeType.Seller is sent as the
			// text "Seller"; the column is compared with names, not numbers.
			oleDBAdapter.SelectCommand.Parameters["Role"].Value = role.ToString();

			oleDBAdapter.Fill(dsFeedback);
			m_DataStore.CloseDbConnection(dbConnection);

			int rows = dsFeedback.feedbacks.Rows.Count;
			if (rows <= 0)
			{
				return null;
			}

			Feedback feedback = new Feedback();
			m_Mapper.mapFromDataRow(dsFeedback.feedbacks.Rows[0], feedback);
			return feedback;
    	}

        /// <summary>
        /// Looks up by the commenting user's ID string and the item ID string rather than by
        /// database keys; returns the first match or null.
        /// </summary>
        public IFeedback FindByCommentingUserAndItemID(string userId, string itemId)
        {
            eBay.Service.SDK.Integration.DataSets.DataSetFeedback dsFeedback = new eBay.Service.SDK.Integration.DataSets.DataSetFeedback();
            OleDbDataAdapter OLEDB_Adapter = m_DataStore.DataAccessKits.DataAdapterFeedbackByCommentingUserItemID;
            OleDbConnection dbConnection = m_DataStore.GetDbConnection();
            OleDbDataAdapter oleDBAdapter = eBay.Service.SDK.Integration.DBUtils.CloneOleDbAdapter(OLEDB_Adapter, dbConnection);
            
            oleDBAdapter.SelectCommand.Parameters["EnvironmentID"].Value = m_Environment.DBID;
            oleDBAdapter.SelectCommand.Parameters["CommentingUser"].Value = userId;
            oleDBAdapter.SelectCommand.Parameters["ItemID"].Value = itemId;

            oleDBAdapter.Fill(dsFeedback);
            m_DataStore.CloseDbConnection(dbConnection);

            int rows = dsFeedback.feedbacks.Rows.Count;
            if (rows <= 0)
            {
                return null;
            }

            Feedback feedback = new Feedback();
            m_Mapper.mapFromDataRow(dsFeedback.feedbacks.Rows[0], feedback);
            return feedback;
        }

        /// <summary>
        /// Looks up by a user database key and a feedback ID string within the environment; returns
        /// the first match or null.
        /// </summary>
        public IFeedback FindByUserAndFeedback(int dbUserId, string feedbadkId)
        {
            eBay.Service.SDK.Integration.DataSets.DataSetFeedback dsFeedback = new eBay.Service.SDK.Integration.DataSets.DataSetFeedback();
            OleDbDataAdapter OLEDB_Adapter = m_DataStore.DataAccessKits.DataAdapterFeedbackByUserFeedback;
            OleDbConnection dbConnection = m_DataStore.GetDbConnection();
            OleDbDataAdapter oleDBAdapter = eBay.Service.SDK.Integration.DBUtils.CloneOleDbAdapter(OLEDB_Adapter, dbConnection);
            oleDBAdapter.SelectCommand.Parameters["EnvironmentID"].Value = m_Environment.DBID;
            oleDBAdapter.SelectCommand.Parameters["DbUserID"].Value = dbUserId;
            oleDBAdapter.SelectCommand.Parameters["FeedbackID"].Value = feedbadkId;
            oleDBAdapter.Fill(dsFeedback);
            m_DataStore.CloseDbConnection(dbConnection);

            int rows = dsFeedback.feedbacks.Rows.Count;
            if (rows <= 0)
            {
                return null;
            }

            Feedback feedback = new Feedback();
            m_Mapper.mapFromDataRow(dsFeedback.feedbacks.Rows[0], feedback);
            return feedback;
        }

        /// <summary>
        /// Runs the same ID query as LoadObject but returns IFeedback; like LoadObject, it does not
        /// pass an environment.
        /// </summary>
        public IFeedback FindByID(int id)
        {
            eBay.Service.SDK.Integration.DataSets.DataSetFeedback dsFeedback = new eBay.Service.SDK.Integration.DataSets.DataSetFeedback();
            OleDbDataAdapter OLEDB_Adapter = m_DataStore.DataAccessKits.DataAdapterFeedbackByID;
            OleDbConnection dbConnection = m_DataStore.GetDbConnection();
            OleDbDataAdapter oleDBAdapter = eBay.Service.SDK.Integration.DBUtils.CloneOleDbAdapter(OLEDB_Adapter, dbConnection);

            oleDBAdapter.SelectCommand.Parameters["ID"].Value = id;
            oleDBAdapter.Fill(dsFeedback);
            m_DataStore.CloseDbConnection(dbConnection);

            int rows = dsFeedback.feedbacks.Rows.Count;
            if (rows <= 0)
            {
                return null;
            }
            Feedback feedback = new Feedback();
            m_Mapper.mapFromDataRow(dsFeedback.feedbacks.Rows[0], feedback);
            return feedback;
        }

        /// <summary>
        /// Returns the session given to the constructor.
        /// </summary>
        public IeBaySession eBaySession
        {
            get { return m_eBaySession; }
        }
    }
}
