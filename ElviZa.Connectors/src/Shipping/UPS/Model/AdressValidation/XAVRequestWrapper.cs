/*
 * Gives a serializable model type its text, JSON and equality behavior. ToString prints a fixed
 * header, ToJson hands the object to Newtonsoft, and Equals with GetHashCode treat every non-null
 * instance of the type as equal under one fixed hash.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using Newtonsoft.Json;
namespace ElviZa.Connectors.Shipping.UPS.Model.AdressValidation
{
    /// <summary>
    /// XAVRequestWrapper
    /// </summary>
    [DataContract]
    public partial class XAVRequestWrapper : IEquatable<XAVRequestWrapper>
    {
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        public override string ToString()
        {
            // Lines end in a literal \n rather than the platform newline, so the text is the same
            // on every OS.
            var sb = new StringBuilder();
            sb.Append("class XAVRequestWrapper {\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        public virtual string ToJson()
        {
            // Newtonsoft honours [DataContract], so only members marked [DataMember] are written,
            // under their given names.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        public override bool Equals(object input)
        {
            return this.Equals(input as XAVRequestWrapper);
        }

        public bool Equals(XAVRequestWrapper input)
        {
            if (input == null)
                return false;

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
