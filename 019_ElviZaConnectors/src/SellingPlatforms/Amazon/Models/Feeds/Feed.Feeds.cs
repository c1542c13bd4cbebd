using System.Collections.Generic;

namespace ElviZa.Connectors.SellingPlatforms.Amazon.Models.Feeds
{
    // What FeedsService reads and sets on the feed models. Kept in memory: this tree's feeds calls send and
    // read nothing.
    public partial class Feed
    {
        public string FeedId { get; set; }
        public ProcessingStatusEnum? ProcessingStatus { get; set; }
        public string ResultFeedDocumentId { get; set; }

        /// <summary>
        /// The states FeedsService tells apart; any other is still in progress.
        /// </summary>
        public enum ProcessingStatusEnum
        {
            DONE,
            CANCELLED
        }
    }

    public partial class CreateFeedResponse
    {
        public string FeedId { get; set; }
    }

    public partial class CreateFeedDocumentSpecification
    {
        public string ContentType { get; set; }
    }

    public partial class CreateFeedDocumentResponse
    {
        public string FeedDocumentId { get; set; }
        public string Url { get; set; }
    }

    public partial class CreateFeedSpecification
    {
        public FeedOptions FeedOptions { get; set; }
        public string FeedType { get; set; }
        public List<string> MarketplaceIds { get; set; }
        public string InputFeedDocumentId { get; set; }
    }

    public partial class FeedDocument
    {
        public string Url { get; set; }
        public CompressionAlgorithmEnum? CompressionAlgorithm { get; set; }
    }
}
