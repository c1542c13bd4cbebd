using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
namespace ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Model {
	/// <summary>
	/// The Metadata contains information about additional resource. 
	/// </summary>
	[DataContract]
		public class ProductVariantsCreationMetaData :  IEquatable<ProductVariantsCreationMetaData>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ProductVariantsCreationMetaData" /> class.
        /// </summary>
        /// <param name="links">Additional details about possible server-side errors in the form of ProblemDetails instances..</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
public ProductVariantsCreationMetaData(List<string> links = default)
        {
            this.Links = links;
        }
        
        /// <summary>
        /// Additional details about possible server-side errors in the form of ProblemDetails instances.
        /// </summary>
        /// <value>Additional details about possible server-side errors in the form of ProblemDetails instances.</value>
        [DataMember(Name="links", EmitDefaultValue=false)]
public List<string> Links { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("class ProductVariantsCreationMetaData {\n");
            sb.Append("  Links: ").Append(Links).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

  /// <summary>
  /// Returns the JSON string presentation of the object
  /// </summary>
  /// <returns>JSON string presentation of the object</returns>
  [MethodImpl(MethodImplOptions.NoInlining)]
public virtual string ToJson()
  {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

  /// <summary>
  /// Returns true if objects are equal
  /// </summary>
  /// <param name="input">Object to be compared</param>
  /// <returns>Boolean</returns>
  [MethodImpl(MethodImplOptions.NoInlining)]
public override bool Equals(object input)
  {
            return this.Equals(input as ProductVariantsCreationMetaData);
        }

  /// <summary>
  /// Returns true if ProductVariantsCreationMetaData instances are equal
  /// </summary>
  /// <param name="input">Instance of ProductVariantsCreationMetaData to be compared</param>
  /// <returns>Boolean</returns>
  [MethodImpl(MethodImplOptions.NoInlining)]
public bool Equals(ProductVariantsCreationMetaData input)
  {
            if (input == null)
                return false;

            return (this.Links == input.Links || (this.Links != null && input.Links != null && System.Linq.Enumerable.SequenceEqual(this.Links, input.Links)));
        }

    /// <summary>
    /// Gets the hash code
    /// </summary>
    /// <returns>Hash code</returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
public override int GetHashCode()
    {
            unchecked
            {
                int hashCode = 41;
                if (this.Links != null)
                    hashCode = hashCode * 59 + this.Links.GetHashCode();
                return hashCode;
            }
        }
        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> System.ComponentModel.DataAnnotations.IValidatableObject.Validate(System.ComponentModel.DataAnnotations.ValidationContext validationContext)
        {
  return default(System.Collections.Generic.IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult>);
        }
  }
}
