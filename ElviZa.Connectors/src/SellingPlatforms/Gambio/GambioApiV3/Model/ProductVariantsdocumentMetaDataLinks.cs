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
            this.Order = order;
            this.Customer = customer;
            this.ImageList = imageList;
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
            var sb = new System.Text.StringBuilder();
            sb.Append("class ProductVariantsdocumentMetaDataLinks {\n");
            sb.Append("  Order: ").Append(Order).Append("\n");
            sb.Append("  Customer: ").Append(Customer).Append("\n");
            sb.Append("  ImageList: ").Append(ImageList).Append("\n");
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
            return this.Equals(input as ProductVariantsdocumentMetaDataLinks);
        }

  /// <summary>
  /// Returns true if ProductVariantsdocumentMetaDataLinks instances are equal
  /// </summary>
  /// <param name="input">Instance of ProductVariantsdocumentMetaDataLinks to be compared</param>
  /// <returns>Boolean</returns>
  [MethodImpl(MethodImplOptions.NoInlining)]
public bool Equals(ProductVariantsdocumentMetaDataLinks input)
  {
            if (input == null)
                return false;

            return (this.Order == input.Order || (this.Order != null && this.Order.Equals(input.Order)))
                && (this.Customer == input.Customer || (this.Customer != null && this.Customer.Equals(input.Customer)))
                && (this.ImageList == input.ImageList || (this.ImageList != null && this.ImageList.Equals(input.ImageList)));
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
                if (this.Order != null)
                    hashCode = hashCode * 59 + this.Order.GetHashCode();
                if (this.Customer != null)
                    hashCode = hashCode * 59 + this.Customer.GetHashCode();
                if (this.ImageList != null)
                    hashCode = hashCode * 59 + this.ImageList.GetHashCode();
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
