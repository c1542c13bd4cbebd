using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;

namespace ElviZa.Connectors.SellingPlatforms.Otto.Model
{
    /// <summary>
    /// ErrorDescriptionShipmentsV1
    /// </summary>
    [DataContract]
        public class ErrorDescriptionShipmentsV1 :  IEquatable<ErrorDescriptionShipmentsV1>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ErrorDescriptionShipmentsV1" /> class.
        /// </summary>
        /// <param name="title">string that provides a short and general description of the error.</param>
        /// <param name="detail">string that provides a more detailed description of the error.</param>
        /// <param name="path">string that references an http path to an element in the request.</param>
        /// <param name="jsonPath">string that references an JSON path to an element in the request..</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
                public ErrorDescriptionShipmentsV1(string title = default(string), string detail = default(string), string path = default(string), string jsonPath = default(string))
        {
        }
        
        /// <summary>
        /// string that provides a short and general description of the error
        /// </summary>
        /// <value>string that provides a short and general description of the error</value>
        [DataMember(Name="title", EmitDefaultValue=false)]
        public string Title
        {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return default(string); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        
        /// <summary>
        /// string that provides a more detailed description of the error
        /// </summary>
        /// <value>string that provides a more detailed description of the error</value>
        [DataMember(Name="detail", EmitDefaultValue=false)]
        public string Detail
        {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return default(string); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        
        /// <summary>
        /// string that references an http path to an element in the request
        /// </summary>
        /// <value>string that references an http path to an element in the request</value>
        [DataMember(Name="path", EmitDefaultValue=false)]
        public string Path
        {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return default(string); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        
        /// <summary>
        /// string that references an JSON path to an element in the request.
        /// </summary>
        /// <value>string that references an JSON path to an element in the request.</value>
        [DataMember(Name="jsonPath", EmitDefaultValue=false)]
        public string JsonPath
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
            return this.Equals(input as ErrorDescriptionShipmentsV1);
        }

        /// <summary>
        /// Returns true if ErrorDescriptionShipmentsV1 instances are equal
        /// </summary>
        /// <param name="input">Instance of ErrorDescriptionShipmentsV1 to be compared</param>
        /// <returns>Boolean</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
    public bool Equals(ErrorDescriptionShipmentsV1 input)
        {
            if (input == null)
                return false;

            return string.Equals(this.Title, input.Title) &&
                string.Equals(this.Detail, input.Detail) &&
                string.Equals(this.Path, input.Path) &&
                string.Equals(this.JsonPath, input.JsonPath);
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
