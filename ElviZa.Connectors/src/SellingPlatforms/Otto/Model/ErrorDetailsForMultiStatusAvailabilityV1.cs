using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;

namespace ElviZa.Connectors.SellingPlatforms.Otto.Model
{
    /// <summary>
    /// ErrorDetailsForMultiStatusAvailabilityV1
    /// </summary>
    [DataContract]
        public class ErrorDetailsForMultiStatusAvailabilityV1 :  IEquatable<ErrorDetailsForMultiStatusAvailabilityV1>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ErrorDetailsForMultiStatusAvailabilityV1" /> class.
        /// </summary>
        /// <param name="type">Type.</param>
        /// <param name="title">Title.</param>
        /// <param name="status">Status.</param>
        /// <param name="validationErrors">ValidationErrors.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
                public ErrorDetailsForMultiStatusAvailabilityV1(string type = default(string), string title = default(string), decimal? status = default(decimal?), List<ErrorForUnknownSkuAvailabilityV1> validationErrors = default(List<ErrorForUnknownSkuAvailabilityV1>))
        {
            this.Type = type;
            this.Title = title;
            this.Status = status;
            this.ValidationErrors = validationErrors;
        }
        
        /// <summary>
        /// Gets or Sets Type
        /// </summary>
        [DataMember(Name="type", EmitDefaultValue=false)]
        public string Type
        {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return default(string); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        
        /// <summary>
        /// Gets or Sets Title
        /// </summary>
        [DataMember(Name="title", EmitDefaultValue=false)]
        public string Title
        {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return default(string); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        
        /// <summary>
        /// Gets or Sets Status
        /// </summary>
        [DataMember(Name="status", EmitDefaultValue=false)]
        public decimal? Status
        {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return default(decimal?); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        
        /// <summary>
        /// Gets or Sets ValidationErrors
        /// </summary>
        [DataMember(Name="validationErrors", EmitDefaultValue=false)]
        public List<ErrorForUnknownSkuAvailabilityV1> ValidationErrors
        {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return default(List<ErrorForUnknownSkuAvailabilityV1>); }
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
            return this.Equals(input as ErrorDetailsForMultiStatusAvailabilityV1);
        }

        /// <summary>
        /// Returns true if ErrorDetailsForMultiStatusAvailabilityV1 instances are equal
        /// </summary>
        /// <param name="input">Instance of ErrorDetailsForMultiStatusAvailabilityV1 to be compared</param>
        /// <returns>Boolean</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
    public bool Equals(ErrorDetailsForMultiStatusAvailabilityV1 input)
        {
            if (input == null)
                return false;

            return
                (
                    this.Type == input.Type ||
                    (this.Type != null &&
                    this.Type.Equals(input.Type))
                ) &&
                (
                    this.Title == input.Title ||
                    (this.Title != null &&
                    this.Title.Equals(input.Title))
                ) &&
                (
                    this.Status == input.Status ||
                    (this.Status != null &&
                    this.Status.Equals(input.Status))
                ) &&
                (
                    this.ValidationErrors == input.ValidationErrors ||
                    (this.ValidationErrors != null &&
                    input.ValidationErrors != null &&
                    this.ValidationErrors.SequenceEqual(input.ValidationErrors))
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
