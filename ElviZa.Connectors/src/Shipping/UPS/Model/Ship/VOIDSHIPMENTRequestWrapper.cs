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
    /// VOIDSHIPMENTRequestWrapper
    /// </summary>
    [DataContract]
    public class VOIDSHIPMENTRequestWrapper :  IEquatable<VOIDSHIPMENTRequestWrapper>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="VOIDSHIPMENTRequestWrapper" /> class.
        /// </summary>
        /// <param name="voidShipmentRequest">voidShipmentRequest.</param>
        public VOIDSHIPMENTRequestWrapper(VoidShipmentRequest voidShipmentRequest = default(VoidShipmentRequest))
        {
            // Holds the request under one outer member. The reference is stored as passed, and
            // null is accepted.
            this.VoidShipmentRequest = voidShipmentRequest;
        }
        
        /// <summary>
        /// Gets or Sets VoidShipmentRequest
        /// </summary>
        [DataMember(Name="VoidShipmentRequest", EmitDefaultValue=false)]
        public VoidShipmentRequest VoidShipmentRequest { get; set; }


        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // Readable text only. The nested request expands through its own ToString, and a null
            // request prints nothing after the label.
            var sb = new StringBuilder();
            sb.Append("class VOIDSHIPMENTRequestWrapper {\n");
            sb.Append("  VoidShipmentRequest: ").Append(VoidShipmentRequest).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // Serializes the whole tree. The outer key is the DataMember name
            // "VoidShipmentRequest", and nested objects use their own DataMember names. If the
            // inner request is null, EmitDefaultValue=false drops it and the result is an empty
            // JSON object.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            // Null and other types fail the cast and compare unequal.
            return this.Equals(input as VOIDSHIPMENTRequestWrapper);
        }

        /// <summary>
        /// Returns true if VOIDSHIPMENTRequestWrapper instances are equal
        /// </summary>
        /// <param name="input">Instance of VOIDSHIPMENTRequestWrapper to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(VOIDSHIPMENTRequestWrapper input)
        {
            if (input == null)
                return false;

            // Two wrappers are equal when their inner requests are the same reference, both null,
            // or equal by VoidShipmentRequest.Equals, which in turn compares every nested member.
            return
                this.VoidShipmentRequest == input.VoidShipmentRequest ||
                (this.VoidShipmentRequest != null && this.VoidShipmentRequest.Equals(input.VoidShipmentRequest));
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // Unchecked keeps the 41 * 59 + h step from throwing when the inner hash makes it
            // overflow.
            unchecked
            {
                // With no inner request the hash stays 41. Otherwise it is 2419 plus the inner
                // hash, wrapped to int.
                int hashCode = 41;
                if (this.VoidShipmentRequest != null)
                    hashCode = hashCode * 59 + this.VoidShipmentRequest.GetHashCode();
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
            // Always yields no results. Nested objects are not validated from here either, so an
            // empty wrapper passes.
            yield break;
        }
    }

}
