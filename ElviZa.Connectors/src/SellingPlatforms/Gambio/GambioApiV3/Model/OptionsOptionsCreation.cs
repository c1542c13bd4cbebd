/*
 * Holds OptionsoptionscreationInner items as a list that can be printed, written as a JSON array,
 * compared and hashed. Two lists are equal when they hold equal items in the same order, and each
 * item counts as equal when its Type, SortOrder and Details match.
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
    public class OptionsOptionsCreation :  List<OptionsoptionscreationInner>, IEquatable<OptionsOptionsCreation>, IValidatableObject
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public OptionsOptionsCreation()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class OptionsOptionsCreation {\n");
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
            // The as-cast turns null or any other type into null, which the typed overload answers
            // with false.
            return Equals(input as OptionsOptionsCreation);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Equals(OptionsOptionsCreation input)
        {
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
            // No rules are checked, so validation of this list always succeeds.
            yield break;
        }
    }
}
