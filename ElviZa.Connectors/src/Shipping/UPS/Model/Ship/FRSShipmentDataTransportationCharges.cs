using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Text;
using Newtonsoft.Json;

namespace ElviZa.Connectors.Shipping.UPS.Model.Ship
{
    /// <summary>
    /// Data contract for the transportation charges of a freight shipment. DiscountPercentage is a
    /// plain string beside three nested charge objects, and nothing here checks that the gross,
    /// discount and net amounts agree with one another.
    /// </summary>
    [DataContract]
    public class FRSShipmentDataTransportationCharges :  IEquatable<FRSShipmentDataTransportationCharges>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FRSShipmentDataTransportationCharges" /> class.
        /// </summary>
        /// <param name="grossCharge">grossCharge.</param>
        /// <param name="discountAmount">discountAmount.</param>
        /// <param name="discountPercentage">discountPercentage.</param>
        /// <param name="netCharge">netCharge.</param>
        [SuppressMessage("Microsoft.Design", "CA1725:Parameter names should match base declaration", Justification = "Keep to maintain backwards compatibility")]
        public FRSShipmentDataTransportationCharges(TransportationChargesGrossCharge grossCharge = default(TransportationChargesGrossCharge), TransportationChargesDiscountAmount discountAmount = default(TransportationChargesDiscountAmount), string discountPercentage = default(string), TransportationChargesNetCharge netCharge = default(TransportationChargesNetCharge))
        {
            // The nested charge objects are stored by reference, so a later change to one of them
            // also changes this instance's equality and hash.
            this.GrossCharge = grossCharge;
            this.DiscountAmount = discountAmount;
            this.DiscountPercentage = discountPercentage;
            this.NetCharge = netCharge;
        }

        /// <summary>
        /// Gets or Sets GrossCharge
        /// </summary>
        [DataMember(Name="GrossCharge", EmitDefaultValue=false)]
        public TransportationChargesGrossCharge GrossCharge { get; set; }

        /// <summary>
        /// Gets or Sets DiscountAmount
        /// </summary>
        [DataMember(Name="DiscountAmount", EmitDefaultValue=false)]
        public TransportationChargesDiscountAmount DiscountAmount { get; set; }

        /// <summary>
        /// Gets or Sets DiscountPercentage
        /// </summary>
        [DataMember(Name="DiscountPercentage", EmitDefaultValue=false)]
        public string DiscountPercentage { get; set; }

        /// <summary>
        /// Gets or Sets NetCharge
        /// </summary>
        [DataMember(Name="NetCharge", EmitDefaultValue=false)]
        public TransportationChargesNetCharge NetCharge { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class FRSShipmentDataTransportationCharges {\n");
            // Each nested charge object is written through its own ToString, so its text appears
            // inline beneath this label.
            sb.Append("  GrossCharge: ").Append(GrossCharge).Append("\n");
            sb.Append("  DiscountAmount: ").Append(DiscountAmount).Append("\n");
            sb.Append("  DiscountPercentage: ").Append(DiscountPercentage).Append("\n");
            sb.Append("  NetCharge: ").Append(NetCharge).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // Uses the same Newtonsoft settings as the other models; members left null are skipped
            // because EmitDefaultValue is false.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool Equals(object input) { return this.Equals(input as FRSShipmentDataTransportationCharges); }

        /// <summary>
        /// Returns true if FRSShipmentDataTransportationCharges instances are equal
        /// </summary>
        /// <param name="input">Instance of FRSShipmentDataTransportationCharges to be compared</param>
        /// <returns>Boolean</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Equals(FRSShipmentDataTransportationCharges input)
        {
            if (input == null)
                return false;

            // All four members must match. DiscountPercentage is compared as text, so "10" and
            // "10.0" count as different, while the nested charges rely on their own Equals.
            return
                (this.GrossCharge == input.GrossCharge || (this.GrossCharge != null && this.GrossCharge.Equals(input.GrossCharge))) &&
                (this.DiscountAmount == input.DiscountAmount || (this.DiscountAmount != null && this.DiscountAmount.Equals(input.DiscountAmount))) &&
                (this.DiscountPercentage == input.DiscountPercentage || (this.DiscountPercentage != null && this.DiscountPercentage.Equals(input.DiscountPercentage))) &&
                (this.NetCharge == input.NetCharge || (this.NetCharge != null && this.NetCharge.Equals(input.NetCharge)));
        }

        /// <summary>
        /// Returns the hash code for this instance
        /// </summary>
        /// <returns>Hash code</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int GetHashCode()
        {
            // unchecked stops an OverflowException when the project compiles with checked
            // arithmetic; the hash simply wraps around.
            unchecked
            {
                int hashCode = 17;
                // Each non-null member folds in as hash * 23 + member hash, in a fixed order.
                // Changing that order changes the hash values, though equal objects still hash
                // equal.
                if (this.GrossCharge != null)
                    hashCode = hashCode * 23 + this.GrossCharge.GetHashCode();
                if (this.DiscountAmount != null)
                    hashCode = hashCode * 23 + this.DiscountAmount.GetHashCode();
                if (this.DiscountPercentage != null)
                    hashCode = hashCode * 23 + this.DiscountPercentage.GetHashCode();
                if (this.NetCharge != null)
                    hashCode = hashCode * 23 + this.NetCharge.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        IEnumerable<ValidationResult> IValidatableObject.Validate(ValidationContext validationContext) { yield break; }
    }
}
