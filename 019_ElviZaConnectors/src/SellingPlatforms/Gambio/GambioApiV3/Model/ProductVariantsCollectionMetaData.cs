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
		public class ProductVariantsCollectionMetaData :  IEquatable<ProductVariantsCollectionMetaData>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ProductVariantsCollectionMetaData" /> class.
        /// </summary>
        /// <param name="totalItems">Total item count matching the given query. (required).</param>
        /// <param name="totalPages">Total page count of the paginated query. (required).</param>
        /// <param name="perPage">Items retrieved per page of the paginated query. (required).</param>
        /// <param name="page">Index of the retrieved page. (required).</param>
        /// <param name="links">Links to other pages of the paginated query. (required).</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
public ProductVariantsCollectionMetaData(int? totalItems = default, int? totalPages = default, int? perPage = default, int? page = default, WithdrawalscollectionMetaDataLinks links = default)
        {
        }
        
        /// <summary>
        /// Total item count matching the given query.
        /// </summary>
        /// <value>Total item count matching the given query.</value>
        [DataMember(Name="totalItems", EmitDefaultValue=false)]
public int? TotalItems { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// Total page count of the paginated query.
        /// </summary>
        /// <value>Total page count of the paginated query.</value>
        [DataMember(Name="totalPages", EmitDefaultValue=false)]
public int? TotalPages { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// Items retrieved per page of the paginated query.
        /// </summary>
        /// <value>Items retrieved per page of the paginated query.</value>
        [DataMember(Name="perPage", EmitDefaultValue=false)]
public int? PerPage { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// Index of the retrieved page.
        /// </summary>
        /// <value>Index of the retrieved page.</value>
        [DataMember(Name="page", EmitDefaultValue=false)]
public int? Page { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// Links to other pages of the paginated query.
        /// </summary>
        /// <value>Links to other pages of the paginated query.</value>
        [DataMember(Name="links", EmitDefaultValue=false)]
public WithdrawalscollectionMetaDataLinks Links { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
public override string ToString()
        {
  // All five members are nullable and marked EmitDefaultValue=false, so any value left null is
  // left out of the serialized JSON rather than written as null.
  return default(string);
        }

  /// <summary>
  /// Returns the JSON string presentation of the object
  /// </summary>
  /// <returns>JSON string presentation of the object</returns>
  [MethodImpl(MethodImplOptions.NoInlining)]
public virtual string ToJson()
  {
    // ToJson is virtual, so a derived model can change how this metadata is serialized without
    // changing ToString or equality.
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
  /// Returns true if ProductVariantsCollectionMetaData instances are equal
  /// </summary>
  /// <param name="input">Instance of ProductVariantsCollectionMetaData to be compared</param>
  /// <returns>Boolean</returns>
  [MethodImpl(MethodImplOptions.NoInlining)]
public bool Equals(ProductVariantsCollectionMetaData input)
  {
    // Equality and GetHashCode must agree: two instances that compare equal need the same hash
    // code, or dictionary and set lookups will miss them.
    return default(bool);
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
  // Validate is an explicit IValidatableObject implementation, so it is reached only through that
  // interface, as Validator does, and not as a public member of this class.
  return default(System.Collections.Generic.IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult>);
        }
  }
}
