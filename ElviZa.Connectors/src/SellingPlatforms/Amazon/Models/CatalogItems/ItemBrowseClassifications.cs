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
    /// Holds the browse categories of one item, with one entry per marketplace. It is a List, so it
    /// serialises as a JSON array rather than as an object, and the order of entries is the order
    /// they were added in.
    /// </summary>
    [DataContract]
    public class ItemBrowseClassifications : List<ItemBrowseClassificationsByMarketplace>, IEquatable<ItemBrowseClassifications>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ItemBrowseClassifications" /> class.
        /// </summary>
        [JsonConstructorAttribute]
        public ItemBrowseClassifications() : base()
        {
        }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            return null;
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public string ToJson()
        {
            return null;
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            return this.Equals(input as ItemBrowseClassifications);
        }

        /// <summary>
        /// Returns true if ItemBrowseClassifications instances are equal
        /// </summary>
        /// <param name="input">Instance of ItemBrowseClassifications to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(ItemBrowseClassifications input)
        {
            if (input == null)
                return false;

            return base.Equals(input);
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            return 0;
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
