using ElviZa.Config.Data.AutoExport.Plugins;
using ElviZa.DAL.EntityClasses;
using ElviZa.Modules.AutoExport.Plugins.AutoExportDbPlugin.DbAdapter;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Windows.Forms;

namespace ElviZa.Modules.AutoExport.Plugins.AutoExportDbPlugin
{
    /// <summary>
    /// Shared base for database export targets. Subclasses supply the adapter, the connection and
    /// database checks, and the inserts into the address, order head and transaction tables.
    /// </summary>
    public abstract partial class AutoExportDbPluginBase : IAutoExportPlugin
    {
        private AutoExportDbPluginGui _SettingsGUI;
        protected AutoExportDbSetting _Settings;
        protected AutoExportLogHelper _Log;
        protected DbAdapterBase _Adapter;

        public abstract DbAdapterBase CreateDbAdapter();

        public abstract string DefaultDatabaseFilePath { get; }
        public abstract bool UsernameAndPasswordNeeded { get; }
        public abstract bool CheckConnection(ref string x_Path, Utils.Sys.StatusPublisherHelper x_Sph);
        protected abstract bool CheckDatabase(DbConnection x_Con);
        /// <summary>
        /// Insert order per exported order: address, then order head with the address ID, then
        /// transaction rows with both IDs.
        /// </summary>
        public abstract long InsertIntoAddressTable(DbConnection x_Con, DbTransaction x_Trans, ApOrdersEntity x_Order);
        public abstract long InsertIntoOrderHeadTable(DbConnection x_Con, DbTransaction x_Trans, ApOrdersEntity x_Order, long x_ExportedAdressId);
        public abstract bool InsertIntoTransactionTable(DbConnection x_Con, DbTransaction x_Trans, ApOrdersEntity x_Order, long x_ExportedOrderId, long x_ExportedAddressId, AutoExportDBSaleExportData x_Sale);
        public abstract List<string> GetAlreadyExportedOrderNumbers(DbConnection x_Con);
        public abstract string DisplayText { get; }
        public abstract string Key { get; }

        public string SqlLogFile { get; set; }

        private static AutoExportLogHelper CreateAutoExportLogHelper(Utils.Sys.StatusPublisher x_Sph)
        {
            return null;
        }

        public void DoExport(AutoExportLogHelper x_Log)
        {
        }

        private bool CheckTransactionRefCodesResolveable(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2 x_Transactions)
        {
            return true;
        }

        public DAL.HelperClasses.EntityCollection LoadOrdersToExport(DbConnection x_Con)
        {
            return null;
        }

        private SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket GetFilterFromSettings()
        {
            return null;
        }

        /// <summary>
        /// Virtual so that a target needing setup on a freshly opened connection can override it,
        /// as AutoExportAfsPlugin does.
        /// </summary>
        public virtual bool InitDbConnection(DbConnection x_Con)
        {
            return true;
        }

        /// <summary>
        /// Overload that writes one sale at position x_SalePos. The adjustment amount and shipping
        /// costs below are written as transaction rows too, each with its own x_SalePos.
        /// </summary>
        public bool InsertIntoTransactionTable(DbConnection x_Con, DbTransaction x_Trans, ApOrdersEntity x_Order, long x_ExportedOrderId, long x_ExportedAddressId, TransactionsEntity x_Sale, int x_SalePos)
        {
            return true;
        }

        public bool GeneralteInsertIntoTransactionTableCommandFromAdjustmentAmount(DbConnection x_Con, DbTransaction x_Trans, ApOrdersEntity x_Order, long x_ExportedOrderId, long x_ExportedAddressId, int x_SalePos)
        {
            return true;
        }

        public bool GeneralteInsertIntoTransactionTableCommandFromShippingCosts(DbConnection x_Con, DbTransaction x_Trans, ApOrdersEntity x_Order, long x_ExportedOrderId, long x_ExportedAddressId, int x_SalePos)
        {
            return true;
        }

        protected string GetFullName(string x_Firstname, string x_Name)
        {
            return null;
        }

        protected string GetPaymentType(ApOrdersEntity x_Order)
        {
            return null;
        }

        protected DateTime GetDateTime(DateTime x_Value, bool x_WithTime)
        {
            return default(DateTime);
        }

        protected string ProcessOrderTemplate(string x_Template, ApOrdersEntity x_Order, string x_Default)
        {
            return null;
        }

        protected string ProcessTransactionTemplate(string x_Template, TransactionsEntity x_Sale, string x_Default)
        {
            return null;
        }

        protected string GetStringLeftPadded(string x_Value, int x_MinLength, int x_MaxLength, string x_PadChar)
        {
            return null;
        }

        public string GetRefCodeFromTransaction(TransactionsEntity x_Transaction)
        {
            return null;
        }

        /// <summary>
        /// Takes the transaction so the next ID is read inside the same transaction as the insert
        /// that uses it.
        /// </summary>
        protected long GetNextFirebirdDbIDForTable(DbConnection x_Con, DbTransaction x_Trans, string x_Table)
        {
            return 0L;
        }

        protected DbDataReader ExecuteDataReader(DbConnection x_Con, string x_Sql)
        {
            return null;
        }

        /// <summary>
        /// Use this overload while a transaction is open on x_Con, because a command on that
        /// connection has to run in it.
        /// </summary>
        protected DbDataReader ExecuteDataReader(DbConnection x_Con, DbTransaction x_Trans, string x_Sql)
        {
            return null;
        }

        /// <summary>
        /// Looks up x_PkField by x_CheckField in x_Table and runs x_SqlToInsert when no row
        /// matches, all inside x_Trans.
        /// </summary>
        protected int GetIDOrInsertIfNotExists(DbConnection x_Con, DbTransaction x_Trans, string x_Table, string x_PkField, string x_CheckField, Utils.DB.SqlQueryBuilder x_SqlToInsert)
        {
            return 0;
        }

        public UserControl SettingsGUI
        {
            get => null;
        }

        public object Settings { get => null; set { } }

        public object CreateEmptySetting()
        {
            return null;
        }

        /// <summary>
        /// Always true for database targets, so callers may ask for the IDs of the exported orders.
        /// </summary>
        public bool SupportsGetExportedOrderDBIDs => true;

        public List<int> GetExportedOrderDBIDs()
        {
            return null;
        }
    }
}
