/*
 * Builds a price envelope for one merchant in the same way as the inventory builder. Create fixes
 * the header, message type, effective date and empty collections. Add converts each upload record
 * through MWSMapper.MapUploadDataToPriceFeed, appends it and records it under its message number.
 */
using ElviZa.Connectors.SellingPlatforms.Interfaces;
using System.Collections.Generic;
using Utils.Sys;

namespace ElviZa.Connectors.SellingPlatforms.Amazon.Models.Feeds.XML
{
    public class AmazonPriceEnvelopeBuilder : AmazonEnvelopeBuilder<PriceMessage>
    {
        public static AmazonPriceEnvelopeBuilder Create(string x_MerchantID)
        {
            var builder = new AmazonPriceEnvelopeBuilder();

            var header = new Header();
            header.DocumentVersion = "1.01";
            header.MerchantIdentifier = x_MerchantID;

            builder.Envelope = new AmazonEnvelope<PriceMessage>();
            builder.Envelope.Xsi = "http://www.w3.org/2001/XMLSchema-instance";
            builder.Envelope.NoNamespaceSchemaLocation = "amzn-envelope.xsd";
            builder.Envelope.Header = header;
            builder.Envelope.MessageType = "Price";
            builder.Envelope.PurgeAndReplace = "false";
            builder.Envelope.Message = new List<PriceMessage>();
            builder.Envelope.EffectiveDate = "2022-05-30T00:00:00Z";

            builder.UploadDataByMessageID = new Dictionary<string, IUploadItemData>();

            return builder;
        }
        public void Add(IUploadItemData uploadData, SellingPlatformSite x_UsedSiteID, StatusPublisherHelper x_Sph)
        {
            this.Envelope.Message.Add(MWSMapper.MapUploadDataToPriceFeed(uploadData, x_UsedSiteID, x_Sph));
            // Keys are the 1-based message position after the add, which keeps each record paired
            // with its message by number; a repeated key would make Dictionary.Add throw.
            string msgID = this.Envelope.Message.Count.ToString();
            this.UploadDataByMessageID.Add(msgID, uploadData);
        }
    }
}
