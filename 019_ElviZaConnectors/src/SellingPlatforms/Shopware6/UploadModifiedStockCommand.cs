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
    /// Stock upload command that takes no action: UpdateItemStock accepts the data and returns at
    /// once.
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

        public void UpdateItemStock(IEnumerable<IUploadItemStockData> x_UploadData, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {
        }
    }
}
