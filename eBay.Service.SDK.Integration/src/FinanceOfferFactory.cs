/*
 * Stores FinanceOffer objects in the financeoffers table and reads them back, using the same
 * pattern as FeedbackFactory. The pattern is: take a prepared adapter from DataAccessKits, clone
 * it onto a newly obtained connection, set SelectCommand parameters, Fill a DataSetFinanceOffer,
 * close the connection and map rows with FinanceOfferMapper. Site-based lookups and DeleteBySite
 * pass the environment DBID, while LoadObject and DeleteObject use the row ID alone. FindBySite is
 * built on FindDataSetBySite, which returns the typed DataSet itself for callers that want rows
 * rather than objects.
 */
using System;
using System.Data;
using System.Data.OleDb;
using eBay.Service.SDK.Integration.Mappings;
using eBay.Service.SDK.Integration.DataSets;

namespace eBay.Service.SDK.Integration
{
    /// <summary>
    /// m_DataStore, m_Environment and m_TableName come from ObjectFactory, which receives the
    /// session's data store and environment in the constructor.
    /// </summary>
    public class FinanceOfferFactory : ObjectFactory, IFinanceOfferFactory
    {
        private eBay.Service.SDK.Integration.IeBaySession m_eBaySession;
        private eBay.Service.SDK.Integration.Mappings.FinanceOfferMapper m_Mapper;
        
        internal FinanceOfferFactory(IeBaySession session)
            : base(session.DataStore, session.Environment)
        {
            m_eBaySession = session;
            // Table name kept by the base class; DeleteBySite builds its DELETE text from
            // GetTableName.
            m_TableName = "financeoffers";
            m_Mapper = new FinanceOfferMapper();
        }

        /// <summary>
        /// Inserts when DBID is below zero and updates otherwise. It returns the rows written, or 0
        /// when the DBID names no stored row, in which case nothing is inserted. A new offer gets
        /// its generated key written back to DBID.
        /// </summary>
        public override int SaveObject(object obj, bool withoutDependentObjects)
        {
            if (!(obj is IFinanceOffer))
            {
                throw new SdkIntegrationException("FinanceOfferFactory.SaveObject() does not support types other than FinanceOffer");
            }
            eBay.Service.SDK.Integration.DataSets.DataSetFinanceOffer dsFinanceOffer = new eBay.Service.SDK.Integration.DataSets.DataSetFinanceOffer();
            OleDbDataAdapter OLEDB_Adapter = m_DataStore.DataAccessKits.DataAdapterFinanceOfferByID;
            OleDbConnection dbConnection = m_DataStore.GetDbConnection();
            OleDbDataAdapter oleDBAdapter = eBay.Service.SDK.Integration.DBUtils.CloneOleDbAdapter(OLEDB_Adapter, dbConnection);
            
            // From here every exit closes the connection: the early return and the normal return
            // close it themselves, and the catch closes it before rethrowing.
            try
            {
            FinanceOffer financeOffer = (FinanceOffer)obj;
            int rowsAffected;
            if (financeOffer.DBID < 0)
            {
                // Adding the new row puts it in the Added state, so Update issues an INSERT for
                // it.
                eBay.Service.SDK.Integration.DataSets.DataSetFinanceOffer.financeoffersRow financeOfferRow = (eBay.Service.SDK.Integration.DataSets.DataSetFinanceOffer.financeoffersRow)dsFinanceOffer.financeoffers.NewRow();
                m_Mapper.mapToDataRow(financeOffer, financeOfferRow);
                dsFinanceOffer.financeoffers.AddfinanceoffersRow(financeOfferRow);
                rowsAffected = oleDBAdapter.Update(dsFinanceOffer);

                // The generated key is read through the same connection, after Update and before
                // the connection is closed.
                int retDBValue = base.GetIdentityValue(dbConnection);
                financeOffer.DBID = retDBValue;
            }
            else
            {
                // The stored row is loaded first; mapping the offer onto it marks it Modified so
                // that Update sends an UPDATE.
                oleDBAdapter.SelectCommand.Parameters["ID"].Value = financeOffer.DBID;
                oleDBAdapter.Fill(dsFinanceOffer);

                rowsAffected = dsFinanceOffer.financeoffers.Rows.Count;
                if (rowsAffected <= 0)
                {
                    m_DataStore.CloseDbConnection(dbConnection);
                    return 0;
                }
                m_Mapper.mapToDataRow(financeOffer, dsFinanceOffer.financeoffers.Rows[0]);
                rowsAffected = oleDBAdapter.Update(dsFinanceOffer);
            }
            
            m_DataStore.CloseDbConnection(dbConnection);
            return rowsAffected;
            }
            catch
            {
                m_DataStore.CloseDbConnection(dbConnection);
                throw;
            }
        }

