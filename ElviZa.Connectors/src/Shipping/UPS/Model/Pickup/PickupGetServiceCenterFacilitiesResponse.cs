using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;

namespace ElviZa.Connectors.Shipping.UPS.Model.Pickup
{
    /// <summary>
    /// PickupGetServiceCenterFacilitiesResponse
    /// </summary>
    [DataContract]
    public class PickupGetServiceCenterFacilitiesResponse : IEquatable<PickupGetServiceCenterFacilitiesResponse>, IValidatableObject
    {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PickupGetServiceCenterFacilitiesResponse" /> class.
        /// </summary>
        /// <param name="response">Response.</param>
        /// <param name="serviceCenterLocation">ServiceCenterLocation.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public PickupGetServiceCenterFacilitiesResponse(PickupGetServiceCenterFacilitiesResponseResponse response = default(PickupGetServiceCenterFacilitiesResponseResponse), PickupGetServiceCenterFacilitiesResponseServiceCenterLocation serviceCenterLocation = default(PickupGetServiceCenterFacilitiesResponseServiceCenterLocation))
        {
            this.Response = response;
            this.ServiceCenterLocation = serviceCenterLocation;
        }
        /// <summary>
        /// Gets or Sets Response
        /// </summary>
        [DataMember(Name="Response", EmitDefaultValue=false)]
        public PickupGetServiceCenterFacilitiesResponseResponse Response {
          // A null Response is left out of the serialized output, because EmitDefaultValue is
          // false, rather than written as an explicit null.
          [MethodImpl(MethodImplOptions.NoInlining)]
          get;
          [MethodImpl(MethodImplOptions.NoInlining)]
          set;
        }

        /// <summary>
        /// Gets or Sets ServiceCenterLocation
        /// </summary>
        [DataMember(Name="ServiceCenterLocation", EmitDefaultValue=false)]
        public PickupGetServiceCenterFacilitiesResponseServiceCenterLocation ServiceCenterLocation {
          // A null ServiceCenterLocation is likewise omitted when serialized. Readers must treat
          // its absence the same as null.
          [MethodImpl(MethodImplOptions.NoInlining)]
          get;
          [MethodImpl(MethodImplOptions.NoInlining)]
          set;
        }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            return null;
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string ToJson()
        {
            return null;
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool Equals(object input)
        {
            return this.Equals(input as PickupGetServiceCenterFacilitiesResponse);
        }

        /// <summary>
        /// Returns true if PickupGetServiceCenterFacilitiesResponse instances are equal
        /// </summary>
        /// <param name="input">Instance of PickupGetServiceCenterFacilitiesResponse to be compared</param>
        /// <returns>Boolean</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Equals(PickupGetServiceCenterFacilitiesResponse input)
        {
            if (input == null)
                return false;

            return object.Equals(this.Response, input.Response) &&
                object.Equals(this.ServiceCenterLocation, input.ServiceCenterLocation);
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int GetHashCode()
        {
            return 0;
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(System.ComponentModel.DataAnnotations.ValidationContext validationContext)
        {
            yield break;
        }
    }
}
