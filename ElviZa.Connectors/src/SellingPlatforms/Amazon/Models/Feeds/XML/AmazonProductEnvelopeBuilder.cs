/*
 * Builds a product envelope for one merchant. Create sets the header, message type, effective date
 * and empty message and lookup collections. AddProduct maps each upload record through
 * MWSMapper.MapUploadDataToProductFeed with the site and tax code, appends the result and stores
 * the record under its message number.
 */
using ElviZa.Connectors.SellingPlatforms.Interfaces;
using System.Collections.Generic;
using Utils.Sys;

namespace ElviZa.Connectors.SellingPlatforms.Amazon.Models.Feeds.XML
{
    public class AmazonProductEnvelopeBuilder : AmazonEnvelopeBuilder<ProductMessage>
    {
        public static AmazonProductEnvelopeBuilder Create(string x_MerchantID)
        {
            var builder = new AmazonProductEnvelopeBuilder();

            var header = new Header();
            header.DocumentVersion = "1.01";
            header.MerchantIdentifier = x_MerchantID;

            builder.Envelope = new AmazonEnvelope<ProductMessage>();
            builder.Envelope.Xsi = "http://www.w3.org/2001/XMLSchema-instance";
            builder.Envelope.NoNamespaceSchemaLocation = "amzn-envelope.xsd";
            builder.Envelope.Header = header;
            builder.Envelope.MessageType = "Product";
            builder.Envelope.PurgeAndReplace = "false";
            builder.Envelope.Message = new List<ProductMessage>();
            builder.Envelope.EffectiveDate = "2022-05-04T6:20:00-08:00";

            builder.UploadDataByMessageID = new Dictionary<string, IUploadItemData>();

            return builder;
        }
        public void AddProduct(IUploadItemData uploadData, SellingPlatformSite x_UsedSiteID, 
            string x_TaxRateClassIdMapping, StatusPublisherHelper x_Sph)
        {
            // The mapper may rewrite the record's title, manufacturer, options and item text, so
            // the record stored below holds those adjusted values.
            this.Envelope.Message.Add(MWSMapper.MapUploadDataToProductFeed(uploadData, x_UsedSiteID, x_TaxRateClassIdMapping, x_Sph));
            string msgID = this.Envelope.Message.Count.ToString();
            this.UploadDataByMessageID.Add(msgID, uploadData);
        }
    }
}
