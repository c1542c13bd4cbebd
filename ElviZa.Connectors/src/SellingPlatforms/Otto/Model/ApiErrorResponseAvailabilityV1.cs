using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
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
    /// Error body returned when a stock availability update fails. DataContract means only members
    /// marked DataMember take part in data-contract serialization, under the names given there.
    /// </summary>
    [DataContract]
    public class ApiErrorResponseAvailabilityV1 : IEquatable<ApiErrorResponseAvailabilityV1>, IValidatableObject
    {
        /// <summary>
        /// Holds the per-item quantity errors. The list may be null or empty when the response
        /// lists no item errors.
        /// </summary>
        private List<QuantityApiErrorAvailabilityV1> _errors;

        /// <summary>
        /// Initializes a new instance of the <see cref="ApiErrorResponseAvailabilityV1" /> class.
        /// </summary>
        /// <param name="errors">errors.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiErrorResponseAvailabilityV1(List<QuantityApiErrorAvailabilityV1> errors = default(List<QuantityApiErrorAvailabilityV1>))
        {
        }

        /// <summary>
        /// Gets or Sets Errors
        /// </summary>
        [DataMember(Name="errors", EmitDefaultValue=false)]
        public List<QuantityApiErrorAvailabilityV1> Errors
        {
            // The member is named "errors" in the payload. EmitDefaultValue=false means a null
            // list is left out of the output rather than written as null.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default(List<QuantityApiErrorAvailabilityV1>); }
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
            return null;
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string ToJson()
        {
            return null;
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool Equals(object input)
        {
            return this.Equals(input as ApiErrorResponseAvailabilityV1);
        }

        /// <summary>
        /// Returns true if ApiErrorResponseAvailabilityV1 instances are equal
        /// </summary>
        /// <param name="input">Instance of ApiErrorResponseAvailabilityV1 to be compared</param>
        /// <returns>Boolean</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Equals(ApiErrorResponseAvailabilityV1 input)
        {
            if (input == null)
                return false;

            return this._errors == input._errors ||
                (this._errors != null && input._errors != null && this._errors.SequenceEqual(input._errors));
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
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            yield break;
        }

    }

}
