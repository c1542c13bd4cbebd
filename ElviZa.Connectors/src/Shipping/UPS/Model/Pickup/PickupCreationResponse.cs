using System;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations; 

namespace ElviZa.Connectors.Shipping.UPS.Model.Pickup
{ 
    /// <summary>
    /// Prototype.Mothra.PickupCreationResponse_ service.Mothra.Pickup_version 1.1_feedback_2_
    /// </summary>
    [DataContract]
    public class PickupCreationResponse : IEquatable<PickupCreationResponse>, IValidatableObject
    { 
        /// <summary>
        /// Gets or Sets Response
        /// </summary>
        [DataMember(Name="Response", EmitDefaultValue=false)]
        public PickupCreationResponseResponse Response { get; set; }

        /// <summary>
        /// Gets or Sets PRN
        /// </summary>
        [DataMember(Name="PRN", EmitDefaultValue=false)]
        public string PRN { get; set; }

        /// <summary>
        /// Gets or Sets WeekendServiceTerritory
        /// </summary>
        [DataMember(Name="WeekendServiceTerritory", EmitDefaultValue=false)]
        public PickupCreationResponseWeekendServiceTerritory WeekendServiceTerritory { get; set; }

        /// <summary>
        /// Gets or Sets WeekendServiceTerritoryIndicator
        /// </summary>
        [DataMember(Name="WeekendServiceTerritoryIndicator", EmitDefaultValue=false)]
        public string WeekendServiceTerritoryIndicator { get; set; }

        /// <summary>
        /// Gets or Sets RateStatus
        /// </summary>
        [DataMember(Name="RateStatus", EmitDefaultValue=false)]
        public PickupCreationResponseRateStatus RateStatus { get; set; }

        /// <summary>
        /// Gets or Sets RateResult
        /// </summary>
        [DataMember(Name="RateResult", EmitDefaultValue=false)]
        public PickupCreationResponseRateResult RateResult { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="PickupCreationResponse" /> class.
        /// </summary>
        /// <param name="response">response.</param>
        /// <param name="pRN">pRN.</param>
        /// <param name="weekendServiceTerritory">weekendServiceTerritory.</param>
        /// <param name="weekendServiceTerritoryIndicator">weekendServiceTerritoryIndicator.</param>
        /// <param name="rateStatus">rateStatus.</param>
        /// <param name="rateResult">rateResult.</param>
        public PickupCreationResponse(PickupCreationResponseResponse response = default(PickupCreationResponseResponse), string pRN = default(string), PickupCreationResponseWeekendServiceTerritory weekendServiceTerritory = default(PickupCreationResponseWeekendServiceTerritory), string weekendServiceTerritoryIndicator = default(string), PickupCreationResponseRateStatus rateStatus = default(PickupCreationResponseRateStatus), PickupCreationResponseRateResult rateResult = default(PickupCreationResponseRateResult))
        { 
            // All members default to null, so an empty reply can be built without arguments.
            this.Response = response;
            this.PRN = pRN;
            this.WeekendServiceTerritory = weekendServiceTerritory;
            this.WeekendServiceTerritoryIndicator = weekendServiceTerritoryIndicator;
            this.RateStatus = rateStatus;
            this.RateResult = rateResult;
        }

        /// <summary>
        /// Get the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class PickupCreationResponse {\n");
            // Nested members such as RateResult print their own multi-line block inside this one.
            sb.Append("  Response: ").Append(Response).Append("\n");
            sb.Append("  PRN: ").Append(PRN).Append("\n");
            sb.Append("  WeekendServiceTerritory: ").Append(WeekendServiceTerritory).Append("\n");
            sb.Append("  WeekendServiceTerritoryIndicator: ").Append(WeekendServiceTerritoryIndicator).Append("\n");
            sb.Append("  RateStatus: ").Append(RateStatus).Append("\n");
            sb.Append("  RateResult: ").Append(RateResult).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }
  
        /// <summary>
        /// Get the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // Null members are left out of the JSON because of EmitDefaultValue=false.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            // Non-matching types and null both fall through to the typed overload as null and
            // return false.
            return this.Equals(input as PickupCreationResponse);
        }

        /// <summary>
        /// Returns true if PickupCreationResponse instances are equal
        /// </summary>
        /// <param name="input">Instance of PickupCreationResponse to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(PickupCreationResponse input)
        {
            // Null is never equal to an instance.
            if (input == null)
                return false;

            // Comparison recurses into nested models through their Equals, so RateResult matches
            // field by field, not by reference.
            return 
                (
                    this.Response == input.Response ||
                    (this.Response != null &&
                    this.Response.Equals(input.Response))
                ) && 
                (
                    this.PRN == input.PRN ||
                    (this.PRN != null &&
                    this.PRN.Equals(input.PRN))
                ) && 
                (
                    this.WeekendServiceTerritory == input.WeekendServiceTerritory ||
                    (this.WeekendServiceTerritory != null &&
                    this.WeekendServiceTerritory.Equals(input.WeekendServiceTerritory))
                ) && 
                (
                    this.WeekendServiceTerritoryIndicator == input.WeekendServiceTerritoryIndicator ||
                    (this.WeekendServiceTerritoryIndicator != null &&
                    this.WeekendServiceTerritoryIndicator.Equals(input.WeekendServiceTerritoryIndicator))
                ) && 
                (
                    this.RateStatus == input.RateStatus ||
                    (this.RateStatus != null &&
                    this.RateStatus.Equals(input.RateStatus))
                ) && 
                (
                    this.RateResult == input.RateResult ||
                    (this.RateResult != null &&
                    this.RateResult.Equals(input.RateResult))
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // Wrapping on overflow is intended; checked arithmetic would throw for large combined
            // hashes.
            unchecked // Overflow is fine, just wrap
            {
                int hashCode = 41;
                // Null members are skipped, matching Equals where two nulls are equal. Nested
                // models add their own hashes, so a change deep inside RateResult changes this
                // hash too.
                if (this.Response != null)
                    hashCode = hashCode * 59 + this.Response.GetHashCode();
                if (this.PRN != null)
                    hashCode = hashCode * 59 + this.PRN.GetHashCode();
                if (this.WeekendServiceTerritory != null)
                    hashCode = hashCode * 59 + this.WeekendServiceTerritory.GetHashCode();
                if (this.WeekendServiceTerritoryIndicator != null)
                    hashCode = hashCode * 59 + this.WeekendServiceTerritoryIndicator.GetHashCode();
                if (this.RateStatus != null)
                    hashCode = hashCode * 59 + this.RateStatus.GetHashCode();
                if (this.RateResult != null)
                    hashCode = hashCode * 59 + this.RateResult.GetHashCode();
                // Mutating any member after using the object as a dictionary key makes it
                // unfindable.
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
            // No rules are checked, so validation always succeeds.
            yield break;
        }
    }

}
