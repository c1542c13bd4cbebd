using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;

namespace ElviZa.Connectors.Shipping.UPS.Model.Pickup
{ 
    /// <summary>
    /// PickupRateResponseRateResult
    /// </summary>
    [DataContract]
        public class PickupRateResponseRateResult :  IEquatable<PickupRateResponseRateResult>, IValidatableObject
    { 

        /// <summary>
        /// Initializes a new instance of the <see cref="PickupRateResponseRateResult" /> class.
        /// </summary>
        /// <param name="disclaimer">Disclaimer.</param>
        /// <param name="rateType">rateType.</param>
        /// <param name="currencyCode">currencyCode.</param>
        /// <param name="chargeDetail">ChargeDetail.</param>
        /// <param name="taxCharges">TaxCharges.</param>
        /// <param name="totalTax">totalTax.</param>
        /// <param name="grandTotalOfAllCharge">grandTotalOfAllCharge.</param>
        /// <param name="grandTotalOfAllIncentedCharge">grandTotalOfAllIncentedCharge.</param>
        /// <param name="preTaxTotalCharge">preTaxTotalCharge.</param>
        /// <param name="preTaxTotalIncentedCharge">preTaxTotalIncentedCharge.</param>
        public PickupRateResponseRateResult(RateResultDisclaimer disclaimer = default(RateResultDisclaimer), string rateType = default(string), string currencyCode = default(string), RateResultChargeDetail chargeDetail = default(RateResultChargeDetail), RateResultTaxCharges taxCharges = default(RateResultTaxCharges), string totalTax = default(string), string grandTotalOfAllCharge = default(string), string grandTotalOfAllIncentedCharge = default(string), string preTaxTotalCharge = default(string), string preTaxTotalIncentedCharge = default(string))
        {
        }

        /// <summary>
        /// Gets or Sets Disclaimer
        /// </summary>
        [DataMember(Name="Disclaimer", EmitDefaultValue=false)]
        public RateResultDisclaimer Disclaimer
        {
            get
            {
                return null;
            }

            set
            {
            }
        }
        
        /// <summary>
        /// Gets or Sets RateType
        /// </summary>
        [DataMember(Name="RateType", EmitDefaultValue=false)]
        public string RateType
        {
            get
            {
                return null;
            }

            set
            {
            }
        }
        
        /// <summary>
        /// Gets or Sets CurrencyCode
        /// </summary>
        [DataMember(Name="CurrencyCode", EmitDefaultValue=false)]
        public string CurrencyCode
        {
            get
            {
                return null;
            }

            set
            {
            }
        }
        
        /// <summary>
        /// Gets or Sets ChargeDetail
        /// </summary>
        [DataMember(Name="ChargeDetail", EmitDefaultValue=false)]
        public RateResultChargeDetail ChargeDetail
        {
            get
            {
                return null;
            }

            set
            {
            }
        }
        
        /// <summary>
        /// Gets or Sets TaxCharges
        /// </summary>
        [DataMember(Name="TaxCharges", EmitDefaultValue=false)]
        public RateResultTaxCharges TaxCharges
        {
            get
            {
                return null;
            }

            set
            {
            }
        }
        
        /// <summary>
        /// Gets or Sets TotalTax
        /// </summary>
        [DataMember(Name="TotalTax", EmitDefaultValue=false)]
        public string TotalTax
        {
            get
            {
                return null;
            }

            set
            {
            }
        }
        
        /// <summary>
        /// Gets or Sets GrandTotalOfAllCharge
        /// </summary>
        [DataMember(Name="GrandTotalOfAllCharge", EmitDefaultValue=false)]
        public string GrandTotalOfAllCharge
        {
            get
            {
                return null;
            }

            set
            {
            }
        }
        
        /// <summary>
        /// Gets or Sets GrandTotalOfAllIncentedCharge
        /// </summary>
        [DataMember(Name="GrandTotalOfAllIncentedCharge", EmitDefaultValue=false)]
        public string GrandTotalOfAllIncentedCharge
        {
            get
            {
                return null;
            }

            set
            {
            }
        }
        
        /// <summary>
        /// Gets or Sets PreTaxTotalCharge
        /// </summary>
        [DataMember(Name="PreTaxTotalCharge", EmitDefaultValue=false)]
        public string PreTaxTotalCharge
        {
            get
            {
                return null;
            }

            set
            {
            }
        }
        
        /// <summary>
        /// Gets or Sets PreTaxTotalIncentedCharge
        /// </summary>
        [DataMember(Name="PreTaxTotalIncentedCharge", EmitDefaultValue=false)]
        public string PreTaxTotalIncentedCharge
        {
            get
            {
                return null;
            }

            set
            {
            }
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
            return this.Equals(input as PickupRateResponseRateResult);
        }

        /// <summary>
        /// Returns true if PickupRateResponseRateResult instances are equal
        /// </summary>
        /// <param name="input">Instance of PickupRateResponseRateResult to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(PickupRateResponseRateResult input)
        {
            if (input == null)
                return false;

            return 
                (
                    this.Disclaimer == input.Disclaimer ||
                    (this.Disclaimer != null &&
                    this.Disclaimer.Equals(input.Disclaimer))
                ) && 
                (
                    this.RateType == input.RateType ||
                    (this.RateType != null &&
                    this.RateType.Equals(input.RateType))
                ) && 
                (
                    this.CurrencyCode == input.CurrencyCode ||
                    (this.CurrencyCode != null &&
                    this.CurrencyCode.Equals(input.CurrencyCode))
                ) && 
                (
                    this.ChargeDetail == input.ChargeDetail ||
                    (this.ChargeDetail != null &&
                    this.ChargeDetail.Equals(input.ChargeDetail))
                ) && 
                (
                    this.TaxCharges == input.TaxCharges ||
                    (this.TaxCharges != null &&
                    this.TaxCharges.Equals(input.TaxCharges))
                ) && 
                (
                    this.TotalTax == input.TotalTax ||
                    (this.TotalTax != null &&
                    this.TotalTax.Equals(input.TotalTax))
                ) && 
                (
                    this.GrandTotalOfAllCharge == input.GrandTotalOfAllCharge ||
                    (this.GrandTotalOfAllCharge != null &&
                    this.GrandTotalOfAllCharge.Equals(input.GrandTotalOfAllCharge))
                ) && 
                (
                    this.GrandTotalOfAllIncentedCharge == input.GrandTotalOfAllIncentedCharge ||
                    (this.GrandTotalOfAllIncentedCharge != null &&
                    this.GrandTotalOfAllIncentedCharge.Equals(input.GrandTotalOfAllIncentedCharge))
                ) && 
                (
                    this.PreTaxTotalCharge == input.PreTaxTotalCharge ||
                    (this.PreTaxTotalCharge != null &&
                    this.PreTaxTotalCharge.Equals(input.PreTaxTotalCharge))
                ) && 
                (
                    this.PreTaxTotalIncentedCharge == input.PreTaxTotalIncentedCharge ||
                    (this.PreTaxTotalIncentedCharge != null &&
                    this.PreTaxTotalIncentedCharge.Equals(input.PreTaxTotalIncentedCharge))
                );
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
            yield break;
        }
    }

}
