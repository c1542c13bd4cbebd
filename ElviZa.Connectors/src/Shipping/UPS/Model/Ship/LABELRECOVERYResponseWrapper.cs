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
    /// LABELRECOVERYResponseWrapper
    /// </summary>
    [DataContract]
    public class LABELRECOVERYResponseWrapper :  IEquatable<LABELRECOVERYResponseWrapper>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LABELRECOVERYResponseWrapper" /> class.
        /// </summary>
        /// <param name="labelRecoveryResponse">labelRecoveryResponse.</param>
        [MethodImpl(MethodImplOptions.NoInlining)] public LABELRECOVERYResponseWrapper(LabelRecoveryResponse labelRecoveryResponse = default(LabelRecoveryResponse))
        {
            // The wrapper holds only the single top-level reply object, which defaults to null.
            this.LabelRecoveryResponse = labelRecoveryResponse;
        }

        /// <summary>
        /// Gets or Sets LabelRecoveryResponse
        /// </summary>
        [DataMember(Name="LabelRecoveryResponse", EmitDefaultValue=false)]
        public LabelRecoveryResponse LabelRecoveryResponse { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        [MethodImpl(MethodImplOptions.NoInlining)] public override string ToString()
        {
  var sb = new StringBuilder();
  sb.Append("class LABELRECOVERYResponseWrapper {\n");
  sb.Append("  LabelRecoveryResponse: ").Append(LabelRecoveryResponse).Append("\n");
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
  return this.Equals(input as LABELRECOVERYResponseWrapper);
}

        /// <summary>
        /// Returns true if LABELRECOVERYResponseWrapper instances are equal
        /// </summary>
        /// <param name="input">Instance of LABELRECOVERYResponseWrapper to be compared</param>
        /// <returns>Boolean</returns>
        [MethodImpl(MethodImplOptions.NoInlining)] public bool Equals(LABELRECOVERYResponseWrapper input)
        {
  if (input == null)
    return false;

  // Equality defers entirely to the inner reply's own Equals, so wrappers match exactly when their
  // contents do.
  return
    (
      this.LabelRecoveryResponse == input.LabelRecoveryResponse ||
      (this.LabelRecoveryResponse != null && this.LabelRecoveryResponse.Equals(input.LabelRecoveryResponse))
    );
}

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        [MethodImpl(MethodImplOptions.NoInlining)] public override int GetHashCode()
        {
    unchecked // Overflow is fine, just wrap
    {
      // With a null inner reply the hash stays at the seed 41, so every empty wrapper hashes
      // alike.
      int hashCode = 41;
      if (this.LabelRecoveryResponse != null)
        hashCode = hashCode * 59 + this.LabelRecoveryResponse.GetHashCode();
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
  // Validation never descends into the inner reply; it returns no results regardless of content.
  yield break;
}
    }

}
