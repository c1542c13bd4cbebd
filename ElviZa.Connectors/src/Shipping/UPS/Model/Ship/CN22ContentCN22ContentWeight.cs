/*
 * Adds printing, indented JSON and equality to this weight model; no member takes part in equality
 * or hashing, so non-null instances are interchangeable.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using Newtonsoft.Json;
namespace ElviZa.Connectors.Shipping.UPS.Model.Ship
{
    /// <summary>
    /// CN22ContentCN22ContentWeight
    /// </summary>
    [DataContract]
    public partial class CN22ContentCN22ContentWeight : IEquatable<CN22ContentCN22ContentWeight>
    {
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        public override string ToString()
        {
            // Writes "class CN22ContentCN22ContentWeight {\n}\n" for every instance.
            var sb = new StringBuilder();
            sb.Append("class CN22ContentCN22ContentWeight {\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        public virtual string ToJson()
        {
            // Only [DataMember] members are written, per Json.NET's [DataContract] opt-in rule.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        public override bool Equals(object input)
        {
            // Null or any other type becomes null via as and yields false.
            return this.Equals(input as CN22ContentCN22ContentWeight);
        }

        public bool Equals(CN22ContentCN22ContentWeight input)
        {
            if (input == null)
                return false;

            // Two separately built instances compare equal here.
            return true;
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int hashCode = 41;
                return hashCode;
            }
        }
    }
}
