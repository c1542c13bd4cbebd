/*
 * Runs the OAuth authorization-code flow against the configured DHL OAuth host. GetOAuthLoginUrl
 * builds the link the user opens, and the redirect from that link brings back a code. Authorize
 * then trades that code for tokens and writes the access token, refresh token and expiry time into
 * the shared Configuration.
 */
using System;
using ElviZa.Connectors.Core;
using ElviZa.Connectors.Shipping.DHL.Client;
using ElviZa.Connectors.Shipping.DHL.Model;

namespace ElviZa.Connectors.Shipping.DHL
{
    public class OAuthAuthorizationProcessor : OAuthAuthorizationProcessorBase
    {
        /// <summary>
        /// Authorize writes the tokens into this caller-supplied object rather than returning them.
        /// </summary>
        Configuration _Config;

        public OAuthAuthorizationProcessor(Configuration configuration)
        {
            _Config = configuration;
        }

        public override string GetOAuthLoginUrl()
        {
            RestSharp.RestRequest request = new RestSharp.RestRequest("oauth/authorize", RestSharp.Method.GET);

            request.AddQueryParameter("redirect_uri", _Config.OAuthCallbackUrl);
            request.AddQueryParameter("response_type", "code");
            request.AddQueryParameter("scope", "all");
            request.AddQueryParameter("client_id", _Config.DhlConsumerKey());
            return new ElviZa.Connectors.Shipping.DHL.Client.ApiClient(_Config.OAuthHost).BuildUri(request).ToString();
        }

        /// <summary>
        /// redirect_uri must match the one GetOAuthLoginUrl sent. The secret and the code go as
        /// query parameters on a GET.
        /// </summary>
        public override bool Authorize(string x_AuthCode)
        {
            RestSharp.RestRequest request = new RestSharp.RestRequest("oauth/access_token", RestSharp.Method.GET);

            request.AddQueryParameter("redirect_uri", _Config.OAuthCallbackUrl);
            request.AddQueryParameter("grant_type", "authorization_code");
            request.AddQueryParameter("client_id", _Config.DhlConsumerKey());
            request.AddQueryParameter("client_secret", _Config.DhlConsumerSecret());
            request.AddQueryParameter("code", x_AuthCode);
            request.AddHeader("Accept", "application/json");

            var response = new ElviZa.Connectors.Shipping.DHL.Client.ApiClient(_Config.OAuthHost).RestClient.Execute(request);

            // Only the body's HasValue check decides success; the status code is never read, so a
            // non-empty error body still goes to FromJson.
            if(response.Content.HasValue())
            {
                OAuth20Token _Token = OAuth20Token.FromJson(response.Content);

                _Config.AccessToken = _Token.AccessToken;
                _Config.RefreshToken = _Token.RefreshToken;

                // For example, an ExpiresIn of "3600" stores local now plus one hour.
                _Config.TokenExpiration = ConvertExpiresInToDate(_Token.ExpiresIn);

                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Parses with the current culture. A null string gives 0 seconds, and non-numeric text
        /// throws FormatException.
        /// </summary>
        private DateTime ConvertExpiresInToDate(string x_SecondsFromNow)
        {
            return DateTime.Now.AddSeconds(Convert.ToDouble(x_SecondsFromNow));
        }
    }
}
