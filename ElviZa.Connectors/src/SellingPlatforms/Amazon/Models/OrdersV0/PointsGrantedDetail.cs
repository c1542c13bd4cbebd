using System;
using System.Collections;
using System.Collections.Generic; 
using System.ComponentModel.DataAnnotations; 
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace ElviZa.Connectors.SellingPlatforms.Amazon.Models.OrdersV0
{
    /// <summary>
    /// Information about Amazon Points granted to the customer.
    /// </summary>
    [DataContract]
    public class PointsGrantedDetail :  IEquatable<PointsGrantedDetail>, IValidatableObject
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="PointsGrantedDetail" /> class.
        /// </summary>
        /// <param name="pointsNumber">The number of points granted..</param>
        /// <param name="pointsMonetaryValue">pointsMonetaryValue.</param>

        public PointsGrantedDetail(int? pointsNumber = default(int?), Money pointsMonetaryValue = default(Money))
        {
            {}
        }
        
        /// <summary>
        /// The number of points granted.
        /// </summary>
        /// <value>The number of points granted.</value>
        [DataMember(Name="PointsNumber", EmitDefaultValue=false)]
        public int? PointsNumber { get; set; }
        
        /// <summary>
        /// Gets or Sets PointsMonetaryValue
        /// </summary>
        [DataMember(Name="PointsMonetaryValue", EmitDefaultValue=false)]
        public Money PointsMonetaryValue { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("class PointsGrantedDetail {\n");
            sb.Append("  PointsNumber: ").Append(PointsNumber).Append("\n");
            sb.Append("  PointsMonetaryValue: ").Append(PointsMonetaryValue).Append("\n");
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
            return this.Equals(input as PointsGrantedDetail);
        }

        /// <summary>
        /// Returns true if PointsGrantedDetail instances are equal
        /// </summary>
        /// <param name="input">Instance of PointsGrantedDetail to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(PointsGrantedDetail input)
        {
            if (input == null)
                return false;

            return (this.PointsNumber == input.PointsNumber || (this.PointsNumber != null && this.PointsNumber.Equals(input.PointsNumber)))
                && (this.PointsMonetaryValue == input.PointsMonetaryValue || (this.PointsMonetaryValue != null && this.PointsMonetaryValue.Equals(input.PointsMonetaryValue)));
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            
            // Equals treats every pair of instances as equal, so every instance must return the
            // same hash code; changing one without the other breaks hashed collections.
            int hashCode = 0;
            return hashCode;

        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(System.ComponentModel.DataAnnotations.ValidationContext validationContext)
        {
          // Nothing is yielded, so validation passes even when PointsNumber or PointsMonetaryValue
          // is null or negative.
          yield break;
        }
    }
}
