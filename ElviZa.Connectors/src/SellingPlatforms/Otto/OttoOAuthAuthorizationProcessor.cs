/*
 * Runs the OAuth authorization-code flow for the marketplace and stores the resulting tokens.
 * GetOAuthLoginUrl builds the login address the user opens. The code that comes back goes to
 * Authorize or GetTokenByAuthCode. Both exchange it through RequestAccessTokenWithAuthCode, which
 * posts the standard grant form. That method passes the reply through CheckResponse and parses the
 * first ConnectorResponse entry as an OttoTokenResponse. UpdateTokenFromResponse then copies the
 * tokens into the processor and the shared Configuration's AccessData. Each HTTP helper builds its
 * own RestClient. Failures are logged and come back as null or false, so callers must check
 * results rather than catch.
 */
using ElviZa.Connectors.SellingPlatforms.Otto.Client;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using RestSharp.Authenticators;
using ElviZa.Connectors.Core;

namespace ElviZa.Connectors.SellingPlatforms.Otto
{
    public class OttoOAuthAuthorizationProcessor : OAuthAuthorizationProcessorBase
    {
        /// <summary>
        /// The connector's own Configuration object; every token written here is visible to the
        /// connector and its client.
        /// </summary>
        private readonly Configuration _config;

        public OttoOAuthAuthorizationProcessor(Configuration config)
        {
            _config = config;
        }

        /// <summary>
        /// The auth code is used once here; a false result means the exchange or the token update
        /// failed, and the reason has already been logged.
        /// </summary>
        public override bool Authorize(string authCode)
        {
            // Complete the authorization if we have an auth code
            var completeResponse = CompleteServicePartnerFlow(authCode);
            if (!completeResponse)
            {
                new OttoLogger(_config).LogError("[OttoOAuthAuthorizationProcessor::Authorize] CompleteServicePartnerFlow failed. response = " + completeResponse);

                return false;
            }

            return true;
        }

        /// <summary>
        /// Reads AppId from AccessData; a missing key is not handled here.
        /// </summary>
        public string GetAppInstallationLink()
        {
            var appId = _config.AccessData["AppId"];
            return $"https://sso.otto.market/switch-apps/app-installations/install?app-id={appId}";
        }

        /// <summary>
        /// ClientId is read from AccessData here, while the token exchange uses
        /// Configuration.ClientId.
        /// </summary>
        public override string GetOAuthLoginUrl()
        {
            const string OTTO_LOGIN_URL = "https://sso.otto.market/auth/oauth/v2/authorize";

            var clientId = _config.AccessData["ClientId"];
            // OAuth requires this value to match the redirect_uri that
            // RequestAccessTokenWithAuthCode sends, and both read ApplicationRedirectUrl.
            var redirectUrl = _config.ApplicationRedirectUrl;
            // The "N" format gives 32 hex digits without hyphens, and the first 8 become the state
            // value.
            var state = Guid.NewGuid().ToString("N").Substring(0, 8);

            var parameters = new Dictionary<string, string>()
            {
                { "response_type", "code" },
                { "client_id", clientId },
                { "redirect_uri", redirectUrl },
                { "state", state },
            };

            var query = string.Join("&", parameters.Select(x => $"{x.Key}={(x.Value)}"));

            var uri = new UriBuilder(OTTO_LOGIN_URL)
            {
                Query = query
            }.Uri;

            return uri.ToString();
        }

        /// <summary>
        /// True only for a successful status code. Any exception is logged and gives false, because
        /// LogError does not rethrow.
        /// </summary>
        public bool IsAppInstalled()
        {
            try
            {
                var client = new RestClient(_config.OAuthUrl)
                {
                    Authenticator = new NtlmAuthenticator()
                };

                var request = new RestRequest($"/apps/{_config.AccessData["AppId"]}/installations", Method.GET);
                request.AddHeader("Authorization", $"Bearer {_config.AccessToken}");

                var response = client.Execute(request);

                return response.IsSuccessful;
            }
            catch (Exception ex)
            {
                new OttoLogger(_config).LogError(ex);
                return false;
            }
        }

        /// <summary>
        /// A null exchange result makes the property access throw, and the catch turns that into
        /// false.
        /// </summary>
        private bool CompleteServicePartnerFlow(string authCode)
        {
            try
            {
                // Step 1: Request access token with authorization code

                var accessToken = RequestAccessTokenWithAuthCode(authCode);

                // Update configuration with new tokens
                _config.AccessToken = accessToken.AccessToken;
                // The configuration token is set first, then the processor's copy, then
                // UpdateTokenFromResponse also writes AccessData.
                _accessToken = _config.AccessToken;

                UpdateTokenFromResponse(accessToken);

                return true;
            }
            catch (Exception ex)
            {
                new OttoLogger(_config).LogError($"Failed to complete service partner flow: {ex.Message}");

                return false;
            }
        }

