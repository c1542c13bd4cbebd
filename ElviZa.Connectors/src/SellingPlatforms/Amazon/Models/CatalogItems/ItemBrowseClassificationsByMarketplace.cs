using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using Newtonsoft.Json.Converters;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Collections;
using System.Collections.Generic;

namespace ElviZa.Connectors.SellingPlatforms.Amazon.Models.CatalogItems
{
    /// <summary>
    /// Groups the browse categories that belong to one marketplace. MarketplaceId names the
    /// marketplace and Classifications holds its categories.
    /// </summary>
    [DataContract]
    public class ItemBrowseClassificationsByMarketplace :  IEquatable<ItemBrowseClassificationsByMarketplace>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ItemBrowseClassificationsByMarketplace" /> class.
        /// </summary>
        /// <param name="marketplaceId">MarketplaceId.</param>
        /// <param name="classifications">Classifications.</param>
        [JsonConstructorAttribute]
        protected ItemBrowseClassificationsByMarketplace() { }
        /// <summary>
        /// Both arguments are optional. If classifications is null, the property stays null, and
        /// code that reads it must check for null before iterating.
        /// </summary>
        public ItemBrowseClassificationsByMarketplace(string marketplaceId = null, List<ItemBrowseClassification> classifications = null)
        {
            this.MarketplaceId = marketplaceId;
            // The caller's list is stored by reference, so later additions to it also appear on
            // this object.
            this.Classifications = classifications;
        }
        
        /// <summary>
        /// Gets or Sets MarketplaceId
        /// </summary>
        [DataMember(Name="marketplaceId", EmitDefaultValue=false)]
        public string MarketplaceId { get; set; }
        /// <summary>
        /// Gets or Sets Classifications
        /// </summary>
        [DataMember(Name="classifications", EmitDefaultValue=false)]
        public List<ItemBrowseClassification> Classifications { get; set; }
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("class ItemBrowseClassificationsByMarketplace {\n");
            sb.Append("  MarketplaceId: ").Append(MarketplaceId).Append("\n");
            sb.Append("  Classifications: ").Append(Classifications).Append("\n");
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
            return this.Equals(input as ItemBrowseClassificationsByMarketplace);
        }

        /// <summary>
        /// Returns true if ItemBrowseClassificationsByMarketplace instances are equal
        /// </summary>
        /// <param name="input">Instance of ItemBrowseClassificationsByMarketplace to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(ItemBrowseClassificationsByMarketplace input)
        {
            if (input == null)
                return false;

            return (this.MarketplaceId == input.MarketplaceId || (this.MarketplaceId != null && this.MarketplaceId.Equals(input.MarketplaceId)))
                && (this.Classifications == input.Classifications || (this.Classifications != null && input.Classifications != null && System.Linq.Enumerable.SequenceEqual(this.Classifications, input.Classifications)));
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
                if (this.MarketplaceId != null)
                    hashCode = hashCode * 59 + this.MarketplaceId.GetHashCode();
                if (this.Classifications != null)
                    hashCode = hashCode * 59 + this.Classifications.GetHashCode();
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
