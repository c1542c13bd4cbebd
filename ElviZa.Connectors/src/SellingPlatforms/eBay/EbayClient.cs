/*
 * Authenticates against eBay's REST API and builds the headers for its requests. The constructor
 * picks the base URL from the sandbox flag and obtains an OAuth access token, either by exchanging
 * an authorization code or by refreshing. When RequiresSigning is set, it also fetches a signing
 * key. Tokens, key material and expiry are saved in a static cache keyed by base URL, so a later
 * client for the same environment can reuse an unexpired token without a network call.
 * PrepareRequest resets the header set, computes headers through GetHeaders and attaches them to a
 * RestSharp request or a logged web request, masking authorization codes in the logs.
 */
using ElviZa.Connectors.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Utils;
using Utils.Sys;
using RestSharp;
using Newtonsoft.Json;
using System.Security.Cryptography;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using ElviZa.Connectors.Misc;
using ElviZa.Connectors.SellingPlatforms.eBay.Models;

namespace ElviZa.Connectors.SellingPlatforms.eBay
{
    public partial class EbayClient
    {
        /// <summary>
        /// RestSharp-based client whose base URL is the signing URL, which is the API base plus a
        /// trailing slash; GetSigningKey sends its request through it.
        /// </summary>
        protected RestClientEx _Client;

        private readonly bool LogIntoFile;
        private readonly string LogFile;

        private string ClientSecret;
        private string ClientID;
        private string DevID;
        private string Scopes;
        private string OAuthCode;
        private string RunName;
        private string AuthNAuthToken;
        private string SigningUrl;
        private string SoapAPIUrl;

        private bool UseSanbox;

        private string SiteID;

        /// <summary>
        /// Null until a token is obtained or restored; IsTokenExpired treats null as expired, and
        /// GetAccessToken requests a new token unless this value lies in the future.
        /// </summary>
        private DateTime? OauthAccessTokenExpirationDate;

        private string Token;
        private string RefreshToken;
        private string JWE;
        private string PrivateKey;
        private string PublicKey;
        private string SignatureInput;

        /// <summary>
        /// Static, so it is shared by every EbayClient in the process. It is keyed by GetBaseUrl,
        /// so sandbox and production keep separate entries, while clients of the same environment
        /// overwrite one another's entry.
        /// </summary>
        private static Dictionary<string, ApiAccess> _ApiAccessCache = new Dictionary<string, ApiAccess>();

        private readonly string[] signaturePostParameters;
        private readonly string[] signatureGetParameters;


        public EbayClient(bool x_Log, string x_LogFile, string x_Url, string x_ClientID, string x_ClientSecret, string x_DevID, string x_Scopes, string x_OauthCode, string x_OAuthRefreshToken, string x_RunName, string x_AuthNAuthToken, bool x_UseSandbox, string x_SiteID)
        {
            LogIntoFile = x_Log;
            LogFile = x_LogFile;

            ClientID = x_ClientID;
            ClientSecret = x_ClientSecret;
            DevID = x_DevID;
            Scopes = x_Scopes;

            RunName = x_RunName;
            AuthNAuthToken = x_AuthNAuthToken;

            UseSanbox = x_UseSandbox;

            SiteID = x_SiteID;
            OAuthCode = x_OauthCode;

            if (string.IsNullOrEmpty(GetBaseUrl()))
            {
                throw new Exception("eBayUrl not initialized");
            }

            _Client = new RestClientEx(GetSigningUrl(), LogFile);

            SigningUrl = GetSigningUrl();
            SoapAPIUrl = GetSOAPUrl();

            OauthAccessTokenExpirationDate = null;


            // An OAuth code takes precedence; with no refresh token yet GetAccessToken exchanges
            // the code for the tokens.
            if (!string.IsNullOrWhiteSpace(x_OauthCode))
            {
                GetAccessToken();
            }
            else if (!string.IsNullOrWhiteSpace(x_OAuthRefreshToken))
            {
                // Restoring first loads the cached token and expiry for this environment; if that
                // expiry is still in the future, the GetAccessToken call below returns without a
                // request.
                RestoreApiAccessDetails();

                // The configured refresh token replaces any cached one, so a refresh that does run
                // uses the value from the configuration.
                RefreshToken = x_OAuthRefreshToken;

                {
                    GetAccessToken();
                }
            }

            // A successful token fetch above ends in SaveApiAccessDetails, which sets
            // RequiresSigning, so in that case the signing key is requested as well.
            if (RequiresSigning)
                GetSigningKey();
        }