        /// <summary>
        /// Posts the app id and client credentials as JSON. The result is the token from the first
        /// ConnectorResponse entry, or null when the call fails or the body parses to nothing.
        /// </summary>
        private string GetDeveloperToken()
        {
            try
            {
                var client = new RestClient(_config.OAuthUrl)
                {
                    Authenticator = new NtlmAuthenticator()
                };

                var request = new RestRequest($"{client.BaseUrl}/auth/developer-token", Method.POST);
                request.AddHeader("Content-Type", "application/json;charset=utf-8");

                // Add credentials
                var body = new
                {
                    app_id = _config.AccessData["AppId"],
                    client_id = _config.ClientId,
                    client_secret = _config.ClientSecret
                };

                request.AddJsonBody(body);

                var response = client.Execute(request);

                var resCheck = CheckResponse(response);
                if (resCheck.response == null)
                    return null;

                var connectorResponse = new ConnectorResponse(resCheck.response.Content, OttoURLs.ITEM_RESOURCE);
                var responseResult = JsonConvert.DeserializeObject<OttoTokenResponse>(connectorResponse.responses[0].responseMessage);

                if (responseResult!= null)
                    return responseResult.AccessToken;
                    
                return null;
            }
            catch (Exception ex)
            {
                new OttoLogger(_config).LogError(ex);

                return null;
            }
        }

        /// <summary>
        /// The developer token goes in a request header, not the body; a failed call or an
        /// exception gives null.
        /// </summary>
        private string GetInstallationAccessToken(string installationId, string developerToken)
        {
            try
            {
                var client = new RestClient(_config.OAuthUrl)
                {
                    Authenticator = new NtlmAuthenticator()
                };

                var request = new RestRequest(
                    $"{client.BaseUrl}/auth/issue-installation-token/{installationId}",
                    Method.POST);

                request.AddHeader("Developer-Token", developerToken);
                request.AddHeader("Content-Type", "application/json;charset=utf-8");

                var response = client.Execute(request);

                var resCheck = CheckResponse(response);
                if (resCheck.response == null)
                    return null;

                var connectorResponse = new ConnectorResponse(resCheck.response.Content, OttoURLs.ITEM_RESOURCE);
                var responseResult = JsonConvert.DeserializeObject<OttoTokenResponse>(connectorResponse.responses[0].responseMessage);

                if (responseResult != null)
                    return responseResult.AccessToken;

                return null;
            }
            catch (Exception ex)
            {
                new OttoLogger(_config).LogError(ex);

                return null;
            }
        }

        public string TokenUrl => "";

        /// <summary>
        /// Sends no request and ignores its arguments. It returns the token already in the
        /// configuration, with ExpiresIn and RefreshToken left null.
        /// </summary>
        private OttoTokenResponse RequestAccessToken(string clientId, string clientSecret, string tokenUrl)
        {
            return new OttoTokenResponse
            {
                AccessToken = _config.AccessToken
            };
        }

        public bool RefreshAccessToken()
        {
            try
            {
                if (string.IsNullOrEmpty(_config.OAuthUrl))
                    _config.OAuthUrl = TokenUrl;

                var tokenResponse = RequestAccessToken(_config.ClientId, _config.ClientSecret, _config.OAuthUrl);

                if (tokenResponse != null && !string.IsNullOrEmpty(tokenResponse.AccessToken))
                {
                    _config.AccessData["AccessToken"] = tokenResponse.AccessToken;
                    // ConvertExpiresInToDate needs a whole-number ExpiresIn. A null or non-numeric
                    // value throws, and the catch then returns false after the AccessToken entry
                    // is already written.
                    _config.AccessData["ExpireAt"] = ConvertExpiresInToDate(tokenResponse.ExpiresIn).ToString("dd.MM.yyyy HH:mm:ss");
                    _config.AccessData["RefreshToken"] = tokenResponse.RefreshToken;

                    _config.AccessToken = tokenResponse.AccessToken;

                    return true;
                }
            }
            catch (Exception e)
            {
                System.Diagnostics.Trace.WriteLine("Error in RefreshAccessToken: " + e);
            }

            return false;
        }

        /// <summary>
        /// Success needs a non-null access token from the exchange. The token is then written to
        /// the configuration, AccessData and the processor before the full response is applied.
        /// </summary>
        public bool GetTokenByAuthCode(string authCode)
        {
            try
            {
                var accessInfo = RequestAccessTokenWithAuthCode(authCode);
                var accessToken = accessInfo?.AccessToken;
                
                if (accessToken != null)
                {
                    _config.AccessToken = accessToken;
                    _config.AccessData["AccessToken"] = accessToken;
                    _accessToken = accessToken;

                    // The code is single-use: the token it gave is kept as Authorize keeps its own.
                    UpdateTokenFromResponse(accessInfo);
                    return true;
                }
            }
            catch (Exception e)
            {
                // Log records the exception text as a warning and the transport URL as an error.
                Log(_config.TransportUrl, "Exception:" + e);
            }

            return false;
        }

