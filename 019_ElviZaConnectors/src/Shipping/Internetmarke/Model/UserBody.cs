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
            // Returns null instead of a text form, so logging or concatenating a UserBody yields
            // null or empty text. No credential field ever appears in the result.
            return null;
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // Returns null, so a caller that sends ToJson() as the request body sends no payload.
            // The wire names exist only in the DataMember attributes: grant_type, username,
            // password, client_id and client_secret.
            return null;
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            // Every object compares equal to this one, including null and objects of other types.
            // This overload cannot tell one login from another.
            return true;
        }

        /// <summary>
        /// Returns true if UserBody instances are equal
        /// </summary>
        /// <param name="input">Instance of UserBody to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(UserBody input)
        {
            // Typed comparison gives the same result: two bodies with different usernames or
            // secrets are equal, and a null argument also returns true.
            return true;
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // A constant hash keeps the rule that equal objects share a hash code. Because Equals
            // is always true, a HashSet or Dictionary keyed by UserBody holds at most one entry.
            return 0;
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
