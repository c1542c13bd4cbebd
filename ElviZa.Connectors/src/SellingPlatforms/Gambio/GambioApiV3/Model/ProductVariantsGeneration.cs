using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
namespace ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Model {
	/// <summary>
	/// Product variant generation that contains a collection of ProductVariantsvariantCombination objects.
	/// </summary>
	[DataContract]
		public class ProductVariantsGeneration : List<ProductVariantsvariantCombination>, IEquatable<ProductVariantsGeneration>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ProductVariantsGeneration" /> class.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
public ProductVariantsGeneration()
        {
        }
        
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
public override string ToString()
        {
  // This type is itself a List of ProductVariantsvariantCombination, so its data lives in the list
  // elements; there are no separate DataMember properties.
  return default(string);
        }

  /// <summary>
  /// Returns the JSON string presentation of the object
  /// </summary>
  /// <returns>JSON string presentation of the object</returns>
  [MethodImpl(MethodImplOptions.NoInlining)]
public string ToJson()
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
    return this.Equals(input as ProductVariantsGeneration);
  }

  /// <summary>
  /// Returns true if ProductVariantsGeneration instances are equal
  /// </summary>
  /// <param name="input">Instance of ProductVariantsGeneration to be compared</param>
  /// <returns>Boolean</returns>
  [MethodImpl(MethodImplOptions.NoInlining)]
public bool Equals(ProductVariantsGeneration input)
  {
    // Equality for a list-derived model comes down to comparing the combinations it contains,
    // since the class declares no other state.
    if (input == null) return false;
    if (ReferenceEquals(this, input)) return true;
    if (this.Count != input.Count) return false;
    for (int i = 0; i < this.Count; i++)
    {
      if (!object.Equals(this[i], input[i])) return false;
    }
    return true;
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
IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> System.ComponentModel.DataAnnotations.IValidatableObject.Validate(System.ComponentModel.DataAnnotations.ValidationContext validationContext)
        {
  // An empty generation with no combinations is still a valid list instance; nothing in this
  // type's shape requires at least one element.
  return default(System.Collections.Generic.IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult>);
        }
  }
}
