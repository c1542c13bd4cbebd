/*
 * Holds one tracking-code record with five optional fields and gives it value semantics and text
 * forms. The constructor copies its arguments into the properties. The DataMember names map those
 * properties to camel-case JSON keys, and ToJson serializes through Json.NET, which reads those
 * attributes. Equals and GetHashCode use the same five fields, so instances that compare equal
 * also hash alike and can serve as dictionary or set keys while they stay unchanged.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Model
{
    [DataContract]
    public class TrackingCodestrackingCodesDataInner :  IEquatable<TrackingCodestrackingCodesDataInner>, IValidatableObject
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="TrackingCodestrackingCodesDataInner" /> class.
        /// </summary>
        /// <param name="orderId">OrderId.</param>
        /// <param name="code">Code.</param>
        /// <param name="isReturnDelivery">IsReturnDelivery.</param>
        /// <param name="parcelService">ParcelService.</param>
        /// <param name="createdOn">CreatedOn.</param>
        public TrackingCodestrackingCodesDataInner(int? orderId = default(int?), string code = default(string), bool? isReturnDelivery = default(bool?), Object parcelService = default(Object), string createdOn = default(string))
        {
            // Every parameter defaults to null, so new TrackingCodestrackingCodesDataInner() gives
            // an instance whose properties are all null.
            this.OrderId = orderId;
            this.Code = code;
            this.IsReturnDelivery = isReturnDelivery;
            this.ParcelService = parcelService;
            this.CreatedOn = createdOn;
        }

        /// <summary>
        /// Gets or Sets OrderId
        /// </summary>
        [DataMember(Name="orderId", EmitDefaultValue=false)]
        public int? OrderId { get; set; }

        /// <summary>
        /// Gets or Sets Code
        /// </summary>
        [DataMember(Name="code", EmitDefaultValue=false)]
        public string Code { get; set; }

        /// <summary>
        /// Gets or Sets IsReturnDelivery
        /// </summary>
        [DataMember(Name="isReturnDelivery", EmitDefaultValue=false)]
        public bool? IsReturnDelivery { get; set; }

        /// <summary>
        /// Gets or Sets ParcelService
        /// </summary>
        [DataMember(Name="parcelService", EmitDefaultValue=false)]
        public Object ParcelService { get; set; }

        /// <summary>
        /// Gets or Sets CreatedOn
        /// </summary>
        [DataMember(Name="createdOn", EmitDefaultValue=false)]
        public string CreatedOn { get; set; }

        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("class TrackingCodestrackingCodesDataInner {\n");
            // A null value appends nothing, so a missing OrderId prints as "  OrderId: " with an
            // empty value.
            sb.Append("  OrderId: ").Append(OrderId).Append("\n");
            sb.Append("  Code: ").Append(Code).Append("\n");
            sb.Append("  IsReturnDelivery: ").Append(IsReturnDelivery).Append("\n");
            sb.Append("  ParcelService: ").Append(ParcelService).Append("\n");
            sb.Append("  CreatedOn: ").Append(CreatedOn).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        public virtual string ToJson()
        {
            // EmitDefaultValue=false on each DataMember leaves null properties out of the JSON,
            // and the Name values become the keys.
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        public override bool Equals(object input)
        {
            // The as cast turns a non-null argument of another type into null, so the typed
            // overload returns false.
            return this.Equals(input as TrackingCodestrackingCodesDataInner);
        }

        public bool Equals(TrackingCodestrackingCodesDataInner input)
        {
            if (input == null)
                return false;

            // A field matches if == holds, which covers both sides being null and equal strings or
            // numbers, or if this side is non-null and its Equals agrees; a null Code against "x"
            // fails both tests. ParcelService is typed Object, so it is compared through its
            // runtime type's Equals.
            return (this.OrderId == input.OrderId || (this.OrderId != null && this.OrderId.Equals(input.OrderId)))
                && (this.Code == input.Code || (this.Code != null && this.Code.Equals(input.Code)))
                && (this.IsReturnDelivery == input.IsReturnDelivery || (this.IsReturnDelivery != null && this.IsReturnDelivery.Equals(input.IsReturnDelivery)))
                && (this.ParcelService == input.ParcelService || (this.ParcelService != null && this.ParcelService.Equals(input.ParcelService)))
                && (this.CreatedOn == input.CreatedOn || (this.CreatedOn != null && this.CreatedOn.Equals(input.CreatedOn)));
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // unchecked lets the repeated multiplications wrap around on overflow instead of
            // throwing, even in a checked build.
            unchecked
            {
                // Starts at 41, then for each non-null field multiplies by 59 and adds that
                // field's hash. With only OrderId = 5 set, the result is 41 * 59 + 5 = 2424. Null
                // fields are skipped rather than mixed in.
                int hashCode = 41;
                if (this.OrderId != null)
                    hashCode = hashCode * 59 + this.OrderId.GetHashCode();
                if (this.Code != null)
                    hashCode = hashCode * 59 + this.Code.GetHashCode();
                if (this.IsReturnDelivery != null)
                    hashCode = hashCode * 59 + this.IsReturnDelivery.GetHashCode();
                if (this.ParcelService != null)
                    hashCode = hashCode * 59 + this.ParcelService.GetHashCode();
                if (this.CreatedOn != null)
                    hashCode = hashCode * 59 + this.CreatedOn.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            // Yields nothing, so validation reports no errors for any field values.
            yield break;
        }
    }

}
