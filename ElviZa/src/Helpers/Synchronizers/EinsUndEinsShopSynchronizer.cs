/*
 * Declares an internal synchronizer on SynchronizerBase for shop sales, with an FTP import route,
 * an export job queue and a stored list of processed IDs. Init hands its settings straight to
 * base.Init. RetrieveSales and PostProcessSales both report 0, ImportOrders and GetProcessedIds
 * return null, and the remaining helpers and Reset do nothing.
 */
using System;
using System.Collections.Generic;
using ElviZa.Config.Data;
using Utils.Net;
using Utils.Sys;
using System.Windows.Forms;
using ElviZa.BLL.ImportExport;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.EntityClasses;
using ElviZa.BLL.Managers;

namespace ElviZa.Helpers.Synchronizers
{
    /// <summary>
    /// This class implements the sales management webservice protocol defined by 1und1.
    /// </summary>
    internal class EinsUndEinsShopSynchronizer : SynchronizerBase
    {
        /// <summary>
        /// Starts as null and is not assigned anywhere in this class, so any use of it must allow
        /// for null.
        /// </summary>
        private OrderXmlImporter _OrderImporter = null;

        public EinsUndEinsShopSynchronizer()
        {
        }

        /// <summary>
        /// Initialize ..
        /// </summary>
        public override void Init(SynchronizerSetting x_Settings, EbaySessionManager x_Esm)
        {
            // Forwarding keeps base initialisation in place; nothing else is set up here.
            base.Init(x_Settings, x_Esm);
        }

        #region Retrieve Operations - ManyShops/Sales

        /// <summary>
        /// Retrieves the sales.
        /// </summary>
        /// <param name="x_StatusHelper">The status helper.</param>
        /// <returns></returns>
        public override int RetrieveSales(StatusPublisherHelper x_StatusHelper)
        {
            return 0;
        }
        #endregion

        /// <summary>
        /// Called after sales have been downloaded .. refine process ..
        /// </summary>
        /// <param name="x_StatusHelper"></param>
        /// <returns></returns>
        public override int PostProcessSales(StatusPublisherHelper x_StatusHelper)
        {
            // Reports 0 whatever the status helper, so the post-processing step adds nothing to
            // the sales count.
            return 0;
        }

        private void QueueExportJob(string x_1und1CustomerNr, string x_Username, string x_Password, StatusPublisherHelper x_StatusHelper)
        {
        }

        private void Import1und1ShopSalesViaFtp(string x_FtpUsername, string x_FtpPassword, string x_FtpShopUrl, string x_FtpFolderShopExport, Nullable<DateTime> x_DateFrom, Utils.Sys.StatusPublisherHelper x_StatusHelper)
        {
        }

        private ElviZa.DAL.HelperClasses.EntityCollection ImportOrders(string x_Xml, Nullable<DateTime> x_DateFrom, StatusPublisherHelper x_StatusPublisherHelper)
        {
            return null;
        }

        public override void Reset()
        {
        }

        /// <summary>
        /// Returns null, not an empty list, so a caller that iterates over the result or calls
        /// Contains on it must test for null first.
        /// </summary>
        private List<string> GetProcessedIds()
        {
            return null;
        }

        private void SaveProcessedIds(List<string> x_ProcessedIds)
        {
        }
    }
}
