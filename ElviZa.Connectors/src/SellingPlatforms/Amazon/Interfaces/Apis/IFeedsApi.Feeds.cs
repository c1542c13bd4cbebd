/*
 * Lists the feed steps in the order a caller runs them: create a document, upload to it, create
 * the feed, poll it, then download the result as XML or JSON.
 */
using ElviZa.Connectors.SellingPlatforms.Amazon.Models.Feeds;
using ElviZa.Connectors.SellingPlatforms.Amazon.Models.Feeds.XML;
using ElviZa.Connectors.SellingPlatforms.Amazon.Models.JsonListingFeed;

namespace ElviZa.Connectors.SellingPlatforms.Amazon.Interfaces.Apis
{
    /// <summary>
    /// The feeds calls as FeedsService makes them.
    /// </summary>
    public partial interface IFeedsApi
    {
        ApiResponse<CreateFeedDocumentResponse> CreateFeedDocument(string contentType);
        /// <summary>
        /// This returns the document passed in, unchanged, after its content is uploaded.
        /// </summary>
        CreateFeedDocumentResponse UploadFeedDocument<T>(CreateFeedDocumentResponse feedDocument, T obj, string contentType);
        ApiResponse<CreateFeedResponse> CreateFeedWithHttpInfo(CreateFeedSpecification body);
        ApiResponse<Feed> GetFeed(string feedId, AmazonCallOptions calloptions);
        ApiResponse<AmazonEnvelope<FeedDocumentResultMessage>> DownloadFeed(string feedDocumentId);
        ApiResponse<JsonFeedProcessingReport> DownloadJsonFeed(string feedDocumentId);
    }
}
