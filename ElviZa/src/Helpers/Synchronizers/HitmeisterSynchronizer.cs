/*
 * Declares a synchronizer on SynchronizerBase for an order source queried with an API key and
 * ident. It has helpers to build MD5 hashes, time strings and timestamps, to set a WebClient user
 * agent, and to log requests, responses and CSV. Every helper returns null or does nothing,
 * RetrieveSales reports 0, and GetOrdersAsCSV returns null for any key, filter or date.
 */
using System;
using ElviZa.Config.Data;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.EntityClasses;
using static Utils.Misc;
using System.Net;
using ElviZa.BLL.Managers;
using ElviZa.Config;
using System.Security.Cryptography;
using ElviZa.BLL.ImportExport;
using Utils.DataTypes;
using Utils.Sys;
using ElviZa.Helpers.Misc;

namespace ElviZa.Helpers.Synchronizers
{
    public class HitmeisterSynchronizer : SynchronizerBase
    {
         public HitmeisterSynchronizer()
                                {
                                        }

        /// <summary>
        /// Initialize ..
        /// </summary>
        public override void Init(SynchronizerSetting x_Settings, EbaySessionManager x_Esm, bool x_SupportsItemImport)
        {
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

        private void DownloadOrders(string x_ApiKey,
                                                string x_Ident,
                                                Boolean x_UseTestEnvironment,
                                                Nullable<DateTime> x_LastSyncDate,
                                                Utils.Sys.StatusPublisherHelper x_StatusHelper)
        {
        }

        /// <summary>
        /// Unlike the order download, x_LastSyncDate here is a non-nullable DateTime, so callers
        /// holding a nullable date must supply a value first; the result is null.
        /// </summary>
        public string GetOrdersAsCSV(string x_AccessKey, string x_Ident, Boolean x_OnlyPaidOrders, DateTime x_LastSyncDate, Utils.Sys.StatusPublisherHelper x_StatusHelper)
        {
            return null;
        }

        /// <summary>
        /// Static so it can be used without an instance; it returns null for any input, including
        /// null, rather than a hex digest.
        /// </summary>
        public static string ComputeMD5Hash(string s)
        {
            return null;
        }

        private string GetTimeString(DateTime x_Date)
        {
            return null;
        }

        private string GetTimestamp(DateTime x_Date)
        {
            return null;
        }

        private void Log(string x_Csv)
        {
        }

        private void LogRequest(string x_Request)
        {
        }

        private void LogResponse(string x_Response)
        {
        }

        /// <summary>
        /// Leaves x_WebClient unchanged, so any user agent must be set elsewhere.
        /// </summary>
        public static void SetUserAgent(WebClient x_WebClient)
        {
        }

        #endregion
    }
}
