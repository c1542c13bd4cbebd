/*
 * Gives the Otto model AdditionalRequirementProductsV4, which declares no properties here, a fixed
 * text form, indented Json.NET output and an equality under which all non-null instances match.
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
    /// AdditionalRequirementProductsV4
    /// </summary>
    [DataContract]
    public partial class AdditionalRequirementProductsV4 : IEquatable<AdditionalRequirementProductsV4>
    {
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        public override string ToString()
        {
            // The output is always "class AdditionalRequirementProductsV4 {" then "}", since no
            // member lines are appended.
            var sb = new StringBuilder();
            sb.Append("class AdditionalRequirementProductsV4 {\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        public virtual string ToJson()
        {
            // Json.NET writes only [DataMember] members of a [DataContract] type, and this
            // declaration marks none.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        public override bool Equals(object input)
        {
            return this.Equals(input as AdditionalRequirementProductsV4);
        }

        public bool Equals(AdditionalRequirementProductsV4 input)
        {
            if (input == null)
                return false;

            // Any non-null instance is equal to this one, as no fields are checked.
            return true;
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // The constant 41 keeps equal instances hashing alike; a HashSet of these keeps at
                // most one.
                int hashCode = 41;
                return hashCode;
            }
        }
    }
}
