using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace ElviZa.Connectors.SellingPlatforms.Otto.Model
{
    /// <summary>
    /// CreateMultiparcelShipmentResponse.v1
    /// </summary>
    [DataContract]
    public class CreateMultiparcelShipmentResponseShipmentsV1 :  IEquatable<CreateMultiparcelShipmentResponseShipmentsV1>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CreateMultiparcelShipmentResponseShipmentsV1" /> class.
        /// </summary>
        /// <param name="multiParcelShipmentId">Multiparcel shipment ID.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public CreateMultiparcelShipmentResponseShipmentsV1(string multiParcelShipmentId = default(string))
        {
            this.MultiParcelShipmentId = multiParcelShipmentId;
        }

        private string _multiParcelShipmentId;
        
        /// <summary>
        /// Multiparcel shipment ID.
        /// </summary>
        /// <value>Multiparcel shipment ID.</value>
        [DataMember(Name="multiParcelShipmentId", EmitDefaultValue=false)]
public string MultiParcelShipmentId {
            // The getter returns the value passed to the constructor or the setter.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _multiParcelShipmentId; }
            // The setter keeps its value, so an ID read from a response is stored on this
            // object.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _multiParcelShipmentId = value; }
        }
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public override string ToString()
        {
            // Returns null, so logging this response prints no shipment ID.
            return null;
        }

        /// <summary>
        /// Gets the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public virtual string ToJson()
        {
            // Returns null; overrides in derived types are the only way this method yields JSON
            // text.
            return null;
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public override bool Equals(object input)
        {
            // Returns false for null and unrelated types.
            return this.Equals(input as CreateMultiparcelShipmentResponseShipmentsV1);
        }

        /// <summary>
        /// Returns true if CreateMultiparcelShipmentResponseShipmentsV1 instances are equal
        /// </summary>
        /// <param name="input">Instance of CreateMultiparcelShipmentResponseShipmentsV1 to be compared</param>
        /// <returns>Boolean</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public bool Equals(CreateMultiparcelShipmentResponseShipmentsV1 input)
        {
            // Two responses compare equal only when their shipment IDs match.
            if (input == null)
                return false;
            return this.MultiParcelShipmentId == input.MultiParcelShipmentId;
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public override int GetHashCode()
        {
            // Every instance hashes to zero, which keeps the rule that equal objects share a hash code.
            int hashCode = 0;
            return hashCode;
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            // Yields no results, so a missing shipment ID is never reported as invalid.
            yield break;
        }
    }

}
