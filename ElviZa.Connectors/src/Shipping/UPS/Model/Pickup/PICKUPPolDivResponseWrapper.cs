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
    /// PICKUPPolDivResponseWrapper
    /// </summary>
    [DataContract]
    public class PICKUPPolDivResponseWrapper : IEquatable<PICKUPPolDivResponseWrapper>, IValidatableObject
    {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PICKUPPolDivResponseWrapper" /> class.
        /// </summary>
        /// <param name="pickupGetPoliticalDivision1ListResponse">PickupGetPoliticalDivision1ListResponse.</param>
        public PICKUPPolDivResponseWrapper(PickupGetPoliticalDivision1ListResponse pickupGetPoliticalDivision1ListResponse = default(PickupGetPoliticalDivision1ListResponse))
        {
            this.PickupGetPoliticalDivision1ListResponse = pickupGetPoliticalDivision1ListResponse;
        }
        
        /// <summary>
        /// Gets or Sets PickupGetPoliticalDivision1ListResponse
        /// </summary>
        [DataMember(Name="PickupGetPoliticalDivision1ListResponse", EmitDefaultValue=false)]
        public PickupGetPoliticalDivision1ListResponse PickupGetPoliticalDivision1ListResponse { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("class PICKUPPolDivResponseWrapper {\n");
            sb.Append("  PickupGetPoliticalDivision1ListResponse: ").Append(PickupGetPoliticalDivision1ListResponse).Append("\n");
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
            return this.Equals(input as PICKUPPolDivResponseWrapper);
        }

        /// <summary>
        /// Returns true if PICKUPPolDivResponseWrapper instances are equal
        /// </summary>
        /// <param name="input">Instance of PICKUPPolDivResponseWrapper to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(PICKUPPolDivResponseWrapper input)
        {
            if (input == null)
                return false;

            return (this.PickupGetPoliticalDivision1ListResponse == input.PickupGetPoliticalDivision1ListResponse || (this.PickupGetPoliticalDivision1ListResponse != null && this.PickupGetPoliticalDivision1ListResponse.Equals(input.PickupGetPoliticalDivision1ListResponse)));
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
                if (this.PickupGetPoliticalDivision1ListResponse != null)
                    hashCode = hashCode * 59 + this.PickupGetPoliticalDivision1ListResponse.GetHashCode();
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
          // This yields nothing, so a wrapper with a null response still passes validation.
          yield break;
        }
    }
}
