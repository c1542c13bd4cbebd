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
using log4net;

namespace ElviZa.Helpers.Synchronizers
{
    /// <summary>
    /// This class implements the sales management webservice protocol defined by shop-to-date.de
    /// </summary>
    public class ShopToDateSynchronizer : SynchronizerBase
    {
        public ShopToDateSynchronizer()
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

        /// <summary>
        /// Needs only the last order number, because the shop-to-date protocol continues from an
        /// order number rather than a date.
        /// </summary>
        private void DownloadOrders(string x_LastRetrievedOrderNr, StatusPublisherHelper x_StatusHelper)
        {
        }

        /// <summary>
        /// Takes a sync date as well as the last order number.
        /// </summary>
        public string GetOrdersAsXml(DateTime x_LastSyncDate, string x_LastRetrievedOrderNr, StatusPublisherHelper x_StatusHelper)
        {
            return null;
        }
        #endregion
    }
}
