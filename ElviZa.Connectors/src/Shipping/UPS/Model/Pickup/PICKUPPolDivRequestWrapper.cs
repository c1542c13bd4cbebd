using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using ElviZa.Connectors.Shipping.UPS.Client;
using ElviZa.Connectors.Shipping.UPS.Model.Pickup;
using System;
using Newtonsoft;
namespace ElviZa.Connectors.Shipping.UPS.Model.Pickup
{	/// <summary>
    /// PICKUPPolDivRequestWrapper
    /// </summary>
    [DataContract]
    public class PICKUPPolDivRequestWrapper : IEquatable<PICKUPPolDivRequestWrapper>, IValidatableObject
    {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PICKUPPolDivRequestWrapper" /> class.
        /// </summary>
        /// <param name="pickupGetPoliticalDivision1ListRequest">PickupGetPoliticalDivision1ListRequest.</param>
        public PICKUPPolDivRequestWrapper(PickupGetPoliticalDivision1ListRequest pickupGetPoliticalDivision1ListRequest = default(PickupGetPoliticalDivision1ListRequest))
        {
            this.PickupGetPoliticalDivision1ListRequest = pickupGetPoliticalDivision1ListRequest;
        }
        
        /// <summary>
        /// Gets or Sets PickupGetPoliticalDivision1ListRequest
        /// </summary>
        [DataMember(Name="PickupGetPoliticalDivision1ListRequest", EmitDefaultValue=false)]
        public PickupGetPoliticalDivision1ListRequest PickupGetPoliticalDivision1ListRequest { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("class PICKUPPolDivRequestWrapper {\n");
            sb.Append("  PickupGetPoliticalDivision1ListRequest: ").Append(PickupGetPoliticalDivision1ListRequest).Append("\n");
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
            return this.Equals(input as PICKUPPolDivRequestWrapper);
        }

        /// <summary>
        /// Returns true if PICKUPPolDivRequestWrapper instances are equal
        /// </summary>
        /// <param name="input">Instance of PICKUPPolDivRequestWrapper to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(PICKUPPolDivRequestWrapper input)
        {
            if (input == null)
                return false;

            return (this.PickupGetPoliticalDivision1ListRequest == input.PickupGetPoliticalDivision1ListRequest || (this.PickupGetPoliticalDivision1ListRequest != null && this.PickupGetPoliticalDivision1ListRequest.Equals(input.PickupGetPoliticalDivision1ListRequest)));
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
                if (this.PickupGetPoliticalDivision1ListRequest != null)
                    hashCode = hashCode * 59 + this.PickupGetPoliticalDivision1ListRequest.GetHashCode();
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
          // This yields nothing, so a wrapper with a null request still passes validation.
          yield break;
        }
    }
}
