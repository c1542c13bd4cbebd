using System.Linq;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.ComponentModel.DataAnnotations;
using ElviZa.Connectors.Shipping.UPS.Model.Ship;
namespace ElviZa.Connectors.Shipping.UPS.Model.Ship
{ 
    /// <summary>
    /// VoidShipmentRequestRequest
    /// </summary>
    [DataContract]
    public class VoidShipmentRequestRequest :  IEquatable<VoidShipmentRequestRequest>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="VoidShipmentRequestRequest" /> class.
        /// </summary>
        /// <param name="RequestOption">RequestOption.</param>
        /// <param name="TransactionReference">TransactionReference.</param>
        public VoidShipmentRequestRequest(string requestOption = default(string), VoidRequestTransactionReference transactionReference = default(VoidRequestTransactionReference))
        {
            // RequestOption is kept as given, with no check on its content or length. Null is
            // allowed and is left out of the JSON.
            this.RequestOption = requestOption;
            this.TransactionReference = transactionReference;
        }
        
        /// <summary>
        /// Gets or Sets RequestOption
        /// </summary>
        [DataMember(Name="RequestOption", EmitDefaultValue=false)]
        public string RequestOption { get; set; }

        /// <summary>
        /// Gets or Sets TransactionReference
        /// </summary>
        [DataMember(Name="TransactionReference", EmitDefaultValue=false)]
        public VoidRequestTransactionReference TransactionReference { get; set; }


        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // Gives a text form for reading only. A null RequestOption or TransactionReference
            // prints as nothing after its label. TransactionReference contributes whatever its own
            // ToString returns.
            var sb = new StringBuilder();
            sb.Append("class VoidShipmentRequestRequest {\n");
            sb.Append("  RequestOption: ").Append(RequestOption).Append("\n");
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
            // Uses the DataMember names as JSON keys and drops null members because of
            // EmitDefaultValue=false. An instance with both members null serializes to an empty
            // object.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            // Anything that is not this type, including null, fails the cast and compares unequal.
            return this.Equals(input as VoidShipmentRequestRequest);
        }

        /// <summary>
        /// Returns true if VoidShipmentRequestRequest instances are equal
        /// </summary>
        /// <param name="input">Instance of VoidShipmentRequestRequest to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(VoidShipmentRequestRequest input)
        {
            if (input == null)
                return false;

            // RequestOption uses string.Equals, which is ordinal and case-sensitive, so "a" and
            // "A" differ. Two nulls, or the same instance, count as equal. A null on one side only
            // makes the whole result false.
            return
                (
                    this.RequestOption == input.RequestOption ||
                    (this.RequestOption != null && this.RequestOption.Equals(input.RequestOption))
                ) &&
                (
                    this.TransactionReference == input.TransactionReference ||
                    (this.TransactionReference != null && this.TransactionReference.Equals(input.TransactionReference))
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // Unchecked lets the multiply-and-add wrap around on overflow rather than throw,
            // whatever the project's overflow setting.
            unchecked
            {
                // A null member is skipped rather than mixed in. An instance with both members
                // null always hashes to 41.
                int hashCode = 41;
                if (this.RequestOption != null)
                    hashCode = hashCode * 59 + this.RequestOption.GetHashCode();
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
            // Nothing is validated here, so no ValidationResult is ever produced.
            yield break;
        }
    }

}
