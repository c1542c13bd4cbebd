using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace ElviZa.Connectors.SellingPlatforms.eBay
{
    public partial class EbayClient
    {
        private const string CN_OLD = "Accept";
        private const string CN_NEW = "X-EBAY-API-COMPATIBILITY-LEVEL";
        private const string CN_JSON_VALUE = "application/json";
        private const string ContentType_OLD = "Content-Type";
        private const string ApplicationHeader_OLD = "application/json";
        private static readonly Dictionary<string, string> AdditionalHeaders_OLD = null;

        /// <summary>
        /// Header names and values of the current request, set by PrepareRequestCore.
        /// </summary>
        private string CN = CN_OLD;
        private string ContentType = ContentType_OLD;
        private string ApplicationHeader = ApplicationHeader_OLD;
        private Dictionary<string, string> AdditionalHeaders = AdditionalHeaders_OLD;

        /// <summary>
        /// Set once an access token is held: requests then carry the token and the signature headers.
        /// </summary>
        private bool RequiresSigning;

        /// <summary>
        /// Drops headers without a value (no signature input without a private key).
        /// </summary>
        private Dictionary<string, string> ProcessHeaders(Dictionary<string, string> x_Headers)
        {
            return x_Headers.Where(h => h.Value != null).ToDictionary(h => h.Key, h => h.Value);
        }
    }

    /// <summary>
    /// Names of the headers eBay's REST calls carry.
    /// </summary>
    public static class HeaderConsts
    {
        public const string Authorization = "Authorization";
        public const string ContentDigest = "Content-Digest";
        public const string SignatureInput = "Signature-Input";
        public const string Signature = "Signature";
    }

    /// <summary>
    /// Tokens for test runs, set by the test before EbayClient.SetupTestTokens.
    /// </summary>
    public static class TestTokens
    {
        public static string Token { get; set; }
        public static string OAuthRefreshToken { get; set; }
    }

    /// <summary>
    /// Curves of the signing key eBay creates.
    /// </summary>
    public enum Curve
    {
        Ed25519
    }

    public static class JsonHelper
    {
        /// <summary>
        /// Reads JSON into a dynamic object (x.access_token, x.expires_in).
        /// </summary>
        public static dynamic Deserialize(string x_Json)
        {
            return JsonConvert.DeserializeObject<dynamic>(x_Json);
        }
    }

    public static class DateTimeJsExtensions
    {
        /// <summary>
        /// Seconds since 1970-01-01 UTC, as the created parameter of a signature input takes them.
        /// </summary>
        public static long ToJsDate(this DateTime x_Date)
        {
            return (long)(x_Date.ToUniversalTime() - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
        }
    }

    public class eBayException : Exception
    {
        public System.Net.HttpStatusCode StatusCode { get; }

        public eBayException(string x_Message, System.Net.HttpStatusCode x_StatusCode) : base(x_Message)
        {
            StatusCode = x_StatusCode;
        }
    }

    /// <summary>
    /// eBay answered 503 without a message: the service is down for a while.
    /// </summary>
    public class ServerUnavailableException : Exception
    {
        public ServerUnavailableException() : base("eBay service unavailable (HTTP 503)")
        {
        }
    }
}
