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
    /// BrandListLinkProductsV3
    /// </summary>
    [DataContract]
    public partial class BrandListLinkProductsV3 :  IEquatable<BrandListLinkProductsV3>, IValidatableObject
    {
        /// <summary>
        /// Nullable, so a link with no "rel" can be told apart from one with a value. RelEnum
        /// starts at 1, so the default 0 names no member. StringEnumConverter uses the EnumMember
        /// names, so the JSON holds "self", "prev" or "next", not the numbers 1 to 3.
        /// </summary>
        private RelEnum? rel;
        /// <summary>
        /// Holds the value for the "href" JSON member of the link. A null value is omitted from the
        /// output because the member sets EmitDefaultValue=false.
        /// </summary>
        private string href;

        /// <summary>
        /// Defines Rel
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum RelEnum
        {
            
            /// <summary>
            /// Enum Self for value: self
            /// </summary>
            [EnumMember(Value = "self")]
            Self = 1,
            
            /// <summary>
            /// Enum Prev for value: prev
            /// </summary>
            [EnumMember(Value = "prev")]
            Prev = 2,
            
            /// <summary>
            /// Enum Next for value: next
            /// </summary>
            [EnumMember(Value = "next")]
            Next = 3        }

        /// <summary>
        /// Gets or Sets Rel
        /// </summary>
        [DataMember(Name="rel", EmitDefaultValue=false)]
		public RelEnum? Rel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return default(RelEnum?);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="BrandListLinkProductsV3" /> class.
        /// </summary>
        /// <param name="rel">rel.</param>
        /// <param name="href">href.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
		public BrandListLinkProductsV3(RelEnum? rel = default(RelEnum?), string href = default(string))
        {
            this.Rel = rel;
            this.Href = href;
        }

        /// <summary>
        /// Gets or Sets Href
        /// </summary>
        [DataMember(Name="href", EmitDefaultValue=false)]
		public string Href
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
            return this.Equals(input as BrandListLinkProductsV3);
        }

        /// <summary>
        /// Returns true if BrandListLinkProductsV3 instances are equal
        /// </summary>
        /// <param name="input">Instance of BrandListLinkProductsV3 to be compared</param>
        /// <returns>Boolean</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
		public bool Equals(BrandListLinkProductsV3 input)
        {
            if (input == null)
                return false;

            return this.rel == input.rel && string.Equals(this.href, input.href);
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
