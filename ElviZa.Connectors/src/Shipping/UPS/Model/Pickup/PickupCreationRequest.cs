using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections.Generic;

namespace ElviZa.Connectors.Shipping.UPS.Model.Pickup {
    /// <summary>
    /// PickupCreationRequest
    /// </summary>
    [DataContract]
    public class PickupCreationRequest :  IEquatable<PickupCreationRequest>, IValidatableObject
    { 
        /// <summary>
        /// Gets or Sets Request
        /// </summary>
        [DataMember(Name="Request", EmitDefaultValue=false)]
        public PickupCreationRequestRequest Request
        {
            get{ return default(PickupCreationRequestRequest);}
            set{}
        }

        /// <summary>
        /// Gets or Sets RatePickupIndicator
        /// </summary>
        [DataMember(Name="RatePickupIndicator", EmitDefaultValue=false)]
        public string RatePickupIndicator
        {
            get{ return default(string);}
            set{}
        }

        /// <summary>
        /// Gets or Sets RateChartType
        /// </summary>
        [DataMember(Name="RateChartType", EmitDefaultValue=false)]
        public string RateChartType
        {
            get{ return default(string);}
            set{}
        }

        /// <summary>
        /// Gets or Sets TaxInformationIndicator
        /// </summary>
        [DataMember(Name="TaxInformationIndicator", EmitDefaultValue=false)]
        public string TaxInformationIndicator
        {
            get{ return default(string);}
            set{}
        }

        /// <summary>
        /// Gets or Sets UserLevelDiscountIndicator
        /// </summary>
        [DataMember(Name="UserLevelDiscountIndicator", EmitDefaultValue=false)]
        public string UserLevelDiscountIndicator
        {
            get{ return default(string);}
            set{}
        }

        /// <summary>
        /// Gets or Sets Shipper
        /// </summary>
        [DataMember(Name="Shipper", EmitDefaultValue=false)]
        public PickupCreationRequestShipper Shipper
        {
            get{ return default(PickupCreationRequestShipper);}
            set{}
        }

        /// <summary>
        /// Gets or Sets PickupDateInfo
        /// </summary>
        [DataMember(Name="PickupDateInfo", EmitDefaultValue=false)]
        public PickupCreationRequestPickupDateInfo PickupDateInfo
        {
            get{ return default(PickupCreationRequestPickupDateInfo);}
            set{}
        }

        /// <summary>
        /// Gets or Sets PickupAddress
        /// </summary>
        [DataMember(Name="PickupAddress", EmitDefaultValue=false)]
        public PickupCreationRequestPickupAddress PickupAddress
        {
            get{ return default(PickupCreationRequestPickupAddress);}
            set{}
        }

        /// <summary>
        /// Gets or Sets AlternateAddressIndicator
        /// </summary>
        [DataMember(Name="AlternateAddressIndicator", EmitDefaultValue=false)]
        public string AlternateAddressIndicator
        {
            get{ return default(string);}
            set{}
        }

        /// <summary>
        /// Gets or Sets PickupPiece
        /// </summary>
        [DataMember(Name="PickupPiece", EmitDefaultValue=false)]
        public List<PickupCreationRequestPickupPiece> PickupPiece
        {
            get{ return default(List<PickupCreationRequestPickupPiece>);}
            set{}
        }
		
        /// <summary>
        /// Gets or Sets TotalWeight
        /// </summary>
        [DataMember(Name="TotalWeight", EmitDefaultValue=false)]
        public PickupCreationRequestTotalWeight TotalWeight
        {
            get{ return default(PickupCreationRequestTotalWeight);}
            set{}
        }

        /// <summary>
        /// Gets or Sets OverweightIndicator
        /// </summary>
        [DataMember(Name="OverweightIndicator", EmitDefaultValue=false)]
        public string OverweightIndicator
        {
            get{ return default(string);}
            set{}
        }

        /// <summary>
        /// Gets or Sets TrackingData
        /// </summary>
        [DataMember(Name="TrackingData", EmitDefaultValue=false)]
        public List<PickupCreationRequestTrackingData> TrackingData
        {
            get{ return default(List<PickupCreationRequestTrackingData>);}
            set{}
        }

        /// <summary>
        /// Gets or Sets TrackingDataWithReferenceNumber
        /// </summary>
        [DataMember(Name="TrackingDataWithReferenceNumber", EmitDefaultValue=false)]
        public PickupCreationRequestTrackingDataWithReferenceNumber TrackingDataWithReferenceNumber
        {
            get{ return default(PickupCreationRequestTrackingDataWithReferenceNumber);}
            set{}
        }