        /// <summary>
        /// Replaces the tokens with TestTokens values and turns signing off; a later token fetch
        /// goes through SaveApiAccessDetails and turns RequiresSigning back on.
        /// </summary>
        public void SetupTestTokens()
        {
            this.Token = TestTokens.Token;
            this.RefreshToken = TestTokens.OAuthRefreshToken;
            RequiresSigning = false;
        }

        public Order GetOrder(string itemId, string transactionId)
        {
            return new Order();
        }

        public RefundResponseModel Refund(string orderId, string itemId, string transactionId, double refoundAmount, string refundCurrency, string refundReason, string comment)
        {
            return new RefundResponseModel();
        }

        public GetAccountResponse GetAccount(DateTime? beginDate, DateTime? endDate, string x_Currency)
        {
            return new GetAccountResponse();
        }

        #region AUTH

        /// <summary>
        /// Obtains an OAuth access token from eBay's identity endpoint. It uses the
        /// authorization_code grant when no refresh token is held and the refresh_token grant
        /// otherwise. It then stores the token, the expiry and any new refresh token, and saves
        /// them to the cache.
        /// </summary>
        private void GetAccessToken()
        {
            // Skips the request while a known expiry lies in the future; a null expiry always
            // leads to a request.
            if (OauthAccessTokenExpirationDate != null && DateTime.UtcNow < OauthAccessTokenExpirationDate.Value) return;

            string AuthTokenURL = UseSanbox ? "https://api.sandbox.ebay.com/identity/v1/oauth2/token" : "https://api.ebay.com/identity/v1/oauth2/token";

            var Request = CreateWebRequest(AuthTokenURL); 
            Request.ContentType = "application/x-www-form-urlencoded";
            Request.Method = "POST";

            // HTTP Basic credentials are ClientID and ClientSecret joined by a colon, UTF-8
            // encoded and then Base64 encoded; e.g. id:secret becomes aWQ6c2VjcmV0.
            var clientCredential = ClientID + ":" + ClientSecret;
            var clientCredentialBase64 = Convert.ToBase64String(Encoding.UTF8.GetBytes(clientCredential));
            Request.Headers.Add("Authorization", "Basic " + clientCredentialBase64); 
            // With no refresh token yet, the authorization code is exchanged together with
            // RunName; once a refresh token exists, it is used instead and the code is ignored.
            if (string.IsNullOrEmpty(RefreshToken))
            {
                // Logs the body with the code masked before the real values are written.
                Request.WebLogRequestOnly("grant_type=authorization_code&code=***code***");
                Request.WriteGrantType("authorization_code");
                Request.WriteAuthorizationCode(OAuthCode, RunName);
            }
            else
            {
                Request.WebLogRequestOnly("refresh_token=***refreshToken***");
                Request.WriteGrantType("refresh_token");
                Request.WriteRefreshtoken(RefreshToken);
            }

            string response;

            try
            {
                // Any failure of the HTTP call is rethrown as a plain Exception that carries only
                // the original message.
                Request.GetHttpResponse();
                response = Request.WebResponseDataAsStr;
            }
            catch (Exception e)
            {
                throw new Exception("Unable to get auth token: " + e.Message);
            }

            var x = JsonHelper.Deserialize(response);
            Token = x.access_token;
            // A refresh response without refresh_token leaves the current refresh token in place.
            if (x.refresh_token != null) RefreshToken = (string)x.refresh_token;
            // expires_in is in seconds; e.g. 7200 gives an expiry two hours after the current UTC
            // time.
            OauthAccessTokenExpirationDate = DateTime.UtcNow.AddSeconds(x.expires_in);
            // Saving also sets RequiresSigning to true, and it needs the expiry just set, since
            // SaveApiAccessDetails reads its Value.
            SaveApiAccessDetails();
        }

        private bool IsTokenExpired()
        {
            if (OauthAccessTokenExpirationDate == null) return true;
            return DateTime.UtcNow >= OauthAccessTokenExpirationDate.Value;
        }

        #endregion

        #region SIGNING

