using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace ElviZa.Connectors.SellingPlatforms.Otto.Model
{ 
    /// <summary>
    /// Information about a partner return that has been accepted and processed by otto.de
    /// </summary>
    [DataContract]
    public class AcceptedPartnerReturnV3ReturnsV3 : IEquatable<AcceptedPartnerReturnV3ReturnsV3>, IValidatableObject
    {

        /// <summary>
        /// Positions of the partner return
        /// </summary>
        /// <value>Positions of the partner return</value>
        [DataMember(Name="positionItems", EmitDefaultValue=false)]
        public List<AcceptedPositionItemReturnsV3> PositionItems { get; set; }

        /// <summary>
        /// Every parameter is optional, so the model can be built empty and filled in by the
        /// deserializer or property setters.
        /// </summary>
        public AcceptedPartnerReturnV3ReturnsV3(List<AcceptedPositionItemReturnsV3> positionItems = default(List<AcceptedPositionItemReturnsV3>))
        {
            // The caller's list is stored by reference, so later changes to that list show up in
            // this return.
            this.PositionItems = positionItems;
        }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("class AcceptedPartnerReturnV3ReturnsV3 {\n");
            sb.Append("  PositionItems: ").Append(PositionItems).Append("\n");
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
            return this.Equals(input as AcceptedPartnerReturnV3ReturnsV3);
        }

        /// <summary>
        /// Returns true if AcceptedPartnerReturnV3ReturnsV3 instances are equal
        /// </summary>
        /// <param name="input">Instance of AcceptedPartnerReturnV3ReturnsV3 to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(AcceptedPartnerReturnV3ReturnsV3 input)
        {
            if (input == null)
                return false;

            return (this.PositionItems == input.PositionItems || (this.PositionItems != null && input.PositionItems != null && System.Linq.Enumerable.SequenceEqual(this.PositionItems, input.PositionItems)));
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
                if (this.PositionItems != null)
                    hashCode = hashCode * 59 + this.PositionItems.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            yield return null;
        }
    }
}
