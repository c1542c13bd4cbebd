using System;
using System.Collections;
using System.Collections.Generic;
using System.Net.Mail;
using System.Security;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using OpenAPIDateConverter = ElviZa.Connectors.SellingPlatforms.Amazon.Client.OpenAPIDateConverter;

namespace ElviZa.Connectors.SellingPlatforms.Amazon.Models.CatalogItems
{
    /// <summary>
    /// Identifiers for a single marketplace. Members use EmitDefaultValue = false, so a null
    /// MarketplaceId or a null Identifiers list is left out of DataContract output. Newtonsoft.Json
    /// builds the object through the protected parameterless constructor and then sets the
    /// properties.
    /// </summary>
    [DataContract]
    public class ItemIdentifiersByMarketplace : IEquatable<ItemIdentifiersByMarketplace>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ItemIdentifiersByMarketplace" /> class.
        /// </summary>
        [Newtonsoft.Json.JsonConstructorAttribute]
        protected ItemIdentifiersByMarketplace() { }
        /// <summary>
        /// Initializes a new instance of the <see cref="ItemIdentifiersByMarketplace" /> class.
        /// </summary>
        /// <param name="marketplaceId">marketplaceId.</param>
        /// <param name="identifiers">identifiers.</param>
        public ItemIdentifiersByMarketplace(string marketplaceId = default(string), List<ItemIdentifier> identifiers = default(List<ItemIdentifier>))
        {
            // The identifiers list is stored by reference, not copied, so changes the caller later
            // makes to that list show up in this object. A null list stays null and is not
            // replaced with an empty one.
            this.MarketplaceId = marketplaceId;
            this.Identifiers = identifiers;
        }

        /// <summary>
        /// Gets or Sets MarketplaceId
        /// </summary>
        [DataMember(Name = "marketplaceId", EmitDefaultValue = false)]
        public string MarketplaceId { get; set; }

        /// <summary>
        /// Gets or Sets Identifiers
        /// </summary>
        [DataMember(Name = "identifiers", EmitDefaultValue = false)]
        public List<ItemIdentifier> Identifiers { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("class ItemIdentifiersByMarketplace {\n");
            sb.Append("  MarketplaceId: ").Append(MarketplaceId).Append("\n");
            sb.Append("  Identifiers: ").Append(Identifiers).Append("\n");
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
            return this.Equals(input as ItemIdentifiersByMarketplace);
        }

        /// <summary>
        /// Returns true if ItemIdentifiersByMarketplace instances are equal
        /// </summary>
        /// <param name="input">Instance of ItemIdentifiersByMarketplace to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(ItemIdentifiersByMarketplace input)
        {
            if (input == null)
                return false;

            return (this.MarketplaceId == input.MarketplaceId || (this.MarketplaceId != null && this.MarketplaceId.Equals(input.MarketplaceId)))
                && (this.Identifiers == input.Identifiers || (this.Identifiers != null && input.Identifiers != null && System.Linq.Enumerable.SequenceEqual(this.Identifiers, input.Identifiers)));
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
                if (this.Identifiers != null)
                    hashCode = hashCode * 59 + this.Identifiers.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(System.ComponentModel.DataAnnotations.ValidationContext validationContext)
        {
            yield break;
        }
    }

}
