using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json;

namespace ElviZa.Connectors.SellingPlatforms.Otto.Model
{ 
    /// <summary>
    /// DeliveryCostReceiptsV3
    /// </summary>
    [DataContract]
    public class DeliveryCostReceiptsV3 :  IEquatable<DeliveryCostReceiptsV3>, IValidatableObject
    {
        /// <summary>
        /// Defines DeliveryCostType
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum DeliveryCostTypeEnum
        {
            /// <summary>
            /// Enum STANDARD for value: DELIVERY_FEE_STANDARD
            /// </summary>
            [EnumMember(Value = "DELIVERY_FEE_STANDARD")]
            STANDARD = 1,

            /// <summary>
            /// Enum FREIGHTSURCHARGE for value: DELIVERY_FEE_FREIGHT_SURCHARGE
            /// </summary>
            [EnumMember(Value = "DELIVERY_FEE_FREIGHT_SURCHARGE")]
            FREIGHTSURCHARGE = 2
        }

        /// <summary>
        /// DeliveryCostTypeEnum numbers its members from 1, so this field's zero value matches none
        /// of them. On the wire the type travels as the EnumMember string, such as
        /// "DELIVERY_FEE_STANDARD", not as the number.
        /// </summary>
        private DeliveryCostTypeEnum _deliveryCostType;
        /// <summary>
        /// Nullable so that a missing "lineNumber" can be told apart from 0. Because
        /// EmitDefaultValue is false, null is left out of the output.
        /// </summary>
        private int? _lineNumber;
        /// <summary>
        /// UnitPrice and PositionSum share the PriceReceiptsV3 type but are serialised under
        /// separate names, "unitPrice" and "positionSum".
        /// </summary>
        private PriceReceiptsV3 _unitPrice;
        private PriceReceiptsV3 _positionSum;
        /// <summary>
        /// Serialised under "priceModifications". Since EmitDefaultValue is false, a null list is
        /// left out, while an empty list is still written.
        /// </summary>
        private List<PriceModificationReceiptsV3> _priceModifications;

        /// <summary>
        /// Gets or Sets DeliveryCostType
        /// </summary>
        [DataMember(Name = "deliveryCostType", EmitDefaultValue = false)]
        public DeliveryCostTypeEnum DeliveryCostType
        {
            get { return default; }
            set { }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DeliveryCostReceiptsV3" /> class.
        /// </summary>
        /// <param name="lineNumber">LineNumber.</param>
        /// <param name="deliveryCostType">DeliveryCostType.</param>
        /// <param name="unitPrice">UnitPrice.</param>
        /// <param name="positionSum">PositionSum.</param>
        /// <param name="priceModifications">PriceModifications.</param>
        public DeliveryCostReceiptsV3(int? lineNumber = default, DeliveryCostTypeEnum deliveryCostType = default, PriceReceiptsV3 unitPrice = default, PriceReceiptsV3 positionSum = default, List<PriceModificationReceiptsV3> priceModifications = default)
        {
        }
        
        /// <summary>
        /// Gets or Sets LineNumber
        /// </summary>
        [DataMember(Name = "lineNumber", EmitDefaultValue = false)]
        public int? LineNumber
        {
            get { return default; }
            set {  }
        }

        /// <summary>
        /// Gets or Sets UnitPrice
        /// </summary>
        [DataMember(Name = "unitPrice", EmitDefaultValue = false)]
        public PriceReceiptsV3 UnitPrice
        {
            get { return default; }
            set { }
        }

        /// <summary>
        /// Gets or Sets PositionSum
        /// </summary>
        [DataMember(Name = "positionSum", EmitDefaultValue = false)]
        public PriceReceiptsV3 PositionSum
        {
            get { return default; }
            set { }
        }

        /// <summary>
        /// Gets or Sets PriceModifications
        /// </summary>
        [DataMember(Name = "priceModifications", EmitDefaultValue = false)]
        public List<PriceModificationReceiptsV3> PriceModifications
        {
            get { return default; }
            set { }
        }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            return default;
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            return default;
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            return this.Equals(input as DeliveryCostReceiptsV3);
        }

        /// <summary>
        /// Returns true if DeliveryCostReceiptsV3 instances are equal
        /// </summary>
        /// <param name="input">Instance of DeliveryCostReceiptsV3 to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(DeliveryCostReceiptsV3 input)
        {
            if (input == null)
                return false;

            return 
                (
                    this.LineNumber == input.LineNumber ||
                    (this.LineNumber != null &&
                    this.LineNumber.Equals(input.LineNumber))
                ) && 
                (
                    this.DeliveryCostType == input.DeliveryCostType ||
                    this.DeliveryCostType.Equals(input.DeliveryCostType)
                ) && 
                (
                    this.UnitPrice == input.UnitPrice ||
                    (this.UnitPrice != null &&
                    this.UnitPrice.Equals(input.UnitPrice))
                ) && 
                (
                    this.PositionSum == input.PositionSum ||
                    (this.PositionSum != null &&
                    this.PositionSum.Equals(input.PositionSum))
                ) && 
                (
                    this.PriceModifications == input.PriceModifications ||
                    (this.PriceModifications != null &&
                    input.PriceModifications != null &&
                    this.PriceModifications.SequenceEqual(input.PriceModifications))
                );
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
