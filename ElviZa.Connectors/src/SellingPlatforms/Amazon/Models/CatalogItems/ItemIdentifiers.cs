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
    /// Identifiers of an item, grouped by marketplace and kept as a list. The class derives from
    /// List&lt;ItemIdentifiersByMarketplace&gt;, so it has the usual list behaviour for Add, Count
    /// and indexing, and Newtonsoft.Json reads and writes it as a JSON array, not as an object.
    /// Duplicate entries for the same marketplace are not prevented.
    /// </summary>
    [DataContract]
    public class ItemIdentifiers : List<ItemIdentifiersByMarketplace>, IEquatable<ItemIdentifiers>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ItemIdentifiers" /> class.
        /// </summary>
        [Newtonsoft.Json.JsonConstructorAttribute]
        public ItemIdentifiers()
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
            return this.Equals(input as ItemIdentifiers);
        }

        /// <summary>
        /// Returns true if ItemIdentifiers instances are equal
        /// </summary>
        /// <param name="input">Instance of ItemIdentifiers to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(ItemIdentifiers input)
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
        /// The explicit interface implementation is reached only through IValidatableObject, for
        /// example by Validator, and not by calling it on the class itself.
        /// </summary>
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(System.ComponentModel.DataAnnotations.ValidationContext validationContext)
        {
            yield break;
        }
    }

}
