using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;

namespace ElviZa.Connectors.Shipping.UPS.Model.Pickup
{
    /// <summary>
    /// PickupGetServiceCenterFacilitiesResponseServiceCenterLocation
    /// </summary>
    [DataContract]
    public class PickupGetServiceCenterFacilitiesResponseServiceCenterLocation : IEquatable<PickupGetServiceCenterFacilitiesResponseServiceCenterLocation>, IValidatableObject
    {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PickupGetServiceCenterFacilitiesResponseServiceCenterLocation" /> class.
        /// </summary>
        /// <param name="dropOffFacilities">dropOffFacilities.</param>
        /// <param name="pickupFacilities">pickupFacilities.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public PickupGetServiceCenterFacilitiesResponseServiceCenterLocation(OneOfPickupGetServiceCenterFacilitiesResponseServiceCenterLocationDropOffFacilities dropOffFacilities = default(OneOfPickupGetServiceCenterFacilitiesResponseServiceCenterLocationDropOffFacilities), ServiceCenterLocationPickupFacilities pickupFacilities = default(ServiceCenterLocationPickupFacilities))
        {
        }
        /// <summary>
        /// Gets or Sets DropOffFacilities
        /// </summary>
        [DataMember(Name="DropOffFacilities", EmitDefaultValue=false)]
        public OneOfPickupGetServiceCenterFacilitiesResponseServiceCenterLocationDropOffFacilities DropOffFacilities {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return null; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }


        /// <summary>
        /// Gets or Sets PickupFacilities
        /// </summary>
        [DataMember(Name="PickupFacilities", EmitDefaultValue=false)]
        public ServiceCenterLocationPickupFacilities PickupFacilities {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return null; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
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
            return this.Equals(input as PickupGetServiceCenterFacilitiesResponseServiceCenterLocation);
        }

        /// <summary>
        /// Returns true if PickupGetServiceCenterFacilitiesResponseServiceCenterLocation instances are equal
        /// </summary>
        /// <param name="input">Instance of PickupGetServiceCenterFacilitiesResponseServiceCenterLocation to be compared</param>
        /// <returns>Boolean</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Equals(PickupGetServiceCenterFacilitiesResponseServiceCenterLocation input)
        {
            return input != null;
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
