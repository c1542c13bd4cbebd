using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;

namespace ElviZa.Connectors.SellingPlatforms.Otto.Model
{
    /// <summary>
    /// MarketPlaceStatusProductsV4
    /// </summary>
    [DataContract]
    public class MarketPlaceStatusProductsV4 :  IEquatable<MarketPlaceStatusProductsV4>, IValidatableObject
    {
        /// <summary>
        /// Defines Status
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum StatusEnum
        {
            /// <summary>
            /// Enum PENDING for value: PENDING
            /// </summary>
            [EnumMember(Value = "PENDING")]
            PENDING = 1,
            
            /// <summary>
            /// Enum ONLINE for value: ONLINE
            /// </summary>
            [EnumMember(Value = "ONLINE")]
            ONLINE = 2,
            
            /// <summary>
            /// Enum RESTRICTED for value: RESTRICTED
            /// </summary>
            [EnumMember(Value = "RESTRICTED")]
            RESTRICTED = 3,
            
            /// <summary>
            /// Enum REJECTED for value: REJECTED
            /// </summary>
            [EnumMember(Value = "REJECTED")]
            REJECTED = 4,
            
            /// <summary>
            /// Enum INACTIVE for value: INACTIVE
            /// </summary>
            [EnumMember(Value = "INACTIVE")]
            INACTIVE = 5
        }

        /// <summary>
        /// Gets or Sets Status
        /// </summary>
        [DataMember(Name="status", EmitDefaultValue=false)]
        public StatusEnum? Status { get; set; }
        /// <summary>
        /// Initializes a new instance of the <see cref="MarketPlaceStatusProductsV4" /> class.
        /// </summary>
        /// <param name="sku">sku.</param>
        /// <param name="moin">moin.</param>
        /// <param name="status">status.</param>
        /// <param name="errors">errors.</param>
        /// <param name="information">information.</param>
        /// <param name="links">links.</param>
        /// <param name="lastModified">lastModified.</param>
        public MarketPlaceStatusProductsV4(string sku = default(string), string moin = default(string), StatusEnum? status = default(StatusEnum?), List<MarketPlaceStatusErrorProductsV4> errors = default(List<MarketPlaceStatusErrorProductsV4>), List<MarketPlaceStatusInformationProductsV4> information = default(List<MarketPlaceStatusInformationProductsV4>), List<MarketPlaceStatusLinkProductsV4> links = default(List<MarketPlaceStatusLinkProductsV4>), DateTime? lastModified = default(DateTime?))
        {
            // Every parameter defaults to null, so any subset can be given and the rest stay
            // unset. Members left null are omitted from serialised output, because each DataMember
            // sets EmitDefaultValue to false.
            this.Sku = sku;
            this.Moin = moin;
            // Status is nullable because the enum members start at 1, so default(StatusEnum) is 0
            // and names no member. Null means no status was given, and it is left out of the
            // output rather than written as a state.
            this.Status = status;
            // The three lists are stored as the given references, not copies, so later changes to
            // the caller's list show up here. A null list is omitted from output, while an empty
            // list is still written.
            this.Errors = errors;
            this.Information = information;
            this.Links = links;
            // A null LastModified is omitted from output.
            this.LastModified = lastModified;
        }
        
        /// <summary>
        /// Gets or Sets Sku
        /// </summary>
        [DataMember(Name="sku", EmitDefaultValue=false)]
        public string Sku { get; set; }

        /// <summary>
        /// Gets or Sets Moin
        /// </summary>
        [DataMember(Name="moin", EmitDefaultValue=false)]
        public string Moin { get; set; }

        /// <summary>
        /// Gets or Sets Errors
        /// </summary>
        [DataMember(Name="errors", EmitDefaultValue=false)]
        public List<MarketPlaceStatusErrorProductsV4> Errors { get; set; }

        /// <summary>
        /// Gets or Sets Information
        /// </summary>
        [DataMember(Name="information", EmitDefaultValue=false)]
        public List<MarketPlaceStatusInformationProductsV4> Information { get; set; }

        /// <summary>
        /// Gets or Sets Links
        /// </summary>
        [DataMember(Name="links", EmitDefaultValue=false)]
        public List<MarketPlaceStatusLinkProductsV4> Links { get; set; }

        /// <summary>
        /// Gets or Sets LastModified
        /// </summary>
        [DataMember(Name="lastModified", EmitDefaultValue=false)]
        public DateTime? LastModified { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("class MarketPlaceStatusProductsV4 {\n");
            sb.Append("  Status: ").Append(Status).Append("\n");
            sb.Append("  Sku: ").Append(Sku).Append("\n");
            sb.Append("  Moin: ").Append(Moin).Append("\n");
            sb.Append("  Errors: ").Append(Errors).Append("\n");
            sb.Append("  Information: ").Append(Information).Append("\n");
            sb.Append("  Links: ").Append(Links).Append("\n");
            sb.Append("  LastModified: ").Append(LastModified).Append("\n");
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
            return this.Equals(input as MarketPlaceStatusProductsV4);
        }

        /// <summary>
        /// Returns true if MarketPlaceStatusProductsV4 instances are equal
        /// </summary>
        /// <param name="input">Instance of MarketPlaceStatusProductsV4 to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(MarketPlaceStatusProductsV4 input)
        {
            if (input == null)
                return false;

            return (this.Status == input.Status || (this.Status != null && this.Status.Equals(input.Status)))
                && (this.Sku == input.Sku || (this.Sku != null && this.Sku.Equals(input.Sku)))
                && (this.Moin == input.Moin || (this.Moin != null && this.Moin.Equals(input.Moin)))
                && (this.Errors == input.Errors || (this.Errors != null && input.Errors != null && System.Linq.Enumerable.SequenceEqual(this.Errors, input.Errors)))
                && (this.Information == input.Information || (this.Information != null && input.Information != null && System.Linq.Enumerable.SequenceEqual(this.Information, input.Information)))
                && (this.Links == input.Links || (this.Links != null && input.Links != null && System.Linq.Enumerable.SequenceEqual(this.Links, input.Links)))
                && (this.LastModified == input.LastModified || (this.LastModified != null && this.LastModified.Equals(input.LastModified)));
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
                if (this.Status != null)
                    hashCode = hashCode * 59 + this.Status.GetHashCode();
                if (this.Sku != null)
                    hashCode = hashCode * 59 + this.Sku.GetHashCode();
                if (this.Moin != null)
                    hashCode = hashCode * 59 + this.Moin.GetHashCode();
                if (this.Errors != null)
                    hashCode = hashCode * 59 + this.Errors.GetHashCode();
                if (this.Information != null)
                    hashCode = hashCode * 59 + this.Information.GetHashCode();
                if (this.Links != null)
                    hashCode = hashCode * 59 + this.Links.GetHashCode();
                if (this.LastModified != null)
                    hashCode = hashCode * 59 + this.LastModified.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            yield break;
        }
    }
}
