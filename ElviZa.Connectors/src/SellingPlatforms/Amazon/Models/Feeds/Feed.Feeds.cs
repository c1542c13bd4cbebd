/*
 * Declares the data members of the feed models under their JSON names, pairing with the text and
 * equality parts in the other model files. Every member sets EmitDefaultValue to false, so a null
 * value is left out of serialized JSON rather than sent as null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ElviZa.Connectors.SellingPlatforms.Amazon.Models.Feeds
{
    // What FeedsService reads and sets on the feed models, under the feeds API's JSON names.
    public partial class Feed
    {
        [DataMember(Name = "feedId", EmitDefaultValue = false)]
        public string FeedId { get; set; }
        /// <summary>
        /// Nullable, so a response without processingStatus reads as null instead of the first enum
        /// member, DONE.
        /// </summary>
        [DataMember(Name = "processingStatus", EmitDefaultValue = false)]
        public ProcessingStatusEnum? ProcessingStatus { get; set; }
        [DataMember(Name = "resultFeedDocumentId", EmitDefaultValue = false)]
        public string ResultFeedDocumentId { get; set; }

        /// <summary>
        /// The feed's processing states; FeedsService tells DONE and CANCELLED apart, any other is still in progress.
        /// </summary>
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public enum ProcessingStatusEnum
        {
            /// <summary>
            /// With the converter on the enum, values travel as names such as "DONE" rather than
            /// numbers, so the member names, not their order, tie them to the JSON.
            /// </summary>
            DONE,
            CANCELLED,
            FATAL,
            IN_PROGRESS,
            IN_QUEUE
        }
    }

    public partial class CreateFeedResponse
    {
        [DataMember(Name = "feedId", EmitDefaultValue = false)]
        public string FeedId { get; set; }
    }

    public partial class CreateFeedDocumentSpecification
    {
        [DataMember(Name = "contentType", EmitDefaultValue = false)]
        public string ContentType { get; set; }
    }

    public partial class CreateFeedDocumentResponse
    {
        [DataMember(Name = "feedDocumentId", EmitDefaultValue = false)]
        public string FeedDocumentId { get; set; }
        [DataMember(Name = "url", EmitDefaultValue = false)]
        public string Url { get; set; }
    }

    public partial class CreateFeedSpecification
    {
        [DataMember(Name = "feedOptions", EmitDefaultValue = false)]
        public FeedOptions FeedOptions { get; set; }
        [DataMember(Name = "feedType", EmitDefaultValue = false)]
        public string FeedType { get; set; }
        /// <summary>
        /// Serialized as a JSON array of strings; a null list leaves marketplaceIds out entirely.
        /// </summary>
        [DataMember(Name = "marketplaceIds", EmitDefaultValue = false)]
        public List<string> MarketplaceIds { get; set; }
        [DataMember(Name = "inputFeedDocumentId", EmitDefaultValue = false)]
        public string InputFeedDocumentId { get; set; }
    }

    public partial class FeedDocument
    {
        [DataMember(Name = "url", EmitDefaultValue = false)]
        public string Url { get; set; }
        /// <summary>
        /// Nullable, so a document without compressionAlgorithm reads as null. The enum's only
        /// member, GZIP, is 1, and 0 has no member.
        /// </summary>
        [DataMember(Name = "compressionAlgorithm", EmitDefaultValue = false)]
        public CompressionAlgorithmEnum? CompressionAlgorithm { get; set; }
    }
}
