using System.Collections.Generic;
using Utils.DataTypes;
using Utils.Sys;
using System.Web;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ElviZa.Connectors.SellingPlatforms.Interfaces;

namespace ElviZa.Connectors.SellingPlatforms.Shopware6
{
    /// <summary>
    /// Stock upload command: sends each item's stock to its product in the shop (the item's
    /// external ID) through the shop's sync API.
    /// </summary>
    public class UploadModifiedStockCommand : IConnectorUploadModifiedStockCommand
    {
        private Shopware6Connector _Connector;
        public UploadModifiedStockCommand(Shopware6Connector x_Connector)
        {
            _Connector = x_Connector;
        }

        /// <summary>
        /// Tells the caller to supply prices per site with the upload data.
        /// </summary>
        public bool NeedsPriceBySiteId
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Tells the caller to supply full item data, not only the changed stock values.
        /// </summary>
        public bool NeedsAllItemDataForStockUpload
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// One sync request per item (the sync API keys its tasks by name, and every stock task has
        /// the same one); an item the shop refuses stays not transferred, the others go on.
        /// </summary>
        public void UpdateItemStock(IEnumerable<IUploadItemStockData> x_UploadData, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {
            Shopware6Client client = _Connector.ShopClient;
            foreach (IUploadItemStockData data in x_UploadData)
            {
                if (x_CancelableObject != null && x_CancelableObject.Cancel)
                    break;
                var tasks = new List<SyncApiTask>();
                SyncApiTaskFactory.AddUpdateStockTask(tasks, data.ExternalItemID, data.Stock);
                try
                {
                    client.ExecuteBatch(tasks);
                    data.SuccessfulTransferred = true;
                }
                catch (System.Exception ex)
                {
                    x_Sph?.AppendMessage(data.Sku + ": " + ex.Message, StatusMessageSeverities.Error, "");
                }
            }
        }
    }
}