        /// <summary>
        /// Returns a new FinanceOffer mapped from the row with this ID, or null when there is none.
        /// </summary>
        public override object LoadObject(int dbId, bool withoutDependentObjects)
        {
            eBay.Service.SDK.Integration.DataSets.DataSetFinanceOffer dsFinanceOffer = new eBay.Service.SDK.Integration.DataSets.DataSetFinanceOffer();
            OleDbDataAdapter OLEDB_Adapter = m_DataStore.DataAccessKits.DataAdapterFinanceOfferByID;
            OleDbConnection dbConnection = m_DataStore.GetDbConnection();
            OleDbDataAdapter oleDBAdapter = eBay.Service.SDK.Integration.DBUtils.CloneOleDbAdapter(OLEDB_Adapter, dbConnection);

            oleDBAdapter.SelectCommand.Parameters["ID"].Value = dbId;
            oleDBAdapter.Fill(dsFinanceOffer);
            m_DataStore.CloseDbConnection(dbConnection);

            int rows = dsFinanceOffer.financeoffers.Rows.Count;
            if (rows <= 0)
            {
                return null;
            }

            FinanceOffer financeOffer = new FinanceOffer();
            m_Mapper.mapFromDataRow(dsFinanceOffer.financeoffers.Rows[0], financeOffer);
            return financeOffer;
        }
        /// <summary>
        /// Loads the row, marks it Deleted and lets Update send the DELETE; returns the rows
        /// deleted, or 0 when the ID is unknown.
        /// </summary>
        public override int DeleteObject(int dbId, bool withoutDependentObjects)
        {
            eBay.Service.SDK.Integration.DataSets.DataSetFinanceOffer dsFinanceOffer = new eBay.Service.SDK.Integration.DataSets.DataSetFinanceOffer();
            OleDbDataAdapter OLEDB_Adapter = m_DataStore.DataAccessKits.DataAdapterFinanceOfferByID;
            OleDbConnection dbConnection = m_DataStore.GetDbConnection();
            OleDbDataAdapter oleDBAdapter = eBay.Service.SDK.Integration.DBUtils.CloneOleDbAdapter(OLEDB_Adapter, dbConnection);

            oleDBAdapter.SelectCommand.Parameters["ID"].Value = dbId;
            int rowsAffected = oleDBAdapter.Fill(dsFinanceOffer);

            rowsAffected = dsFinanceOffer.financeoffers.Rows.Count;
            if (rowsAffected <= 0)
            {
                m_DataStore.CloseDbConnection(dbConnection);
                return 0;
            }
            // Only marks the row; the database row goes away when Update runs on the next line.
            dsFinanceOffer.financeoffers.Rows[0].Delete();
            rowsAffected = oleDBAdapter.Update(dsFinanceOffer);
            m_DataStore.CloseDbConnection(dbConnection);
            return rowsAffected;
        }

        /// <summary>
        /// Returns the first offer matching environment, site and finance offer ID string, or null
        /// when none matches.
        /// </summary>
        public IFinanceOffer FindBySiteAndFinanceOfferID(int siteId, string financeOfferId)
        {
            eBay.Service.SDK.Integration.DataSets.DataSetFinanceOffer dsFinanceOffer = new eBay.Service.SDK.Integration.DataSets.DataSetFinanceOffer();
            OleDbDataAdapter OLEDB_Adapter = m_DataStore.DataAccessKits.DataAdapterFinanceOfferBySiteIDFinanceOfferID;
            OleDbConnection dbConnection = m_DataStore.GetDbConnection();
            OleDbDataAdapter oleDBAdapter = eBay.Service.SDK.Integration.DBUtils.CloneOleDbAdapter(OLEDB_Adapter, dbConnection);

            int envId = m_Environment.DBID;
            oleDBAdapter.SelectCommand.Parameters["EnvironmentID"].Value = envId;
            oleDBAdapter.SelectCommand.Parameters["FinanceOfferID"].Value = financeOfferId;
            oleDBAdapter.SelectCommand.Parameters["SiteID"].Value = siteId;
            oleDBAdapter.Fill(dsFinanceOffer);
            m_DataStore.CloseDbConnection(dbConnection);

            int rows = dsFinanceOffer.financeoffers.Rows.Count;
            if (rows <= 0)
            {
                return null;
            }

            FinanceOffer offer = new FinanceOffer();
            m_Mapper.mapFromDataRow(dsFinanceOffer.financeoffers.Rows[0], offer);
            return offer;
        }

