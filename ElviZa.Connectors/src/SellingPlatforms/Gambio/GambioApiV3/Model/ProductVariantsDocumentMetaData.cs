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
		public class ProductVariantsDocumentMetaData :  IEquatable<ProductVariantsDocumentMetaData>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ProductVariantsDocumentMetaData" /> class.
        /// </summary>
        /// <param name="links">Links to relevant platform resources. Related Entities will contain an IDataType with the id of a related resource. To retrieve it you can `GET: /resource/{resourceId}`..</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
public ProductVariantsDocumentMetaData(ProductVariantsdocumentMetaDataLinks links = default)
        {
            this.Links = links;
        }
        
        /// <summary>
        /// Links to relevant platform resources. Related Entities will contain an IDataType with the id of a related resource. To retrieve it you can `GET: /resource/{resourceId}`.
        /// </summary>
        /// <value>Links to relevant platform resources. Related Entities will contain an IDataType with the id of a related resource. To retrieve it you can `GET: /resource/{resourceId}`.</value>
        [DataMember(Name="links", EmitDefaultValue=false)]
public ProductVariantsdocumentMetaDataLinks Links { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("class ProductVariantsDocumentMetaData {\n");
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
            return this.Equals(input as ProductVariantsDocumentMetaData);
        }

  /// <summary>
  /// Returns true if ProductVariantsDocumentMetaData instances are equal
  /// </summary>
  /// <param name="input">Instance of ProductVariantsDocumentMetaData to be compared</param>
  /// <returns>Boolean</returns>
  [MethodImpl(MethodImplOptions.NoInlining)]
public bool Equals(ProductVariantsDocumentMetaData input)
  {
            if (input == null)
                return false;

            return (this.Links == input.Links || (this.Links != null && this.Links.Equals(input.Links)));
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
