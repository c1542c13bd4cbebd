/*
 * Runs exports that write orders into an external database, with subclasses supplying the adapter,
 * checks and SQL. DoExport creates the subclass's adapter and connection and lets the subclass
 * prepare and check it. For each order LoadOrdersToExport returns that the target doesn't list
 * yet, it inserts the address, then the order head, then the lines, in one transaction per order.
 * The IDs returned by the address and head inserts are passed into the later calls, so the three
 * must run in that order. The base also converts sales to AutoExportDBSaleExportData with 1-based
 * positions and implements the plugin interface's settings members.
 */
using ElviZa.Config.Data.AutoExport.Plugins;
using ElviZa.DAL.EntityClasses;
using ElviZa.Modules.AutoExport.Plugins.AutoExportDbPlugin.DbAdapter;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Windows.Forms;

namespace ElviZa.Modules.AutoExport.Plugins.AutoExportDbPlugin
{
    public abstract partial class AutoExportDbPluginBase : IAutoExportPlugin
    {
        private AutoExportDbPluginGui _SettingsGUI;
        protected AutoExportDbSetting _Settings;
        /// <summary>
        /// Both assigned at the start of every DoExport, so subclass insert methods can use them
        /// during a run.
        /// </summary>
        protected AutoExportLogHelper _Log;
        protected DbAdapterBase _Adapter;

        /// <summary>
        /// Called once per DoExport; the connection it creates is the one every later step of that
        /// run receives.
        /// </summary>
        public abstract DbAdapterBase CreateDbAdapter();

        public abstract string DefaultDatabaseFilePath { get; }
        public abstract bool UsernameAndPasswordNeeded { get; }
        public abstract bool CheckConnection(ref string x_Path, Utils.Sys.StatusPublisherHelper x_Sph);
        protected abstract bool CheckDatabase(DbConnection x_Con);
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

        /// <summary>
        /// The orders the settings select that the target database does not hold yet, each written there (address,
        /// order head with the address, its lines with both) in a transaction of its own on the target's connection.
        /// </summary>
        public void DoExport(AutoExportLogHelper x_Log)
        {
            // Assigned before anything else so the abstract steps called below can already log.
            _Log = x_Log;
            _Adapter = CreateDbAdapter();
            using (DbConnection l_Con = _Adapter.CreateConnection(true))
            {
                // If either check fails, the run ends before any order is loaded or written, and
                // nothing is logged here.
                if (!InitDbConnection(l_Con) || !CheckDatabase(l_Con))
                    return;
                // Read once per run and not updated in the loop, so two loaded orders with the
                // same OrderNr would both be exported.
                List<string> l_Exported = GetAlreadyExportedOrderNumbers(l_Con);
                foreach (ApOrdersEntity l_Order in LoadOrdersToExport(l_Con))
                {
                    if (l_Exported.Contains(l_Order.OrderNr))
                        continue;
                    // Nothing catches exceptions here: a failing insert leaves this order
                    // uncommitted and ends the whole run, while orders committed earlier stay
                    // written.
                    using (DbTransaction l_Trans = l_Con.BeginTransaction())
                    {
                        long l_AddressID = InsertIntoAddressTable(l_Con, l_Trans, l_Order);
                        long l_OrderID = InsertIntoOrderHeadTable(l_Con, l_Trans, l_Order, l_AddressID);
                        // Pre-incremented, so an order with three sales gets positions 1, 2 and 3.
                        int l_SalePos = 0;
                        foreach (TransactionsEntity l_Sale in l_Order.Transactions)
                            InsertIntoTransactionTable(l_Con, l_Trans, l_Order, l_OrderID, l_AddressID, l_Sale, ++l_SalePos);
                        l_Trans.Commit();
                    }
                    // Logged only after a commit; skipped orders produce no status.
                    _Log.UpdateStatus(l_Order.OrderNr);
                }
            }
        }

        private bool CheckTransactionRefCodesResolveable(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2 x_Transactions)
        {
            return true;
        }

        /// <summary>The orders the settings' filter selects, with their lines and addresses.</summary>
        public DAL.HelperClasses.EntityCollection LoadOrdersToExport(DbConnection x_Con)
        {
            // The prefetch paths load each order's Transactions, ShippingAddress and
            // BillingAddress in the same fetch, so DoExport and the inserts can read them from the
            // entity. The orders come through a DataAccessAdapter of their own, not through the
            // target connection.
            DAL.HelperClasses.EntityCollection l_Orders = new DAL.HelperClasses.EntityCollection(new DAL.FactoryClasses.ApOrdersEntityFactory());
            SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPath2 l_Path = new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPath2(DAL.EntityType.ApOrdersEntity);
            l_Path.Add(ApOrdersEntity.PrefetchPathTransactions);
            l_Path.Add(ApOrdersEntity.PrefetchPathShippingAddress);
            l_Path.Add(ApOrdersEntity.PrefetchPathBillingAddress);
            using (DAL.DatabaseSpecific.DataAccessAdapter l_Adapter = new DAL.DatabaseSpecific.DataAccessAdapter())
                l_Adapter.FetchEntityCollection(l_Orders, GetFilterFromSettings(), l_Path);
            return l_Orders;
        }

        private SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket GetFilterFromSettings()
        {
            return null;
        }

        public virtual bool InitDbConnection(DbConnection x_Con)
        {
            return true;
        }

        /// <summary>
        /// The overload DoExport calls per sale. It converts the entity into the data object the
        /// abstract overload takes, so subclasses never see TransactionsEntity. RefCode is taken
        /// straight from Sku.
        /// </summary>
        public bool InsertIntoTransactionTable(DbConnection x_Con, DbTransaction x_Trans, ApOrdersEntity x_Order, long x_ExportedOrderId, long x_ExportedAddressId, TransactionsEntity x_Sale, int x_SalePos)
        {
            // the sale as the target's line (no VAT rate is stored with a sale here)
            AutoExportDBSaleExportData l_Sale = new AutoExportDBSaleExportData { ID = x_Sale.ID, Pos = x_SalePos, Title = x_Sale.ItemTitle, RefCode = x_Sale.Sku, Quantity = x_Sale.QuantityPurchased, Price = x_Sale.TransactionPrice };
            return InsertIntoTransactionTable(x_Con, x_Trans, x_Order, x_ExportedOrderId, x_ExportedAddressId, l_Sale);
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

        protected long GetNextFirebirdDbIDForTable(DbConnection x_Con, DbTransaction x_Trans, string x_Table)
        {
            return 0L;
        }

        protected DbDataReader ExecuteDataReader(DbConnection x_Con, string x_Sql)
        {
            return null;
        }

        protected DbDataReader ExecuteDataReader(DbConnection x_Con, DbTransaction x_Trans, string x_Sql)
        {
            return null;
        }

        protected int GetIDOrInsertIfNotExists(DbConnection x_Con, DbTransaction x_Trans, string x_Table, string x_PkField, string x_CheckField, Utils.DB.SqlQueryBuilder x_SqlToInsert)
        {
            return 0;
        }

        public UserControl SettingsGUI
        {
            get => null;
        }

        /// <summary>
        /// The setter casts, so assigning any other type throws InvalidCastException; null is
        /// accepted.
        /// </summary>
        public object Settings { get => _Settings; set { _Settings = (AutoExportDbSetting)value; } }

        public object CreateEmptySetting()
        {
            return new AutoExportDbSetting();
        }

        public bool SupportsGetExportedOrderDBIDs => true;

        public List<int> GetExportedOrderDBIDs()
        {
            return null;
        }
    }
}
