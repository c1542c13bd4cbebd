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
    /// Bad-request error body for shipping profile updates. It carries the error type, title, HTTP
    /// status and validation errors that may include suggestions. Only DataMember members take part
    /// in data-contract serialization.
    /// </summary>
    [DataContract]
    public class APIErrorResponseForBadRequestShippingProfilesV1 : IEquatable<APIErrorResponseForBadRequestShippingProfilesV1>, IValidatableObject
    {
        /// <summary>
        /// Error type as the marketplace sends it. It is kept as a raw string, so no set of allowed
        /// values is enforced here.
        /// </summary>
        private string _type;
        private string _title;
        /// <summary>
        /// HTTP status is nullable decimal rather than int, so a body with no status can be
        /// represented. A value such as 400 fits without loss.
        /// </summary>
        private decimal? _status;
        /// <summary>
        /// Per-field errors for the shipping profile. The element type carries suggestions, and the
        /// list may be null or empty.
        /// </summary>
        private List<ErrorWithBadRequestSuggestionsShippingProfilesV1> _validationErrors;

        /// <summary>
        /// Initializes a new instance of the <see cref="APIErrorResponseForBadRequestShippingProfilesV1" /> class.
        /// </summary>
        /// <param name="type">type.</param>
        /// <param name="title">title.</param>
        /// <param name="status">status.</param>
        /// <param name="validationErrors">validationErrors.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public APIErrorResponseForBadRequestShippingProfilesV1(string type = default(string), string title = default(string), decimal? status = default(decimal?), List<ErrorWithBadRequestSuggestionsShippingProfilesV1> validationErrors = default(List<ErrorWithBadRequestSuggestionsShippingProfilesV1>))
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
            // EmitDefaultValue=false means a null type is left out of the output rather than
            // written as null.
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
            // With EmitDefaultValue=false, only a null status is left out. A value of 0 is not the
            // default of decimal?, so it is still written.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default(decimal?); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        /// <summary>
        /// Gets or Sets ValidationErrors
        /// </summary>
        [DataMember(Name="validationErrors", EmitDefaultValue=false)]
        public List<ErrorWithBadRequestSuggestionsShippingProfilesV1> ValidationErrors
        {
            // Serialized as "validationErrors". A null list is left out, while an empty list is
            // still written as an empty array.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default(List<ErrorWithBadRequestSuggestionsShippingProfilesV1>); }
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
            return this.Equals(input as APIErrorResponseForBadRequestShippingProfilesV1);
        }

        /// <summary>
        /// Returns true if APIErrorResponseForBadRequestShippingProfilesV1 instances are equal
        /// </summary>
        /// <param name="input">Instance of APIErrorResponseForBadRequestShippingProfilesV1 to be compared</param>
        /// <returns>Boolean</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Equals(APIErrorResponseForBadRequestShippingProfilesV1 input)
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
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            yield break;
        }

    }

}
