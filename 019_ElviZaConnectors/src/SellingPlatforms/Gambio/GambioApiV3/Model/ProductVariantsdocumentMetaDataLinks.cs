using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
namespace ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Model {
	/// <summary>
	/// Links to relevant platform resources. Related Entities will contain an IDataType with the id of a related resource. To retrieve it you can `GET: /resource/{resourceId}`.
	/// </summary>
	[DataContract]
		public class ProductVariantsdocumentMetaDataLinks :  IEquatable<ProductVariantsdocumentMetaDataLinks>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ProductVariantsdocumentMetaDataLinks" /> class.
        /// </summary>
        /// <param name="order">Identifier of the contextual Order. To retrieve it you can GET: /orders/{id}..</param>
        /// <param name="customer">Identifier of the contextual Customer. To retrieve it you can GET: /customers/{id}..</param>
        /// <param name="imageList">Identifier of the contextual ImageList. To retrieve it you can GET: /image-lists/{id}..</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
public ProductVariantsdocumentMetaDataLinks(string order = default, string customer = default, string imageList = default)
        {
        }
        
        /// <summary>
        /// Identifier of the contextual Order. To retrieve it you can GET: /orders/{id}.
        /// </summary>
        /// <value>Identifier of the contextual Order. To retrieve it you can GET: /orders/{id}.</value>
        [DataMember(Name="order", EmitDefaultValue=false)]
public string Order { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// Identifier of the contextual Customer. To retrieve it you can GET: /customers/{id}.
        /// </summary>
        /// <value>Identifier of the contextual Customer. To retrieve it you can GET: /customers/{id}.</value>
        [DataMember(Name="customer", EmitDefaultValue=false)]
public string Customer { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// Identifier of the contextual ImageList. To retrieve it you can GET: /image-lists/{id}.
        /// </summary>
        /// <value>Identifier of the contextual ImageList. To retrieve it you can GET: /image-lists/{id}.</value>
        [DataMember(Name="imageList", EmitDefaultValue=false)]
public string ImageList { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
public override string ToString()
        {
  // Order, Customer and ImageList are identifiers, not full objects; each one is used in a
  // separate GET on its own resource path to fetch the record.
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
    return default(bool);
  }

  /// <summary>
  /// Returns true if ProductVariantsdocumentMetaDataLinks instances are equal
  /// </summary>
  /// <param name="input">Instance of ProductVariantsdocumentMetaDataLinks to be compared</param>
  /// <returns>Boolean</returns>
  [MethodImpl(MethodImplOptions.NoInlining)]
public bool Equals(ProductVariantsdocumentMetaDataLinks input)
  {
    // Each of the three identifiers may be null on its own, so a comparison has to treat two nulls
    // in the same field as equal.
    return default(bool);
  }

    /// <summary>
    /// Gets the hash code
    /// </summary>
    /// <returns>Hash code</returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
public override int GetHashCode()
    {
  // The hash code has to cover the same three fields that Equals compares, so that equal link sets
  // always hash alike.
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
  return default(System.Collections.Generic.IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult>);
        }
  }
}
