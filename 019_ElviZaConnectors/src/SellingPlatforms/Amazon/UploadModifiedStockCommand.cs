using System.Collections.Generic;
using ElviZa.Connectors.SellingPlatforms.Amazon.Helper;
using ElviZa.Connectors.SellingPlatforms.Interfaces;
using Utils.DataTypes;
using Utils.Sys;

namespace ElviZa.Connectors.SellingPlatforms.Amazon
{
    public class UploadModifiedStockCommand : IConnectorUploadModifiedStockCommand
    {
        private AmazonSPConnector Connector { get; set; }


        public UploadModifiedStockCommand(AmazonSPConnector x_Connector)
        {
            Connector = x_Connector;
        }

        /// <summary>
        /// Always true: stock uploads to this platform ask the caller for prices per site.
        /// </summary>
        public bool NeedsPriceBySiteId { get { return true; } }
        /// <summary>
        /// Always true: each stock upload expects the full item data, not only the quantity.
        /// </summary>
        public bool NeedsAllItemDataForStockUpload { get { return true; } }



        public void UpdateItemStock(IEnumerable<IUploadItemStockData> x_UploadData, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {
        }

        public void UpdateItemStockUsingXML(IEnumerable<IUploadItemStockData> x_UploadData, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {
        }

        public void ProcessSubmittedStockFeeds(StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {
        }


        /// <summary>
        /// Takes the target site explicitly, unlike UpdateItemStock.
        /// </summary>
        public void UpdateItemStockUsingJson(IEnumerable<IUploadItemStockData> x_UploadData, SellingPlatformSite siteid, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {
        }

        /// <summary>
        /// Static so it can run without a command instance, using the connector it is given. The
        /// default empty feed ID means no feed is preferred.
        /// </summary>
        public static void ProcessSubmittedStockFeeds_Json(StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject, AmazonSPConnector x_Connector, AmazonSubmittedFeedType x_Feedtype, string x_PreferedFeedID = "")
        {
        }

    }


}
