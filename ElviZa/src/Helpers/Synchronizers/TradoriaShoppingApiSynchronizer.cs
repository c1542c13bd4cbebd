/*
 * Declares a partial synchronizer on SynchronizerBase that pairs an order download with a product
 * import. The import is made of a category download, paged product XML, a product XML import and a
 * merge of products with categories. Init forwards to base.Init, RetrieveSales and
 * RetrieveProducts both report 0, DownloadProductsXml returns null, and the remaining steps do
 * nothing. A nested TradoriaFilterStatus enum lists order filter states, both newer and older.
 */
using System;
using System.Text;
using ElviZa.Config.Data;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using System.Web;
using Utils.Net;
using ElviZa.BLL.ImportExport;
using ElviZa.BLL.Managers;
using Utils.DataTypes;
using ElviZa.Helpers.Misc;

namespace ElviZa.Helpers.Synchronizers
{
    public partial class TradoriaShoppingApiSynchronizer : SynchronizerBase
    {
        /// <summary>
        /// As a public const, the value is copied into every assembly compiled against it, so
        /// changing it means rebuilding those callers too.
        /// </summary>
        public const string _GetOrdersURL = "http://webservice.rakuten.de/merchants/orders/getOrders";
        #region Members
        /// <summary>
        /// Any code in the assembly can read it, but only this class can set it.
        /// </summary>
        internal System.Text.Encoding Encoding { get; private set; }
        #endregion

        #region Construction
        public TradoriaShoppingApiSynchronizer()
        {
        }
        #endregion

        #region Initialization
        /// <summary>
        /// Initialize ..
        /// </summary>
        public override void Init(SynchronizerSetting x_Settings, BLL.Managers.EbaySessionManager x_Esm)
        {
            base.Init(x_Settings, x_Esm);
        }
        #endregion

        #region Retrieve Operations
        /// <summary>
        /// Retrieves the sales.
        /// </summary>
        /// <param name="x_StatusHelper">The status helper.</param>
        /// <returns></returns>
        public override int RetrieveSales(Utils.Sys.StatusPublisherHelper x_StatusHelper)
        {
            return 0;
        }

        private void DownloadOrders(DateTime x_LastSyncDate, Utils.Sys.StatusPublisherHelper x_Sph)
        {
        }
        #endregion

        /// <summary>
        /// Members take default numbers in order: pending is 0, cancelled is 4, Open is 5 and
        /// Credited is 8. Inserting a member shifts every later number and changes any stored or
        /// compared integer.
        /// </summary>
        public enum TradoriaFilterStatus
        {
            pending,
            editable,
            shipped,
            payout,
            cancelled,
            // The older filter states TradoriaSynchronizerHelper names (GetDisplayName).
            Open,
            Sent,
            Answered,
            Credited
        }

        #region Retrieve Operations
        /// <summary>
        /// Retrieves the products.
        /// </summary>
        /// <param name="x_ImportOptions">The import options.</param>
        /// <param name="x_CancelObject">Cancelationinfo</param>
        /// <param name="x_Sph">The status helper</param>
        /// <returns></returns>
        public override int RetrieveProducts(StockItemImportOptions x_ImportOptions, Boolean x_ImportCategoriesAsCommodityGroups, CancelableObject x_CancelObject, Utils.Sys.StatusPublisherHelper x_Sph)
        {
            // The result is 0 for any options and cancel object, and
            // x_ImportCategoriesAsCommodityGroups has no effect.
            return 0;
        }

        private void DownloadCategories(Utils.Sys.StatusPublisherHelper x_Sph)
        {
        }

        /// <summary>
        /// Downloads information about available products (= auction items)
        /// </summary>
        /// <param name="x_ImportOptions"></param>
        /// <param name="x_CancelObject"></param>
        private void DownloadProducts(StockItemImportOptions x_ImportOptions, CancelableObject x_CancelObject, Utils.Sys.StatusPublisherHelper x_StatusPublisherHelper)
        {
        }

        private string DownloadProductsXml(int x_PageNumber, Utils.Sys.StatusPublisherHelper x_StatusPublisherHelper, ref int x_TotalPages)
        {
            // x_TotalPages is left as passed, e.g. 3 in stays 3 out, and null is returned for
            // every page number.
            return null;
        }

        private void ImportProductsXml(string x_ProductXML, StockItemImportOptions x_ImportOptions, CancelableObject x_CancelObject, Utils.Sys.StatusPublisherHelper x_StatusPublisherHelper)
        {
        }

        private void MergeProductsandCategories(string x_RakutenProductsXML, Utils.Sys.StatusPublisherHelper x_StatusPublisherHelper)
        {
        }
        #endregion
    }
}
