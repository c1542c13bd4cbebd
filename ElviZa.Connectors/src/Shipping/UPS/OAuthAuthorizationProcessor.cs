using System;
using System.Globalization;
using ElviZa.Connectors.Core;
using ElviZa.Connectors.Shipping.UPS.Model.OAuthClientCredentials;
using Newtonsoft.Json;
using RestSharp;

namespace ElviZa.Connectors.Shipping.UPS
{
    /// <summary>
    /// Gets UPS access tokens with the client-credentials grant (POST security/v1/oauth/token, client id and
    /// secret in the Basic header) and keeps the last one until it expires.
    /// </summary>
    public class OAuthAuthorizationProcessor : OAuthAuthorizationProcessorBase
    {
        private readonly string _ClientId;
        private readonly string _ClientSecret;
        private readonly string _Url;
        private readonly int _WorkflowLocationId;

        private TokenSuccessResponse _Response;
        private DateTime _Expiration = DateTime.MinValue;

        public OAuthAuthorizationProcessor(string x_ClientId, string x_ClientSecret, string x_RestServicesUrl, int x_WorkflowLocationId)
        {
            _ClientId = x_ClientId;
            _ClientSecret = x_ClientSecret;
            _Url = x_RestServicesUrl;
            _WorkflowLocationId = x_WorkflowLocationId;
        }

        /// <summary>
        /// The held token while it is valid (unless x_ForceNew), else a new one; null when UPS
        /// gives none.
        /// </summary>
        public TokenSuccessResponse TryGetOAuthResponse(bool x_ForceNew)
        {
            if (!x_ForceNew && _Response != null && DateTime.Now < _Expiration)
                return _Response;

            var request = new RestRequest("security/v1/oauth/token", Method.POST);
            request.AddHeader("Authorization", "Basic " + Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes($"{_ClientId}:{_ClientSecret}")));
            request.AddParameter("grant_type", "client_credentials");

            IRestResponse response = new RestClient(_Url).Execute(request);
            if (!response.IsSuccessful || string.IsNullOrEmpty(response.Content))
                return null;

            _Response = JsonConvert.DeserializeObject<TokenSuccessResponse>(response.Content);
            AccessToken = _Response?.AccessToken;
            // Renewed a minute before UPS lets it expire.
            _Expiration = double.TryParse(_Response?.ExpiresIn, NumberStyles.Float, CultureInfo.InvariantCulture, out double seconds)
                ? DateTime.Now.AddSeconds(seconds - 60) : DateTime.MinValue;
            return _Response;
        }
    }
}
