using System;

namespace ElviZa.Connectors.Shipping.DHL.Client
{
    /// <summary>
    /// Represents the settings of the DHL REST connection and the OAuth tokens it holds.
    /// </summary>
    public class Configuration
    {
        /// <summary>
        /// Gets or sets the host of the OAuth endpoints.
        /// </summary>
        public string OAuthHost { get; set; }

        /// <summary>
        /// Gets or sets the URL DHL redirects to with the authorization code.
        /// </summary>
        public string OAuthCallbackUrl { get; set; }

        /// <summary>
        /// Gets or sets the consumer key (client id) of the application.
        /// </summary>
        public string ConsumerKey { get; set; }

        /// <summary>
        /// Gets or sets the consumer secret (client secret) of the application.
        /// </summary>
        public string ConsumerSecret { get; set; }

        public string DhlConsumerKey()
        {
            return ConsumerKey;
        }

        public string DhlConsumerSecret()
        {
            return ConsumerSecret;
        }

        public string AccessToken { get; set; }

        public string RefreshToken { get; set; }

        public DateTime TokenExpiration { get; set; }

        /// <summary>
        /// A configuration of the shipping API; OAuthCredentialsPath names the file the OAuth credentials are read from.
        /// </summary>
        public Configuration(string OAuthCredentialsPath = "")
        {
            this.OAuthCredentialsPath = OAuthCredentialsPath;
        }

        public string OAuthCredentialsPath { get; set; }

        public string OAuth2Token { get; set; }

        public string Sept2020User { get; set; }

        public string Sept2020Signature { get; set; }

        public bool DebugMode { get; set; }

        public string LogFilePath { get; set; }
    }
}
