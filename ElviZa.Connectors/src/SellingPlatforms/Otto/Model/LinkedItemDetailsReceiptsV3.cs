using Newtonsoft.Json.Converters;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace ElviZa.Connectors.SellingPlatforms.Otto.Model
{
    /// <summary>
    /// Data-contract model for the details of an item that a receipt line refers to. Only
    /// DataMember properties are serialized, and any that is null is omitted from the output
    /// because EmitDefaultValue is false.
    /// </summary>
    [DataContract]
    public class LinkedItemDetailsReceiptsV3 : IEquatable<LinkedItemDetailsReceiptsV3>, IValidatableObject
    {
        /// <summary>
        /// All identifiers default to null, and none is required by the constructor. An instance
        /// may carry, say, only a sku and no article number, so callers matching items must not
        /// assume any one key is filled in.
        /// </summary>
        public LinkedItemDetailsReceiptsV3(string itemReceiptNumber = default, string itemPartnerName = default, string sku = default, string articleNumber = default, string productTitle = default, List<ServiceRelationReceiptsV3> serviceRelations = default)
        {
            // The strings are stored as passed, without trimming or format checks, so an empty
            // string stays distinct from null and is still serialized, while null is dropped.
            ItemReceiptNumber = itemReceiptNumber;
            ItemPartnerName = itemPartnerName;
            Sku = sku;
            ArticleNumber = articleNumber;
            ProductTitle = productTitle;
            // The service relations list is kept by reference, so later changes to the caller's
            // list show up here. A null argument leaves the property null rather than an empty
            // list.
            ServiceRelations = serviceRelations;
        }

        /// <summary>
        /// Gets or Sets ItemReceiptNumber
        /// </summary>
        [DataMember(Name = "itemReceiptNumber", EmitDefaultValue = false)]
        public string ItemReceiptNumber { get; set; }

        /// <summary>
        /// Gets or Sets ItemPartnerName
        /// </summary>
        [DataMember(Name = "itemPartnerName", EmitDefaultValue = false)]
        public string ItemPartnerName { get; set; }

        /// <summary>
        /// Gets or Sets Sku
        /// </summary>
        [DataMember(Name = "sku", EmitDefaultValue = false)]
        public string Sku { get; set; }

        /// <summary>
        /// Gets or Sets ArticleNumber
        /// </summary>
        [DataMember(Name = "articleNumber", EmitDefaultValue = false)]
        public string ArticleNumber { get; set; }

        /// <summary>
        /// Gets or Sets ProductTitle
        /// </summary>
        [DataMember(Name = "productTitle", EmitDefaultValue = false)]
        public string ProductTitle { get; set; }

        /// <summary>
        /// Gets or Sets ServiceRelations
        /// </summary>
        [DataMember(Name = "serviceRelations", EmitDefaultValue = false)]
        public List<ServiceRelationReceiptsV3> ServiceRelations { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("class LinkedItemDetailsReceiptsV3 {\n");
            sb.Append("  ItemReceiptNumber: ").Append(ItemReceiptNumber).Append("\n");
            sb.Append("  ItemPartnerName: ").Append(ItemPartnerName).Append("\n");
            sb.Append("  Sku: ").Append(Sku).Append("\n");
            sb.Append("  ArticleNumber: ").Append(ArticleNumber).Append("\n");
            sb.Append("  ProductTitle: ").Append(ProductTitle).Append("\n");
            sb.Append("  ServiceRelations: ").Append(ServiceRelations).Append("\n");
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
            return this.Equals(input as LinkedItemDetailsReceiptsV3);
        }

        /// <summary>
        /// Returns true if LinkedItemDetailsReceiptsV3 instances are equal
        /// </summary>
        /// <param name="input">Instance of LinkedItemDetailsReceiptsV3 to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(LinkedItemDetailsReceiptsV3 input)
        {
            if (input == null)
                return false;

            return (this.ItemReceiptNumber == input.ItemReceiptNumber || (this.ItemReceiptNumber != null && this.ItemReceiptNumber.Equals(input.ItemReceiptNumber)))
                && (this.ItemPartnerName == input.ItemPartnerName || (this.ItemPartnerName != null && this.ItemPartnerName.Equals(input.ItemPartnerName)))
                && (this.Sku == input.Sku || (this.Sku != null && this.Sku.Equals(input.Sku)))
                && (this.ArticleNumber == input.ArticleNumber || (this.ArticleNumber != null && this.ArticleNumber.Equals(input.ArticleNumber)))
                && (this.ProductTitle == input.ProductTitle || (this.ProductTitle != null && this.ProductTitle.Equals(input.ProductTitle)))
                && (this.ServiceRelations == input.ServiceRelations || (this.ServiceRelations != null && input.ServiceRelations != null && System.Linq.Enumerable.SequenceEqual(this.ServiceRelations, input.ServiceRelations)));
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            unchecked
            {
                int hashCode = 41;
                if (this.ItemReceiptNumber != null)
                    hashCode = hashCode * 59 + this.ItemReceiptNumber.GetHashCode();
                if (this.ItemPartnerName != null)
                    hashCode = hashCode * 59 + this.ItemPartnerName.GetHashCode();
                if (this.Sku != null)
                    hashCode = hashCode * 59 + this.Sku.GetHashCode();
                if (this.ArticleNumber != null)
                    hashCode = hashCode * 59 + this.ArticleNumber.GetHashCode();
                if (this.ProductTitle != null)
                    hashCode = hashCode * 59 + this.ProductTitle.GetHashCode();
                if (this.ServiceRelations != null)
                    hashCode = hashCode * 59 + this.ServiceRelations.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            yield break;
        }
    }
}
