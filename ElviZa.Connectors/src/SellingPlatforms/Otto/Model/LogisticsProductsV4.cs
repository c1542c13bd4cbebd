/*
 * Describes product logistics data in its V4 shape: an optional packing-unit count plus a list of
 * PackingUnitProductsV4 entries, bound by data contract to "packingUnitCount" and "packingUnits".
 * Two instances are equal when the counts match by value and the lists hold equal entries in the
 * same order. The hash mixes the count with the list object, ToString gives a two-line summary,
 * and validation adds no checks.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
namespace ElviZa.Connectors.SellingPlatforms.Otto.Model
{ 
    /// <summary>
    /// V4 - Logistikdaten der Artikel
    /// </summary>
    [DataContract]
    public class LogisticsProductsV4 :  IEquatable<LogisticsProductsV4>, IValidatableObject
    {
        
        /// <summary>
        /// Parameters are optional. The given list is kept by reference, not copied, so the caller
        /// and this object share it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LogisticsProductsV4(int? packingUnitCount = default(int?), List<PackingUnitProductsV4> packingUnits = default(List<PackingUnitProductsV4>))
        {
            this.PackingUnitCount = packingUnitCount;
            this.PackingUnits = packingUnits;
        }
        
        /// <summary>
        /// A null count is skipped when written through data contract because EmitDefaultValue is
        /// false.
        /// </summary>
        [DataMember(Name="packingUnitCount", EmitDefaultValue=false)]
        public int? PackingUnitCount { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }
        [DataMember(Name="packingUnits", EmitDefaultValue=false)]
        public List<PackingUnitProductsV4> PackingUnits { [MethodImpl(MethodImplOptions.NoInlining)]get; [MethodImpl(MethodImplOptions.NoInlining)]set; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("class LogisticsProductsV4 {\n");
            sb.Append("  PackingUnitCount: ").Append(PackingUnitCount).Append("\n");
            // This prints the list's own ToString, the generic type name, not its entries; nothing
            // follows the label when the list is null.
            sb.Append("  PackingUnits: ").Append(PackingUnits).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string ToJson()
        {
            // JSON output follows the DataMember names and nests every packing unit as its own
            // indented object.
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool Equals(object input)
        {
            // An object that is not a LogisticsProductsV4 becomes null here and compares as
            // unequal.
            return this.Equals(input as LogisticsProductsV4);
        }

        /// <summary>
        /// Returns true if LogisticsProductsV4 instances are equal
        /// </summary>
        /// <param name="input">Instance of LogisticsProductsV4 to be compared</param>
        /// <returns>Boolean</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Equals(LogisticsProductsV4 input)
        {
            if (input == null)
                return false;

            // Lifted nullable equality decides the count: both null gives true, 5 against 5 gives
            // true, and 5 against null gives false.
            return (this.PackingUnitCount == input.PackingUnitCount || (this.PackingUnitCount != null && this.PackingUnitCount.Equals(input.PackingUnitCount)))
                && (this.PackingUnits == input.PackingUnits || (this.PackingUnits != null && input.PackingUnits != null && System.Linq.Enumerable.SequenceEqual(this.PackingUnits, input.PackingUnits)));
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int GetHashCode()
        {
            // Unchecked arithmetic lets large intermediate values wrap around.
            unchecked
            {
                // Seed 41, times 59 per non-null field. A count of 1 alone yields 2419 + 1 = 2420,
                // and a non-null list extends that to 2420 * 59 + its hash.
                int hashCode = 41;
                if (this.PackingUnitCount != null)
                    hashCode = hashCode * 59 + this.PackingUnitCount.GetHashCode();
                if (this.PackingUnits != null)
                    hashCode = hashCode * 59 + this.PackingUnits.GetHashCode();
                return hashCode;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            // No results are produced, so every instance validates.
            yield break;
        }
    }
}
