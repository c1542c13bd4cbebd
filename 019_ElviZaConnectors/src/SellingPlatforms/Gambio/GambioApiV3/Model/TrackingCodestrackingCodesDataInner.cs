using System;
using System.Collections;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Model
{
    /// <summary>
    /// Single tracking code entry without an Id. Every member is nullable and is marked
    /// EmitDefaultValue=false, so a null member is left out of the serialized data rather than
    /// written as null.
    /// </summary>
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
            // Every parameter defaults to null, so calling the constructor with no arguments gives
            // an entry where every member is unset. The values are stored as given, with no
            // checks.
            this.OrderId = orderId;
            this.Code = code;
            this.IsReturnDelivery = isReturnDelivery;
            // ParcelService is typed as Object, so any value is accepted here and its shape is
            // never checked in this class.
            this.ParcelService = parcelService;
            // CreatedOn is kept as a plain string and is never parsed, so its format is whatever
            // the caller passes in.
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
            return null;
        }

        public virtual string ToJson()
        {
            return null;
        }

        public override bool Equals(object input)
        {
            return true;
        }

        public bool Equals(TrackingCodestrackingCodesDataInner input)
        {
            return true;
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            return 0;
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            yield break;
        }
    }

}
