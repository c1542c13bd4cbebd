/*
 * A data model for the reply to a label recovery request, holding seven optional parts: the reply
 * status, the shipment identification number, label results, a COD turn-in page, a form, a high
 * value report and a tracking candidate. The DataContract and DataMember attributes give the JSON
 * names, and ToJson uses them when it serializes. Equals and GetHashCode walk the same seven
 * members in the same order, so two instances holding equal parts compare equal and hash alike.
 * That lets instances serve as dictionary keys or set entries, provided the nested types' own
 * Equals and GetHashCode agree. Validation checks nothing.
 */
using System;
using System.Runtime.Serialization;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using CsvHelper.Configuration.Attributes;

namespace ElviZa.Connectors.Shipping.UPS.Model.Ship
{ 
    /// <summary>
    /// LabelRecoveryResponse
    /// </summary>
    [DataContract]
    public class LabelRecoveryResponse : IEquatable<LabelRecoveryResponse>, IValidatableObject
    { 
        /// <summary>
        /// Response
        /// </summary>
        /// <value>Response</value>

        [DataMember(Name="Response", EmitDefaultValue=false)]
        public LabelRecoveryResponseResponse Response { get; set; }
        /// <summary>
        /// shipping id number .
        /// </summary>
        /// <value>shipping id number </value>

        [DataMember(Name="ShipmentIdentificationNumber", EmitDefaultValue=false)]
        public string ShipmentIdentificationNumber { get; set; }
        /// <summary>
        /// Label Results
        /// </summary>
        /// <value>Label Results</value>

        [DataMember(Name="LabelResults", EmitDefaultValue=false)]
        public OneOfLabelRecoveryResponseLabelResults LabelResults { get; set; }
        /// <summary>
        /// CODTurnInPage
        /// </summary>
        /// <value>CODTurnInPage</value>

        [DataMember(Name="CODTurnInPage", EmitDefaultValue=false)]
        public LabelRecoveryResponseCODTurnInPage CODTurnInPage { get; set; }
        /// <summary>
        /// Form
        /// </summary>
        /// <value>Form</value>

        [DataMember(Name="Form", EmitDefaultValue=false)]
        public LabelRecoveryResponseForm Form { get; set; }
        /// <summary>
        /// HighValueReport
        /// </summary>
        /// <value>HighValueReport</value>

        [DataMember(Name="HighValueReport", EmitDefaultValue=false)]
        public LabelRecoveryResponseHighValueReport HighValueReport { get; set; }
        /// <summary>
        /// TrackingCandidate
        /// </summary>
        /// <value>TrackingCandidate</value>

        [DataMember(Name="TrackingCandidate", EmitDefaultValue=false)]
        public OneOfLabelRecoveryResponseTrackingCandidate TrackingCandidate { get; set; }
        /// <summary>
        /// Initializes a new instance of the <see cref="LabelRecoveryResponse" /> class.
        /// </summary>
        public LabelRecoveryResponse(LabelRecoveryResponseResponse response = default(LabelRecoveryResponseResponse), string shipmentIdentificationNumber = default(string), OneOfLabelRecoveryResponseLabelResults labelResults = default(OneOfLabelRecoveryResponseLabelResults), LabelRecoveryResponseCODTurnInPage cODTurnInPage = default(LabelRecoveryResponseCODTurnInPage), LabelRecoveryResponseForm form = default(LabelRecoveryResponseForm), LabelRecoveryResponseHighValueReport highValueReport = default(LabelRecoveryResponseHighValueReport), OneOfLabelRecoveryResponseTrackingCandidate trackingCandidate = default(OneOfLabelRecoveryResponseTrackingCandidate))
        {
            // Every argument is stored as given, with no null checks. Each parameter defaults to
            // null, so a caller can pass only the parts it has.
            this.Response = response;
            this.ShipmentIdentificationNumber = shipmentIdentificationNumber;
            this.LabelResults = labelResults;
            this.CODTurnInPage = cODTurnInPage;
            this.Form = form;
            this.HighValueReport = highValueReport;
            this.TrackingCandidate = trackingCandidate;
        }


        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString() {
            // Writes one "  Name: value" line per member, in declaration order. A null member
            // leaves an empty value after its label. A nested member adds its own ToString text,
            // which may itself span several lines.
            var sb = new System.Text.StringBuilder();
            sb.Append("class LabelRecoveryResponse {\n");
            sb.Append("  Response: ").Append(Response).Append("\n");
            sb.Append("  ShipmentIdentificationNumber: ").Append(ShipmentIdentificationNumber).Append("\n");
            sb.Append("  LabelResults: ").Append(LabelResults).Append("\n");
            sb.Append("  CODTurnInPage: ").Append(CODTurnInPage).Append("\n");
            sb.Append("  Form: ").Append(Form).Append("\n");
            sb.Append("  HighValueReport: ").Append(HighValueReport).Append("\n");
            sb.Append("  TrackingCandidate: ").Append(TrackingCandidate).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }
  
        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson() {
            // Newtonsoft reads the DataMember names and, because EmitDefaultValue is false, leaves
            // out members that are null. An instance with nothing set serializes to an empty
            // object. The method is virtual, so a subclass can change the output.
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input) {
            // The as cast yields null both for a null argument and for an object of another type,
            // and the typed overload below treats either as unequal.
            return this.Equals(input as LabelRecoveryResponse);
        }

