using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Text;
using Newtonsoft.Json;

namespace ElviZa.Connectors.SellingPlatforms.Amazon.Models.FbaOutbound
{
    /// <summary>
    /// The list type itself is the JSON array: it derives from List, so its items serialize as the
    /// array body with no wrapper object.
    /// </summary>
    [DataContract]
    public class ShippingSpeedCategoryList : List<ShippingSpeedCategory>, IEquatable<ShippingSpeedCategoryList>, IValidatableObject
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="ShippingSpeedCategoryList" /> class.
        /// </summary>
        [JsonConstructorAttribute]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ShippingSpeedCategoryList()
        {
        }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class ShippingSpeedCategoryList {\n");
            // string.Join calls ToString on each category, so the output depends on how
            // ShippingSpeedCategory formats itself.
            sb.Append("  Items: ").Append(string.Join(", ", this)).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string ToJson()
        {
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool Equals(object input)
        {
            return Equals(input as ShippingSpeedCategoryList);
        }

        /// <summary>
        /// Returns true if ShippingSpeedCategoryList instances are equal
        /// </summary>
        /// <param name="input">Instance of ShippingSpeedCategoryList to be compared</param>
        /// <returns>Boolean</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Equals(ShippingSpeedCategoryList input)
        {
            if (input == null)
                return false;

            // Equality is by order: the same categories in a different order are not equal. Two
            // empty lists are equal.
            return this.SequenceEqual(input);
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
                // The hash depends on order, matching SequenceEqual. An empty list hashes to 41.
                // item.GetHashCode is called with no null check, so a null item here would throw.
                int hashCode = 41;
                foreach (var item in this)
                    hashCode = hashCode * 59 + item.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        IEnumerable<ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            // There are no rules to check; the result is always empty.
            yield break;
        }
    }
}
