/* 
 * Shipping
 *
 * Schema for Shipping API. For REST yaml downloads, visit: ////developer.ups.com////api/utility/yaml/Shipping.yaml For RESTful online documentation, visit: ////developer.ups.com////api/reference?loc&#x3D;en_US&amp;api&#x3D;Shipping 
 *
 * OpenAPI spec version: 25.3.7
 */

using System;
using System.Linq;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using ElviZa.Connectors.Shipping.UPS.Model.AdressValidation;
using Newtonsoft.Json;

namespace ElviZa.Connectors.Shipping.UPS.Model.Ship
{
    /// <summary>
    /// ShipmentRequestRequest
    /// </summary>
    [DataContract]
    public class ShipmentRequestRequest :  IEquatable<ShipmentRequestRequest>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ShipmentRequestRequest" /> class.
        /// </summary>
        /// <param name="requestOption">requestOption (required).</param>
        /// <param name="subVersion">subVersion.</param>
        /// <param name="transactionReference">transactionReference.</param>
        public ShipmentRequestRequest(string requestOption = null, string subVersion = null, RequestTransactionReference transactionReference = null)
        {
            this.RequestOption = requestOption;
            this.SubVersion = subVersion;
            this.TransactionReference = transactionReference;
        }
        
        /// <summary>
        /// Gets or Sets RequestOption
        /// </summary>
        [DataMember(Name="RequestOption", EmitDefaultValue=false)]
        public string RequestOption { get; set; }

        /// <summary>
        /// Gets or Sets SubVersion
        /// </summary>
        [DataMember(Name="SubVersion", EmitDefaultValue=false)]
        public string SubVersion { get; set; }

        /// <summary>
        /// Gets or Sets TransactionReference
        /// </summary>
        [DataMember(Name="TransactionReference", EmitDefaultValue=false)]
        public RequestTransactionReference TransactionReference { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class ShipmentRequestRequest {\n");
            sb.Append("  RequestOption: ").Append(RequestOption).Append("\n");
            sb.Append("  SubVersion: ").Append(SubVersion).Append("\n");
            // A null TransactionReference appends nothing, leaving the label with an empty value;
            // otherwise its own ToString is nested in.
            sb.Append("  TransactionReference: ").Append(TransactionReference).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }
  
        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // Serialization goes through Newtonsoft with default settings, so a null property
            // appears as a JSON null here, unlike the DataContract serializer, which omits it
            // because of EmitDefaultValue=false.
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            // A null or non-ShipmentRequestRequest argument becomes null through the cast, so the
            // typed overload returns false for it.
            return this.Equals(input as ShipmentRequestRequest);
        }

        /// <summary>
        /// Returns true if ShipmentRequestRequest instances are equal
        /// </summary>
        /// <param name="input">Instance of ShipmentRequestRequest to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(ShipmentRequestRequest input)
        {
            if (input == null)
                return false;

            // Each field matches when both references are equal, which covers both being null, or
            // when the left side is non-null and equal by value. TransactionReference is compared
            // with its own Equals, so equality is only as deep as that type makes it.
            return 
                (
                    this.RequestOption == input.RequestOption ||
                    (this.RequestOption != null &&
                    this.RequestOption.Equals(input.RequestOption))
                ) && 
                (
                    this.SubVersion == input.SubVersion ||
                    (this.SubVersion != null &&
                    this.SubVersion.Equals(input.SubVersion))
                ) && 
                (
                    this.TransactionReference == input.TransactionReference ||
                    (this.TransactionReference != null &&
                    this.TransactionReference.Equals(input.TransactionReference))
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // Multiplying by 59 three times can exceed int range; unchecked lets it wrap instead
            // of throwing even in a checked build.
            unchecked // Overflow is fine, just wrap
            {
                // A null field is skipped rather than mixed in, so two instances that Equals
                // accepts always hash alike. Skipping means an instance with only RequestOption
                // set and one with only SubVersion set to the same string get the same hash, which
                // is allowed.
                int hashCode = 41;
                if (this.RequestOption != null)
                    hashCode = hashCode * 59 + this.RequestOption.GetHashCode();
                if (this.SubVersion != null)
                    hashCode = hashCode * 59 + this.SubVersion.GetHashCode();
                if (this.TransactionReference != null)
                    hashCode = hashCode * 59 + this.TransactionReference.GetHashCode();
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
            // No rule is checked here, so validation always succeeds, even when RequestOption,
            // documented as required, is null.
            yield break;
        }
    }
}
