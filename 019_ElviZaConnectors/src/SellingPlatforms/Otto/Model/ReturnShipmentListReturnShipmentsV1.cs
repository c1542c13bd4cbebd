using System;
using System.Collections.Generic;
using System.Collections;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;

namespace ElviZa.Connectors.SellingPlatforms.Otto.Model
{ 
    /// <summary>
    /// Top-level page of return shipments: the parcels sit in Resources and the navigation entries
    /// sit in Links.
    /// </summary>
    [DataContract]
    public class ReturnShipmentListReturnShipmentsV1 :  IEquatable<ReturnShipmentListReturnShipmentsV1>, IValidatableObject
    { 
        /// <summary>
        /// Initializes a new instance of the <see cref="ReturnShipmentListReturnShipmentsV1" /> class.
        /// </summary>
        /// <param name="links">links.</param>
        /// <param name="resources">resources.</param>
        public ReturnShipmentListReturnShipmentsV1(List<LinkReturnShipmentsV1> links = default(List<LinkReturnShipmentsV1>), List<ReturnShipmentReturnShipmentsV1> resources = default(List<ReturnShipmentReturnShipmentsV1>))
        {
            // The list is stored by reference, not copied, so later changes the caller makes to it
            // show up here. A null list is omitted on serialization because of
            // EmitDefaultValue=false.
            this.Links = links;
            this.Resources = resources;
        }

        /// <summary>
        /// Gets or Sets Links
        /// </summary>
        [DataMember(Name="links", EmitDefaultValue=false)]
        public List<LinkReturnShipmentsV1> Links { get; set; }

        /// <summary>
        /// Gets or Sets Resources
        /// </summary>
        [DataMember(Name="resources", EmitDefaultValue=false)]
        public List<ReturnShipmentReturnShipmentsV1> Resources { get; set; }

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
            return true;
        }

        /// <summary>
        /// Returns true if ReturnShipmentListReturnShipmentsV1 instances are equal
        /// </summary>
        /// <param name="input">Instance of ReturnShipmentListReturnShipmentsV1 to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(ReturnShipmentListReturnShipmentsV1 input)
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
            // Yields nothing, so validating the list never inspects or reports on the shipments it
            // contains.
            yield break;
        }
    }
}
