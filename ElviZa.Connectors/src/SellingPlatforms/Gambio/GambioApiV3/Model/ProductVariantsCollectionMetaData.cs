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
            this.TotalItems = totalItems;
            this.TotalPages = totalPages;
            this.PerPage = perPage;
            this.Page = page;
            this.Links = links;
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
            var sb = new System.Text.StringBuilder();
            sb.Append("class ProductVariantsCollectionMetaData {\n");
            sb.Append("  TotalItems: ").Append(TotalItems).Append("\n");
            sb.Append("  TotalPages: ").Append(TotalPages).Append("\n");
            sb.Append("  PerPage: ").Append(PerPage).Append("\n");
            sb.Append("  Page: ").Append(Page).Append("\n");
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
            return this.Equals(input as ProductVariantsCollectionMetaData);
        }

  /// <summary>
  /// Returns true if ProductVariantsCollectionMetaData instances are equal
  /// </summary>
  /// <param name="input">Instance of ProductVariantsCollectionMetaData to be compared</param>
  /// <returns>Boolean</returns>
  [MethodImpl(MethodImplOptions.NoInlining)]
public bool Equals(ProductVariantsCollectionMetaData input)
  {
            if (input == null)
                return false;

            return (this.TotalItems == input.TotalItems || (this.TotalItems != null && this.TotalItems.Equals(input.TotalItems)))
                && (this.TotalPages == input.TotalPages || (this.TotalPages != null && this.TotalPages.Equals(input.TotalPages)))
                && (this.PerPage == input.PerPage || (this.PerPage != null && this.PerPage.Equals(input.PerPage)))
                && (this.Page == input.Page || (this.Page != null && this.Page.Equals(input.Page)))
                && (this.Links == input.Links || (this.Links != null && this.Links.Equals(input.Links)));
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
                if (this.TotalItems != null)
                    hashCode = hashCode * 59 + this.TotalItems.GetHashCode();
                if (this.TotalPages != null)
                    hashCode = hashCode * 59 + this.TotalPages.GetHashCode();
                if (this.PerPage != null)
                    hashCode = hashCode * 59 + this.PerPage.GetHashCode();
                if (this.Page != null)
                    hashCode = hashCode * 59 + this.Page.GetHashCode();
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
  // Validate is an explicit IValidatableObject implementation, so it is reached only through that
  // interface, as Validator does, and not as a public member of this class.
  return default(System.Collections.Generic.IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult>);
        }
  }
}
