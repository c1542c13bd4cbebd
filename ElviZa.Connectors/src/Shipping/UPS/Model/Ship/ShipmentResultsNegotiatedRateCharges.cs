/*
 * Carries four optional charge objects for a shipment's negotiated rates as settable properties
 * that serialize under the names ItemizedCharges, TaxCharges, TotalCharge and
 * TotalChargesWithTaxes. The constructor and the setters write the same private fields, so an
 * instance can be built with any subset of values and filled in later, in any order. ToString and
 * ToJson render the current values. Equals and GetHashCode read the same four properties, so two
 * instances holding equal members compare equal and, given consistent member hashes, hash alike.
 * Validation adds no checks of its own.
 */
using System;
using System.Linq;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;
using System.Runtime;

namespace ElviZa.Connectors.Shipping.UPS.Model.Ship {
    /// <summary>
    /// The total charges for all packages in the outbound direction before rate negotiations.
    /// </summary>
    [DataContract]
    public class ShipmentResultsNegotiatedRateCharges :  IEquatable<ShipmentResultsNegotiatedRateCharges>, IValidatableObject
    {
        /// <summary>
        /// Backing fields for the four properties; any of them may be null, which is the
        /// constructor default and means the section is absent.
        /// </summary>
        private OneOfShipmentResultsNegotiatedRateChargesItemizedCharges itemizedCharges;
        private OneOfShipmentResultsNegotiatedRateChargesTaxCharges taxCharges;
        private NegotiatedRateChargesTotalCharge totalCharge;
        private NegotiatedRateChargesTotalChargesWithTaxes totalChargesWithTaxes;

        /// <summary>
        /// Every parameter defaults to null, so a parameterless call yields an empty instance;
        /// arguments are stored by reference, so later changes to a passed object show through this
        /// one. NoInlining keeps this and the other members as separate frames rather than letting
        /// the JIT fold them into callers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ShipmentResultsNegotiatedRateCharges(OneOfShipmentResultsNegotiatedRateChargesItemizedCharges itemizedCharges = null, OneOfShipmentResultsNegotiatedRateChargesTaxCharges taxCharges = null, NegotiatedRateChargesTotalCharge totalCharge = null, NegotiatedRateChargesTotalChargesWithTaxes totalChargesWithTaxes = null) {
            this.itemizedCharges = itemizedCharges;
            this.taxCharges = taxCharges;
            this.totalCharge = totalCharge;
            this.totalChargesWithTaxes = totalChargesWithTaxes;
        }
        
        /// <summary>
        /// Gets or Sets ItemizedCharges
        /// </summary>
        [DataMember(Name="ItemizedCharges", EmitDefaultValue=false)]
        public OneOfShipmentResultsNegotiatedRateChargesItemizedCharges ItemizedCharges {
            // Plain accessor with no checks: null is accepted, and because EmitDefaultValue is
            // false a null value is left out of serialized output.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return itemizedCharges;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                itemizedCharges = value;
            }
        }
        
        /// <summary>
        /// Gets or Sets TaxCharges
        /// </summary>
        [DataMember(Name="TaxCharges", EmitDefaultValue=false)]
        public OneOfShipmentResultsNegotiatedRateChargesTaxCharges TaxCharges {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return taxCharges;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                taxCharges = value;
            }
        }
        
        /// <summary>
        /// Gets or Sets TotalCharge
        /// </summary>
        [DataMember(Name="TotalCharge", EmitDefaultValue=false)]
        public NegotiatedRateChargesTotalCharge TotalCharge {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return totalCharge;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                totalCharge = value;
            }
        }
        
        /// <summary>
        /// Gets or Sets TotalChargesWithTaxes
        /// </summary>
        [DataMember(Name="TotalChargesWithTaxes", EmitDefaultValue=false)]
        public NegotiatedRateChargesTotalChargesWithTaxes TotalChargesWithTaxes {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return totalChargesWithTaxes;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                totalChargesWithTaxes = value;
            }
        }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string ToString() {
            // StringBuilder.Append(object) writes nothing for null, so an absent section prints as
            // its label followed by a blank, e.g. "  TaxCharges: "; non-null sections are rendered
            // by their own ToString.
            var sb = new StringBuilder();
            sb.Append("class ShipmentResultsNegotiatedRateCharges {\n");
            sb.Append("  ItemizedCharges: ").Append(ItemizedCharges).Append("\n");
            sb.Append("  TaxCharges: ").Append(TaxCharges).Append("\n");
            sb.Append("  TotalCharge: ").Append(TotalCharge).Append("\n");
            sb.Append("  TotalChargesWithTaxes: ").Append(TotalChargesWithTaxes).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual string ToJson() {
            // Newtonsoft honours the DataContract and DataMember attributes, so only the four
            // members are written, under their Name values, with null ones omitted; virtual so a
            // subclass can change the output.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override bool Equals(object input) {
            // The as cast turns null or any other type into null, which the typed overload then
            // rejects with false.
            return this.Equals(input as ShipmentResultsNegotiatedRateCharges);
        }

        /// <summary>
        /// Returns true if ShipmentResultsNegotiatedRateCharges instances are equal
        /// </summary>
        /// <param name="input">Instance of ShipmentResultsNegotiatedRateCharges to be compared</param>
        /// <returns>Boolean</returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool Equals(ShipmentResultsNegotiatedRateCharges input) {
            // Null never equals an instance; the same reference is not short-circuited but still
            // compares equal member by member.
            if (input == null)
                return false;

            // object.Equals treats two nulls as equal and otherwise defers to the left member's
            // Equals, so equality is only as deep as the member types define it; the && chain
            // stops at the first mismatch.
            return object.Equals(this.ItemizedCharges, input.ItemizedCharges) &&
                object.Equals(this.TaxCharges, input.TaxCharges) &&
                object.Equals(this.TotalCharge, input.TotalCharge) &&
                object.Equals(this.TotalChargesWithTaxes, input.TotalChargesWithTaxes);
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override int GetHashCode() {
            // Overflow in the multiply-add steps wraps instead of throwing, even in a build that
            // checks arithmetic by default.
            unchecked {
                // Seed 41, multiplied by 59 before each non-null member's hash is added; with only
                // TotalCharge set and its hash 5, the result is 41*59+5 = 2424. An instance with
                // every member null hashes to 41.
                int hashCode = 41;
                // Null members are skipped rather than mixed in as zero, so instances differing
                // only in which single member is set can share a hash; Equals still tells them
                // apart.
                if (this.ItemizedCharges != null)
                    hashCode = hashCode * 59 + this.ItemizedCharges.GetHashCode();
                if (this.TaxCharges != null)
                    hashCode = hashCode * 59 + this.TaxCharges.GetHashCode();
                if (this.TotalCharge != null)
                    hashCode = hashCode * 59 + this.TotalCharge.GetHashCode();
                if (this.TotalChargesWithTaxes != null)
                    hashCode = hashCode * 59 + this.TotalChargesWithTaxes.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> System.ComponentModel.DataAnnotations.IValidatableObject.Validate(System.ComponentModel.DataAnnotations.ValidationContext validationContext) {
            // Yields an empty sequence, so no object-level errors are reported; as an explicit
            // interface implementation it is reachable only through an IValidatableObject
            // reference.
            yield break;
        }
    }
}
