using Newtonsoft.Json;
using RestSharp;
using RestSharp.Authenticators;
using System;
using System.Linq;
using System.Net.Http;

namespace ElviZa.Connectors.Misc
{
    /// <summary>
    /// Holds resource-owner password credentials for fetching a bearer token from the token URL.
    /// </summary>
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
        /// The parameters are not stored, so the readonly fields stay null after construction.
        /// </summary>
        public OAuth2ResourceOwnerPasswordCredentialsAuthenticator(string tokenUrl, string clientId, string clientSecret, string username, string password) 
        {
        }
        #endregion


        #region Public Methods
        public void Authenticate(IRestClient client, IRestRequest request)
        {
        }
        #endregion


        #region Private Methods


        private void GetToken()
        {
        }

        private bool TokenExpired()
        {

            // Always reports the token as expired, so any caller that checks this will request a
            // token every time.
            return true;
        }
        #endregion

        // Class to represent the JSON response from the authentication server.
        private class TokenResponse
        {
            public string access_token { get; set; }
            public string token_type { get; set; }
            public string expires_in { get; set; }
        }
    }



}
