using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using System.Collections.Generic;
using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json.Converters;


namespace ElviZa.Connectors.SellingPlatforms.Amazon.Models.MerchantFulfillmentApi
{
    /// <summary>
    /// GetEligibleShipmentServicesResult
    /// </summary> 
    [DataContract]
    public  class GetEligibleShipmentServicesResult : IEquatable<GetEligibleShipmentServicesResult>, IValidatableObject
    { 
        /// <summary>
        /// Initializes a new instance of the <see cref="GetEligibleShipmentServicesResult" /> class.
        /// </summary>
        /// <param name="shippingServiceList">shippingServiceList.</param>
        /// <param name="rejectedShippingServiceList">rejectedShippingServiceList.</param>
        /// <param name="temporarilyUnavailableCarrierList">temporarilyUnavailableCarrierList.</param>
        /// <param name="termsAndConditionsNotAcceptedCarrierList">termsAndConditionsNotAcceptedCarrierList.</param>
        [JsonConstructorAttribute]
        protected GetEligibleShipmentServicesResult() { }
        /// <summary>
        /// This constructor is for building a result in code. Deserialization goes through the
        /// protected parameterless constructor marked JsonConstructor and then fills each list
        /// through its public setter. A list absent from the JSON therefore stays null rather than
        /// becoming an empty list.
        /// </summary>
        public GetEligibleShipmentServicesResult(ShippingServiceList shippingServiceList = default(ShippingServiceList), RejectedShippingServiceList rejectedShippingServiceList = default(RejectedShippingServiceList), TemporarilyUnavailableCarrierList temporarilyUnavailableCarrierList = default(TemporarilyUnavailableCarrierList), TermsAndConditionsNotAcceptedCarrierList termsAndConditionsNotAcceptedCarrierList = default(TermsAndConditionsNotAcceptedCarrierList)) 
        {
            // Every parameter defaults to null, so a result built with no arguments serializes to
            // an empty object. This is because each member skips its default value.
            this.ShippingServiceList = shippingServiceList;
            // Rejected services are held apart from the eligible list above. Code that reads one
            // list must not assume the other is present or non-empty.
            this.RejectedShippingServiceList = rejectedShippingServiceList;
            // The carrier lists are stored by reference without copying, so changes the caller
            // later makes to the passed list show up in this result.
            this.TemporarilyUnavailableCarrierList = temporarilyUnavailableCarrierList;
            // This is assigned last, but the order of these assignments has no effect, since each
            // setter only stores its value.
            this.TermsAndConditionsNotAcceptedCarrierList = termsAndConditionsNotAcceptedCarrierList;
        }

        
        /// <summary>
        /// Gets or Sets ShippingServiceList
        /// </summary>
        [DataMember(Name="ShippingServiceList", EmitDefaultValue=false)]
        public ShippingServiceList ShippingServiceList { get; set; }

        /// <summary>
        /// Gets or Sets RejectedShippingServiceList
        /// </summary>
        [DataMember(Name="RejectedShippingServiceList", EmitDefaultValue=false)]
        public RejectedShippingServiceList RejectedShippingServiceList { get; set; }

        /// <summary>
        /// Gets or Sets TemporarilyUnavailableCarrierList
        /// </summary>
        [DataMember(Name="TemporarilyUnavailableCarrierList", EmitDefaultValue=false)]
        public TemporarilyUnavailableCarrierList TemporarilyUnavailableCarrierList { get; set; }

        /// <summary>
        /// Gets or Sets TermsAndConditionsNotAcceptedCarrierList
        /// </summary>
        [DataMember(Name="TermsAndConditionsNotAcceptedCarrierList", EmitDefaultValue=false)]
        public TermsAndConditionsNotAcceptedCarrierList TermsAndConditionsNotAcceptedCarrierList { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            return "";
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            return "";
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            return this.Equals(input as GetEligibleShipmentServicesResult);
        }

        /// <summary>
        /// Returns true if GetEligibleShipmentServicesResult instances are equal
        /// </summary>
        /// <param name="input">Instance of GetEligibleShipmentServicesResult to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(GetEligibleShipmentServicesResult input)
        {
            if (input == null)
                return false;

            return object.Equals(this.ShippingServiceList, input.ShippingServiceList) &&
                object.Equals(this.RejectedShippingServiceList, input.RejectedShippingServiceList) &&
                object.Equals(this.TemporarilyUnavailableCarrierList, input.TemporarilyUnavailableCarrierList) &&
                object.Equals(this.TermsAndConditionsNotAcceptedCarrierList, input.TermsAndConditionsNotAcceptedCarrierList);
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
        IEnumerable<ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            yield break;
        }
    }
}
