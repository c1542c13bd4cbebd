namespace ElviZa.Connectors.SellingPlatforms.Amazon.Services
{
    using System;
    using System.Collections.Generic;
    using RestSharp;
    using Newtonsoft.Json;
    using Utils;
    using Utils.Sys;
    using Utils.DataTypes;
    using ElviZa.Connectors.SellingPlatforms.Amazon.Helper;
    using ElviZa.Connectors.SellingPlatforms.Amazon.Interfaces.Apis;
    using ElviZa.Connectors.SellingPlatforms.Amazon.Interfaces.Services;
    using ElviZa.Connectors.SellingPlatforms.Amazon.Models.Feeds;
    using ElviZa.Connectors.SellingPlatforms.Amazon.Models.Feeds.XML;
    using ElviZa.Connectors.SellingPlatforms.Amazon.Models.Reports;
    using ElviZa.Connectors.SellingPlatforms.Amazon.Models;
    using ElviZa.Connectors.SellingPlatforms.Amazon.Models.JsonListingFeed;
    using ElviZa.Connectors.SellingPlatforms.Amazon.Interfaces.Services;
    using SystemWeb = global::System.Web;


    /// <summary>
    /// Services, to submit and process feeds to Amazon.
    /// You can submit an feed via the Submit methods and wait for the processing result via the AndWait methods.
    /// </summary>
    public class FeedsService
    {
        #region Properties

        /// <summary>
        /// Api-Endpoint to access the Amazon Api for feeds
        /// </summary>
        public IFeedsApi FeedsApi { get; set; }

        #endregion

        #region C'tors

        /// <summary>
        /// Takes FeedsApi from the configuration at construction; a later change to
        /// configuration.FeedsApi is not seen unless the FeedsApi property is set again.
        /// </summary>
        public FeedsService(AmazonConfiguration configuration)
        {
            this.FeedsApi = configuration.FeedsApi;
        }

        #endregion

        #region Submit a feed with AmazonEnvelope

        /// <summary>
        /// Submit a OrderFulfillmentMessage and wait until the Amazon has processed this feed
        /// </summary>
        /// <param name="amazonEnvelope">AmazonEnvelope</param>
        /// <param name="marketplaceIDs">List of Marketplace Ids</param>
        /// <returns>FeedDocumentResultMessage (Amazon ProductFeed Report)</returns>
        public IList<FeedDocumentResultMessage> SubmitShippingUpdateFeedAndWait(AmazonEnvelope<OrderFulfillmentMessage> amazonEnvelope, List<string> marketplaceIDs)
        {
            // Every feed takes two API calls: first a feed document is created for this content
            // type, then the content is uploaded to it. The same content type string must be
            // passed again to the upload.
            var feedDocument = PrepareFeedDocument("application/xml; charset=UTF-8");
            // Returns null when the result envelope has no data. This happens when the feed was
            // cancelled, the submission returned no data, or the retry budget ran out.
            return ProcessUploadDocument(feedDocument, amazonEnvelope, "application/xml; charset=UTF-8", "POST_ORDER_FULFILLMENT_DATA", marketplaceIDs).Data?.Message;
        }

        /// <summary>
        /// Submit a OrderFulfillmentMessage, without waiting until the Amazon has processed this feed
        /// </summary>
        /// <param name="amazonEnvelope">AmazonEnvelope</param>
        /// <param name="marketplaceIDs">List of Marketplace Ids</param>
        /// <returns>Response</returns>
        public ApiResponse<CreateFeedResponse> SubmitShippingUpdateFeed(AmazonEnvelope<OrderFulfillmentMessage> amazonEnvelope, List<string> marketplaceIDs)
        {
            var feedDocument = PrepareFeedDocument("application/xml; charset=UTF-8");
            return UploadFeedDocument(feedDocument, amazonEnvelope, "application/xml; charset=UTF-8", "POST_ORDER_FULFILLMENT_DATA", marketplaceIDs, null);
        }

        /// <summary>
        /// Submit a InventoryMessage and wait until the Amazon has processed this feed
        /// </summary>
        /// <param name="amazonEnvelope">AmazonEnvelope</param>
        /// <param name="marketplaceIDs">List of Marketplace Ids</param>
        /// <returns>FeedDocumentResultMessage (Amazon ProductFeed Report)</returns>
        public IList<FeedDocumentResultMessage> SubmitSKUQuantityUpdateFeedAndWait(AmazonEnvelope<InventoryMessage> amazonEnvelope, List<string> marketplaceIDs)
        {
            var feedDocument = PrepareFeedDocument("application/xml; charset=UTF-8");
            return ProcessUploadDocument(feedDocument, amazonEnvelope, "application/xml; charset=UTF-8", "POST_INVENTORY_AVAILABILITY_DATA", marketplaceIDs).Data?.Message;
        }

        /// <summary>
        /// Submit a InventoryMessage, without waiting until the Amazon has processed this feed
        /// </summary>
        /// <param name="amazonEnvelope">AmazonEnvelope</param>
        /// <param name="marketplaceIDs">List of Marketplace Ids</param>
        /// <returns>Response</returns>
        public ApiResponse<CreateFeedResponse> SubmitSKUQuantityUpdateFeed(AmazonEnvelope<InventoryMessage> amazonEnvelope, List<string> marketplaceIDs)
        {
            var feedDocument = PrepareFeedDocument("application/xml; charset=UTF-8");
            return UploadFeedDocument(feedDocument, amazonEnvelope, "application/xml; charset=UTF-8", "POST_INVENTORY_AVAILABILITY_DATA", marketplaceIDs, null);
        }

        /// <summary>
        /// Submit a ProductMessage and wait until the Amazon has processed this feed
        /// </summary>
        /// <param name="amazonEnvelope">AmazonEnvelope</param>
        /// <param name="marketplaceIDs">List of Marketplace Ids</param>
        /// <returns>FeedDocumentResultMessage (Amazon ProductFeed Report)</returns>
        public IList<FeedDocumentResultMessage> SubmitProductFeedAndWait(AmazonEnvelope<ProductMessage> amazonEnvelope, List<string> marketplaceIDs)
        {
            var feedDocument = PrepareFeedDocument("application/xml; charset=UTF-8");
            // This feed type string has leading and trailing underscores, unlike the other XML
            // feed types in this class; it is sent exactly as written.
            return ProcessUploadDocument(feedDocument, amazonEnvelope, "application/xml; charset=UTF-8", "_POST_PRODUCT_DATA_", marketplaceIDs).Data?.Message;
        }

        /// <summary>
        /// Submit a ProductMessage, without waiting until the Amazon has processed this feed
        /// </summary>
        /// <param name="amazonEnvelope">AmazonEnvelope</param>
        /// <param name="marketplaceIDs">List of Marketplace Ids</param>
        /// <returns>Response</returns>
        public ApiResponse<CreateFeedResponse> SubmitProductFeed(AmazonEnvelope<ProductMessage> amazonEnvelope, List<string> marketplaceIDs)
        {
            var feedDocument = PrepareFeedDocument("application/xml; charset=UTF-8");
            return UploadFeedDocument(feedDocument, amazonEnvelope, "application/xml; charset=UTF-8", "_POST_PRODUCT_DATA_", marketplaceIDs, null);
        }

        /// <summary>
        /// Submit a PriceMessage, without waiting until the Amazon has processed this feed
        /// </summary>
        /// <param name="amazonEnvelope">AmazonEnvelope</param>
        /// <param name="marketplaceIDs">List of Marketplace Ids</param>
        /// <returns>Response</returns>
        public ApiResponse<CreateFeedResponse> SubmitPriceFeed(AmazonEnvelope<PriceMessage> amazonEnvelope, List<string> marketplaceIDs)
        {
            var feedDocument = PrepareFeedDocument("application/xml; charset=UTF-8");
            return UploadFeedDocument(feedDocument, amazonEnvelope, "application/xml; charset=UTF-8", "POST_PRODUCT_PRICING_DATA", marketplaceIDs, null);
        }

        /// <summary>
        /// Submit a PriceMessage and wait until the Amazon has processed this feed
        /// </summary>
        /// <param name="amazonEnvelope">AmazonEnvelope</param>
        /// <param name="marketplaceIDs">List of Marketplace Ids</param>
        /// <returns>FeedDocumentResultMessage (Amazon ProductFeed Report)</returns>
        public IList<FeedDocumentResultMessage> SubmitPriceFeedAndWait(AmazonEnvelope<PriceMessage> amazonEnvelope, List<string> marketplaceIDs)
        {
            var feedDocument = PrepareFeedDocument("application/xml; charset=UTF-8");
            return ProcessUploadDocument(feedDocument, amazonEnvelope, "application/xml; charset=UTF-8", "POST_PRODUCT_PRICING_DATA", marketplaceIDs).Data?.Message;
        }
        #endregion

        #region Submit a JSON feed

        public ApiResponse<CreateFeedResponse> SubmitJsonListingFeed(object feed, List<string> marketplaceIDs)
        {
            // The JSON listing feed uses the same two-step prepare and upload flow. The feed
            // object is passed untyped and handed to FeedsApi.UploadFeedDocument as is.
            var feedDocument = PrepareFeedDocument("application/json");

            return UploadFeedDocument(feedDocument, feed, "application/json", "JSON_LISTINGS_FEED", marketplaceIDs, null);
        }

        public JsonFeedProcessingReport SubmitJsonListingFeedAndWait(object feed, List<string> marketplaceIDs)
        {
            var feedDocument = PrepareFeedDocument("application/json");
            // Unlike the XML AndWait methods, this waits through DownloadJsonFeedDocument. That
            // method polls with no retry limit and no delay between calls.
            return ProcessUploadJsonDocument(feedDocument, feed, "application/json", "JSON_LISTINGS_FEED", marketplaceIDs).Data;
        }

        #endregion

        /// <summary>
        /// Upload an invoice, without waiting until it is processed ...
        /// </summary>
        public ApiResponse<CreateFeedResponse> UploadInvoiceFeed(byte[] file, string invoiceNumber, string orderId, decimal totalAmnt, decimal totalVat, string marketplaceID)
        {
            // The invoice details are sent as feed options on the create-feed call, not inside the
            // uploaded PDF.
            var invoiceMessage = InvoiceMessageHelpers.GetInvoiceMessage(invoiceNumber, orderId, totalAmnt, totalVat);

            var feedDocument = PrepareFeedDocument("application/pdf");

            var feedSubmitionResultLink = UploadFeedDocument(feedDocument, file, "application/pdf", "UPLOAD_VAT_INVOICE", new List<string>() { marketplaceID }, invoiceMessage);
            LogMessage("Submit Statement", feedSubmitionResultLink.ToJson());

            // A status other than OK is not logged as a failure here; the caller must check
            // StatusCode on the returned response.
            if (feedSubmitionResultLink.StatusCode == (int)System.Net.HttpStatusCode.OK)
            {
                LogMessage("Success", $"The submition was a success!");
            }

            return feedSubmitionResultLink;
        }


        /// <summary>
        /// Upload an invoice AND wait until it is processed ...
        /// </summary>
        public IList<FeedDocumentResultMessage> UploadInvoiceFeedAndWait(byte[] file, string invoiceNumber, string orderId, decimal totalAmnt, decimal totalVat, string marketplaceID)
        {

            var invoiceMessage = InvoiceMessageHelpers.GetInvoiceMessage(invoiceNumber, orderId, totalAmnt, totalVat);

            var feedDocument = PrepareFeedDocument("application/pdf");

            // Calls the single-marketplace overload, which wraps marketplaceID into a one-element
            // list.
            var feedSubmitionResult = ProcessUploadDocument(feedDocument, file, "application/pdf", "UPLOAD_VAT_INVOICE", marketplaceID, invoiceMessage);
            LogMessage("Submit Statement", feedSubmitionResult.ToJson());

            return feedSubmitionResult.Data?.Message;
        }

        #region private methods

        /// <summary>
        /// Prepare an feed document.
        /// </summary>
        /// <param name="feedContentType">Content type of the feed document, e.g. text/xml; charset=iso-8859-1</param>
        /// <returns>CreateFeedDocumentResponse with an url to upload the feed</returns>
        private CreateFeedDocumentResponse PrepareFeedDocument(string feedContentType)
        {
            // Returns only Data. If the API call fails, the null document reaches
            // UploadFeedDocument, and reading its FeedDocumentId there throws.
            var prepareFeedResponse = FeedsApi.CreateFeedDocument(feedContentType);
            LogMessage("Prepare Feed", prepareFeedResponse.ToJson());
            return prepareFeedResponse.Data;
        }

        public ApiResponse<AmazonEnvelope<FeedDocumentResultMessage>> ProcessUploadDocument<T>(CreateFeedDocumentResponse feedDocument, T obj, string contentType, string feedType,
            string marketplaceID,
            FeedOptions feedOptions = null)
        {
            return ProcessUploadDocument(feedDocument, obj, contentType, feedType, new List<string>() { marketplaceID }, feedOptions);
        }

        public ApiResponse<AmazonEnvelope<FeedDocumentResultMessage>> ProcessUploadDocument<T>(CreateFeedDocumentResponse feedDocument, T obj, string contentType, string feedType,
            List<string> marketplaceID,
            FeedOptions feedOptions = null)
        {
            var feedSubmitResult = UploadFeedDocument(feedDocument, obj, contentType, feedType, marketplaceID, feedOptions).Data;

            // When submitting the feed returned no data, the result is an empty response rather
            // than an exception, so callers see null Data.
            if (feedSubmitResult == null)
                return new ApiResponse<AmazonEnvelope<FeedDocumentResultMessage>>();

            // Waits for at most 10 retries at 20 s each after the first check, about 200 s in
            // total, before giving up with RequestTimeout.
            return DownloadFeedDocument(feedSubmitResult.FeedId, 10, null, null);
        }

        public ApiResponse<AmazonEnvelope<FeedDocumentResultMessage>> DownloadFeedDocument(string x_FeedID, int x_MaxRetriesWhenNotDone = 0, StatusPublisherHelper x_Sph = null, AmazonCallOptions calloptions = null)
        {
            LogMessage("GetFeedSubmissionList", $"Retrieve FeedSubmissionList ({x_FeedID})");

            var x_GetFeedSubmissionListResult = FeedsApi.GetFeed(x_FeedID, calloptions);

            var x_Loop = 0;

            // With x_MaxRetriesWhenNotDone = 0 the status is checked once; the loop only sleeps
            // and re-polls when the feed is neither DONE nor CANCELLED. Example: with 10 there are
            // 11 status checks and up to 10 sleeps.
            while (x_Loop <= x_MaxRetriesWhenNotDone)
            {
                // Assumes GetFeed always returns Data. A null Data here throws a
                // NullReferenceException.
                switch (x_GetFeedSubmissionListResult.Data.ProcessingStatus)
                {
                    case Feed.ProcessingStatusEnum.DONE:

                        LogMessage("FEEDDONE (Succesfully)", $"foundElement: {x_GetFeedSubmissionListResult.Data.FeedId}");

                        //Download and extract the report ...
                        return FeedsApi.DownloadFeed(x_GetFeedSubmissionListResult.Data.ResultFeedDocumentId);

                    case Feed.ProcessingStatusEnum.CANCELLED:

                        LogMessage("EatingCancelledFeed", $"foundElement: {x_GetFeedSubmissionListResult.Data.FeedId}");

                        return new ApiResponse<AmazonEnvelope<FeedDocumentResultMessage>>();

                    default:

                        //Push the status
                        if (x_Sph != null) x_Sph.PublishStatus($"CurrentStatus: { x_GetFeedSubmissionListResult.Data.ProcessingStatus } -> { x_Loop }. Retry in 20s", "GetFeedSubmissionList"); else LogMessage("GetFeedSubmissionList", $"CurrentStatus: { x_GetFeedSubmissionListResult.Data.ProcessingStatus } -> { x_Loop }. Retry in 20s");

                        x_Loop++;

                        // Blocks the calling thread for 20 s between polls; callers on a UI thread
                        // will freeze.
                        System.Threading.Thread.Sleep(20000);

                        x_GetFeedSubmissionListResult = FeedsApi.GetFeed(x_FeedID, calloptions);

                        break;
                }
            }

            // Reached only when every allowed check still showed the feed in a non-final state. A
            // 408 status marks a timeout, not a server answer.
            return new ApiResponse<AmazonEnvelope<FeedDocumentResultMessage>>((int)System.Net.HttpStatusCode.RequestTimeout);
        }


        /// <summary>
        /// Upload an json feed document and download its processing report.
        /// </summary>
        /// <param name="feedDocument">Prepared feed document</param>
        /// <param name="obj">Feed content</param>
        /// <param name="contentType">Content type of the feed document</param>
        /// <param name="feedType">Type of the feed</param>
        /// <param name="marketplaceID">List of Marketplace Ids</param>
        /// <param name="feedOptions">Feed options</param>
        /// <returns>ApiResponse</returns>
        public ApiResponse<JsonFeedProcessingReport> ProcessUploadJsonDocument<T>(CreateFeedDocumentResponse feedDocument, T obj, string contentType, string feedType,
            List<string> marketplaceID,
            FeedOptions feedOptions = null)
        {
            var feedSubmitResult = UploadFeedDocument(feedDocument, obj, contentType, feedType, marketplaceID, feedOptions).Data;

            if (feedSubmitResult == null)
                return new ApiResponse<JsonFeedProcessingReport>();

            return DownloadJsonFeedDocument(feedSubmitResult.FeedId);
        }


        public ApiResponse<JsonFeedProcessingReport> DownloadJsonFeedDocument(string x_FeedID, int x_MaxRetriesWhenNotDone = 0, StatusPublisherHelper x_Sph = null, AmazonCallOptions calloptions = null, CancelableObject x_CancelableObject = null)
        {
            try
            {
                ApiResponse<Feed> getFeedResult;
                // Polls GetFeed in a tight loop with no delay and no use of
                // x_MaxRetriesWhenNotDone. It ends only on DONE or CANCELLED, on cancellation, or
                // on an exception.
                while (true)
                {
                    getFeedResult = FeedsApi.GetFeed(x_FeedID, calloptions);

                    if (getFeedResult != null && getFeedResult.Data != null && getFeedResult.Data.FeedId != null && getFeedResult.Data.ProcessingStatus != null
                    && (getFeedResult.Data.ProcessingStatus == Feed.ProcessingStatusEnum.DONE || getFeedResult.Data.ProcessingStatus == Feed.ProcessingStatusEnum.CANCELLED))
                    {
                        break;
                    }

                    // Cancellation is checked only after a poll that did not reach a final state,
                    // so at least one GetFeed call is always made.
                    if (x_CancelableObject != null && x_CancelableObject.IsCanceled())
                    {
                        return new ApiResponse<JsonFeedProcessingReport>();
                    }
                }

                // A CANCELLED feed falls through to the empty response below, so cancelled and
                // failed feeds look the same to callers.
                if (getFeedResult != null && getFeedResult.Data != null && getFeedResult.Data.FeedId != null && getFeedResult.Data.ProcessingStatus != null
                    && getFeedResult.Data.ProcessingStatus == Feed.ProcessingStatusEnum.DONE)
                {
                    return FeedsApi.DownloadJsonFeed(getFeedResult.Data.ResultFeedDocumentId);
                }
            }
            catch (Exception ex)
            {
                // Any exception during polling or download triggers the debugger hook and is
                // then passed on to the caller.
                Utils.Sys.ProgramInfo.TriggerDebugger();
                throw;
            }

            return new ApiResponse<JsonFeedProcessingReport>();
        }

        /// <summary>
        /// Upload the feed document and submit the feed
        /// </summary>
        /// <param name="feedDocument">Prepared feed document</param>
        /// <param name="obj">Feed content</param>
        /// <param name="contentType">Content type of the feed document</param>
        /// <param name="feedType">Type of the feed</param>
        /// <param name="marketplaceID">List of Marketplace Ids</param>
        /// <param name="feedOptions">Feed options</param>
        /// <returns></returns>
        private ApiResponse<CreateFeedResponse> UploadFeedDocument<T>(CreateFeedDocumentResponse feedDocument, T obj, string contentType, string feedType,
            List<string> marketplaceID,
            FeedOptions feedOptions)
        {
            // The upload response is only logged; a failed upload still goes on to create the feed
            // against the prepared document id.
            var submitFeedResponse = FeedsApi.UploadFeedDocument(feedDocument, obj, contentType);
            LogMessage("Submit Feed", submitFeedResponse.ToJson());

            //Make an feed submitment and retrieve the FeedId ..
            return FeedsApi.CreateFeedWithHttpInfo(new CreateFeedSpecification(){
                FeedOptions = feedOptions,
                FeedType = SystemWeb.HttpUtility.UrlEncode(feedType),
                MarketplaceIds = marketplaceID,
                InputFeedDocumentId = feedDocument.FeedDocumentId
            });
        }
        #endregion

        private void LogMessage(string x_Headline, string x_Descr)
        {
            Debug.Spam($">>>> {x_Headline}: {x_Descr}");
        }

    }
}
