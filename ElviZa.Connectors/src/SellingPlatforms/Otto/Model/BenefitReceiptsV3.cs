using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Runtime.CompilerServices;

namespace ElviZa.Connectors.SellingPlatforms.Otto.Model
{ 
    /// <summary>
    /// BenefitReceiptsV3
    /// </summary>
    [DataContract]
    public partial class BenefitReceiptsV3 :  IEquatable<BenefitReceiptsV3>, IValidatableObject
    {
        /// <summary>
        /// Holds the value for the "id" JSON member. A null value is omitted from the output
        /// because that member sets EmitDefaultValue=false.
        /// </summary>
        private string id;
        /// <summary>
        /// Holds the value for the "description" JSON member, a human readable text for the seller.
        /// Like "id", a null value is not written.
        /// </summary>
        private string description;

        /// <summary>
        /// Initializes a new instance of the <see cref="BenefitReceiptsV3" /> class.
        /// </summary>
        /// <param name="id">id.</param>
        /// <param name="description">A human readable string providing details about the metric used to calculate the benefit for the seller..</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
		public BenefitReceiptsV3(string id = default(string), string description = default(string))
        {
        }

        /// <summary>
        /// Gets or Sets Id
        /// </summary>
        [DataMember(Name="id", EmitDefaultValue=false)]
		public string Id
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return default(string);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// A human readable string providing details about the metric used to calculate the benefit for the seller.
        /// </summary>
        /// <value>A human readable string providing details about the metric used to calculate the benefit for the seller.</value>
        [DataMember(Name="description", EmitDefaultValue=false)]
		public string Description
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return default(string);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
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
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
		IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            yield break;
        }

        /// <summary>
        /// Gets the JSON string presentation of the object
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
            return this.Equals(input as BenefitReceiptsV3);
        }

        /// <summary>
        /// Returns true if BenefitReceiptsV3 instances are equal
        /// </summary>
        /// <param name="input">Instance of BenefitReceiptsV3 to be compared</param>
        /// <returns>Boolean</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
		public bool Equals(BenefitReceiptsV3 input)
        {
            if (input == null)
                return false;

            return 
                (
                    this.Id == input.Id ||
                    (this.Id != null &&
                    this.Id.Equals(input.Id))
                ) && 
                (
                    this.Description == input.Description ||
                    (this.Description != null &&
                    this.Description.Equals(input.Description))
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

    }
}
