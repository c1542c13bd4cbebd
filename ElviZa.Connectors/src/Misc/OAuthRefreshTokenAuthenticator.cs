/*
 * Adds an Authorization header to each outgoing RestSharp request, using OAuth credentials that
 * are either handed in directly or read from a configuration object. Authenticate prefers the
 * directly supplied credentials over the configuration's. When they hold a refresh token and
 * report an expired access token, it calls RefreshToken, which posts a refresh_token grant to the
 * token URL and writes the new tokens back into that same credentials object. A successful refresh
 * also persists the configuration when one is set, and each refresh reports its outcome through
 * the optional status publisher. Authenticate then sends the access token under the stored token
 * type, or a Basic header when no access token exists and fallback is on; with neither, the
 * request goes out without this header.
 */
using System.Net.Http;
using ElviZa.Connectors.Core;
using ElviZa.Connectors.Core.Swagger;
using Newtonsoft.Json;
using RestSharp.Authenticators;
using RestSharp;
using Utils.Sys;

namespace ElviZa.Connectors.Misc
{
    /// <summary>
    /// Authenticates REST requests with an OAuth token obtained from a refresh token, and publishes
    /// status through Sph.
    /// </summary>
    public class OAuthRefreshTokenAuthenticator : IAuthenticator
    {
        private string _ClientID;
        private string _ClientSecret;
        private string _Url;
        /// <summary>
        /// Set only by the configuration constructor. The other constructor leaves it null and
        /// supplies the client ID, secret and credentials directly.
        /// </summary>
        private ConfigurationBase _Config;
        /// <summary>
        /// Null until a refresh stores the server's token_type, which may itself be absent;
        /// Authenticate uses Bearer whenever it is null or empty.
        /// </summary>
        private string _TokenType;
        private OAuthCredentials _Credentials;
        private StatusPublisherHelper _Sph;
        private bool _FallbackToBasicAuth;



        #region Public Props
        public string TokenType
        {
            get
            {
                return _TokenType;
            }
            set
            {
                _TokenType = value;
            }
        }

        public OAuthCredentials Credentials
        {
            get { return _Credentials; }
            set { _Credentials = value; }
        }


        public StatusPublisherHelper Sph
        {
            get { return _Sph; }
            set { _Sph = value; }
        }

        /// <summary>
        /// Stored for Authenticate, which may fall back to basic authentication.
        /// </summary>
        public bool FallbackToBasicAuth
        {
            get { return _FallbackToBasicAuth; }
            set { _FallbackToBasicAuth = value;}
        }
        #endregion Public Props

        #region Constructors
        /// <summary>
        /// Initializes the OAuthRefreshTokenAuthenticator Constructor
        /// </summary>
        public OAuthRefreshTokenAuthenticator(string x_Url, string x_ClientID, string x_ClientSecret, OAuthCredentials credentials, bool fallbackToBasicAuth, StatusPublisherHelper sph)
        {

            _Url = x_Url;

            _ClientID = x_ClientID;
            _ClientSecret = x_ClientSecret;
            _Credentials = credentials;
            _Sph = sph;
            _FallbackToBasicAuth = fallbackToBasicAuth;

        }

        /// <summary>
        /// Initializes the OAuthRefreshTokenAuthenticator Constructor
        /// </summary>
        public OAuthRefreshTokenAuthenticator(string x_Url, ConfigurationBase swaggerConfig, bool fallbackToBasicAuth, StatusPublisherHelper sph)
        {
            _Url = x_Url;
            _Config = swaggerConfig;
            _Sph = sph;
            _FallbackToBasicAuth = fallbackToBasicAuth;

        }

        #endregion Constructors

        #region Public Methods
        public void Authenticate(IRestClient client, IRestRequest request)
        {
            // Directly supplied credentials win over the configuration's; when both are missing,
            // credentials is null and only the Basic fallback can apply.
            var credentials = _Credentials ?? _Config?.Credentials;

            // Without a refresh token no refresh is tried, so an expired access token is still
            // sent as it is.
            if (credentials != null && !string.IsNullOrEmpty(credentials.RefreshToken) && credentials.IsAccessTokenExpired())
                RefreshToken();

            if (!string.IsNullOrEmpty(credentials?.AccessToken))
            {
                request.AddOrUpdateParameter("Authorization", $"{(string.IsNullOrEmpty(_TokenType) ? "Bearer" : _TokenType)} {credentials.AccessToken}", ParameterType.HttpHeader);
            }
            else if (_FallbackToBasicAuth)
            {
                // Client ID and secret come from the fields, else from the configuration, and are
                // joined by a colon and Base64-encoded: "a" and "b" give "a:b" and the header
                // Basic YTpi.
                var basic = System.Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes($"{_ClientID ?? _Config?.ClientID}:{_ClientSecret ?? _Config?.ClientSecret}"));
                request.AddOrUpdateParameter("Authorization", "Basic " + basic, ParameterType.HttpHeader);
            }
        }
        #endregion Public Methods

        #region Private Methods
        /// <summary>
        /// Get a new OAuth token using the refresh token, client ID & client secret
        /// </summary>
        private void RefreshToken()
        {
            var credentials = _Credentials ?? _Config?.Credentials;

            // Refresh token grant; the new tokens replace the old ones in the credentials.
            var tokenClient = new RestClient(_Url);
            var tokenRequest = new RestRequest(Method.POST);
            tokenRequest.AddParameter("grant_type", "refresh_token");
            // RefreshToken is only called from Authenticate after its null check on credentials,
            // so credentials is set here.
            tokenRequest.AddParameter("refresh_token", credentials.RefreshToken);
            tokenRequest.AddParameter("client_id", _ClientID ?? _Config?.ClientID);
            tokenRequest.AddParameter("client_secret", _ClientSecret ?? _Config?.ClientSecret);

            var response = tokenClient.Execute(tokenRequest);
            // A failed refresh changes nothing, so Authenticate goes on to send the old access
            // token if one is stored.
            if (!response.IsSuccessful)
            {
                LogMessage($"OAuth token refresh at {_Url} failed: {(int)response.StatusCode} {response.ErrorMessage ?? response.Content}", StatusPublisherResult.AlnonoError);
                return;
            }

            var token = Newtonsoft.Json.Linq.JObject.Parse(response.Content);
            credentials.AccessToken = (string)token["access_token"];
            // An expires_in of 3600 sets the expiry one hour from now; a missing value sets it to
            // now.
            credentials.AccessTokenExpiresAt = System.DateTime.Now.AddSeconds((int?)token["expires_in"] ?? 0);
            // The refresh token and its expiry are replaced only when the server returns them;
            // otherwise the old refresh token stays for the next refresh.
            if (token["refresh_token"] != null)
            {
                credentials.RefreshToken = (string)token["refresh_token"];
                if (token["refresh_expires_in"] != null)
                    credentials.RefreshTokenExpiresAt = System.DateTime.Now.AddSeconds((int)token["refresh_expires_in"]);
            }
            _TokenType = (string)token["token_type"];
            // Persists the updated credentials only when the configuration constructor was used;
            // directly supplied credentials change in memory alone.
            _Config?.SaveOAuthCredentials();
            LogMessage("OAuth token refreshed", StatusPublisherResult.Positive);
        }

        private void LogMessage(string message, StatusPublisherResult result)
        {
            // Does nothing when no status publisher was given.
            _Sph?.UpdateStatus(message, result);
        }
        #endregion Private Methods
    }
}
