using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;

namespace ElviZa.Connectors.Shipping.UPS.Model.Ship
{
    /// <summary>
    /// LabelRecoveryRequestReferenceValues
    /// </summary>
    [DataContract]
    public class LabelRecoveryRequestReferenceValues :  IEquatable<LabelRecoveryRequestReferenceValues>, IValidatableObject
    {
        /// <summary>
        /// The reference number is a nested contract object, while the shipper number is a plain
        /// string. Both are optional, and neither is checked against the other.
        /// </summary>
        private ReferenceValuesReferenceNumber referenceNumber;
        private string shipperNumber;

        /// <summary>
        /// Initializes a new instance of the <see cref="LabelRecoveryRequestReferenceValues" /> class.
        /// </summary>
        /// <param name="referenceNumber">referenceNumber.</param>
        /// <param name="shipperNumber">shipperNumber.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LabelRecoveryRequestReferenceValues(ReferenceValuesReferenceNumber referenceNumber = null, string shipperNumber = null)
        {
            // The constructor stores both references directly. Leaving either argument at its
            // default null means that member is omitted from the serialized contract.
            this.referenceNumber = referenceNumber;
            this.shipperNumber = shipperNumber;
        }

        /// <summary>
        /// Gets or Sets ReferenceNumber
        /// </summary>
        [DataMember(Name="ReferenceNumber", EmitDefaultValue=false)]
        public ReferenceValuesReferenceNumber ReferenceNumber
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return referenceNumber;
            }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
            {
                // The setter keeps the caller's object, so later changes to that
                // ReferenceValuesReferenceNumber show in this instance and in what it serializes.
                referenceNumber = value;
            }
        }

        /// <summary>
        /// Gets or Sets ShipperNumber
        /// </summary>
        [DataMember(Name="ShipperNumber", EmitDefaultValue=false)]
        public string ShipperNumber
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return shipperNumber;
            }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
            {
                // The shipper number is stored as a string, so leading zeros or other formatting
                // survive as given. Only a null value keeps ShipperNumber out of the output.
                shipperNumber = value;
            }
        }
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
		public override string ToString()
        {
            return default(string);
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string ToJson()
        {
            return default(string);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
		public override bool Equals(object input)
        {
            return this.Equals(input as LabelRecoveryRequestReferenceValues);
        }

        /// <summary>
        /// Returns true if LabelRecoveryRequestReferenceValues instances are equal
        /// </summary>
        /// <param name="input">Instance of LabelRecoveryRequestReferenceValues to be compared</param>
        /// <returns>Boolean</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
		public bool Equals(LabelRecoveryRequestReferenceValues input)
        {
            if (input == null)
                return false;

            return
                (
                    this.ReferenceNumber == input.ReferenceNumber ||
                    (this.ReferenceNumber != null &&
                    this.ReferenceNumber.Equals(input.ReferenceNumber))
                ) &&
                (
                    this.ShipperNumber == input.ShipperNumber ||
                    (this.ShipperNumber != null &&
                    this.ShipperNumber.Equals(input.ShipperNumber))
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
		public override int GetHashCode()
        {
            return default(int);
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        IEnumerable<ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            yield break;
        }
    }

}
