/*
 * Maps the token endpoint's JSON reply onto string properties through explicit JSON names,
 * including the hyphenated not-before-policy field.
 */
using Newtonsoft.Json;

namespace ElviZa.Connectors.SellingPlatforms.Otto
{
    public class OttoTokenResponse
    {
        [JsonProperty("access_token")]
        public string AccessToken { get; set; }

        /// <summary>
        /// Kept as text; ConvertExpiresInToDate in the OAuth processor parses it into seconds.
        /// </summary>
        [JsonProperty("expires_in")]
        public string ExpiresIn { get; set; }

        [JsonProperty("refresh_expires_in")]
        public string RefreshExpiresIn { get; set; }

        [JsonProperty("refresh_token")]
        public string RefreshToken { get; set; }

        [JsonProperty("token_type")]
        public string TokenType { get; set; }

        [JsonProperty("not-before-policy")]
        public string NotBeforePolicy { get; set; }

        [JsonProperty("scope")]
        public string Scope { get; set; }
    }
}
