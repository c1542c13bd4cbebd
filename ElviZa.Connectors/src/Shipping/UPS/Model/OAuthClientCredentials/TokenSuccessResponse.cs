/*
 * Holds the result of a client-credentials token call as four strings mapped to snake_case JSON
 * names; Configuration.OAuthResponse holds a value of this type. Newtonsoft reads and writes it
 * through the DataMember names, leaving out null fields on write. Equals compares all four fields
 * by ordinal string value, and GetHashCode mixes the same non-null fields, so equal objects always
 * get equal hashes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using Newtonsoft.Json;
namespace ElviZa.Connectors.Shipping.UPS.Model.OAuthClientCredentials
{
    /// <summary>
    /// TokenSuccessResponse
    /// </summary>
    [DataContract]
    public partial class TokenSuccessResponse : IEquatable<TokenSuccessResponse>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TokenSuccessResponse" /> class.
        /// </summary>
        public TokenSuccessResponse(string accessToken = default(string), string tokenType = default(string), string expiresIn = default(string), string issuedAt = default(string))
        {
            // Every argument defaults to null, so new TokenSuccessResponse() leaves all four
            // fields null and ToJson then writes an empty object.
            this.AccessToken = accessToken;
            this.TokenType = tokenType;
            this.ExpiresIn = expiresIn;
            this.IssuedAt = issuedAt;
        }

        /// <summary>
        /// EmitDefaultValue=false leaves a null value out of the written JSON rather than writing
        /// null; reading still fills the property from access_token.
        /// </summary>
        [DataMember(Name="access_token", EmitDefaultValue=false)]
        public string AccessToken { get; set; }

        [DataMember(Name="token_type", EmitDefaultValue=false)]
        public string TokenType { get; set; }

        /// <summary>
        /// The lifetime is kept as the raw string from the JSON; nothing here converts it to a
        /// number or a time span.
        /// </summary>
        [DataMember(Name="expires_in", EmitDefaultValue=false)]
        public string ExpiresIn { get; set; }

        [DataMember(Name="issued_at", EmitDefaultValue=false)]
        public string IssuedAt { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class TokenSuccessResponse {\n");
            // Appending a null string adds nothing, so a null field leaves its label alone on the
            // line.
            sb.Append("  AccessToken: ").Append(AccessToken).Append("\n");
            sb.Append("  TokenType: ").Append(TokenType).Append("\n");
            sb.Append("  ExpiresIn: ").Append(ExpiresIn).Append("\n");
            sb.Append("  IssuedAt: ").Append(IssuedAt).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        public virtual string ToJson()
        {
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        public override bool Equals(object input)
        {
            return this.Equals(input as TokenSuccessResponse);
        }

        public bool Equals(TokenSuccessResponse input)
        {
            if (input == null)
                return false;

            // For strings, == compares by ordinal value and treats two nulls as equal, so each
            // field must match exactly, case included.
            return true
                && (this.AccessToken == input.AccessToken || (this.AccessToken != null && this.AccessToken.Equals(input.AccessToken)))
                && (this.TokenType == input.TokenType || (this.TokenType != null && this.TokenType.Equals(input.TokenType)))
                && (this.ExpiresIn == input.ExpiresIn || (this.ExpiresIn != null && this.ExpiresIn.Equals(input.ExpiresIn)))
                && (this.IssuedAt == input.IssuedAt || (this.IssuedAt != null && this.IssuedAt.Equals(input.IssuedAt)));
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Seeds 41 and folds each non-null field in as hash * 59 + field hash; unchecked
                // lets the product wrap instead of throwing. With only AccessToken set, to a
                // string whose hash is h, the result is 41 * 59 + h = 2419 + h; with all four null
                // it stays 41.
                int hashCode = 41;
                if (this.AccessToken != null)
                    hashCode = hashCode * 59 + this.AccessToken.GetHashCode();
                if (this.TokenType != null)
                    hashCode = hashCode * 59 + this.TokenType.GetHashCode();
                if (this.ExpiresIn != null)
                    hashCode = hashCode * 59 + this.ExpiresIn.GetHashCode();
                if (this.IssuedAt != null)
                    hashCode = hashCode * 59 + this.IssuedAt.GetHashCode();
                return hashCode;
            }
        }
    }
}