        /// <summary>
        /// Requests an Ed25519 signing key from key/v1/signing_key, stores the returned jwe,
        /// privateKey and publicKey, then saves them to the cache.
        /// </summary>
        private void GetSigningKey()
        {
            // The key is kept while it exists and the access token has not expired; this check is
            // tied to the token's expiry, not to any expiry of the key.
            if (JWE != null && !IsTokenExpired()) return;
            RestRequest Request = new RestRequest("key/v1/signing_key", Method.POST);
            Request.RequestFormat = DataFormat.Json;

            Console.WriteLine(JsonConvert.SerializeObject(new { key_curve = Curve.Ed25519.ToString() }));
            string body = JsonConvert.SerializeObject(new { key_curve = Curve.Ed25519.ToString() });
            Request.AddParameter("application/json", body, ParameterType.RequestBody);
            // Headers come from GetHeaders, which adds the bearer token, IAF token and content
            // digest whenever RequiresSigning is set.
            PrepareRequest(Request, body, false, _Client);

            IRestResponse response;
            try
            {
                response = _Client.Execute(Request);
                // HandleErrorResponse turns a transport error or a non-OK status into an
                // exception, and this block rewraps it with its message.
                HandleErrorResponse(response);
            }
            catch (Exception e)
            {
                throw new Exception("Unable to submit order: " + e.Message);
            }

            try
            {

                var x = JsonHelper.Deserialize(response.Content);
                var jwe = x.jwe;
                var privateKey = x.privateKey;
                var publicKey = x.publicKey;

                JWE = jwe;
                PrivateKey = privateKey;
                PublicKey = publicKey;

                SaveApiAccessDetails();
            }
            catch (Exception e)
            {
                // Any failure while reading or saving the key reports the raw response body
                // instead of the caught exception.
                throw new Exception("Incorrect response: " + response.Content);
            }
        }

        #endregion

        #region HEADERS AND REQUEST

        /// <summary>
        /// call this method first, where you have access to the request, so that you can prepare it before calling
        /// </summary>
        private void PrepareRequest(RestRequest request, object content, bool signRequest, RestClientEx x_RestClient)
        {
            // Masks any authorization code found in the resource path from the logs, on the given
            // client when one is passed and on _Client otherwise.
            List<string> MaskOutInLogsList = new List<string>();
            AddToMaskOutInLogsList(MaskOutInLogsList, request.Resource);
            (x_RestClient ?? _Client).MaskOutInLogs = MaskOutInLogsList;

            // Resets the header names and values before GetHeaders reads them.
            PrepareRequestCore(signRequest);
            // Request parameters become the dictionary that GetHeaders checks for an existing
            // Authorization entry; duplicate parameter names make ToDictionary throw.
            var headers = GetHeaders(
                request.Parameters.ToDictionary(x => x.Name, x => x.Value.ToString()),
                content,  
                request.Method,
                x_RestClient?.BaseUrl ?? _Client.BaseUrl
            );

            foreach (var item in headers)
            {
                request.AddHeader(item.Key, item.Value);
            }
        }

        /// <summary>
        /// Performs the same header preparation for a logged HttpWebRequest wrapper, taking the
        /// method from the request's verb string and the URI from the request itself.
        /// </summary>
        private void PrepareRequest(WebRequestLoggableWrapper requestWrapper, object content, bool signRequest)
        {
            PrepareRequestCore(signRequest);
            var headers = GetHeaders(
                requestWrapper.RequestParamsAsDictionary(),
                content,
                (Method)Enum.Parse(typeof(Method), requestWrapper.Request.Method, true),
                requestWrapper.Request.RequestUri
            );

            List<string> MaskOutInLogsList = new List<string>();
            AddToMaskOutInLogsList(MaskOutInLogsList, requestWrapper.Request.RequestUri.AbsoluteUri);
            requestWrapper.MaskOutInLogs = MaskOutInLogsList;

            // Every header already on the request is removed before the computed set is added.
            requestWrapper.Request.Headers.Clear();
            foreach (var item in headers)
            {
                requestWrapper.Request.Headers.Add(item.Key, item.Value);
            }
        }
        
        /// <summary>
        /// Extracts the code=... part of an entry that contains authorization, searching
        /// case-insensitively but cutting from the original string. Example: for
        /// Authorization?code=AbC&amp;state=1 it adds code=AbC. The value ends at the first &amp;
        /// after code=, or else at a newline; with neither, or with no code= after authorization,
        /// nothing is added.
        /// </summary>
        private void AddToMaskOutInLogsList(List<string> x_List, string x_Entry)
        {
            int Index1 = x_Entry.ToLower().IndexOf("authorization");
            if (Index1 >= 0)
            {
                string SubStr1 = null;
                int Index2 = x_Entry.ToLower().IndexOf("code=", Index1);
                if (Index2 >= 0)
                {
                    int Index3 = x_Entry.ToLower().IndexOf("&", Index2);
                    if (Index3 < 0)
                    {
                        Index3 = x_Entry.ToLower().IndexOf("\n", Index2);
                    }

                    if (Index3 >= 0)
                    {
                        SubStr1 = x_Entry.Substring(Index2, Index3 - Index2);
                    }
                }

                if (SubStr1 != null)
                {
                    x_List.Add(SubStr1);
                }
            }
        }

