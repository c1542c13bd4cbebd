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
    /// VoidShipmentRequestVoidShipment
    /// </summary>
    [DataContract]
    public class VoidShipmentRequestVoidShipment :  IEquatable<VoidShipmentRequestVoidShipment>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="VoidShipmentRequestVoidShipment" /> class.
        /// </summary>
        /// <param name="ShippingHistoryUserKey">ShippingHistoryUserKey.</param>
        /// <param name="ShipmentIdentificationNumber">ShipmentIdentificationNumber.</param>
        /// <param name="TrackingNumber">TrackingNumber.</param>
        public VoidShipmentRequestVoidShipment(string shippingHistoryUserKey = default(string), string shipmentIdentificationNumber = default(string), List<string> trackingNumber = default(List<string>))
        {
            // The TrackingNumber list is stored by reference, not copied. Adding to or removing
            // from the caller's list changes this object's content, equality result and JSON.
            this.ShippingHistoryUserKey = shippingHistoryUserKey;
            this.ShipmentIdentificationNumber = shipmentIdentificationNumber;
            this.TrackingNumber = trackingNumber;
        }
        
        /// <summary>
        /// Gets or Sets ShippingHistoryUserKey
        /// </summary>
        [DataMember(Name="ShippingHistoryUserKey", EmitDefaultValue=false)]
        public string ShippingHistoryUserKey { get; set; }

        /// <summary>
        /// Gets or Sets ShipmentIdentificationNumber
        /// </summary>
        [DataMember(Name="ShipmentIdentificationNumber", EmitDefaultValue=false)]
        public string ShipmentIdentificationNumber { get; set; }

        /// <summary>
        /// Gets or Sets TrackingNumber
        /// </summary>
        [DataMember(Name="TrackingNumber", EmitDefaultValue=false)]
        public List<string> TrackingNumber { get; set; }


        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // Only a readable dump, with null members shown as an empty value after their label.
            var sb = new StringBuilder();
            sb.Append("class VoidShipmentRequestVoidShipment {\n");
            sb.Append("  ShippingHistoryUserKey: ").Append(ShippingHistoryUserKey).Append("\n");
            sb.Append("  ShipmentIdentificationNumber: ").Append(ShipmentIdentificationNumber).Append("\n");
            // StringBuilder.Append with a List prints the list's ToString result, not its
            // elements.
            sb.Append("  TrackingNumber: ").Append(TrackingNumber).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // Keys come from the DataMember names, and members that are null are omitted. An empty
            // TrackingNumber list is not null, so it is still written, as an empty array.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            // A null argument or an object of any other type yields false through the failed cast.
            return this.Equals(input as VoidShipmentRequestVoidShipment);
        }

        /// <summary>
        /// Returns true if VoidShipmentRequestVoidShipment instances are equal
        /// </summary>
        /// <param name="input">Instance of VoidShipmentRequestVoidShipment to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(VoidShipmentRequestVoidShipment input)
        {
            if (input == null)
                return false;

            // The two string members use ordinal, case-sensitive string.Equals. Two nulls or the
            // same reference count as equal.
            return
                (
                    this.ShippingHistoryUserKey == input.ShippingHistoryUserKey ||
                    (this.ShippingHistoryUserKey != null && this.ShippingHistoryUserKey.Equals(input.ShippingHistoryUserKey))
                ) &&
                (
                    this.ShipmentIdentificationNumber == input.ShipmentIdentificationNumber ||
                    (this.ShipmentIdentificationNumber != null && this.ShipmentIdentificationNumber.Equals(input.ShipmentIdentificationNumber))
                ) &&
                (
                    this.TrackingNumber == input.TrackingNumber ||
                    (this.TrackingNumber != null && input.TrackingNumber != null && this.TrackingNumber.SequenceEqual(input.TrackingNumber))
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // Unchecked lets the running hash wrap around on overflow instead of throwing.
            unchecked
            {
                // Seed 41, then hash = hash * 59 + member hash for each non-null member, in
                // declaration order. With all three members null the result is 41.
                int hashCode = 41;
                if (this.ShippingHistoryUserKey != null)
                    hashCode = hashCode * 59 + this.ShippingHistoryUserKey.GetHashCode();
                if (this.ShipmentIdentificationNumber != null)
                    hashCode = hashCode * 59 + this.ShipmentIdentificationNumber.GetHashCode();
                // For the list the member hash combines the hashes of its elements, in order.
                if (this.TrackingNumber != null)
                    hashCode = hashCode * 59 + this.TrackingNumber.Aggregate(17, (h, s) => h * 31 + (s == null ? 0 : s.GetHashCode()));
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
            // No rule is enforced, so any combination of null or empty members passes validation.
            yield break;
        }
    }

}
