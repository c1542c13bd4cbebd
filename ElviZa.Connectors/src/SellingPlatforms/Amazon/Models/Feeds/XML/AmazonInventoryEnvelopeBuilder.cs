/*
 * Builds an inventory-update envelope for one merchant. Create sets the fixed header and envelope
 * fields and creates empty message and lookup collections. Add then appends one message per upload
 * record and records which record each message came from. Add relies on those collections, so an
 * instance must come from Create.
 */
using ElviZa.Connectors.SellingPlatforms.Interfaces;
using System.Collections.Generic;
using Utils.Sys;

namespace ElviZa.Connectors.SellingPlatforms.Amazon.Models.Feeds.XML
{
    public class AmazonInventoryEnvelopeBuilder : AmazonEnvelopeBuilder<InventoryMessage>
    {
        public static AmazonInventoryEnvelopeBuilder Create(string x_MerchantID)
        {
            var builder = new AmazonInventoryEnvelopeBuilder();

            var header = new Header();
            header.DocumentVersion = "1.01";
            header.MerchantIdentifier = x_MerchantID;

            builder.Envelope = new AmazonEnvelope<InventoryMessage>();
            builder.Envelope.Xsi = "http://www.w3.org/2001/XMLSchema-instance";
            builder.Envelope.NoNamespaceSchemaLocation = "amzn-envelope.xsd";
            builder.Envelope.Header = header;
            builder.Envelope.MessageType = "Inventory";
            builder.Envelope.PurgeAndReplace = "false";
            builder.Envelope.Message = new List<InventoryMessage>();

            builder.UploadDataByMessageID = new Dictionary<string, IUploadItemData>();

            return builder;
        }
        public void Add(IUploadItemData uploadData, SellingPlatformSite x_UsedSiteID, StatusPublisherHelper x_Sph)
        {
            this.Envelope.Message.Add(new InventoryMessage(uploadData, x_UsedSiteID, x_Sph));
            // The key is the message's 1-based position after the add, so the third call stores
            // under "3"; Dictionary.Add throws on a repeated key.
            string msgID = this.Envelope.Message.Count.ToString();
            this.UploadDataByMessageID.Add(msgID, uploadData);
        }
    }
}