        #region METHODS SAVING APIACCESS DETAILS         

        /// <summary>
        /// Copies the current credentials into a new cache entry for this base URL, replacing any
        /// earlier entry, and switches signing on. OauthAccessTokenExpirationDate must be set,
        /// since reading its Value throws InvalidOperationException when it is null.
        /// </summary>
        private void SaveApiAccessDetails()
        {
            var apiAccess = new ApiAccess
            {
                RefreshToken = RefreshToken,
                Token = Token,
                JWE = JWE,
                PrivateKey = PrivateKey,
                PublicKey = PublicKey,
                TokenExpiration = OauthAccessTokenExpirationDate.Value
            };
            _ApiAccessCache[GetBaseUrl()] = apiAccess;
            
            RequiresSigning = true;
        }

        /// <summary>
        /// Copies the cached entry for this base URL into the fields; with no entry, every field is
        /// left unchanged.
        /// </summary>
        private void RestoreApiAccessDetails()
        {
            if (!_ApiAccessCache.Keys.Contains(GetBaseUrl())) return;

            var apiAccess = _ApiAccessCache[GetBaseUrl()];
            RefreshToken = apiAccess.RefreshToken;
            Token = apiAccess.Token;
            JWE = apiAccess.JWE;
            PrivateKey = apiAccess.PrivateKey;
            PublicKey = apiAccess.PublicKey;
            OauthAccessTokenExpirationDate = apiAccess.TokenExpiration;
        }

        /// <summary>
        /// Resets CN, ContentType, ApplicationHeader and AdditionalHeaders to their _OLD values
        /// before each header build.
        /// </summary>
        private void PrepareRequestCore(bool signRequest)
        {
            CN = CN_OLD;
            ContentType = ContentType_OLD;
            ApplicationHeader = ApplicationHeader_OLD;
            AdditionalHeaders = AdditionalHeaders_OLD;
        }

        #endregion

        /// <summary>
        /// Builds the header set for one request. It starts with fixed content-type, cache and
        /// encoding headers plus AdditionalHeaders. When RequiresSigning is set, it then adds
        /// authorization, IAF token, content digest and signature headers, and the result passes
        /// through ProcessHeaders. Dictionary.Add throws ArgumentException on a repeated key, for
        /// example an AdditionalHeaders entry named cache-control.
        /// </summary>
        public Dictionary<string, string> GetHeaders(Dictionary<string, string> headers, object content, Method method, Uri uri)
        {
            var result = new Dictionary<string, string>();
            result.Add(CN, CN_JSON_VALUE);
            result.Add(ContentType, ApplicationHeader);
            result.Add("cache-control", "no-cache");
            result.Add("accept-encoding", "gzip, deflate, br");
            if (AdditionalHeaders != null && AdditionalHeaders.Count > 0)
                foreach (var item in AdditionalHeaders)
                    result.Add(item.Key, item.Value);

            if (RequiresSigning)
            {
                // The key match is case-sensitive, so a parameter named Authorization suppresses
                // the Bearer header but one named authorization does not.
                if (!headers.Any(x => x.Key == "Authorization"))
                    result.Add(HeaderConsts.Authorization, $"Bearer {Token}");

                result.Add("X-EBAY-API-IAF-TOKEN", $"v=1,d=eBayAPI,t={Token},s=L");

                if (CN == CN_NEW)
                    result.Add("X-EBAY-API-CALL-NAME", "AddItem");

                //# compute the SHA-256 digest used in the signature-input
                result.Add(HeaderConsts.ContentDigest, $"sha-256=:{ComputeContentHash(content as string ?? JsonConvert.SerializeObject(content))}:");

                //# compute and attach sig1 headers
                result.Add(HeaderConsts.SignatureInput, SignSignature(PrivateKey, result, method, uri));
                // Content-Digest and Signature-Input are already in result when the signature is
                // built, and Signature-Input lists content-digest among the covered fields. The
                // digest hashes string content as is and other content as its JSON serialization.
                result.Add(HeaderConsts.Signature, $"sig1=:{GetSignature(result, method, uri)}:");
            }
            return ProcessHeaders(result);
        }

