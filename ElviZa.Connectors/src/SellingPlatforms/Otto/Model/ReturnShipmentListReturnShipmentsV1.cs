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
            var sb = new System.Text.StringBuilder();
            sb.Append("class ReturnShipmentListReturnShipmentsV1 {\n");
            sb.Append("  Links: ").Append(Links).Append("\n");
            sb.Append("  Resources: ").Append(Resources).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            return this.Equals(input as ReturnShipmentListReturnShipmentsV1);
        }

        /// <summary>
        /// Returns true if ReturnShipmentListReturnShipmentsV1 instances are equal
        /// </summary>
        /// <param name="input">Instance of ReturnShipmentListReturnShipmentsV1 to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(ReturnShipmentListReturnShipmentsV1 input)
        {
            if (input == null)
                return false;

            return (this.Links == input.Links || (this.Links != null && input.Links != null && System.Linq.Enumerable.SequenceEqual(this.Links, input.Links)))
                && (this.Resources == input.Resources || (this.Resources != null && input.Resources != null && System.Linq.Enumerable.SequenceEqual(this.Resources, input.Resources)));
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            unchecked
            {
                int hashCode = 41;
                if (this.Links != null)
                    hashCode = hashCode * 59 + this.Links.GetHashCode();
                if (this.Resources != null)
                    hashCode = hashCode * 59 + this.Resources.GetHashCode();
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
            // Yields nothing, so validating the list never inspects or reports on the shipments it
            // contains.
            yield break;
        }
    }
}
