/*
 * Treats a list of OptionsOption items as one value that can be printed, written to JSON, compared
 * and hashed. Equality and hashing both walk the items in order, so they agree whenever the item
 * type's own Equals and GetHashCode agree.
 */
using System;
using System.Linq;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Model
{ 
    [DataContract]
    public class OptionsOptions :  List<OptionsOption>, IEquatable<OptionsOptions>, IValidatableObject
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public OptionsOptions()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class OptionsOptions {\n");
            // Only the item count is printed, never the items themselves.
            sb.Append("  Count: ").Append(Count).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string ToJson()
        {
            // Json.NET writes a List subclass as an indented JSON array of its items.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool Equals(object input)
        {
            return Equals(input as OptionsOptions);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Equals(OptionsOptions input)
        {
            if (input == null)
                return false;
            // SequenceEqual compares item by item in order, so [a, b] and [b, a] are unequal, and
            // an empty list equals any other empty list.
            return ReferenceEquals(this, input) || this.SequenceEqual(input);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int GetHashCode()
        {
            unchecked
            {
                // An empty list gives 41, and a single null item gives 41 * 59 + 0 = 2419;
                // unchecked lets longer lists wrap around instead of throwing on overflow.
                int hashCode = 41;
                foreach (var item in this)
                    hashCode = hashCode * 59 + (item == null ? 0 : item.GetHashCode());
                return hashCode;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        IEnumerable<ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            yield break;
        }
    }
}
