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
    /// LabelResultsForm
    /// </summary>
    [DataContract]
    public class LabelResultsForm :  IEquatable<LabelResultsForm>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LabelResultsForm" /> class.
        /// </summary>
        /// <param name="image">image.</param>
        [MethodImpl(MethodImplOptions.NoInlining)] public LabelResultsForm(LRFormImage image = default(LRFormImage))
        {
            // The form carries a single image, null unless supplied.
            this.Image = image;
        }

        /// <summary>
        /// Gets or Sets Image
        /// </summary>
        [DataMember(Name="Image", EmitDefaultValue=false)]
        public LRFormImage Image { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        [MethodImpl(MethodImplOptions.NoInlining)] public override string ToString()
        {
  var sb = new StringBuilder();
  sb.Append("class LabelResultsForm {\n");
  sb.Append("  Image: ").Append(Image).Append("\n");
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
  return this.Equals(input as LabelResultsForm);
}

        /// <summary>
        /// Returns true if LabelResultsForm instances are equal
        /// </summary>
        /// <param name="input">Instance of LabelResultsForm to be compared</param>
        /// <returns>Boolean</returns>
        [MethodImpl(MethodImplOptions.NoInlining)] public bool Equals(LabelResultsForm input)
        {
  if (input == null)
    return false;

  // Two forms are equal when they hold the same image reference, both null, or images that report
  // equal.
  return
    (
      this.Image == input.Image ||
      (this.Image != null && this.Image.Equals(input.Image))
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
      // An empty form hashes to 41; otherwise 41*59 plus the image hash.
      int hashCode = 41;
      if (this.Image != null)
        hashCode = hashCode * 59 + this.Image.GetHashCode();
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
  // No rules apply, so even a form without an image passes.
  yield break;
}
    }

}
