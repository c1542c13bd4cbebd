using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;

namespace ElviZa.Connectors.Shipping.UPS.Model.Ship
{
    /// <summary>
    /// This container is populated if the shipment is intended for pickup by the recipient at a UPS Access Point™ location.
    /// </summary>
    [DataContract]
    public class ShipmentAlternateDeliveryAddress : IEquatable<ShipmentAlternateDeliveryAddress>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ShipmentAlternateDeliveryAddress" /> class.
        /// </summary>
        /// <param name="name">This is the UPS Access Point™ Location Name. This field is required if ShipmentServiceOptions.AccessPointLocation is populated..</param>
        /// <param name="attentionName">AttentionName can be used to include an attention name or to route to a specific person if required..</param>
        /// <param name="uPSAccessPointID">This field is required if ShipmentServiceOptions.AccessPointLocation is populated..</param>
        /// <param name="address">address.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ShipmentAlternateDeliveryAddress(string name = default(string), string attentionName = default(string), string uPSAccessPointID = default(string), AlternateDeliveryAddressAddress address = default(AlternateDeliveryAddressAddress))
        {
        }

        /// <summary>
        /// This is the UPS Access Point™ Location Name. This field is required if ShipmentServiceOptions.AccessPointLocation is populated.
        /// </summary>
        /// <value>This is the UPS Access Point™ Location Name. This field is required if ShipmentServiceOptions.AccessPointLocation is populated.</value>
        [DataMember(Name = "Name", EmitDefaultValue = false)]
        public string Name
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return default(string);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// AttentionName can be used to include an attention name or to route to a specific person if required.
        /// </summary>
        /// <value>AttentionName can be used to include an attention name or to route to a specific person if required.</value>
        [DataMember(Name = "AttentionName", EmitDefaultValue = false)]
        public string AttentionName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return default(string);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// This field is required if ShipmentServiceOptions.AccessPointLocation is populated.
        /// </summary>
        /// <value>This field is required if ShipmentServiceOptions.AccessPointLocation is populated.</value>
        [DataMember(Name = "UPSAccessPointID", EmitDefaultValue = false)]
        public string UPSAccessPointID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return default(string);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// Gets or Sets Address
        /// </summary>
        [DataMember(Name = "Address", EmitDefaultValue = false)]
        public AlternateDeliveryAddressAddress Address
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return default(AlternateDeliveryAddressAddress);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            return default(string);
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string ToJson()
        {
            return default(string);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool Equals(object input)
        {
            return this.Equals(input as ShipmentAlternateDeliveryAddress);
        }

        /// <summary>
        /// Returns true if ShipmentAlternateDeliveryAddress instances are equal
        /// </summary>
        /// <param name="input">Instance of ShipmentAlternateDeliveryAddress to be compared</param>
        /// <returns>Boolean</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Equals(ShipmentAlternateDeliveryAddress input)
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
            return default(int);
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