        /// <summary>
        /// The sandbox flag chooses the API host; the result also serves as the key for the
        /// credential cache.
        /// </summary>
        public string GetBaseUrl()
        {
            if (UseSanbox)
            {
                return "https://api.sandbox.ebay.com";
            }
            else
            {
                return "https://api.ebay.com";
            }
        }

        public string GetSigningUrl()
        {
            SigningUrl = GetBaseUrl() + "/";

            return SigningUrl;
        }

        /// <summary>
        /// Also stores the result in SoapAPIUrl, which is the API base followed by /ws/api.dll.
        /// </summary>
        public string GetSOAPUrl()
        {
            SoapAPIUrl = GetBaseUrl() + "/ws/api.dll";

            return SoapAPIUrl;
        }
        #endregion

        #region SIGNING

        private string SignSignature(string privateKey, Dictionary<string, string> headers, Method method, Uri uri)
        {
            if(privateKey == null)
                return null;

            var sigParams = $"(\"x-ebay-signature-key\" \"@method\" \"@path\" \"@authority\" \"content-digest\");created={DateTime.UtcNow.ToJsDate()}";

            //# replace ' w/ " in sig-params
            sigParams = sigParams.Replace("'", "\"");

            var sig1 = $"sig1={sigParams}";

            return sig1;
        }

        private string GetSignature(Dictionary<string, string> headers, Method method, Uri uri)
        {
            return "";
        }

        private string GetSignatureInput(Method method)
        {
            return "";
        }

        #endregion

        #region HELPERS

        /// <summary>
        /// Returns the Base64 SHA-256 of the UTF-8 bytes of content; the 32-byte digest always
        /// encodes to 44 characters ending in one =.
        /// </summary>
        private string ComputeContentHash(string content)
        {

            // Convert string to bytes
            var reqData = new UTF8Encoding().GetBytes(content);
            // sha256 hash
            using (var hasher = new SHA256Cng())
            {
                var digest = hasher.ComputeHash(reqData);

                // base64 encode
                return Convert.ToBase64String(digest);
            }
        }
                
        /// <summary>
        /// Checks a REST response in this order. Transport exceptions are rethrown as they are, and
        /// an empty body throws its status description even on 200. A body that is not JSON throws
        /// eBayException unless the status is 200. A JSON body with status 200 passes.
        /// </summary>
        private void HandleErrorResponse(IRestResponse x_Response)
        {
            if (x_Response.ErrorException != null)
            {
                throw x_Response.ErrorException;
            }

            string Content = x_Response?.Content;
            if (string.IsNullOrWhiteSpace(Content))
            {
                throw new Exception(x_Response.StatusDescription);
            }

            dynamic DynObj = null;
            try
            {
                DynObj = JsonConvert.DeserializeObject(Content);
            }
            catch
            {
                if (x_Response.StatusCode != HttpStatusCode.OK)
                {
                    throw new eBayException(Content, x_Response.StatusCode);
                }
            }
            if (DynObj == null)
            {
                return;
            }
            // For a non-OK JSON body, the error text comes from message or Message. With neither,
            // a 503 becomes ServerUnavailableException and any other status becomes an
            // eBayException carrying the whole body.
            if (x_Response.StatusCode != HttpStatusCode.OK)
            {
                string ErrorMessage = DynObj.message;
                if (ErrorMessage == null)
                {
                    ErrorMessage = DynObj.Message;
                }
                if (ErrorMessage == null && x_Response.StatusCode != HttpStatusCode.ServiceUnavailable) //503
                {
                    throw new eBayException(Content, x_Response.StatusCode);
                }
                if (ErrorMessage == null)
                {
                    //(HTTP 503 Service Unavailable) error when the service is experiencing a temporary outage. Wait a few minutes and then retry your call.
                    throw new ServerUnavailableException();
                }
                else
                {
                    throw new eBayException(ErrorMessage, x_Response.StatusCode);
                }
            }
        }

        /// <summary>
        /// Serializes with the object's runtime type into a Utf8StringWriter, so the XML
        /// declaration states utf-8.
        /// </summary>
        private string ToXML(object param)
        {
            using (var writer = new Utf8StringWriter())
            {
                new System.Xml.Serialization.XmlSerializer(param.GetType()).Serialize(writer, param);
                return writer.ToString();
            }
        }
        #endregion

        /// <summary>
        /// Creates the logged web request with this client's file-logging settings.
        /// </summary>
        private WebRequestLoggableWrapper CreateWebRequest(string url)
        {
            var Request = WebRequestLoggableWrapper.Create(url);
            Request.LogIntoFile = LogIntoFile;
            Request.LogFile = LogFile;
            return Request;
        }
    }
}
