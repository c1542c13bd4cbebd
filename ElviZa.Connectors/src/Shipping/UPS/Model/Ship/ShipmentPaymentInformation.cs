using System;
using System.Linq;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace ElviZa.Connectors.Shipping.UPS.Model.Ship
{
    /// <summary>
    /// None
    /// </summary>
    [DataContract]
    public class ShipmentPaymentInformation :  IEquatable<ShipmentPaymentInformation>, IValidatableObject
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="ShipmentPaymentInformation" /> class.
        /// </summary>
        /// <param name="shipmentCharge">This list defines who pays for shipping and surcharges. You must specify a Type code and fill out the appropriate sub tree.     (Only 1 node can be used for each type) To specify the receiver, use the sub tree  Payer to specify the recievers account. Type  01 – TransPortation 02 – DutiesAndTaxes 04 – ShippingAndHandling 16 – BrokerageAndOtherCharge.</param>
        /// <param name="splitDutyVATIndicator">Used to indicate if the import control should duties and taxes bill. This element is valid only when DocumentsOnly is false. on option of Alphabetic characters valid for this field are ‘Y’ and ‘N’..</param>
        public ShipmentPaymentInformation(List<PaymentInformationShipmentCharge> shipmentCharge = default(List<PaymentInformationShipmentCharge>), string splitDutyVATIndicator = default(string))
        {            
            // Both arguments are optional and null by default. The charge list is kept by
            // reference, so the caller's later edits to it are visible here.
            this.ShipmentCharge = shipmentCharge;
            this.SplitDutyVATIndicator = splitDutyVATIndicator;
        }

        
        /// <summary>
        /// This list defines who pays for shipping and surcharges. You must specify a Type code and fill out the appropriate sub tree.     (Only 1 node can be used for each type) To specify the receiver, use the sub tree  Payer to specify the recievers account. Type  01 – TransPortation 02 – DutiesAndTaxes 04 – ShippingAndHandling 16 – BrokerageAndOtherCharge
        /// </summary>
        /// <value>This list defines who pays for shipping and surcharges. You must specify a Type code and fill out the appropriate sub tree.     (Only 1 node can be used for each type) To specify the receiver, use the sub tree  Payer to specify the recievers account. Type  01 – TransPortation 02 – DutiesAndTaxes 04 – ShippingAndHandling 16 – BrokerageAndOtherCharge</value>
        [DataMember(Name="ShipmentCharge", EmitDefaultValue=false)]
        public List<PaymentInformationShipmentCharge> ShipmentCharge { get; set; }

        /// <summary>
        /// Used to indicate if the import control should duties and taxes bill. This element is valid only when DocumentsOnly is false. on option of Alphabetic characters valid for this field are ‘Y’ and ‘N’.
        /// </summary>
        /// <value>Used to indicate if the import control should duties and taxes bill. This element is valid only when DocumentsOnly is false. on option of Alphabetic characters valid for this field are ‘Y’ and ‘N’.</value>
        [DataMember(Name="SplitDutyVATIndicator", EmitDefaultValue=false)]
        public string SplitDutyVATIndicator { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // A null list or indicator adds nothing after its label. A list prints only its type
            // name, not the individual charges.
            var sb = new StringBuilder();
            sb.Append("class ShipmentPaymentInformation {\n");
            sb.Append("  ShipmentCharge: ").Append(ShipmentCharge).Append("\n");
            sb.Append("  SplitDutyVATIndicator: ").Append(SplitDutyVATIndicator).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // Keys in the output follow the DataMember names "ShipmentCharge" and
            // "SplitDutyVATIndicator".
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            // Any object that is not a ShipmentPaymentInformation becomes null through the cast,
            // so the comparison returns false.
            return this.Equals(input as ShipmentPaymentInformation);
        }

        /// <summary>
        /// Returns true if ShipmentPaymentInformation instances are equal
        /// </summary>
        /// <param name="input">Instance of ShipmentPaymentInformation to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(ShipmentPaymentInformation input)
        {
            // A null argument always compares unequal, so the checks below can read input's
            // members without a null test.
            if (input == null)
                return false;

            // Charges compare element by element in list order, so the same charges in a different
            // order are unequal. A null list and an empty list are also unequal. Nothing here
            // checks the one-node-per-type rule from the summary.
            return 
                (
                    this.ShipmentCharge == input.ShipmentCharge ||
                    this.ShipmentCharge != null &&
                    input.ShipmentCharge != null &&
                    this.ShipmentCharge.SequenceEqual(input.ShipmentCharge)
                ) && 
                (
                    this.SplitDutyVATIndicator == input.SplitDutyVATIndicator ||
                    (this.SplitDutyVATIndicator != null &&
                    this.SplitDutyVATIndicator.Equals(input.SplitDutyVATIndicator))
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // The arithmetic wraps on overflow instead of throwing.
            unchecked // Overflow is fine, just wrap
            {
                // The seed is 41, and each non-null field adds its hash after multiplying by 59.
                // With both fields null, the result stays 41.
                int hashCode = 41;
                // This hashes each charge in list order, not the list object itself.
                if (this.ShipmentCharge != null)
                    foreach (var charge in this.ShipmentCharge)
                        hashCode = hashCode * 59 + (charge == null ? 0 : charge.GetHashCode());
                if (this.SplitDutyVATIndicator != null)
                    hashCode = hashCode * 59 + this.SplitDutyVATIndicator.GetHashCode();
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
            // The method yields nothing, so the Y or N rule for the indicator is not checked by
            // this validation.
            yield break;
        }
    }
}
