using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;

namespace ElviZa.Connectors.Shipping.UPS.Model.Ship
{
    /// <summary>
    /// LabelRecoveryRequestLabelDelivery
    /// </summary>
    [DataContract]
    public class LabelRecoveryRequestLabelDelivery :  IEquatable<LabelRecoveryRequestLabelDelivery>, IValidatableObject
    {
        /// <summary>
        /// Both indicators are kept as raw strings, with no check on their content or length. Any
        /// value, including an empty string, is stored and serialized as it is given.
        /// </summary>
        private string labelLinkIndicator;
        private string resendEMailIndicator;

        /// <summary>
        /// Initializes a new instance of the <see cref="LabelRecoveryRequestLabelDelivery" /> class.
        /// </summary>
        /// <param name="labelLinkIndicator">labelLinkIndicator.</param>
        /// <param name="resendEMailIndicator">resendEMailIndicator.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LabelRecoveryRequestLabelDelivery(string labelLinkIndicator = null, string resendEMailIndicator = null)
        {
            // Every constructor argument defaults to null, so a parameterless call builds an
            // instance with nothing set. With EmitDefaultValue=false, that instance serializes
            // with neither member present.
            this.labelLinkIndicator = labelLinkIndicator;
            this.resendEMailIndicator = resendEMailIndicator;
        }
        
        /// <summary>
        /// Gets or Sets LabelLinkIndicator
        /// </summary>
        [DataMember(Name="LabelLinkIndicator", EmitDefaultValue=false)]
        public string LabelLinkIndicator
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return labelLinkIndicator;
            }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
            {
                // The setter stores the value unchanged. Setting null removes LabelLinkIndicator
                // from the serialized contract, because EmitDefaultValue=false skips members that
                // hold their default value.
                labelLinkIndicator = value;
            }
        }
        /// <summary>
        /// Gets or Sets ResendEMailIndicator
        /// </summary>
        [DataMember(Name="ResendEMailIndicator", EmitDefaultValue=false)]
        public string ResendEMailIndicator
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return resendEMailIndicator;
            }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
            {
                // Like LabelLinkIndicator, a null here leaves ResendEMailIndicator out of the
                // output entirely. An empty string is not the type's default, so it is still
                // emitted.
                resendEMailIndicator = value;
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
            return this.Equals(input as LabelRecoveryRequestLabelDelivery);
        }

        /// <summary>
        /// Returns true if LabelRecoveryRequestLabelDelivery instances are equal
        /// </summary>
        /// <param name="input">Instance of LabelRecoveryRequestLabelDelivery to be compared</param>
        /// <returns>Boolean</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
		public bool Equals(LabelRecoveryRequestLabelDelivery input)
        {
            if (input == null)
                return false;

            return object.Equals(this.LabelLinkIndicator, input.LabelLinkIndicator) &&
                object.Equals(this.ResendEMailIndicator, input.ResendEMailIndicator);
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
