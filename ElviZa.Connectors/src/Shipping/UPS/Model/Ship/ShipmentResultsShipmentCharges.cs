using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace ElviZa.Connectors.Shipping.UPS.Model.Ship
{
    /// <summary>
    /// A set of details showing what you have been charged for the shipment service
    /// </summary>
    [DataContract]
    public class ShipmentResultsShipmentCharges : IEquatable<ShipmentResultsShipmentCharges>, IValidatableObject
    {
        /// <summary>
        /// The currency rate type used when calculating charges R - Regular Customer, DV - Dependent Currency Value for countries that don&#39;t use US Dollar, FV - Fixed Currency Value for countries that don&#39;t use US Dollar, CV - Currency Value for countries that don&#39;t use US Dollar, C - Commercial rate, RV - Revenue Value
        /// </summary>
        /// <value>The currency rate type used when calculating charges R - Regular Customer, DV - Dependent Currency Value for countries that don&#39;t use US Dollar, FV - Fixed Currency Value for countries that don&#39;t use US Dollar, CV - Currency Value for countries that don&#39;t use US Dollar, C - Commercial rate, RV - Revenue Value</value>
        [DataMember(Name="RateChart", EmitDefaultValue=false)]
        public string RateChart { get; set; }

        /// <summary>
        /// The service charges for the shipment REPRESENTATIONS shown reflect the full object and not just the XML tag
        /// </summary>
        /// <value>The service charges for the shipment REPRESENTATIONS shown reflect the full object and not just the XML tag</value>
        [DataMember(Name="BaseServiceCharge", EmitDefaultValue=false)]
        public ShipmentChargesBaseServiceCharge BaseServiceCharge { get; set; }

        /// <summary>
        /// Gets or Sets TransportationCharges
        /// </summary>
        [DataMember(Name="TransportationCharges", EmitDefaultValue=false)]
        public ShipmentChargesTransportationCharges TransportationCharges { get; set; }

        /// <summary>
        /// Gets or Sets ItemizedCharges
        /// </summary>
        [DataMember(Name="ItemizedCharges", EmitDefaultValue=false)]
        public List<ShipmentChargesItemizedCharges> ItemizedCharges { get; set; }

        /// <summary>
        /// Gets or Sets ServiceOptionsCharges
        /// </summary>
        [DataMember(Name="ServiceOptionsCharges", EmitDefaultValue=false)]
        public ShipmentChargesServiceOptionsCharges ServiceOptionsCharges { get; set; }

        /// <summary>
        /// Gets or Sets TaxCharges
        /// </summary>
        [JsonIgnore]
        [DataMember(Name = "TaxCharges", EmitDefaultValue = false)]
        public OneOfShipmentResultsShipmentChargesTaxCharges TaxCharges { get; set; }

            /// <summary>
            /// Gets or Sets TotalCharges
            /// </summary>
            [DataMember(Name="TotalCharges", EmitDefaultValue=false)]
            public ShipmentChargesTotalCharges TotalCharges { get; set; }

        /// <summary>
        /// Gets or Sets TotalChargesWithTaxes
        /// </summary>
        [DataMember(Name="TotalChargesWithTaxes", EmitDefaultValue=false)]
        public ShipmentChargesTotalChargesWithTaxes TotalChargesWithTaxes { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ShipmentResultsShipmentCharges" /> class.
        /// </summary>
        /// <param name="rateChart">The currency rate type used when calculating charges R - Regular Customer, DV - Dependent Currency Value for countries that don&#x27;t use US Dollar, FV - Fixed Currency Value for countries that don&#x27;t use US Dollar, CV - Currency Value for countries that don&#x27;t use US Dollar, C - Commercial rate, RV - Revenue Value.</param>
        /// <param name="baseServiceCharge">The service charges for the shipment REPRESENTATIONS shown reflect the full object and not just the XML tag.</param>
        /// <param name="transportationCharges">transportationCharges.</param>
        /// <param name="itemizedCharges">itemizedCharges.</param>
        /// <param name="serviceOptionsCharges">serviceOptionsCharges.</param>
        /// <param name="taxCharges">taxCharges.</param>
        /// <param name="totalCharges">totalCharges.</param>
        /// <param name="totalChargesWithTaxes">totalChargesWithTaxes.</param>
        public ShipmentResultsShipmentCharges(string rateChart = null, ShipmentChargesBaseServiceCharge baseServiceCharge = null, ShipmentChargesTransportationCharges transportationCharges = null, List<ShipmentChargesItemizedCharges> itemizedCharges = null, ShipmentChargesServiceOptionsCharges serviceOptionsCharges = null, OneOfShipmentResultsShipmentChargesTaxCharges taxCharges = null, ShipmentChargesTotalCharges totalCharges = null, ShipmentChargesTotalChargesWithTaxes totalChargesWithTaxes = null)
        {
            this.RateChart = rateChart;
            this.BaseServiceCharge = baseServiceCharge;
            this.TransportationCharges = transportationCharges;
            this.ItemizedCharges = itemizedCharges;
            this.ServiceOptionsCharges = serviceOptionsCharges;
            this.TaxCharges = taxCharges;
            this.TotalCharges = totalCharges;
            this.TotalChargesWithTaxes = totalChargesWithTaxes;
        }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("class ShipmentResultsShipmentCharges {\n");
            sb.Append("  RateChart: ").Append(RateChart).Append("\n");
            sb.Append("  BaseServiceCharge: ").Append(BaseServiceCharge).Append("\n");
            sb.Append("  TransportationCharges: ").Append(TransportationCharges).Append("\n");
            sb.Append("  ItemizedCharges: ").Append(ItemizedCharges).Append("\n");
            sb.Append("  ServiceOptionsCharges: ").Append(ServiceOptionsCharges).Append("\n");
            sb.Append("  TaxCharges: ").Append(TaxCharges).Append("\n");
            sb.Append("  TotalCharges: ").Append(TotalCharges).Append("\n");
            sb.Append("  TotalChargesWithTaxes: ").Append(TotalChargesWithTaxes).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Helper method to serialize the current object to JSON
        /// </summary>
        /// <returns>JSON string presentation of the current object</returns>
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
            return this.Equals(input as ShipmentResultsShipmentCharges);
        }

        /// <summary>
        /// Returns true if ShipmentResultsShipmentCharges instances are equal
        /// </summary>
        /// <param name="input">Instance of ShipmentResultsShipmentCharges to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(ShipmentResultsShipmentCharges input)
        {
            if (input == null)
                return false;
            if (ReferenceEquals(this, input))
                return true;
            return object.Equals(this.RateChart, input.RateChart) &&
                object.Equals(this.BaseServiceCharge, input.BaseServiceCharge) &&
                object.Equals(this.TransportationCharges, input.TransportationCharges) &&
                (this.ItemizedCharges == input.ItemizedCharges ||
                    (this.ItemizedCharges != null && input.ItemizedCharges != null &&
                    this.ItemizedCharges.SequenceEqual(input.ItemizedCharges))) &&
                object.Equals(this.ServiceOptionsCharges, input.ServiceOptionsCharges) &&
                object.Equals(this.TaxCharges, input.TaxCharges) &&
                object.Equals(this.TotalCharges, input.TotalCharges) &&
                object.Equals(this.TotalChargesWithTaxes, input.TotalChargesWithTaxes);
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            return default;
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
