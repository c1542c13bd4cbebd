/*
 * Pairs an envelope with a lookup from each message's ID string back to the upload record it came
 * from.
 */
using ElviZa.Connectors.SellingPlatforms.Interfaces;
using System.Collections.Generic;

namespace ElviZa.Connectors.SellingPlatforms.Amazon.Models.Feeds.XML
{
    public class AmazonEnvelopeBuilder<T>
    {
        public AmazonEnvelope<T> Envelope { get; set; }
        public Dictionary<string, IUploadItemData> UploadDataByMessageID { get; set; }
    }
}
