using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;

namespace ElviZa.Connectors.Shipping.UPS.Model.Ship
{
    /// <summary>
    /// LabelRecoveryRequestRequest
    /// </summary>
    [DataContract]
    public class LabelRecoveryRequestRequest :  IEquatable<LabelRecoveryRequestRequest>, IValidatableObject
    {
        /// <summary>
        /// SubVersion and RequestOption are free-form strings here. Which values the service
        /// accepts is not enforced by this type.
        /// </summary>
        private string subVersion;
        private string requestOption;
        /// <summary>
        /// The transaction reference is a nested contract object held by reference, so it shares
        /// state with whatever the caller passed in.
        /// </summary>
        private LRRequestTransactionReference transactionReference;

        /// <summary>
        /// Initializes a new instance of the <see cref="LabelRecoveryRequestRequest" /> class.
        /// </summary>
        /// <param name="subVersion">subVersion.</param>
        /// <param name="requestOption">requestOption.</param>
        /// <param name="transactionReference">transactionReference.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LabelRecoveryRequestRequest(string subVersion = null, string requestOption = null, LRRequestTransactionReference transactionReference = null)
        {
            // All constructor arguments default to null. A request built with no arguments
            // serializes with none of SubVersion, RequestOption or TransactionReference present.
            this.subVersion = subVersion;
            this.requestOption = requestOption;
            this.transactionReference = transactionReference;
        }
        
        /// <summary>
        /// Gets or Sets SubVersion
        /// </summary>
        [DataMember(Name="SubVersion", EmitDefaultValue=false)]
        public string SubVersion
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return subVersion;
            }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
            {
                // The value is stored unchanged. A null value removes SubVersion from the
                // serialized form under EmitDefaultValue=false, but an empty string is still
                // written.
                subVersion = value;
            }
        }
        /// <summary>
        /// Gets or Sets RequestOption
        /// </summary>
        [DataMember(Name="RequestOption", EmitDefaultValue=false)]
        public string RequestOption
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return requestOption;
            }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
            {
                // Setting null omits RequestOption during serialization. No default option is
                // filled in by this type.
                requestOption = value;
            }
        }

        /// <summary>
        /// Gets or Sets TransactionReference
        /// </summary>
        [DataMember(Name="TransactionReference", EmitDefaultValue=false)]
        public LRRequestTransactionReference TransactionReference
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return transactionReference;
            }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
            {
                // Assigning null drops TransactionReference from the output. A non-null object is
                // serialized through its own data contract.
                transactionReference = value;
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
            return this.Equals(input as LabelRecoveryRequestRequest);
        }

        /// <summary>
        /// Returns true if LabelRecoveryRequestRequest instances are equal
        /// </summary>
        /// <param name="input">Instance of LabelRecoveryRequestRequest to be compared</param>
        /// <returns>Boolean</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
		public bool Equals(LabelRecoveryRequestRequest input)
        {
            if (input == null)
                return false;

            return 
                (
                    this.SubVersion == input.SubVersion ||
                    (this.SubVersion != null &&
                    this.SubVersion.Equals(input.SubVersion))
                ) && 
                (
                    this.RequestOption == input.RequestOption ||
                    (this.RequestOption != null &&
                    this.RequestOption.Equals(input.RequestOption))
                ) && 
                (
                    this.TransactionReference == input.TransactionReference ||
                    (this.TransactionReference != null &&
                    this.TransactionReference.Equals(input.TransactionReference))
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
