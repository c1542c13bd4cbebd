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
    /// Derives from List so that it serializes as a bare JSON array of strings.
    /// </summary>
    [DataContract]
    public class StringList : List<string>, IEquatable<StringList>, IValidatableObject
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="StringList" /> class.
        /// </summary>
        [JsonConstructorAttribute]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public StringList()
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
            sb.Append("class StringList {\n");
            // Null items come out as empty text, so the output cannot tell a null item from an
            // empty string.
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
            return Equals(input as StringList);
        }

        /// <summary>
        /// Returns true if StringList instances are equal
        /// </summary>
        /// <param name="input">Instance of StringList to be compared</param>
        /// <returns>Boolean</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Equals(StringList input)
        {
            if (input == null)
                return false;

            // Compares item by item and in order, with string equality (ordinal, case-sensitive).
            // Null items match only other nulls at the same position.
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
                // Null items are skipped, so a list holding one null hashes the same as an empty
                // list (41). That is allowed, since it only needs equal lists to hash alike, not
                // unequal ones to differ.
                int hashCode = 41;
                foreach (var item in this)
                {
                    if (item != null)
                        hashCode = hashCode * 59 + item.GetHashCode();
                }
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
            // Nothing is validated; the result is always empty.
            yield break;
        }
    }
}
