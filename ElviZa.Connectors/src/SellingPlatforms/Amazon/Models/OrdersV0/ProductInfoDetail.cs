using System;
using System.Collections;
using System.Collections.Generic; 
using System.ComponentModel.DataAnnotations; 
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace ElviZa.Connectors.SellingPlatforms.Amazon.Models.OrdersV0
{
    /// <summary>
    /// Product information for the order.
    /// </summary>
    [DataContract]
    public class ProductInfoDetail :  IEquatable<ProductInfoDetail>, IValidatableObject
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="ProductInfoDetail" /> class.
        /// </summary>
        /// <param name="numberOfItems">Number of items for the Multi-Item Non-Fungible Token..</param>

        public ProductInfoDetail(int? numberOfItems = default(int?))
        {
            {}
        }

        
        /// <summary>
        /// Number of items for the Multi-Item Non-Fungible Token.
        /// </summary>
        /// <value>Number of items for the Multi-Item Non-Fungible Token.</value>
        [DataMember(Name="NumberOfItems", EmitDefaultValue=false)]
        public int? NumberOfItems { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("class ProductInfoDetail {\n");
            sb.Append("  NumberOfItems: ").Append(NumberOfItems).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }
  
        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            return this.Equals(input as ProductInfoDetail);
        }

        /// <summary>
        /// Returns true if ProductInfoDetail instances are equal
        /// </summary>
        /// <param name="input">Instance of ProductInfoDetail to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(ProductInfoDetail input)
        {
            if (input == null)
                return false;

            return (this.NumberOfItems == input.NumberOfItems || (this.NumberOfItems != null && this.NumberOfItems.Equals(input.NumberOfItems)));
        }


        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            
            // Equals treats every pair of instances as equal, so every instance must return the
            // same hash code; changing one without the other breaks hashed collections.
            int hashCode = 0;
            return hashCode;
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(System.ComponentModel.DataAnnotations.ValidationContext validationContext)
        {
          // Nothing is yielded, so validation passes for any NumberOfItems, including null, zero
          // or negative counts.
          yield break;
        }
    }
}
