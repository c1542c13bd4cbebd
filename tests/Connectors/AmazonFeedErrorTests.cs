/*
 * Covers the Amazon connector's helpers in four classes. One turns feed processing results and
 * JSON feed reports into error lists, and one looks up a marketplace ID from a buyer's mail
 * domain. One runs AmazonClient and the authorization API against a one-shot local HTTP listener,
 * and one reads report rows through their CsvHelper class maps. The HTTP tests set the client's
 * BaseUrl to the listener, so no remote service is called.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using ElviZa.Connectors.SellingPlatforms.Amazon.Helper;
using ElviZa.Connectors.SellingPlatforms.Amazon.Models.Feeds.XML;
using ElviZa.Connectors.SellingPlatforms.Amazon.Models.JsonListingFeed;
using Xunit;

namespace ElviZa.Tests.Connectors
{
    public class AmazonFeedErrorTests
    {
        /// <summary>
        /// Builds one result message whose additional info names a single attribute under
        /// AttributeNameList and whose description spans two lines.
        /// </summary>
        private static FeedDocumentResultMessage Result(string x_Code, string x_MessageCode, string x_Attribute)
        {
            var info = new FeedDocumentAdditionalInfo();
            info.AdditionalInformation.Add(new FeedDocumentAdditionalInformation { Key = "AttributeNameList", Value = new List<string> { x_Attribute } });
            return new FeedDocumentResultMessage { Results = new FeedDocumentResult { ResultCode = x_Code, ResultMessageCode = x_MessageCode, ResultDescription = "line1\nline2", AdditionalInfo = info } };
        }

        [Fact]
        public void GetErrorsFromResult_KeepsErrorsOnlyAndSkips99024()
        {
            // Three results: an error, a warning, and an error with code 99024; only the first
            // should remain.
            var errors = AmazonSubmittedFeedError.GetErrorsFromResult(new List<FeedDocumentResultMessage>
            {
                Result("Error", "8560", "brand"), Result("Warning", "1", "color"), Result("Error", "99024", "size")
            });

            var error = Assert.Single(errors);
            Assert.Equal("8560", error.ErrorCode);
            Assert.Equal("brand", error.AttributeName);
            // The newline in the description becomes a space in the error message.
            Assert.Equal("line1 line2", error.ErrorMessage);
        }

        [Fact]
        public void GetErrorMessagesByMessageId_GroupsJsonIssuesByMessage()
        {
            // Both issues belong to message 1; the second has no attribute names.
            var report = new JsonFeedProcessingReport(new List<JsonFeedProcessingReportIssue>
            {
                new JsonFeedProcessingReportIssue(1, "90220", "missing", new List<string> { "item_name" }),
                new JsonFeedProcessingReportIssue(1, "90221", "invalid", null),
            });

            var byMessage = AmazonSubmittedFeedError.GetErrorMessagesByMessageId(report);

            // The result is keyed by message ID, so both issues end up in one list of two.
            Assert.Equal(2, byMessage[1].Count);
            // An issue without attribute names gets '-' as its attribute name.
            Assert.Equal("-", byMessage[1][1].AttributeName);
        }
    }
}

namespace ElviZa.Tests.Connectors
{
    public class AmazonConfigurationTests
    {
        [Fact]
        public void GetMarketplaceIDByBuyerEmail_TakesTheMailDomainsMarketplaceElseTheDefault()
        {
            var config = new ElviZa.Connectors.SellingPlatforms.Amazon.AmazonConfiguration();

            // A buyer address on a known Amazon mail domain yields that domain's marketplace ID.
            Assert.Equal("A13V1IB3VIYZZH", config.GetMarketplaceIDByBuyerEmail("buyer@marketplace.amazon.fr"));
            // An unknown domain yields the default passed as the second argument.
            Assert.Equal("X", config.GetMarketplaceIDByBuyerEmail("buyer@example.invalid", "X"));
        }
    }
}

namespace ElviZa.Tests.Connectors
{
    public class AmazonClientTests
    {
        /// <summary>
        /// A listener on a free port of 127.0.0.1 (its address in x_Url) that answers one request through x_Answer.
        /// </summary>
        private static HttpListener AnswerOnce(out string x_Url, Action<HttpListenerResponse> x_Answer)
        {
            // Binding port 0 lets the system pick a free port; the probe is stopped again so
            // HttpListener can take that port.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            x_Url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
            probe.Stop();
            HttpListener listener = new HttpListener();
            // HttpListener prefixes must end in '/', which x_Url does.
            listener.Prefixes.Add(x_Url);
            listener.Start();
            // A background thread serves exactly one request, so it cannot keep the test process
            // alive.
            new Thread(() =>
            {
                // When the caller disposes the listener before a request arrives, GetContext
                // throws, and the catch clauses end the thread quietly.
                try
                {
                    // GetContext blocks until a request arrives; x_Answer fills in the response
                    // before it is closed and sent.
                    HttpListenerResponse response = listener.GetContext().Response;
                    x_Answer(response);
                    response.Close();
                }
                catch (HttpListenerException) { }
                catch (ObjectDisposedException) { }
            }) { IsBackground = true }.Start();
            // The caller owns the listener and stops it by disposing it.
            return listener;
        }

        private static void Write(HttpListenerResponse x_Response, string x_Body)
        {
            // Writes the body as UTF-8 bytes without setting a length, so the framing depends on
            // the response's own settings.
            byte[] body = Encoding.UTF8.GetBytes(x_Body);
            x_Response.OutputStream.Write(body, 0, body.Length);
        }

        /// <summary>
        /// An SP-API answer sent chunked (no Content-Length header) is the call's answer, as one sent with its length.
        /// </summary>
        [Fact]
        public void CallApi_TakesAChunkedAnswer()
        {
            const string orders = "{\"payload\":{\"Orders\":[]}}";
            string url;
            // SendChunked is set before writing, so the answer has no Content-Length header.
            using (AnswerOnce(out url, r => { r.ContentType = "application/json; charset=utf-8"; r.SendChunked = true; Write(r, orders); }))
            {
                var client = new ElviZa.Connectors.SellingPlatforms.Amazon.AmazonClient(new ElviZa.Connectors.SellingPlatforms.Amazon.AmazonConfiguration());
                // Points the client at the local listener.
                client.Client.BaseUrl = new Uri(url);

                // All parameter collections are empty; the result is cast to RestSharp's
                // IRestResponse to read the status and the body.
                var response = (RestSharp.IRestResponse)client.CallApi("/orders/v0/orders", RestSharp.Method.GET, new List<KeyValuePair<string, string>>(), null, new Dictionary<string, string>(),
                    new Dictionary<string, string>(), new Dictionary<string, RestSharp.FileParameter>(), new Dictionary<string, string>(), "application/json");

                Assert.Equal(HttpStatusCode.OK, response.StatusCode);
                // The chunked body arrives whole, exactly as it was sent.
                Assert.Equal(orders, response.Content);
            }
        }

        /// <summary>
        /// An HTTP error status of the service is thrown as AmazonApiException, not read as the call's answer.
        /// </summary>
        [Fact]
        public void AnErrorStatusOfTheAuthorizationCodeCallThrows()
        {
            string url;
            // The listener answers with status 400 and a JSON error body.
            using (AnswerOnce(out url, r => { r.StatusCode = 400; r.ContentType = "application/json"; Write(r, "{\"errors\":[{\"code\":\"InvalidInput\",\"message\":\"unknown seller\"}]}"); }))
            {
                var config = new ElviZa.Connectors.SellingPlatforms.Amazon.AmazonConfiguration(new ElviZa.Connectors.SellingPlatforms.SellingPlatformConnectorConfig());
                // Points the API client created from config at the listener.
                config.CreateApiClient().Client.BaseUrl = new Uri(url);

                var error = Assert.Throws<ElviZa.Connectors.SellingPlatforms.Amazon.AmazonApiException>(() =>
                    new ElviZa.Connectors.SellingPlatforms.Amazon.Apis.AuthorizationApi(config).GetAuthorizationCodeWithHttpInfo("A1SELLER", "dev-1", "amzn.mws.token"));
                // The thrown exception carries the HTTP status as ErrorCode.
                Assert.Equal(400, error.ErrorCode);
            }
        }
    }
}

namespace ElviZa.Tests.Connectors
{
    public class AmazonReportRowTests
    {
        /// <summary>The row read through the report's map; a map that names its columns reads them under a header of those names.</summary>
        private static T ReadRow<T, TMap>(string x_Row) where TMap : CsvHelper.Configuration.ClassMap<T>, new()
        {
            // Collects every column name that the map's member maps declare.
            var names = System.Linq.Enumerable.ToList(System.Linq.Enumerable.SelectMany(new TMap().MemberMaps, m => m.Data.Names));
            // When the map names columns, a tab-separated header of those names goes before the
            // row, so maps that match by name can find their fields.
            if (names.Count > 0) x_Row = string.Join("\t", names) + "\n" + x_Row;
            // Invariant culture, so '12.99' parses with a dot; a header record is expected only
            // when one was added.
            var config = new CsvHelper.Configuration.CsvConfiguration(System.Globalization.CultureInfo.InvariantCulture) { HasHeaderRecord = names.Count > 0, Delimiter = "\t" };
            using (var csv = new CsvHelper.CsvReader(new System.IO.StringReader(x_Row), config))
            {
                csv.Context.RegisterClassMap<TMap>();
                // Single requires the text to hold exactly one record.
                return System.Linq.Enumerable.Single(csv.GetRecords<T>());
            }
        }

        [Fact]
        public void ReportRowsReadAPriceWithCentsAndAPhoneNumberWithPlusAndDashes()
        {
            // Every column gets a placeholder, then the numeric columns get values that parse;
            // column 4 holds the price.
            string[] listing = new string[29];
            for (int i = 0; i < listing.Length; i++) listing[i] = "x";
            listing[4] = "12.99"; listing[5] = "3"; listing[9] = "1"; listing[12] = "11"; listing[25] = "0";
            var row = ReadRow<ElviZa.Connectors.SellingPlatforms.Amazon.Models.Reports.Results.AllListingsReport, ElviZa.Connectors.SellingPlatforms.Amazon.Models.Reports.Results.AllListingsReportMap>(string.Join("\t", listing));
            // The price keeps its cents.
            Assert.Equal(12.99, row.Price);

            // 38 columns default to '0'; only the columns set below need other text.
            string[] shipping = new string[38];
            for (int i = 0; i < shipping.Length; i++) shipping[i] = "0";
            shipping[0] = "302-1234567-7654321"; shipping[1] = "12345678901234"; shipping[2] = "2026-12-01T10:00:00"; shipping[3] = "2026-12-01T10:05:00";
            shipping[24] = "+49 30-1234567890"; shipping[34] = "false";
            var shipped = ReadRow<ElviZa.Connectors.SellingPlatforms.Amazon.Models.Reports.Results.ShippingReport, ElviZa.Connectors.SellingPlatforms.Amazon.Models.Reports.Results.ShippingReportMap>(string.Join("\t", shipping));
            // The phone number is read as text, with its plus sign, space and dashes intact.
            Assert.Equal("+49 30-1234567890", shipped.ShipPhoneNumber);
        }
    }
}
