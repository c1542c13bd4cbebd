using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace ElviZa.Connectors.SellingPlatforms.Otto.Model
{ 
    /// <summary>
    /// AcceptedPriceReductionResponsePriceReductionsV1
    /// </summary>
    [DataContract]
    public class AcceptedPriceReductionResponsePriceReductionsV1 : IEquatable<AcceptedPriceReductionResponsePriceReductionsV1>, IValidatableObject
    {
        /// <summary>
        /// Gets or Sets Results
        /// </summary>
        [DataMember(Name="results", EmitDefaultValue=false)]
        public APIResponsePriceReductionsV1 Results { get; set; }

        /// <summary>
        /// The parameter is optional; left out, Results stays null.
        /// </summary>
        public AcceptedPriceReductionResponsePriceReductionsV1(APIResponsePriceReductionsV1 results = default(APIResponsePriceReductionsV1))
        {
            // Stored as given; with EmitDefaultValue false on the data member, a null Results is
            // left out when written by a data-contract serializer.
            this.Results = results;
        }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("class AcceptedPriceReductionResponsePriceReductionsV1 {\n");
            sb.Append("  Results: ").Append(Results).Append("\n");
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
            return this.Equals(input as AcceptedPriceReductionResponsePriceReductionsV1);
        }

        /// <summary>
        /// Returns true if AcceptedPriceReductionResponsePriceReductionsV1 instances are equal
        /// </summary>
        /// <param name="input">Instance of AcceptedPriceReductionResponsePriceReductionsV1 to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(AcceptedPriceReductionResponsePriceReductionsV1 input)
        {
            if (input == null)
                return false;

            return (this.Results == input.Results || (this.Results != null && this.Results.Equals(input.Results)));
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
                if (this.Results != null)
                    hashCode = hashCode * 59 + this.Results.GetHashCode();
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
