using System;
using System.Collections.Generic;
using System.Collections;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;

namespace ElviZa.Connectors.Shipping.Internetmarke.Model
{
    /// <summary>
    /// User login required only for user token API call
    /// </summary>
    [DataContract]
    public class UserBody : IEquatable<UserBody>, IValidatableObject
    {
        /// <summary>
        /// authentication method, either \&quot;client_credentials\&quot; for endpoint token or \&quot;password\&quot; for user token
        /// </summary>
        /// <value>authentication method, either \&quot;client_credentials\&quot; for endpoint token or \&quot;password\&quot; for user token</value>
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public enum GrantTypeEnum
        {
            
            /// <summary>
            /// Enum Clientcredentials for value: client_credentials
            /// </summary>
            [EnumMember(Value = "client_credentials")]
            Clientcredentials = 1
        }

        /// <summary>
        /// authentication method, either \&quot;client_credentials\&quot; for endpoint token or \&quot;password\&quot; for user token
        /// </summary>
        /// <value>authentication method, either \&quot;client_credentials\&quot; for endpoint token or \&quot;password\&quot; for user token</value>
        [DataMember(Name = "grant_type", EmitDefaultValue = false)]
        public UserBody.GrantTypeEnum GrantType { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="UserBody" /> class.
        /// </summary>
        /// <param name="grantType">authentication method, either \&quot;client_credentials\&quot; for endpoint token or \&quot;password\&quot; for user token.</param>
        /// <param name="username">Username for PD account (required when grant_type is \&quot;password\&quot;, implicitly combined with corresponding password).</param>
        /// <param name="password">Password for PD account (required when grant_type is \&quot;password\&quot;, implicitly combined with corresponding username).</param>
        /// <param name="clientId">Partner ID as provided by PD (required when grant_type is \&quot;client_credentials\&quot;, implicitly combined with corresponding client_secret).</param>
        /// <param name="clientSecret">Password for Partner ID as provided by PD (required when grant_type is \&quot;client_credentials\&quot;, implicitly combined with corresponding client_id).</param>
        public UserBody(UserBody.GrantTypeEnum grantType = default(UserBody.GrantTypeEnum), string username = null, string password = null, string clientId = null, string clientSecret = null)
        {
        }

        /// <summary>
        /// Username for PD account (required when grant_type is \&quot;password\&quot;, implicitly combined with corresponding password)
        /// </summary>
        /// <value>Username for PD account (required when grant_type is \&quot;password\&quot;, implicitly combined with corresponding password)</value>
        [DataMember(Name = "username", EmitDefaultValue = false)]
        public string Username { get; set; }

        /// <summary>
        /// Password for PD account (required when grant_type is \&quot;password\&quot;, implicitly combined with corresponding username)
        /// </summary>
        /// <value>Password for PD account (required when grant_type is \&quot;password\&quot;, implicitly combined with corresponding username)</value>
        [DataMember(Name = "password", EmitDefaultValue = false)]
        public string Password { get; set; }

        /// <summary>
        /// Partner ID as provided by PD (required when grant_type is \&quot;client_credentials\&quot;, implicitly combined with corresponding client_secret)
        /// </summary>
        /// <value>Partner ID as provided by PD (required when grant_type is \&quot;client_credentials\&quot;, implicitly combined with corresponding client_secret)</value>
        [DataMember(Name = "client_id", EmitDefaultValue = false)]
        public string ClientId { get; set; }

        /// <summary>
        /// Password for Partner ID as provided by PD (required when grant_type is \&quot;client_credentials\&quot;, implicitly combined with corresponding client_id)
        /// </summary>
        /// <value>Password for Partner ID as provided by PD (required when grant_type is \&quot;client_credentials\&quot;, implicitly combined with corresponding client_id)</value>
        [DataMember(Name = "client_secret", EmitDefaultValue = false)]
        public string ClientSecret { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("class UserBody {\n");
            sb.Append("  GrantType: ").Append(GrantType).Append("\n");
            sb.Append("  Username: ").Append(Username).Append("\n");
            sb.Append("  Password: ").Append(Password).Append("\n");
            sb.Append("  ClientId: ").Append(ClientId).Append("\n");
            sb.Append("  ClientSecret: ").Append(ClientSecret).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            return this.Equals(input as UserBody);
        }

        /// <summary>
        /// Returns true if UserBody instances are equal
        /// </summary>
        /// <param name="input">Instance of UserBody to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(UserBody input)
        {
            if (input == null)
                return false;

            return (this.GrantType == input.GrantType || (this.GrantType != null && this.GrantType.Equals(input.GrantType)))
                && (this.Username == input.Username || (this.Username != null && this.Username.Equals(input.Username)))
                && (this.Password == input.Password || (this.Password != null && this.Password.Equals(input.Password)))
                && (this.ClientId == input.ClientId || (this.ClientId != null && this.ClientId.Equals(input.ClientId)))
                && (this.ClientSecret == input.ClientSecret || (this.ClientSecret != null && this.ClientSecret.Equals(input.ClientSecret)));
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            unchecked
            {
                int hashCode = 41;
                if (this.GrantType != null)
                    hashCode = hashCode * 59 + this.GrantType.GetHashCode();
                if (this.Username != null)
                    hashCode = hashCode * 59 + this.Username.GetHashCode();
                if (this.Password != null)
                    hashCode = hashCode * 59 + this.Password.GetHashCode();
                if (this.ClientId != null)
                    hashCode = hashCode * 59 + this.ClientId.GetHashCode();
                if (this.ClientSecret != null)
                    hashCode = hashCode * 59 + this.ClientSecret.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            // Yields no results, so DataAnnotations validation accepts any combination of fields.
            // That includes a GrantType of 0, which matches no named enum member because
            // Clientcredentials is 1, and a client_credentials grant with no client_id or
            // client_secret.
            yield break;
        }

    }
}
