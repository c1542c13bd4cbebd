using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;

namespace ElviZa.Connectors.SellingPlatforms.Otto.Model
{
    /// <summary>
    /// ErrorForInternalServerErrorShippingProfilesV1
    /// </summary>
    [DataContract]
        public class ErrorForInternalServerErrorShippingProfilesV1 :  IEquatable<ErrorForInternalServerErrorShippingProfilesV1>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ErrorForInternalServerErrorShippingProfilesV1" /> class.
        /// </summary>
        /// <param name="detail">The error description. It should not be interpreted programmatically..</param>
        /// <param name="logref">A unique ID for the error log which could be provided in problem inquiries to OTTO..</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
                public ErrorForInternalServerErrorShippingProfilesV1(string detail = default(string), string logref = default(string))
        {
            this.Detail = detail;
            this.Logref = logref;
        }
        
        /// <summary>
        /// The error description. It should not be interpreted programmatically.
        /// </summary>
        /// <value>The error description. It should not be interpreted programmatically.</value>
        [DataMember(Name="detail", EmitDefaultValue=false)]
        public string Detail
        {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return default(string); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        
        /// <summary>
        /// A unique ID for the error log which could be provided in problem inquiries to OTTO.
        /// </summary>
        /// <value>A unique ID for the error log which could be provided in problem inquiries to OTTO.</value>
        [DataMember(Name="logref", EmitDefaultValue=false)]
        public string Logref
        {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return default(string); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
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
            return this.Equals(input as ErrorForInternalServerErrorShippingProfilesV1);
        }

        /// <summary>
        /// Returns true if ErrorForInternalServerErrorShippingProfilesV1 instances are equal
        /// </summary>
        /// <param name="input">Instance of ErrorForInternalServerErrorShippingProfilesV1 to be compared</param>
        /// <returns>Boolean</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
    public bool Equals(ErrorForInternalServerErrorShippingProfilesV1 input)
        {
            if (input == null)
                return false;

            return string.Equals(this.Detail, input.Detail) &&
                string.Equals(this.Logref, input.Logref);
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
