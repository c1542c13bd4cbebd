/*
 * Attaches an OAuth2 access token to every RestSharp request passed to Authenticate, obtaining it
 * with the client credentials grant. The token, its type and its expiry time are cached in the
 * instance. Authenticate calls RefreshToken only when no token is held or the expiry time has
 * passed, then writes the header from the cached values.
 */
using System;
using System.Net.Http;
using RestSharp;
using RestSharp.Authenticators;

namespace ElviZa.Connectors.Misc
{
    public class OAuth2ClientCredentialsHeaderAuthenticator : IAuthenticator
    {
        #region Private Members

        private string _ClientID;
        private string _ClientSecret;
        private string _Url;

        /// <summary>
        /// Set only by RefreshToken and empty until the first Authenticate call.
        /// </summary>
        private string _Token;
        private string _TokenType;
        private DateTime _TokenExpirationDate;

        #endregion
        #region Constructors

        public OAuth2ClientCredentialsHeaderAuthenticator(string x_Url, string x_ClientID, string x_ClientSecret)
        {
            _Url = x_Url;
            _ClientID = x_ClientID;
            _ClientSecret = x_ClientSecret;
        }
        #endregion


        #region Public Methods
        public void Authenticate(IRestClient client, IRestRequest request)
        {
            // A token is fetched on first use and again one minute before it expires.
            if (string.IsNullOrEmpty(_Token) || DateTime.Now >= _TokenExpirationDate)
                RefreshToken();

            // AddOrUpdate replaces any Authorization header already on the request, so
            // authenticating the same request twice leaves a single header.
            request.AddOrUpdateParameter("Authorization", $"{_TokenType} {_Token}", ParameterType.HttpHeader);
        }
        #endregion


        #region Private Methods


        private void RefreshToken()
        {
            // Client credentials grant; the client id and secret travel in the Basic header.
            var tokenClient = new RestClient(_Url);
            var tokenRequest = new RestRequest(Method.POST);
            // The Basic value is Base64 of the UTF-8 bytes of "id:secret".
            var basic = Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes($"{_ClientID}:{_ClientSecret}"));
            tokenRequest.AddHeader("Authorization", "Basic " + basic);
            tokenRequest.AddParameter("grant_type", "client_credentials");

            var response = tokenClient.Execute(tokenRequest);
            // A failure throws before any cached value changes, so the next Authenticate call
            // tries again.
            if (!response.IsSuccessful)
                throw new HttpRequestException($"Token request to {_Url} failed: {(int)response.StatusCode} {response.ErrorMessage ?? response.Content}");

            var token = Newtonsoft.Json.Linq.JObject.Parse(response.Content);
            _Token = (string)token["access_token"];
            _TokenType = (string)token["token_type"] ?? "Bearer";
            var expiresIn = (int?)token["expires_in"] ?? 0;
            // For example, expires_in 3600 keeps the token for 3540 seconds. A missing expires_in
            // gives 0 and an expiry 60 seconds in the past, so every call requests a new token.
            _TokenExpirationDate = DateTime.Now.AddSeconds(expiresIn - 60);
        }
        #endregion
    }
}
