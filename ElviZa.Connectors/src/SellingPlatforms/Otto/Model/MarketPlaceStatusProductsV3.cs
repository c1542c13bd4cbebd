/*
 * A data-contract type with no data members, whose string form, JSON form, equality and hash code
 * are the same for every non-null instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using Newtonsoft.Json;
namespace ElviZa.Connectors.SellingPlatforms.Otto.Model
{
    /// <summary>
    /// MarketPlaceStatusProductsV3
    /// </summary>
    [DataContract]
    public partial class MarketPlaceStatusProductsV3 : IEquatable<MarketPlaceStatusProductsV3>
    {
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        public override string ToString()
        {
            // Nothing but the class name sits between the braces, so the text never varies.
            var sb = new StringBuilder();
            sb.Append("class MarketPlaceStatusProductsV3 {\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        public virtual string ToJson()
        {
            // Newtonsoft.Json honors DataContract, so only DataMember members are written,
            // indented.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        public override bool Equals(object input)
        {
            // An object of a different type, or null, becomes null through the as-cast and
            // compares unequal.
            return this.Equals(input as MarketPlaceStatusProductsV3);
        }

        public bool Equals(MarketPlaceStatusProductsV3 input)
        {
            if (input == null)
                return false;

            // No fields are compared, so any non-null input is equal.
            return true;
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // A constant 41 keeps the hash consistent with the equality rule.
                int hashCode = 41;
                return hashCode;
            }
        }
    }
}