        /// <summary>
        /// Returns true if LabelRecoveryResponse instances are equal
        /// </summary>
        /// <param name="input">Instance of LabelRecoveryResponse to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(LabelRecoveryResponse input) {
            // A null argument is never equal, even to an instance whose members are all null.
            if (input == null)
                return false;

            // A member matches when both sides hold the same reference (including both null) or
            // when this side is non-null and its Equals accepts the other side. If this side is
            // null and the other is not, the reference test fails and the null guard stops the
            // call, so the pair is unequal. All seven members must match, and the && chain stops
            // at the first mismatch.
            return (this.Response == input.Response || (this.Response != null && this.Response.Equals(input.Response)))
                && (this.ShipmentIdentificationNumber == input.ShipmentIdentificationNumber || (this.ShipmentIdentificationNumber != null && this.ShipmentIdentificationNumber.Equals(input.ShipmentIdentificationNumber)))
                && (this.LabelResults == input.LabelResults || (this.LabelResults != null && this.LabelResults.Equals(input.LabelResults)))
                && (this.CODTurnInPage == input.CODTurnInPage || (this.CODTurnInPage != null && this.CODTurnInPage.Equals(input.CODTurnInPage)))
                && (this.Form == input.Form || (this.Form != null && this.Form.Equals(input.Form)))
                && (this.HighValueReport == input.HighValueReport || (this.HighValueReport != null && this.HighValueReport.Equals(input.HighValueReport)))
                && (this.TrackingCandidate == input.TrackingCandidate || (this.TrackingCandidate != null && this.TrackingCandidate.Equals(input.TrackingCandidate)));
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode() {
            // unchecked lets the repeated multiply and add wrap around on overflow instead of
            // throwing, even in a build that turns on checked arithmetic.
            unchecked
            {
                // The hash starts at 41, and each non-null member is folded in as hash * 59 +
                // memberHash. Example: with only ShipmentIdentificationNumber set, to a string
                // whose hash is h, the result is 41 * 59 + h = 2419 + h.
                int hashCode = 41;
                // Null members are skipped rather than hashed as zero, so an instance with every
                // member null hashes to 41.
                if (this.Response != null)
                    hashCode = hashCode * 59 + this.Response.GetHashCode();
                if (this.ShipmentIdentificationNumber != null)
                    hashCode = hashCode * 59 + this.ShipmentIdentificationNumber.GetHashCode();
                if (this.LabelResults != null)
                    hashCode = hashCode * 59 + this.LabelResults.GetHashCode();
                if (this.CODTurnInPage != null)
                    hashCode = hashCode * 59 + this.CODTurnInPage.GetHashCode();
                if (this.Form != null)
                    hashCode = hashCode * 59 + this.Form.GetHashCode();
                if (this.HighValueReport != null)
                    hashCode = hashCode * 59 + this.HighValueReport.GetHashCode();
                // The members are folded in the same order that Equals checks them. Because each
                // step multiplies the running total, reordering these blocks changes the hash of
                // every instance.
                if (this.TrackingCandidate != null)
                    hashCode = hashCode * 59 + this.TrackingCandidate.GetHashCode();
                // Equal instances have the same null members and equal non-null ones, so they
                // produce the same value here, as long as each nested type's GetHashCode agrees
                // with its Equals.
                return hashCode;
            }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(ValidationContext validationContext) { 
// Validate checks no property. It yields exactly one element, a null ValidationResult, so a caller
// that enumerates it gets that single null entry.
yield return default(ValidationResult);} }
}
