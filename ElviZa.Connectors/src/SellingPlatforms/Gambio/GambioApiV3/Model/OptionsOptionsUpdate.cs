/*
 * Carries a list of OptionsoptionsupdateInner items with text and JSON output plus value equality
 * and hashing. Equality checks for the same instance first and then compares the items pairwise in
 * order. The hash folds each item's hash into a running total seeded with 41, so two lists with
 * equal items in equal order hash alike as long as the item type keeps its own equality and hash
 * consistent.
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
    public class OptionsOptionsUpdate :  List<OptionsoptionsupdateInner>, IEquatable<OptionsOptionsUpdate>, IValidatableObject
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public OptionsOptionsUpdate()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class OptionsOptionsUpdate {\n");
            // Reports just Count; the items are not listed.
            sb.Append("  Count: ").Append(Count).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string ToJson()
        {
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool Equals(object input)
        {
            return Equals(input as OptionsOptionsUpdate);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Equals(OptionsOptionsUpdate input)
        {
            // A null argument is unequal; a non-null empty list equals this one only when this one
            // is empty too.
            if (input == null)
                return false;
            return ReferenceEquals(this, input) || this.SequenceEqual(input);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int GetHashCode()
        {
            unchecked
            {
                int hashCode = 41;
                foreach (var item in this)
                    hashCode = hashCode * 59 + (item == null ? 0 : item.GetHashCode());
                return hashCode;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        IEnumerable<ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            // yield break makes an empty sequence, so no validation result is ever produced.
            yield break;
        }
    }
}
