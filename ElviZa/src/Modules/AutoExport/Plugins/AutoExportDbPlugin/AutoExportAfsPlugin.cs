/*
 * Fills the abstract steps of AutoExportDbPluginBase for one target database. The base's DoExport
 * calls CreateDbAdapter, InitDbConnection, CheckDatabase and GetAlreadyExportedOrderNumbers once
 * per run. Then, for each order, it calls the address, order head and line inserts inside that
 * order's own transaction. The private lookup helpers receive the same connection and transaction
 * as the inserts.
 */
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.TypeClasses;
using eBay.Service.Core.Soap;
using System.Collections.Generic;
using System.Data.Common;

namespace ElviZa.Modules.AutoExport.Plugins.AutoExportDbPlugin
{
    public class AutoExportAfsPlugin : AutoExportDbPluginBase
    {
        private int _MandatorID;

        public override string DefaultDatabaseFilePath => null;

        public override string DisplayText => null;

        /// <summary>
        /// GetType() is evaluated at run time, so a subclass of this plugin gets its own type name
        /// as key.
        /// </summary>
        public override string Key => this.GetType().Name;

        public override bool UsernameAndPasswordNeeded => true;

        public override DbAdapter.DbAdapterBase CreateDbAdapter()
        {
            return null;
        }

        /// <summary>
        /// DoExport calls this before CheckDatabase; returning false ends the run before any order
        /// is read.
        /// </summary>
        public override bool InitDbConnection(DbConnection x_Con)
        {
            return true;
        }

        public override bool CheckConnection(ref string x_Path, Utils.Sys.StatusPublisherHelper x_Sph)
        {
            return true;
        }

        /// <summary>
        /// DoExport skips each loaded order whose OrderNr is in this list, matched exactly by
        /// List.Contains.
        /// </summary>
        public override List<string> GetAlreadyExportedOrderNumbers(DbConnection x_Con)
        {
            return null;
        }

        /// <summary>
        /// Its returned ID is passed to InsertIntoOrderHeadTable and to every line insert of the
        /// same order.
        /// </summary>
        public override long InsertIntoAddressTable(DbConnection x_Con, DbTransaction x_Trans, ApOrdersEntity x_Order)
        {
            return 0L;
        }

        public override long InsertIntoOrderHeadTable(DbConnection x_Con, DbTransaction x_Trans, ApOrdersEntity x_Order, long x_ExportedAddressID)
        {
            return 0L;
        }

        /// <summary>
        /// Called once per sale with the line the base built, Pos numbered 1, 2, 3… in the order of
        /// the order's Transactions; DoExport ignores the returned value.
        /// </summary>
        public override bool InsertIntoTransactionTable(DbConnection x_Con, DbTransaction x_Trans, ApOrdersEntity x_Order, long x_ExportedOrderId, long x_ExportedAddressId, AutoExportDBSaleExportData x_Sale)
        {
            return true;
        }

        private string GetAdressSearchtext(AddressEntity x_Adress)
        {
            return null;
        }

        private int GetAfsCurrencyDBID(DbConnection x_Con, DbTransaction x_Trans, CurrencyCodeType x_CurrencyCode)
        {
            return 0;
        }

        private int GetAfsOrderTypeDBID(DbConnection x_Con, DbTransaction x_Trans, OrderTypeCode x_OrderType)
        {
            return 0;
        }

        private int GetAfsPaymentTypeDBID(DbConnection x_Con, DbTransaction x_Trans, ElviZa.DAL.TypeClasses.PaymentType x_PamyentType)
        {
            return 0;
        }

        private int GetAfsInclVatDBID(DbConnection x_Con, DbTransaction x_Trans)
        {
            return 0;
        }

        private string GetFormattedShippingAddres(ApOrdersEntity x_Order)
        {
            return null;
        }

        private string GetAfsChangeLogEntry()
        {
            return null;
        }

        private int GetAfsItemIdByRefCode(DbConnection x_Con, DbTransaction x_Trans, string x_RefCode)
        {
            return 0;
        }

        protected override bool CheckDatabase(DbConnection x_Con)
        {
            return true;
        }

        /// <summary>
        /// A currency's database ID paired with its exchange ratio.
        /// </summary>
        private class AfsCurrencyData
        {
            private int _ID;
            private decimal _ExchangeRatio;

            public AfsCurrencyData()
            {
            }

            public int ID { get => _ID; set => _ID = value; }
            public decimal ExcangeRatio { get => _ExchangeRatio; set => _ExchangeRatio = value; }
        }
    }
}
