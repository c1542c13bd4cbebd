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
using ElviZa.Connectors.Shipping.UPS.Model.AdressValidation;

 namespace ElviZa.Connectors.Shipping.UPS.Model.Ship
{
    /// <summary>
    /// LabelRecoveryResponseResponse
    /// </summary>
    [DataContract]
    public class LabelRecoveryResponseResponse :  IEquatable<LabelRecoveryResponseResponse>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LabelRecoveryResponseResponse" /> class.
        /// </summary>
        /// <param name="responseStatus">responseStatus.</param>
        /// <param name="alert">alert.</param>
        /// <param name="transactionReference">transactionReference.</param>
        [MethodImpl(MethodImplOptions.NoInlining)] public LabelRecoveryResponseResponse(LRResponseResponseStatus responseStatus = default(LRResponseResponseStatus), ResponseAlert alert = default(ResponseAlert), LRResponseTransactionReference transactionReference = default(LRResponseTransactionReference))
        {
            // Every argument defaults to null, so a parameterless call yields an empty reply whose
            // members are all skipped on serialization because EmitDefaultValue is false.
            this.ResponseStatus = responseStatus;
            this.Alert = alert;
            this.TransactionReference = transactionReference;
        }

        /// <summary>
        /// Gets or Sets ResponseStatus
        /// </summary>
        [DataMember(Name="ResponseStatus", EmitDefaultValue=false)]
        public LRResponseResponseStatus ResponseStatus { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// Gets or Sets Alert
        /// </summary>
        [DataMember(Name="Alert", EmitDefaultValue=false)]
        public ResponseAlert Alert { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// Gets or Sets TransactionReference
        /// </summary>
        [DataMember(Name="TransactionReference", EmitDefaultValue=false)]
        public LRResponseTransactionReference TransactionReference { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        [MethodImpl(MethodImplOptions.NoInlining)] public override string ToString()
        {
  // Nested members print through their own ToString, and a null member appends nothing, leaving an
  // empty value after the label.
  var sb = new StringBuilder();
  sb.Append("class LabelRecoveryResponseResponse {\n");
  sb.Append("  ResponseStatus: ").Append(ResponseStatus).Append("\n");
  sb.Append("  Alert: ").Append(Alert).Append("\n");
  sb.Append("  TransactionReference: ").Append(TransactionReference).Append("\n");
  sb.Append("}\n");
  return sb.ToString();
}

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        [MethodImpl(MethodImplOptions.NoInlining)] public virtual string ToJson()
        {
  // Property names in the JSON come from the DataMember names, and null members are left out.
  return JsonConvert.SerializeObject(this, Formatting.Indented);
}

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        [MethodImpl(MethodImplOptions.NoInlining)] public override bool Equals(object input)
        {
  // A null or an object of another type becomes null after the cast and so compares unequal.
  return this.Equals(input as LabelRecoveryResponseResponse);
}

        /// <summary>
        /// Returns true if LabelRecoveryResponseResponse instances are equal
        /// </summary>
        /// <param name="input">Instance of LabelRecoveryResponseResponse to be compared</param>
        /// <returns>Boolean</returns>
        [MethodImpl(MethodImplOptions.NoInlining)] public bool Equals(LabelRecoveryResponseResponse input)
        {
  if (input == null)
    return false;

  // Each member matches when both references are the same (including both null) or when this side
  // is non-null and its own Equals agrees; a null here against a non-null there is unequal.
  return
    (
      this.ResponseStatus == input.ResponseStatus ||
      (this.ResponseStatus != null && this.ResponseStatus.Equals(input.ResponseStatus))
    ) &&
    (
      this.Alert == input.Alert ||
      (this.Alert != null && this.Alert.Equals(input.Alert))
    ) &&
    (
      this.TransactionReference == input.TransactionReference ||
      (this.TransactionReference != null && this.TransactionReference.Equals(input.TransactionReference))
    );
}

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        [MethodImpl(MethodImplOptions.NoInlining)] public override int GetHashCode()
        {
    // Wrapping on overflow is expected; a checked context would throw once several member hashes
    // are combined.
    unchecked // Overflow is fine, just wrap
    {
      // Seed 41 and multiplier 59: with only ResponseStatus set to an object hashing to 7, the
      // result is 41*59+7 = 2426; null members are skipped rather than folded in as zero.
      int hashCode = 41;
      if (this.ResponseStatus != null)
        hashCode = hashCode * 59 + this.ResponseStatus.GetHashCode();
      if (this.Alert != null)
        hashCode = hashCode * 59 + this.Alert.GetHashCode();
      if (this.TransactionReference != null)
        hashCode = hashCode * 59 + this.TransactionReference.GetHashCode();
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
  // No rules are declared, so validation always yields an empty result set and any instance
  // passes.
  yield break;
}
    }

}
