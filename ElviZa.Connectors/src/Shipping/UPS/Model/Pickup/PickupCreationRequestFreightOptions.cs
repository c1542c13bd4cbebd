using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections.Generic;

namespace ElviZa.Connectors.Shipping.UPS.Model.Pickup { 
    /// <summary>
    /// PickupCreationRequestFreightOptions
    /// </summary>
    [DataContract]
    public class PickupCreationRequestFreightOptions :  IEquatable<PickupCreationRequestFreightOptions>, IValidatableObject
    {
        /// <summary>
        /// Gets or Sets ShipmentServiceOptions
        /// </summary>
        [DataMember(Name="ShipmentServiceOptions", EmitDefaultValue=false)]
        public FreightOptionsShipmentServiceOptions ShipmentServiceOptions
        {
            get{ return default(FreightOptionsShipmentServiceOptions);}
            set{}
        }

        /// <summary>
        /// Gets or Sets OriginServiceCenterCode
        /// </summary>
        [DataMember(Name="OriginServiceCenterCode", EmitDefaultValue=false)]
        public string OriginServiceCenterCode
        {
            get{ return default(string);}
            set{}
        }

        /// <summary>
        /// Gets or Sets OriginServiceCountryCode
        /// </summary>
        [DataMember(Name="OriginServiceCountryCode", EmitDefaultValue=false)]
        public string OriginServiceCountryCode
        {
            get{ return default(string);}
            set{}
        }

        /// <summary>
        /// Gets or Sets DestinationAddress
        /// </summary>
        [DataMember(Name="DestinationAddress", EmitDefaultValue=false)]
        public FreightOptionsDestinationAddress DestinationAddress
        {
            get{ return default(FreightOptionsDestinationAddress);}
            set{}
        }

        /// <summary>
        /// Gets or Sets ShipmentDetail
        /// </summary>
        [DataMember(Name="ShipmentDetail", EmitDefaultValue=false)]
        public FreightOptionsShipmentDetail ShipmentDetail
        {
            get{ return default(FreightOptionsShipmentDetail);}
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
            return this.Equals(input as PickupCreationRequestFreightOptions);
        }

        /// <summary>
        /// Returns true if PickupCreationRequestFreightOptions instances are equal
        /// </summary>
        /// <param name="input">Instance of PickupCreationRequestFreightOptions to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(PickupCreationRequestFreightOptions input)
        {
            if (input == null)
                return false;

            return Object.Equals(this.ShipmentServiceOptions, input.ShipmentServiceOptions) &&
                Object.Equals(this.OriginServiceCenterCode, input.OriginServiceCenterCode) &&
                Object.Equals(this.OriginServiceCountryCode, input.OriginServiceCountryCode) &&
                Object.Equals(this.DestinationAddress, input.DestinationAddress) &&
                Object.Equals(this.ShipmentDetail, input.ShipmentDetail);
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
		/// PickupCreationRequestFreightOptions
		/// </summary>
		/// <param name="shipmentServiceOptions"></param>
		/// <param name="originServiceCenterCode"></param>
		/// <param name="originServiceCountryCode"></param>
		/// <param name="destinationAddress"></param>
		/// <param name="shipmentDetail"></param>
		public PickupCreationRequestFreightOptions(FreightOptionsShipmentServiceOptions shipmentServiceOptions = default(FreightOptionsShipmentServiceOptions), string originServiceCenterCode = default(string), string originServiceCountryCode = default(string), FreightOptionsDestinationAddress destinationAddress = default(FreightOptionsDestinationAddress), FreightOptionsShipmentDetail shipmentDetail = default(FreightOptionsShipmentDetail)) { }
	}
}