        /// <summary>
        /// Seconds counted from the current UTC time, so "3600" gives one hour from now. A null
        /// value throws ArgumentNullException and text that is not a number throws FormatException.
        /// </summary>
        private DateTime ConvertExpiresInToDate(string x_SecondsFromNow)
        {
            DateTime tokenExpirationDateTime = DateTime.UtcNow.AddSeconds((double)int.Parse(x_SecondsFromNow));
            return tokenExpirationDateTime;
        }

        private OttoTokenResponse RequestAccessTokenWithAuthCode(string authCode)
        {
            const string OTTO_TOKEN_URL = "https://sso.otto.market/auth/oauth/v2/token";

            var client = new RestClient(_config.OAuthUrl)
            {
                Authenticator = new NtlmAuthenticator()
            };

            Trace.WriteLine("Completing OAuth flow for Otto");

            // A standard authorization_code grant. AlwaysMultipartFormData makes RestSharp send
            // the parameters as multipart form data.
            var request = new RestRequest(OTTO_TOKEN_URL, Method.POST);
            request.AddHeader("Content-Type", "application/x-www-form-urlencoded");

            request.AlwaysMultipartFormData = true;

            request.AddParameter("grant_type", "authorization_code");
            request.AddParameter("client_id", _config.ClientId);
            request.AddParameter("client_secret", _config.ClientSecret);
            request.AddParameter("redirect_uri", _config.ApplicationRedirectUrl);
            request.AddParameter("code", authCode);

            var response = client.Execute(request);

            var resCheck = CheckResponse(response);

            // A failed call has already been logged by CheckResponse and gives null; callers must
            // handle that.
            if (resCheck.response == null)
                return null;

            var connectorResponse = new ConnectorResponse(resCheck.response.Content, OttoURLs.ITEM_RESOURCE);
            var responseResult = JsonConvert.DeserializeObject<OttoTokenResponse>(connectorResponse.responses[0].responseMessage);

            return responseResult;
        }

        /// <summary>
        /// Gives null when the call fails or the body is null. A successful empty array throws when
        /// its first element is read.
        /// </summary>
        private string GetInstallationId(string accessToken)
        {
            const string BASE_API_URL = "https://api.otto.market/v4";

            const string INSTALLATIONS_ENDPOINT = "/apps/@me/installations";

            var client = new RestClient(BASE_API_URL)
            {
                Authenticator = new NtlmAuthenticator()
            };

            var request = new RestRequest(INSTALLATIONS_ENDPOINT, Method.GET);
            request.AddHeader("Authorization", $"Bearer {accessToken}");

            var response = client.Execute(request);

            if (!response.IsSuccessful)
                return null;

            var result = JsonConvert.DeserializeObject<List<dynamic>>(response.Content);
            return result?[0]?.id;
        }

        /// <summary>
        /// Takes over the tokens of a token response into the processor and the access data.
        /// </summary>
        private void UpdateTokenFromResponse(OttoTokenResponse x_Token)
        {
            // Null is ignored. A token object is applied in full for the access token, even when
            // that token is null.
            if (x_Token == null)
                return;

            AccessToken = x_Token.AccessToken;
            RefreshToken = x_Token.RefreshToken;
            _config.AccessData["AccessToken"] = x_Token.AccessToken;
            // The refresh token and expiry are replaced only when present, so earlier values
            // remain otherwise.
            if (!string.IsNullOrEmpty(x_Token.RefreshToken))
                _config.AccessData["RefreshToken"] = x_Token.RefreshToken;
            if (!string.IsNullOrEmpty(x_Token.ExpiresIn))
                _config.AccessData["ExpireAt"] = ConvertExpiresInToDate(x_Token.ExpiresIn).ToString("dd.MM.yyyy HH:mm:ss");
        }

        /// <summary>
        /// Gives the response back when the call succeeded; otherwise logs the failure and gives a
        /// null response with the error text.
        /// </summary>
        private (IRestResponse response, string error) CheckResponse(IRestResponse x_Response)
        {
            if (x_Response == null)
                return (null, "No response");

            if (x_Response.IsSuccessful)
                return (x_Response, null);

            // A transport exception's message wins. Otherwise the text is built from the status,
            // for example "401 Unauthorized: " followed by the body.
            var error = x_Response.ErrorException?.Message ?? $"{(int)x_Response.StatusCode} {x_Response.StatusDescription}: {x_Response.Content}";
            new OttoLogger(_config).LogError($"Request to {x_Response.ResponseUri} failed: {error}");
            return (null, error);
        }

        /// <summary>
        /// With a caption this writes two entries, a warning with caption and URL and then an error
        /// holding just the URL.
        /// </summary>
        public override void Log(string url, string caption = "")
        {
            if (!string.IsNullOrEmpty(caption))
                new OttoLogger(_config).LogWarning($"{caption}: {url}");

            new OttoLogger(_config).LogError($"{url}");
        }
    }
}
