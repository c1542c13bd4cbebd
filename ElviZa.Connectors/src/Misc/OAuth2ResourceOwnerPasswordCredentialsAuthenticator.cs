/*
 * Attaches an OAuth2 bearer token to RestSharp requests, obtaining it with the resource owner
 * password credentials grant. Authenticate asks TokenExpired whether the cached token can still be
 * used, calls GetToken when it cannot, and then sets the Authorization header. The access token
 * and its expiry time are the only fields that change after construction.
 */
using Newtonsoft.Json;
using RestSharp;
using RestSharp.Authenticators;
using System;
using System.Linq;
using System.Net.Http;

namespace ElviZa.Connectors.Misc
{
    public class OAuth2ResourceOwnerPasswordCredentialsAuthenticator : IAuthenticator
    {
        #region Private Members

        private readonly string _clientId;
        private readonly string _clientSecret;
        private readonly string _username;
        private readonly string _password;
        private readonly string _tokenUrl;

        private string _accessToken;
        private DateTime _tokenExpiration;

        #endregion

        #region Constructors

        /// <summary>
        /// The parameters go into the readonly fields as given.
        /// </summary>
        public OAuth2ResourceOwnerPasswordCredentialsAuthenticator(string tokenUrl, string clientId, string clientSecret, string username, string password) 
        {
            _tokenUrl = tokenUrl;
            _clientId = clientId;
            _clientSecret = clientSecret;
            _username = username;
            _password = password;
        }
        #endregion


        #region Public Methods
        public void Authenticate(IRestClient client, IRestRequest request)
        {
            if (TokenExpired())
                GetToken();

            // The prefix is always Bearer, and the token_type from the response is not read here.
            // AddOrUpdate keeps a single Authorization header on the request.
            request.AddOrUpdateParameter("Authorization", "Bearer " + _accessToken, ParameterType.HttpHeader);
        }
        #endregion


        #region Private Methods


        private void GetToken()
        {
            // Resource owner password credentials grant, all values as form fields.
            var tokenClient = new RestClient(_tokenUrl);
            var tokenRequest = new RestRequest(Method.POST);
            tokenRequest.AddParameter("grant_type", "password");
            tokenRequest.AddParameter("username", _username);
            tokenRequest.AddParameter("password", _password);
            tokenRequest.AddParameter("client_id", _clientId);
            tokenRequest.AddParameter("client_secret", _clientSecret);

            var response = tokenClient.Execute(tokenRequest);
            // A failed token request throws before the cached token and expiry are touched, so
            // they stay as they were.
            if (!response.IsSuccessful)
                throw new HttpRequestException($"Token request to {_tokenUrl} failed: {(int)response.StatusCode} {response.ErrorMessage ?? response.Content}");

            var token = JsonConvert.DeserializeObject<TokenResponse>(response.Content);
            _accessToken = token.access_token;
            // TryParse leaves expiresIn at 0 for a missing or non-numeric value, which sets the
            // expiry to now. TokenExpired then reports expired on the next call, so each request
            // fetches a new token.
            int.TryParse(token.expires_in, out var expiresIn);
            // For example, "3600" sets the expiry an hour ahead, and TokenExpired starts
            // refreshing after 59 minutes.
            _tokenExpiration = DateTime.Now.AddSeconds(expiresIn);
        }

        private bool TokenExpired()
        {

            // A token counts as expired one minute early, so it is not sent just as it runs out.
            return string.IsNullOrEmpty(_accessToken) || DateTime.Now >= _tokenExpiration.AddMinutes(-1);
        }
        #endregion

        // Class to represent the JSON response from the authentication server.
        private class TokenResponse
        {
            /// <summary>
            /// The property names match the JSON field names, so Json.NET maps them without
            /// attributes.
            /// </summary>
            public string access_token { get; set; }
            public string token_type { get; set; }
            /// <summary>
            /// Kept as a string and parsed in GetToken.
            /// </summary>
            public string expires_in { get; set; }
        }
    }



}
