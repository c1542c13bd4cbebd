/*
 * Adapts FeedsApi's own calls to IFeedsApi's shorter signatures through explicit interface
 * members, so these forms can be reached only through an IFeedsApi reference. A caller creates a
 * feed document from a content type, uploads content to that document's Url, creates the feed and
 * polls it with GetFeed. It reads the result by its document id.
 */
using ElviZa.Connectors.SellingPlatforms.Amazon.Interfaces.Apis;
using ElviZa.Connectors.SellingPlatforms.Amazon.Models.Feeds;
using ElviZa.Connectors.SellingPlatforms.Amazon.Models.Feeds.XML;
using ElviZa.Connectors.SellingPlatforms.Amazon.Models.JsonListingFeed;

namespace ElviZa.Connectors.SellingPlatforms.Amazon.Apis
{
    // FeedsService calls the feeds API in other forms than this class has: they hand on to its calls.
    public partial class FeedsApi
    {
        ApiResponse<CreateFeedDocumentResponse> IFeedsApi.CreateFeedDocument(string contentType)
        {
            return CreateFeedDocument(new CreateFeedDocumentSpecification { ContentType = contentType });
        }

        /// <summary>
        /// Uploads the content to the document's address and hands back the document.
        /// </summary>
        CreateFeedDocumentResponse IFeedsApi.UploadFeedDocument<T>(CreateFeedDocumentResponse feedDocument, T obj, string contentType)
        {
            // The same document object is returned, so the caller can hand it straight on to feed
            // creation.
            UploadFeedDocument(feedDocument.Url, obj, contentType, true);
            return feedDocument;
        }

        ApiResponse<CreateFeedResponse> IFeedsApi.CreateFeedWithHttpInfo(CreateFeedSpecification body)
        {
            return CreateFeed(body);
        }

        ApiResponse<Feed> IFeedsApi.GetFeed(string feedId, AmazonCallOptions calloptions)
        {
            return GetFeed(feedId, null, calloptions);
        }

        ApiResponse<AmazonEnvelope<FeedDocumentResultMessage>> IFeedsApi.DownloadFeed(string feedDocumentId)
        {
            // The first request fetches the document's Url and compression setting, which the
            // download that follows needs. If that response has no Data, the next line throws a
            // NullReferenceException.
            var document = GetFeedDocument(feedDocumentId).Data;
            return DownloadFeedDocument<AmazonEnvelope<FeedDocumentResultMessage>>(document.Url, true, document.CompressionAlgorithm);
        }

        ApiResponse<JsonFeedProcessingReport> IFeedsApi.DownloadJsonFeed(string feedDocumentId)
        {
            var document = GetFeedDocument(feedDocumentId).Data;
            // This is the same two-step path as DownloadFeed, decoded as a JSON processing report
            // instead of an XML envelope.
            return DownloadFeedDocument<JsonFeedProcessingReport>(document.Url, true, document.CompressionAlgorithm);
        }
    }
}
