/*
 * Declares a synchronizer on SynchronizerBase with request helpers for a sales webservice. Every
 * method returns at once: RetrieveSales with 0 and each string-producing method with null, while
 * DownloadOrders and Log do nothing. The four credential fields are never assigned here, so they
 * keep their default null.
 */
using System;
using ElviZa.Config.Data;
using Utils.Net;
using Utils.Sys;
using System.Windows.Forms;
using ElviZa.BLL;
using ElviZa.DAL.EntityClasses;
using ElviZa.BLL.ImportExport;
using ElviZa.Helpers.Misc;
using ElviZa.BLL.Managers;

namespace ElviZa.Helpers.Synchronizers
{
    /// <summary>
    /// This class implements the sales management webservice protocol defined by Auxion.
    /// </summary>
    public class AuxionSynchronizer : SynchronizerBase
    {
        private string sSellerId;
        private string sUsername;
        private string sPassword;
        private string sPartnerId;

        public AuxionSynchronizer()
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

        private void DownloadOrders(Nullable<DateTime> x_LastSyncDate, string x_LastRetrievedOrderNr, Utils.Sys.StatusPublisherHelper x_StatusHelper)
        {
        }

        /// <summary>
        /// x_LatestOrderNr is passed by reference but left as the caller set it, e.g. 1000 in stays
        /// 1000 out, and the return value is null.
        /// </summary>
        public string GetOrdersAsXml(Nullable<DateTime> x_LastSyncDate, string x_LastRetrievedOrderNr, ref long x_LatestOrderNr, Utils.Sys.StatusPublisherHelper x_StatusHelper)
        {
            return null;
        }

        private void Log(string x_Xml)
        {
        }

        public string GetUserAddress(string x_UserId, string x_ItemId)
        {
            return null;
        }

        public string GetSoldItems(bool x_OnlyNewItems)
        {
            return null;
        }

        public string GetItemShipping(string x_AuxionItemID)
        {
            return null;
        }

        /// <summary>
        /// Returns null without reading sSellerId.
        /// </summary>
        public string GetSellerId()
        {
            return null;
        }

        /// <summary>
        /// Any request string, empty or not, yields null, so callers of this method and of the Get
        /// helpers must check for null.
        /// </summary>
        public string MakeRequest(string x_Request)
        {
            return null;
        }
        #endregion
    }
}
