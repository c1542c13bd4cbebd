using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;

namespace ElviZa.Connectors.Shipping.UPS.Model.Ship
{
    /// <summary>
    /// LabelRecoveryRequestLabelSpecification
    /// </summary>
    [DataContract]
    public class LabelRecoveryRequestLabelSpecification :  IEquatable<LabelRecoveryRequestLabelSpecification>, IValidatableObject
    {
        /// <summary>
        /// The field names keep the casing that the contract names imply: hTTPUserAgent backs the
        /// member HTTPUserAgent. Renaming the properties would not change the wire names, which
        /// come from the DataMember Name values.
        /// </summary>
        private string hTTPUserAgent;
        /// <summary>
        /// The image format and stock size are held as references to their own contract types, not
        /// copied. Changes made to those objects after assignment show through this instance.
        /// </summary>
        private LabelRecoveryLabelSpecificationLabelImageFormat labelImageFormat;
        private LabelRecoveryLabelSpecificationLabelStockSize labelStockSize;

        /// <summary>
        /// Initializes a new instance of the <see cref="LabelRecoveryRequestLabelSpecification" /> class.
        /// </summary>
        /// <param name="hTTPUserAgent">hTTPUserAgent.</param>
        /// <param name="labelImageFormat">labelImageFormat.</param>
        /// <param name="labelStockSize">labelStockSize.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LabelRecoveryRequestLabelSpecification(string hTTPUserAgent = null, LabelRecoveryLabelSpecificationLabelImageFormat labelImageFormat = null, LabelRecoveryLabelSpecificationLabelStockSize labelStockSize = null)
        {
            // All three arguments are optional and default to null. Each member that stays null is
            // omitted when serialized, so callers can set only the parts they need.
            this.hTTPUserAgent = hTTPUserAgent;
            this.labelImageFormat = labelImageFormat;
            this.labelStockSize = labelStockSize;
        }
        
        /// <summary>
        /// Gets or Sets HTTPUserAgent
        /// </summary>
        [DataMember(Name="HTTPUserAgent", EmitDefaultValue=false)]
        public string HTTPUserAgent
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return hTTPUserAgent;
            }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
            {
                // The user agent is stored as given, without trimming or a length check. Only null
                // keeps the HTTPUserAgent member out of the serialized form.
                hTTPUserAgent = value;
            }
        }

        /// <summary>
        /// Gets or Sets LabelImageFormat
        /// </summary>
        [DataMember(Name="LabelImageFormat", EmitDefaultValue=false)]
        public LabelRecoveryLabelSpecificationLabelImageFormat LabelImageFormat
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return labelImageFormat;
            }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
            {
                // Assigning null here drops LabelImageFormat from the output, because
                // EmitDefaultValue=false treats a null reference as the default value.
                labelImageFormat = value;
            }
        }

        /// <summary>
        /// Gets or Sets LabelStockSize
        /// </summary>
        [DataMember(Name="LabelStockSize", EmitDefaultValue=false)]
        public LabelRecoveryLabelSpecificationLabelStockSize LabelStockSize
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return labelStockSize;
            }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
            {
                // Like LabelImageFormat, a null stock size is skipped during serialization, not
                // written as an explicit null.
                labelStockSize = value;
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
            return this.Equals(input as LabelRecoveryRequestLabelSpecification);
        }

        /// <summary>
        /// Returns true if LabelRecoveryRequestLabelSpecification instances are equal
        /// </summary>
        /// <param name="input">Instance of LabelRecoveryRequestLabelSpecification to be compared</param>
        /// <returns>Boolean</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
		public bool Equals(LabelRecoveryRequestLabelSpecification input)
        {
            if (input == null)
                return false;

            return object.Equals(this.HTTPUserAgent, input.HTTPUserAgent) &&
                object.Equals(this.LabelImageFormat, input.LabelImageFormat) &&
                object.Equals(this.LabelStockSize, input.LabelStockSize);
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
