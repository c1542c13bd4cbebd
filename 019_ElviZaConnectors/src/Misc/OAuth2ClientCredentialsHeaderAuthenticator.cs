using System;
using System.Net.Http;
using RestSharp;
using RestSharp.Authenticators;

namespace ElviZa.Connectors.Misc
{
    /// <summary>
    /// Meant to obtain a client-credentials token and attach it as a request header. The token
    /// fields start empty until RefreshToken runs.
    /// </summary>
    public class OAuth2ClientCredentialsHeaderAuthenticator : IAuthenticator
    {
        #region Private Members

        private string _ClientID;
        private string _ClientSecret;
        private string _Url;

        private string _Token;
        private string _TokenType;
        /// <summary>
        /// Left at DateTime.MinValue until a token is fetched, so any expiry comparison treats it
        /// as already expired.
        /// </summary>
        private DateTime _TokenExpirationDate;

        #endregion
        #region Constructors

        public OAuth2ClientCredentialsHeaderAuthenticator(string x_Url, string x_ClientID, string x_ClientSecret)
        {
          
        }
        #endregion


        #region Public Methods
        public void Authenticate(IRestClient client, IRestRequest request)
        {
            
        }
        #endregion


        #region Private Methods


        private void RefreshToken()
        {
           
            
        }
        #endregion
    }
}
