/*
 * Exercises the connector layer three ways: generated API model classes round-tripped through
 * Newtonsoft JSON, a Velocity template rendered from a JSON document with a culture-specific
 * formatter, and three OAuth authenticators run against a throwaway local token endpoint. The
 * OAuth tests share TokenServer. It must be started before Authenticate is called, because
 * Authenticate has already fetched the token by the time it returns, as the assertions on the
 * request show. The server task completes only after its single request, so reading its Result
 * afterwards yields the Authorization header and form body that were sent. Only the Velocity test
 * touches disk, and it deletes its template in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using ElviZa.Connectors.Core;
using ElviZa.Connectors.Misc;
using ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Model;
using ElviZa.Connectors.SellingPlatforms.Otto.Model;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using Xunit;

namespace ElviZa.Tests.Connectors
{
    /// <summary>
    /// Checks that generated model classes map their properties to the API's camelCase JSON names
    /// in both directions.
    /// </summary>
    public class ConnectorModelJsonTests
    {
        [Fact]
        public void OttoModel_WritesApiNamesAndReadsBack()
        {
            // The two values differ (3 and 30), so a swapped property mapping would fail the
            // checks below.
            var model = new MaxOrderQuantityProductsV4(quantity: 3, periodInDays: 30);

            // ToJson output is parsed rather than compared as text, so property order and
            // whitespace do not matter.
            var json = JObject.Parse(model.ToJson());
            Assert.Equal(3, (int)json["quantity"]);
            Assert.Equal(30, (int)json["periodInDays"]);

            var back = JsonConvert.DeserializeObject<MaxOrderQuantityProductsV4>(json.ToString());
            // Equal relies on the model's value equality; the NotEqual with quantity 4 proves that
            // equality compares values and is not always true.
            Assert.Equal(model, back);
            Assert.NotEqual(model, new MaxOrderQuantityProductsV4(quantity: 4, periodInDays: 30));
        }

        [Fact]
        public void GambioModel_ReadsApiJsonAndWritesItBack()
        {
            // The code has leading zeros, so it must stay a string. createdOn uses a
            // space-separated text form that has to come back verbatim for the DeepEquals check
            // below to hold.
            const string json = "{\"id\":7,\"orderId\":400012,\"code\":\"00340434\",\"isReturnDelivery\":true,\"createdOn\":\"2024-05-02 10:00:00\"}";

            var model = JsonConvert.DeserializeObject<TrackingCodestrackingCodesInner>(json);
            Assert.Equal(400012, model.OrderId);
            Assert.Equal("00340434", model.Code);
            Assert.True(model.IsReturnDelivery);

            // DeepEquals compares token trees, so key order is irrelevant. Still, every key,
            // including id and createdOn, which are not asserted one by one, must survive with the
            // same value and JSON type.
            Assert.True(JToken.DeepEquals(JObject.Parse(json), JObject.Parse(model.ToJson())));
        }

        [Fact]
        public void GambioResponse_ReadFromApiJsonKeepsDataAndMeta()
        {
            // The envelope keeps its metadata under the underscore-prefixed key "_meta", which the
            // response class must map to Meta.
            const string json = "{\"data\":[3,4],\"_meta\":{\"links\":[\"https://shop.example/api.php/v3/options/7/values\"]}}";

            var response = JsonConvert.DeserializeObject<OptionsOptionValueIdsResponse>(json);

            // Data is compared as nullable ints, the element type the response class exposes.
            Assert.Equal(new int?[] { 3, 4 }, response.Data);
            Assert.Equal(new[] { "https://shop.example/api.php/v3/options/7/values" }, response.Meta.Links);
        }
    }

    /// <summary>
    /// Renders a template file against a JSON string and checks the exact output text.
    /// </summary>
    public class VelocityConverterTests
    {
        [Fact]
        public void ConvertFromJSON_FillsTemplateWithTwoFormattedValues()
        {
            // A GUID in the file name keeps concurrent runs from sharing one template file.
            var template = Path.Combine(Path.GetTempPath(), "connectors_" + Guid.NewGuid().ToString("N") + ".vm");
            // $doc is not in the variables passed below, so the converter itself must supply it
            // from the parsed JSON; the total is unwrapped with Value before it is formatted.
            File.WriteAllText(template, "Order $doc.Select(\"order.number\"): $fmt.Decimal($doc.Select(\"order.total\").Value) EUR");
            try
            {
                // de-DE with "N2" uses '.' for thousands and ',' for decimals, so 1234.5 becomes
                // "1.234,50". The date pattern is not exercised here.
                var vars = new Dictionary<string, object> { ["fmt"] = new OutputFormatter(new CultureInfo("de-DE"), "N2", "dd.MM.yyyy") };

                var result = VelocityConverter.ConvertFromJSON("{\"order\":{\"number\":\"4711\",\"total\":1234.5}}", vars, template);

                // The order number appears exactly as stored, while only the total passes through
                // the formatter.
                Assert.Equal("Order 4711: 1.234,50 EUR", result);
            }
            finally
            {
                File.Delete(template);
            }
        }
    }

    /// <summary>
    /// Each test spins up a one-shot token endpoint, runs one authenticator against it, and checks
    /// both the header set on the request and what reached the endpoint.
    /// </summary>
    public class OAuthAuthenticatorTests
    {
        /// <summary>
        /// A token endpoint on 127.0.0.1 that answers once with the given JSON and hands back the
        /// request it got (Authorization header and form body).
        /// </summary>
        private static (string url, Task<string> request) TokenServer(string x_Json)
        {
            // Binding to port 0 lets the OS pick a free port. The probe is stopped at once so that
            // HttpListener can claim the same port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();

            // HttpListener prefixes must end with a slash.
            var url = $"http://127.0.0.1:{port}/token/";
            var listener = new HttpListener();
            listener.Prefixes.Add(url);
            listener.Start();
            // GetContext blocks until a request arrives, so the server runs on a thread-pool task
            // while the test thread calls Authenticate.
            var task = Task.Run(() =>
            {
                var ctx = listener.GetContext();
                string body;
                using (var reader = new StreamReader(ctx.Request.InputStream))
                    body = reader.ReadToEnd();
                var bytes = Encoding.UTF8.GetBytes(x_Json);
                ctx.Response.ContentType = "application/json";
                // A fixed length plus KeepAlive false gives the client a complete response and a
                // closed connection.
                ctx.Response.ContentLength64 = bytes.Length;
                ctx.Response.KeepAlive = false;
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
                // The listener stops after one request, so each TokenServer serves exactly one
                // token call.
                listener.Stop();
                // Header and body are joined with "|", the shape the assertions compare against. A
                // missing header concatenates as an empty string before the bar.
                return ctx.Request.Headers["Authorization"] + "|" + body;
            });
            return (url, task);
        }

        /// <summary>
        /// Finds the Authorization header among the request's parameters; yields null when it is
        /// absent or its value is not a string.
        /// </summary>
        private static string AuthorizationOf(IRestRequest x_Request)
        {
            return x_Request.Parameters.Find(p => p.Type == ParameterType.HttpHeader && p.Name == "Authorization")?.Value as string;
        }

        [Fact]
        public void ClientCredentials_FetchesTokenWithBasicAuthAndSetsBearer()
        {
            var (url, got) = TokenServer("{\"access_token\":\"tok1\",\"token_type\":\"Bearer\",\"expires_in\":3600}");
            var request = new RestRequest("orders");

            // Only Authenticate is called, so the client's base address is never requested in this
            // test.
            new OAuth2ClientCredentialsHeaderAuthenticator(url, "id", "secret").Authenticate(new RestClient("http://127.0.0.1/"), request);

            Assert.Equal("Bearer tok1", AuthorizationOf(request));
            // Expects Basic auth over the UTF-8 bytes of "id:secret" in base64, and a form body of
            // exactly grant_type=client_credentials. Result blocks until the server task has
            // finished.
            Assert.Equal("Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes("id:secret")) + "|grant_type=client_credentials", got.Result);
        }

        [Fact]
        public void ResourceOwnerPassword_SendsUserAndSetsBearer()
        {
            // token_type is lowercase and expires_in is a string here, yet the expected header is
            // still "Bearer tok2", so both forms must be accepted.
            var (url, got) = TokenServer("{\"access_token\":\"tok2\",\"token_type\":\"bearer\",\"expires_in\":\"3600\"}");
            var request = new RestRequest("orders");

            new OAuth2ResourceOwnerPasswordCredentialsAuthenticator(url, "id", "secret", "anna", "pw").Authenticate(new RestClient("http://127.0.0.1/"), request);

            Assert.Equal("Bearer tok2", AuthorizationOf(request));
            // Contains rather than Equal, because only the password-grant fields in the body are
            // pinned down, not the header or any further fields.
            Assert.Contains("grant_type=password&username=anna&password=pw", got.Result);
        }

        [Fact]
        public void RefreshToken_RenewsExpiredAccessTokenAndSetsIt()
        {
            var (url, got) = TokenServer("{\"access_token\":\"tok3\",\"token_type\":\"Bearer\",\"expires_in\":3600,\"refresh_token\":\"r2\"}");
            // The expiry lies one minute in the past, so the stored token counts as expired; the
            // header check below requires "old" to have been replaced by the refreshed token.
            var credentials = new OAuthCredentials { RefreshToken = "r1", AccessToken = "old", AccessTokenExpiresAt = DateTime.Now.AddMinutes(-1) };
            var request = new RestRequest("orders");

            new OAuthRefreshTokenAuthenticator(url, "id", "secret", credentials, false, null).Authenticate(new RestClient("http://127.0.0.1/"), request);

            Assert.Equal("Bearer tok3", AuthorizationOf(request));
            // The credentials object is updated in place with the new refresh token r2, while the
            // body shows the old one, r1, was sent.
            Assert.Equal("r2", credentials.RefreshToken);
            Assert.Contains("grant_type=refresh_token&refresh_token=r1", got.Result);
        }
    }
}
