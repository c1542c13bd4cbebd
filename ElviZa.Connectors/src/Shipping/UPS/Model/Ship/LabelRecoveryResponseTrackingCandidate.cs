using System;
using System.ComponentModel.DataAnnotations;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Text;
using System.Runtime.CompilerServices;
using ElviZa.Connectors.Shipping.UPS.Model.Ship;

 namespace ElviZa.Connectors.Shipping.UPS.Model.Ship
{
    /// <summary>
    /// LabelRecoveryResponseTrackingCandidate
    /// </summary>
    [DataContract]
    public class LabelRecoveryResponseTrackingCandidate :  IEquatable<LabelRecoveryResponseTrackingCandidate>, IValidatableObject, OneOfLabelRecoveryResponseTrackingCandidate
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LabelRecoveryResponseTrackingCandidate" /> class.
        /// </summary>
        /// <param name="trackingNumber">trackingNumber.</param>
        /// <param name="destinationPostalCode">destinationPostalCode.</param>
        /// <param name="destinationCountryCode">destinationCountryCode.</param>
        /// <param name="pickupDateRange">pickupDateRange.</param>
        [MethodImpl(MethodImplOptions.NoInlining)] public LabelRecoveryResponseTrackingCandidate(string trackingNumber = default(string), string destinationPostalCode = default(string), string destinationCountryCode = default(string), TrackingCandidatePickupDateRange pickupDateRange = default(TrackingCandidatePickupDateRange))
        {
            // All four values default to null; the candidate also serves as one branch of
            // OneOfLabelRecoveryResponseTrackingCandidate, so it must stay assignable to that
            // interface.
            this.TrackingNumber = trackingNumber;
            this.DestinationPostalCode = destinationPostalCode;
            this.DestinationCountryCode = destinationCountryCode;
            this.PickupDateRange = pickupDateRange;
        }

        /// <summary>
        /// Gets or Sets TrackingNumber
        /// </summary>
        [DataMember(Name="TrackingNumber", EmitDefaultValue=false)]
        public string TrackingNumber { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// Gets or Sets DestinationPostalCode
        /// </summary>
        [DataMember(Name="DestinationPostalCode", EmitDefaultValue=false)]
        public string DestinationPostalCode { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// Gets or Sets DestinationCountryCode
        /// </summary>
        [DataMember(Name="DestinationCountryCode", EmitDefaultValue=false)]
        public string DestinationCountryCode { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// Gets or Sets PickupDateRange
        /// </summary>
        [DataMember(Name="PickupDateRange", EmitDefaultValue=false)]
        public TrackingCandidatePickupDateRange PickupDateRange { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        [MethodImpl(MethodImplOptions.NoInlining)] public override string ToString()
        {
  // Null strings append as nothing, so a missing tracking number and an empty one print
  // identically.
  var sb = new StringBuilder();
  sb.Append("class LabelRecoveryResponseTrackingCandidate {\n");
  sb.Append("  TrackingNumber: ").Append(TrackingNumber).Append("\n");
  sb.Append("  DestinationPostalCode: ").Append(DestinationPostalCode).Append("\n");
  sb.Append("  DestinationCountryCode: ").Append(DestinationCountryCode).Append("\n");
  sb.Append("  PickupDateRange: ").Append(PickupDateRange).Append("\n");
  sb.Append("}\n");
  return sb.ToString();
}

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        [MethodImpl(MethodImplOptions.NoInlining)] public virtual string ToJson()
        {
  return JsonConvert.SerializeObject(this, Formatting.Indented);
}

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        [MethodImpl(MethodImplOptions.NoInlining)] public override bool Equals(object input)
        {
  // The cast makes a subclass instance comparable, but an unrelated type or null always gives
  // false.
  return this.Equals(input as LabelRecoveryResponseTrackingCandidate);
}

        /// <summary>
        /// Returns true if LabelRecoveryResponseTrackingCandidate instances are equal
        /// </summary>
        /// <param name="input">Instance of LabelRecoveryResponseTrackingCandidate to be compared</param>
        /// <returns>Boolean</returns>
        [MethodImpl(MethodImplOptions.NoInlining)] public bool Equals(LabelRecoveryResponseTrackingCandidate input)
        {
  if (input == null)
    return false;

  // Strings compare with ordinal, case-sensitive equality, so "us" and "US" country codes or
  // postal codes with different spacing count as different candidates.
  return
    (
      this.TrackingNumber == input.TrackingNumber ||
      (this.TrackingNumber != null && this.TrackingNumber.Equals(input.TrackingNumber))
    ) &&
    (
      this.DestinationPostalCode == input.DestinationPostalCode ||
      (this.DestinationPostalCode != null && this.DestinationPostalCode.Equals(input.DestinationPostalCode))
    ) &&
    (
      this.DestinationCountryCode == input.DestinationCountryCode ||
      (this.DestinationCountryCode != null && this.DestinationCountryCode.Equals(input.DestinationCountryCode))
    ) &&
    (
      this.PickupDateRange == input.PickupDateRange ||
      (this.PickupDateRange != null && this.PickupDateRange.Equals(input.PickupDateRange))
    );
}

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        [MethodImpl(MethodImplOptions.NoInlining)] public override int GetHashCode()
        {
    // Overflow wraps silently here, which keeps GetHashCode from throwing on long strings.
    unchecked // Overflow is fine, just wrap
    {
      // Order matters: swapping the tracking number and postal code values changes the hash
      // because each step multiplies the running total by 59 before adding the next member.
      int hashCode = 41;
      if (this.TrackingNumber != null)
        hashCode = hashCode * 59 + this.TrackingNumber.GetHashCode();
      if (this.DestinationPostalCode != null)
        hashCode = hashCode * 59 + this.DestinationPostalCode.GetHashCode();
      if (this.DestinationCountryCode != null)
        hashCode = hashCode * 59 + this.DestinationCountryCode.GetHashCode();
      if (this.PickupDateRange != null)
        hashCode = hashCode * 59 + this.PickupDateRange.GetHashCode();
      // Equal candidates always give equal hashes, since both methods read the same four members
      // and treat null the same way.
      return hashCode;
    }
  }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        [MethodImpl(MethodImplOptions.NoInlining)] IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> System.ComponentModel.DataAnnotations.IValidatableObject.Validate(ValidationContext validationContext)
        {
  // No field rules are checked, so empty or malformed tracking numbers and codes still pass
  // validation.
  yield break;
}
    }

}
