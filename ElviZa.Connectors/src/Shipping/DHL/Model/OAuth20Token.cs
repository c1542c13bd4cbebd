using Newtonsoft.Json;

namespace ElviZa.Connectors.Shipping.DHL.Model
{
    /// <summary>
    /// The token answer of the DHL OAuth 2.0 endpoint.
    /// </summary>
    public class OAuth20Token
    {
        [JsonProperty("access_token")]
        public string AccessToken { get; set; }

        [JsonProperty("refresh_token")]
        public string RefreshToken { get; set; }

        [JsonProperty("token_type")]
        public string TokenType { get; set; }

        /// <summary>
        /// Seconds from now until the access token expires.
        /// </summary>
        [JsonProperty("expires_in")]
        public string ExpiresIn { get; set; }

        public static OAuth20Token FromJson(string x_Json)
        {
            return JsonConvert.DeserializeObject<OAuth20Token>(x_Json);
        }
    }
}
