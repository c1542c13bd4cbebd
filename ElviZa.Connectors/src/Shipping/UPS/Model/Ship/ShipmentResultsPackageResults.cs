/*
 * Holds the per-package part of a shipment result: a tracking number, two reference strings,
 * label, receipt and form objects, and several charge sections, all optional and mutable. It also
 * implements OneOfShipmentResponseShipmentResultsPackageResults, which must be an interface since
 * it follows other interfaces in the base list, so an instance can be stored wherever that type is
 * expected. The constructor and setters share the private fields, and ToString, ToJson, Equals and
 * GetHashCode all read the same thirteen properties through their getters, so adding a member
 * means updating each of them together. Validate contributes no rules.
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
    /// Contains information about the result for the package.
    /// </summary>
    [DataContract]
    public class ShipmentResultsPackageResults :  IEquatable<ShipmentResultsPackageResults>, IValidatableObject, OneOfShipmentResponseShipmentResultsPackageResults {
        /// <summary>
        /// Three string fields (trackingNumber, uSPSPICNumber, cN22Number) and ten object
        /// references back the thirteen properties; any of them may be null, which is how an absent
        /// value is represented.
        /// </summary>
        private string trackingNumber;
        private PackageResultsRateModifier rateModifier;
        private PackageResultsBaseServiceCharge baseServiceCharge;
        private PackageResultsServiceOptionsCharges serviceOptionsCharges;
        private PackageResultsShippingLabel shippingLabel;
        private PackageResultsShippingReceipt shippingReceipt;
        private string uSPSPICNumber;
        private string cN22Number;
        /// <summary>
        /// Declared with its own OneOfShipmentResultsPackageResultsAccessorial type rather than a
        /// concrete class shown here, so equality and hashing of this field depend on whatever
        /// runtime object is stored in it.
        /// </summary>
        private OneOfShipmentResultsPackageResultsAccessorial accessorial;
        private PackageResultsSimpleRate simpleRate;
        private PackageResultsForm form;
        private OneOfShipmentResultsPackageResultsItemizedCharges itemizedCharges;
        private PackageResultsNegotiatedCharges negotiatedCharges;

        /// <summary>
        /// Thirteen optional parameters in property order; named arguments let callers set just a
        /// few, e.g. trackingNumber: t and form: f, leaving the other eleven null. Values are
        /// stored as given, with no copying, trimming or format checks.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ShipmentResultsPackageResults(string trackingNumber = null, PackageResultsRateModifier rateModifier = null, PackageResultsBaseServiceCharge baseServiceCharge = null, PackageResultsServiceOptionsCharges serviceOptionsCharges = null, PackageResultsShippingLabel shippingLabel = null, PackageResultsShippingReceipt shippingReceipt = null, string uSPSPICNumber = null, string cN22Number = null, OneOfShipmentResultsPackageResultsAccessorial accessorial = null, PackageResultsSimpleRate simpleRate = null, PackageResultsForm form = null, OneOfShipmentResultsPackageResultsItemizedCharges itemizedCharges = null, PackageResultsNegotiatedCharges negotiatedCharges = null) {
            this.trackingNumber = trackingNumber;
            this.rateModifier = rateModifier;
            this.baseServiceCharge = baseServiceCharge;
            this.serviceOptionsCharges = serviceOptionsCharges;
            this.shippingLabel = shippingLabel;
            this.shippingReceipt = shippingReceipt;
            this.uSPSPICNumber = uSPSPICNumber;
            this.cN22Number = cN22Number;
            this.accessorial = accessorial;
            this.simpleRate = simpleRate;
            this.form = form;
            this.itemizedCharges = itemizedCharges;
            this.negotiatedCharges = negotiatedCharges;
        }
        
        /// <summary>
        /// The tracking number for the package.
        /// </summary>
        /// <value>The tracking number for the package.</value>
        [DataMember(Name="TrackingNumber", EmitDefaultValue=false)]
        public string TrackingNumber {
            // No format check is made on the tracking number; an empty string is stored as is and,
            // unlike null, is still serialized, compared and hashed.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return trackingNumber;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                trackingNumber = value;
            }
        }
        
        /// <summary>
        /// Gets or Sets RateModifier
        /// </summary>
        [DataMember(Name="RateModifier", EmitDefaultValue=false)]
        public PackageResultsRateModifier RateModifier {
            // Like every object-typed property here, the setter replaces the reference outright; a
            // shared instance mutated elsewhere changes what this result reports too.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return rateModifier;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                rateModifier = value;
            }
        }
        
        /// <summary>
        /// Gets or Sets BaseServiceCharge
        /// </summary>
        [DataMember(Name="BaseServiceCharge", EmitDefaultValue=false)]
        public PackageResultsBaseServiceCharge BaseServiceCharge {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return baseServiceCharge;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                baseServiceCharge = value;
            }
        }
        
        /// <summary>
        /// Gets or Sets ServiceOptionsCharges
        /// </summary>
        [DataMember(Name="ServiceOptionsCharges", EmitDefaultValue=false)]
        public PackageResultsServiceOptionsCharges ServiceOptionsCharges {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return serviceOptionsCharges;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                serviceOptionsCharges = value;
            }
        }
        
        /// <summary>
        /// Gets or Sets ShippingLabel
        /// </summary>
        [DataMember(Name="ShippingLabel", EmitDefaultValue=false)]
        public PackageResultsShippingLabel ShippingLabel {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return shippingLabel;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                shippingLabel = value;
            }
        }
        
        /// <summary>
        /// Gets or Sets ShippingReceipt
        /// </summary>
        [DataMember(Name="ShippingReceipt", EmitDefaultValue=false)]
        public PackageResultsShippingReceipt ShippingReceipt {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return shippingReceipt;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                shippingReceipt = value;
            }
        }
        
        /// <summary>
        /// Unique identifier (Package Identifier Code).
        /// </summary>
        /// <value>Unique identifier (Package Identifier Code).</value>
        [DataMember(Name="USPSPICNumber", EmitDefaultValue=false)]
        public string USPSPICNumber {
            // Treated as an opaque string: Equals uses ordinal string.Equals, so any difference in
            // case or whitespace makes two results unequal.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return uSPSPICNumber;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                uSPSPICNumber = value;
            }
        }
        
        /// <summary>
        /// The Number assigned to the CN22 Form
        /// </summary>
        /// <value>The Number assigned to the CN22 Form</value>
        [DataMember(Name="CN22Number", EmitDefaultValue=false)]
        public string CN22Number {
            // Same handling as USPSPICNumber; a null value is dropped from JSON output and skipped
            // when hashing.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return cN22Number;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                cN22Number = value;
            }
        }
        
        /// <summary>
        /// Gets or Sets Accessorial
        /// </summary>
        [DataMember(Name="Accessorial", EmitDefaultValue=false)]
        public OneOfShipmentResultsPackageResultsAccessorial Accessorial {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return accessorial;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                accessorial = value;
            }
        }
        
        /// <summary>
        /// Gets or Sets SimpleRate
        /// </summary>
        [DataMember(Name="SimpleRate", EmitDefaultValue=false)]
        public PackageResultsSimpleRate SimpleRate {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return simpleRate;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                simpleRate = value;
            }
        }
        
        /// <summary>
        /// Gets or Sets Form
        /// </summary>
        [DataMember(Name="Form", EmitDefaultValue=false)]
        public PackageResultsForm Form {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return form;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                form = value;
            }
        }
        
        /// <summary>
        /// Gets or Sets ItemizedCharges
        /// </summary>
        [DataMember(Name="ItemizedCharges", EmitDefaultValue=false)]
        public OneOfShipmentResultsPackageResultsItemizedCharges ItemizedCharges {
            // Typed by OneOfShipmentResultsPackageResultsItemizedCharges, which differs from the
            // type used for ItemizedCharges on ShipmentResultsNegotiatedRateCharges, though both
            // serialize under the same member name.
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
        /// Gets or Sets NegotiatedCharges
        /// </summary>
        [DataMember(Name="NegotiatedCharges", EmitDefaultValue=false)]
        public PackageResultsNegotiatedCharges NegotiatedCharges {
            // Setting this to null removes the NegotiatedCharges key from the next ToJson output,
            // as with every other member here.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return negotiatedCharges;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                negotiatedCharges = value;
            }
        }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string ToString() {
            // Lists all thirteen properties in declaration order, one per line with a two-space
            // indent; Append writes nothing for null, so a null TrackingNumber and an empty one
            // print identically here.
            var sb = new StringBuilder();
            sb.Append("class ShipmentResultsPackageResults {\n");
            sb.Append("  TrackingNumber: ").Append(TrackingNumber).Append("\n");
            sb.Append("  RateModifier: ").Append(RateModifier).Append("\n");
            sb.Append("  BaseServiceCharge: ").Append(BaseServiceCharge).Append("\n");
            sb.Append("  ServiceOptionsCharges: ").Append(ServiceOptionsCharges).Append("\n");
            sb.Append("  ShippingLabel: ").Append(ShippingLabel).Append("\n");
            sb.Append("  ShippingReceipt: ").Append(ShippingReceipt).Append("\n");
            sb.Append("  USPSPICNumber: ").Append(USPSPICNumber).Append("\n");
            sb.Append("  CN22Number: ").Append(CN22Number).Append("\n");
            sb.Append("  Accessorial: ").Append(Accessorial).Append("\n");
            sb.Append("  SimpleRate: ").Append(SimpleRate).Append("\n");
            sb.Append("  Form: ").Append(Form).Append("\n");
            sb.Append("  ItemizedCharges: ").Append(ItemizedCharges).Append("\n");
            sb.Append("  NegotiatedCharges: ").Append(NegotiatedCharges).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual string ToJson() {
            // Indented JSON via Newtonsoft, which uses the DataMember names such as USPSPICNumber
            // and CN22Number and omits null members because EmitDefaultValue is false; nested
            // objects are written according to their own attributes.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override bool Equals(object input) {
            // Any argument that is not a ShipmentResultsPackageResults, including null, becomes
            // null through as and so compares unequal; a subclass instance passes the cast and is
            // compared on these thirteen properties only.
            return this.Equals(input as ShipmentResultsPackageResults);
        }

        /// <summary>
        /// Returns true if ShipmentResultsPackageResults instances are equal
        /// </summary>
        /// <param name="input">Instance of ShipmentResultsPackageResults to be compared</param>
        /// <returns>Boolean</returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool Equals(ShipmentResultsPackageResults input) {
            // Null input is unequal; an instance compared with itself still walks every member.
            if (input == null)
                return false;

            // The three string members use static string.Equals, an ordinal, case-sensitive test
            // where two nulls are equal; the ten object members use object.Equals, which falls
            // back to the left value's own Equals. Evaluation stops at the first differing member,
            // starting with TrackingNumber.
            return string.Equals(this.TrackingNumber, input.TrackingNumber) &&
                object.Equals(this.RateModifier, input.RateModifier) &&
                object.Equals(this.BaseServiceCharge, input.BaseServiceCharge) &&
                object.Equals(this.ServiceOptionsCharges, input.ServiceOptionsCharges) &&
                object.Equals(this.ShippingLabel, input.ShippingLabel) &&
                object.Equals(this.ShippingReceipt, input.ShippingReceipt) &&
                string.Equals(this.USPSPICNumber, input.USPSPICNumber) &&
                string.Equals(this.CN22Number, input.CN22Number) &&
                object.Equals(this.Accessorial, input.Accessorial) &&
                object.Equals(this.SimpleRate, input.SimpleRate) &&
                object.Equals(this.Form, input.Form) &&
                object.Equals(this.ItemizedCharges, input.ItemizedCharges) &&
                object.Equals(this.NegotiatedCharges, input.NegotiatedCharges);
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override int GetHashCode() {
            // Wrapping arithmetic is required here, since thirteen multiplications by 59 soon
            // exceed the int range.
            unchecked {
                // Seed 41 and multiplier 59, applied in declaration order; with only
                // TrackingNumber and Form set and hashes 3 and 4, the value is (41*59+3)*59+4 =
                // 2422*59+4 = 142902. Reordering these blocks changes every hash but not equality.
                int hashCode = 41;
                // On .NET Core and later string hash codes are randomized per process, so a hash
                // that includes a tracking number must not be stored or compared across runs.
                if (this.TrackingNumber != null)
                    hashCode = hashCode * 59 + this.TrackingNumber.GetHashCode();
                if (this.RateModifier != null)
                    hashCode = hashCode * 59 + this.RateModifier.GetHashCode();
                if (this.BaseServiceCharge != null)
                    hashCode = hashCode * 59 + this.BaseServiceCharge.GetHashCode();
                if (this.ServiceOptionsCharges != null)
                    hashCode = hashCode * 59 + this.ServiceOptionsCharges.GetHashCode();
                if (this.ShippingLabel != null)
                    hashCode = hashCode * 59 + this.ShippingLabel.GetHashCode();
                if (this.ShippingReceipt != null)
                    hashCode = hashCode * 59 + this.ShippingReceipt.GetHashCode();
                if (this.USPSPICNumber != null)
                    hashCode = hashCode * 59 + this.USPSPICNumber.GetHashCode();
                if (this.CN22Number != null)
                    hashCode = hashCode * 59 + this.CN22Number.GetHashCode();
                if (this.Accessorial != null)
                    hashCode = hashCode * 59 + this.Accessorial.GetHashCode();
                if (this.SimpleRate != null)
                    hashCode = hashCode * 59 + this.SimpleRate.GetHashCode();
                if (this.Form != null)
                    hashCode = hashCode * 59 + this.Form.GetHashCode();
                if (this.ItemizedCharges != null)
                    hashCode = hashCode * 59 + this.ItemizedCharges.GetHashCode();
                if (this.NegotiatedCharges != null)
                    hashCode = hashCode * 59 + this.NegotiatedCharges.GetHashCode();
                // Each null member leaves the running value untouched, so an instance with all
                // thirteen members null returns the seed 41.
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
            // Returns an empty sequence, so validation through IValidatableObject always succeeds
            // for this type regardless of which members are set; nested objects are not visited by
            // this method.
            yield break;
        }
    }
}