        /// <summary>
        /// Returns the filled DataSetFinanceOffer even when it holds no rows, so callers get an
        /// empty DataSet rather than null.
        /// </summary>
        public System.Data.DataSet FindDataSetBySite(int siteId)
        {
            eBay.Service.SDK.Integration.DataSets.DataSetFinanceOffer dsFinanceOffer = new eBay.Service.SDK.Integration.DataSets.DataSetFinanceOffer();
            OleDbDataAdapter OLEDB_Adapter = m_DataStore.DataAccessKits.DataAdapterFinanceOfferBySiteID;
            OleDbConnection dbConnection = m_DataStore.GetDbConnection();
            OleDbDataAdapter oleDBAdapter = eBay.Service.SDK.Integration.DBUtils.CloneOleDbAdapter(OLEDB_Adapter, dbConnection);

            int envId = m_Environment.DBID;
            oleDBAdapter.SelectCommand.Parameters["EnvironmentID"].Value = envId;
            oleDBAdapter.SelectCommand.Parameters["SiteID"].Value = siteId;
            oleDBAdapter.Fill(dsFinanceOffer);
            m_DataStore.CloseDbConnection(dbConnection);

            return dsFinanceOffer;
        }

        public IFinanceOffer[] FindBySite(int siteId)
        {
            // The cast holds because FindDataSetBySite returns the DataSetFinanceOffer it created.
            eBay.Service.SDK.Integration.DataSets.DataSetFinanceOffer dsFinanceOffer = (eBay.Service.SDK.Integration.DataSets.DataSetFinanceOffer)FindDataSetBySite(siteId);
            int rows = dsFinanceOffer.financeoffers.Rows.Count;
            // An empty result gives null rather than an empty array.
            if (rows <= 0)
            {
                return null;
            }

            // The array is sized from the row count and filled in row order through i.
            FinanceOffer[] offers = new FinanceOffer[rows];
            int i = 0;
            FinanceOffer offer;
            foreach (DataRow row in dsFinanceOffer.financeoffers.Rows)
            {
                offer = new FinanceOffer();
                m_Mapper.mapFromDataRow(row, offer);
                offers[i++] = offer;
            }

            return offers;
        }
        /// <summary>
        /// Removes all offer rows for the site in the session's environment with a single DELETE
        /// statement instead of loading rows first. Returns the count ExecuteNonQuery reports, 0
        /// when nothing matched.
        /// </summary>
        public int DeleteBySite(int siteId)
        {
            OleDbConnection dbConnection = m_DataStore.GetDbConnection();
            // A missing connection is reported before any command is built.
            if (dbConnection == null)
            {
                throw new SdkIntegrationException("DataStore is not initialized correctly!");
            }
            OleDbCommand dbCommand = dbConnection.CreateCommand();
            dbCommand.CommandType = CommandType.Text;
            dbCommand.CommandText = "DELETE FROM " + GetTableName()
                + eBay.Service.SDK.Integration.DBUtils.GetWhereClause(new string[] { "EnvironmentID", "SiteID" });
            // OLE DB binds parameters by position, not by name, so these must be added in the same
            // order as the column names given to GetWhereClause: EnvironmentID first, then SiteID.
            OleDbParameter param = dbCommand.CreateParameter();
            param.ParameterName = "EnvironmentID";
            param.DbType = DbType.Int32;
            param.Value = m_eBaySession.Environment.DBID;
            dbCommand.Parameters.Add(param);

            OleDbParameter param1 = dbCommand.CreateParameter();
            param1.ParameterName = "SiteID";
            param1.DbType = DbType.Int32;
            param1.Value = siteId;
            dbCommand.Parameters.Add(param1);

            int rowsAffected;
            try
            {
                rowsAffected = dbCommand.ExecuteNonQuery();
            }
            finally
            {
                dbCommand.Dispose();
                m_DataStore.CloseDbConnection(dbConnection);
            }
            return rowsAffected;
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
