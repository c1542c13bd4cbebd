/*
 * Yatego synchronizer. Its constructor registers item and stock upload commands that are not beta
 * and point back to this synchronizer. The base's item and stock uploads can therefore run, while
 * the invoice and shipped-state uploads return at once. Init adds the Yatego logging prefix, and
 * sales retrieval reports no orders.
 */
using ElviZa.BLL.Managers;
using ElviZa.Config.Data;
using ElviZa.DAL.EntityClasses;
using Utils.Sys;

namespace ElviZa.Helpers.Synchronizers.Yatego
{
    /// <summary>
    /// Yatego synchronizer
    /// </summary>
    public class YategoSyncronizer : SynchronizerBase
    {
        // ==================================================
        public YategoSyncronizer()
            : base(false)
        {

            // The base(false) call has already run, so both beta properties read false when these
            // commands are created.
            CommandUploadModifiedItems = new YategoUploadModifiedItemsCommand() { IsBeta = IsUploadModifiedItemsBeta, Synchronizer = this};
            CommandUploadModifiedStock = new YategoUploadModifiedStockCommand() { IsBeta = IsUploadModifiedStockBeta, Synchronizer = this };
        }

        // ==================================================
        public override void Init(SynchronizerSetting x_Settings, EbaySessionManager x_Esm)
        {
            // Yatego logs under the prefix "Yatego" and needs no URL, because the endpoint is
            // fixed by GetUrl.
            base.Init(x_Settings, x_Esm);
            // Must follow base.Init, because InitSettings uses the Core that base.Init creates.
            InitSettings("Yatego", false);
        }

        // ==================================================
        public override int RetrieveSales(StatusPublisherHelper x_StatusHelper)
        {
            // Reports 0 orders and does not call DownloadOrders or ImportOrders.
            return 0;
        }

        // ==================================================
        void DownloadOrders(string x_LastRetrievedOrderNr, StatusPublisherHelper x_StatusHelper)
        {
        }

        // ==================================================
        ElviZa.DAL.HelperClasses.EntityCollection<ApOrdersEntity> ImportOrders(string x_LastRetrievedOrderNr, StatusPublisherHelper x_StatusHelper)
        {
            return default(ElviZa.DAL.HelperClasses.EntityCollection<ApOrdersEntity>);
        }

        // ==================================================
        void Log(string x_CsvOrderHead, string x_CsvOrderDetails)
        {
        }
    }
}
