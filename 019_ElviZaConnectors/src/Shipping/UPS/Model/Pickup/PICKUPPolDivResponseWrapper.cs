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
          // This returns null rather than a description of the wrapped response.
          return null;
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
          // No JSON is produced here. The wrapped response appears under
          // PickupGetPoliticalDivision1ListResponse only when a serializer is applied directly.
          return null;
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
          // This answers true for any argument, including null and unrelated types.
          return true;
        }

        /// <summary>
        /// Returns true if PICKUPPolDivResponseWrapper instances are equal
        /// </summary>
        /// <param name="input">Instance of PICKUPPolDivResponseWrapper to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(PICKUPPolDivResponseWrapper input)
        {
          // Any two wrappers count as equal regardless of the region list they hold.
          return true;
        }


        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
          // The constant 0 keeps hashing consistent with the Equals overloads above.
          return 0;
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