        /// <summary>
        /// Gets or Sets PaymentMethod
        /// </summary>
        [DataMember(Name="PaymentMethod", EmitDefaultValue=false)]
        public string PaymentMethod
        {
            get{ return default(string);}
            set{}
        }

        /// <summary>
        /// Gets or Sets SpecialInstruction
        /// </summary>
        [DataMember(Name="SpecialInstruction", EmitDefaultValue=false)]
        public string SpecialInstruction
        {
            get{ return default(string);}
            set{}
        }

        /// <summary>
        /// Gets or Sets ReferenceNumber
        /// </summary>
        [DataMember(Name="ReferenceNumber", EmitDefaultValue=false)]
        public string ReferenceNumber
        {
            get{ return default(string);}
            set{}
        }

        /// <summary>
        /// Gets or Sets FreightOptions
        /// </summary>
        [DataMember(Name="FreightOptions", EmitDefaultValue=false)]
        public PickupCreationRequestFreightOptions FreightOptions
        {
            get{ return default(PickupCreationRequestFreightOptions);}
            set{}
        }

        /// <summary>
        /// Gets or Sets ServiceCategory
        /// </summary>
        [DataMember(Name="ServiceCategory", EmitDefaultValue=false)]
        public string ServiceCategory
        {
            get{ return default(string);}
            set{}
        }

        /// <summary>
        /// Gets or Sets CashType
        /// </summary>
        [DataMember(Name="CashType", EmitDefaultValue=false)]
        public string CashType
        {
            get{ return default(string);}
            set{}
        }

        /// <summary>
        /// Gets or Sets ShippingLabelsAvailable
        /// </summary>
        [DataMember(Name="ShippingLabelsAvailable", EmitDefaultValue=false)]
        public string ShippingLabelsAvailable
        {
            get{ return default(string);}
            set{}
        }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            return null;
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            return null;
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            return this.Equals(input as PickupCreationRequest);
        }

        /// <summary>
        /// Returns true if PickupCreationRequest instances are equal
        /// </summary>
        /// <param name="input">Instance of PickupCreationRequest to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(PickupCreationRequest input)
        {
            return input != null;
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

		/// <summary>
		/// PickupCreationRequest
		/// </summary>
		/// <param name="request"></param>
		/// <param name="ratePickupIndicator"></param>
		/// <param name="rateChartType"></param>
		/// <param name="taxInformationIndicator"></param>
		/// <param name="userLevelDiscountIndicator"></param>
		/// <param name="shipper"></param>
		/// <param name="pickupDateInfo"></param>
		/// <param name="pickupAddress"></param>
		/// <param name="alternateAddressIndicator"></param>
		/// <param name="pickupPiece"></param>
		/// <param name="totalWeight"></param>
		/// <param name="overweightIndicator"></param>
		/// <param name="trackingData"></param>
		/// <param name="trackingDataWithReferenceNumber"></param>
		/// <param name="paymentMethod"></param>
		/// <param name="specialInstruction"></param>
		/// <param name="referenceNumber"></param>
		/// <param name="freightOptions"></param>
		/// <param name="serviceCategory"></param>
		/// <param name="cashType"></param>
		/// <param name="shippingLabelsAvailable"></param>
		public PickupCreationRequest(PickupCreationRequestRequest request = default(PickupCreationRequestRequest), string ratePickupIndicator = default(string), string rateChartType = default(string), string taxInformationIndicator = default(string), string userLevelDiscountIndicator = default(string), PickupCreationRequestShipper shipper = default(PickupCreationRequestShipper), PickupCreationRequestPickupDateInfo pickupDateInfo = default(PickupCreationRequestPickupDateInfo), PickupCreationRequestPickupAddress pickupAddress = default(PickupCreationRequestPickupAddress), string alternateAddressIndicator = default(string), List<PickupCreationRequestPickupPiece> pickupPiece = default(List<PickupCreationRequestPickupPiece>), PickupCreationRequestTotalWeight totalWeight = default(PickupCreationRequestTotalWeight), string overweightIndicator = default(string), List<PickupCreationRequestTrackingData> trackingData = default(List<PickupCreationRequestTrackingData>), PickupCreationRequestTrackingDataWithReferenceNumber trackingDataWithReferenceNumber = default(PickupCreationRequestTrackingDataWithReferenceNumber), string paymentMethod = default(string), string specialInstruction = default(string), string referenceNumber = default(string), PickupCreationRequestFreightOptions freightOptions = default(PickupCreationRequestFreightOptions), string serviceCategory = default(string), string cashType = default(string), string shippingLabelsAvailable = default(string)) { }		
	}
}
