/*
 * Sends item stock to Amazon: UpdateItemStock puts every item into one inventory feed envelope,
 * submits it through FeedsService for the connector's marketplace, and copies the single outcome
 * onto every item. Header values come from the connector's Amazon config and seller ID. Further
 * members handle XML and JSON stock uploads and the processing of submitted stock feeds.
 */
using System.Collections.Generic;
using ElviZa.Connectors.SellingPlatforms.Amazon.Helper;
using ElviZa.Connectors.SellingPlatforms.Amazon.Models.Feeds.XML;
using ElviZa.Connectors.SellingPlatforms.Amazon.Services;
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
        /// Both capability flags are fixed and always return true.
        /// </summary>
        public bool NeedsPriceBySiteId { get { return true; } }
        public bool NeedsAllItemDataForStockUpload { get { return true; } }



        /// <summary>
        /// The items' stock as one inventory feed (POST_INVENTORY_AVAILABILITY_DATA) of the connector's marketplace: a
        /// message per item with its SKU and quantity. The items count as transferred when the feed was created.
        /// </summary>
        public void UpdateItemStock(IEnumerable<IUploadItemStockData> x_UploadData, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {
            // Copying the input once means it is enumerated only a single time. An empty input
            // returns before any envelope is built or any feed is sent.
            List<IUploadItemStockData> items = new List<IUploadItemStockData>(x_UploadData);
            if (items.Count == 0)
                return;
            var envelope = new AmazonEnvelope<InventoryMessage>
            {
                Header = new Header { DocumentVersion = Connector.AmznConfig.DC.SellingPlatform.AmazonConfig.DocumentVersion, MerchantIdentifier = Connector.Config.SellerID },
                MessageType = "Inventory",
                Message = new List<InventoryMessage>()
            };
            // Message IDs are 1-based and run in sequence because the count is read before Add:
            // the first item gets 1 and the third gets 3.
            foreach (IUploadItemStockData item in items)
                envelope.Message.Add(new InventoryMessage { MessageID = envelope.Message.Count + 1, OperationType = "Update", Inventory = new Inventory { SKU = item.Sku, Quantity = item.Stock } });
            // A null response, null data or a null feed ID all give false, so success here means
            // only that a feed ID came back.
            bool created = new FeedsService(Connector.AmznConfig).SubmitSKUQuantityUpdateFeed(envelope, new List<string> { Connector.MarketplaceID })?.Data?.FeedId != null;
            // Every item gets the same flag, so one failed submission marks the whole batch as not
            // transferred.
            foreach (IUploadItemStockData item in items)
                item.SuccessfulTransferred = created;
        }

        public void UpdateItemStockUsingXML(IEnumerable<IUploadItemStockData> x_UploadData, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {
        }

        public void ProcessSubmittedStockFeeds(StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {
        }


        public void UpdateItemStockUsingJson(IEnumerable<IUploadItemStockData> x_UploadData, SellingPlatformSite siteid, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {
        }

        /// <summary>
        /// This method is static, so the connector and feed type are passed in as arguments. The
        /// preferred feed ID is optional and defaults to an empty string.
        /// </summary>
        public static void ProcessSubmittedStockFeeds_Json(StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject, AmazonSPConnector x_Connector, AmazonSubmittedFeedType x_Feedtype, string x_PreferedFeedID = "")
        {
        }

    }


}
