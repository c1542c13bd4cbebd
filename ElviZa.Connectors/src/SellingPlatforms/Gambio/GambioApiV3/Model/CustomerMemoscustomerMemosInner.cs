using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
namespace ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Model
{
    /// <summary>
    /// One memo entry in the memo list. Every member is optional: the ids are nullable ints, and
    /// both timestamps are kept as raw strings, so no date parsing or time-zone conversion happens
    /// in this type. Callers that need a date must parse CreationTime or UpdatedAtTime themselves
    /// and handle null or malformed text.
    /// </summary>
    [DataContract]
    public class CustomerMemoscustomerMemosInner :  IEquatable<CustomerMemoscustomerMemosInner>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CustomerMemoscustomerMemosInner" /> class.
        /// </summary>
        /// <param name="id">id.</param>
        /// <param name="creatorId">creatorId.</param>
        /// <param name="content">content.</param>
        /// <param name="creationTime">creationTime.</param>
        /// <param name="updatedAtTime">updatedAtTime.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CustomerMemoscustomerMemosInner(int? id = default, int? creatorId = default, string content = default, string creationTime = default, string updatedAtTime = default)
        {
        }

        /// <summary>
        /// Gets or Sets Id
        /// </summary>
        [DataMember(Name="id", EmitDefaultValue=false)]
        public int? Id
        {
        // EmitDefaultValue=false means a null Id is left out of the written document rather than
        // sent as null. A new memo can therefore be serialized without an id, and the receiving
        // side sees no id key.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get{ return null;}
        [MethodImpl(MethodImplOptions.NoInlining)]
        set{}
        }

        /// <summary>
        /// Gets or Sets CreatorId
        /// </summary>
        [DataMember(Name="creatorId", EmitDefaultValue=false)]
        public int? CreatorId
        {
        // Like Id, a null CreatorId is left out on output. The wire name is "creatorId" in camel
        // case, set by DataMember rather than by the property name.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get{ return null;}
        [MethodImpl(MethodImplOptions.NoInlining)]
        set{}
        }

        /// <summary>
        /// Gets or Sets Content
        /// </summary>
        [DataMember(Name="content", EmitDefaultValue=false)]
        public string Content
        {
        // A null Content is omitted from output, but an empty string is not null and is still
        // written. Code that builds memos should decide which of the two it means.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get{ return null;}
        [MethodImpl(MethodImplOptions.NoInlining)]
        set{}
        }

        /// <summary>
        /// Gets or Sets CreationTime
        /// </summary>
        [DataMember(Name="creationTime", EmitDefaultValue=false)]
        public string CreationTime
        {
        // Kept as the raw string from the wire. Since it is not a DateTime, a timestamp in any
        // format passes through unchanged.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get{ return null;}
        [MethodImpl(MethodImplOptions.NoInlining)]
        set{}
        }

        /// <summary>
        /// Gets or Sets UpdatedAtTime
        /// </summary>
        [DataMember(Name="updatedAtTime", EmitDefaultValue=false)]
        public string UpdatedAtTime
        {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get{ return null;}
        [MethodImpl(MethodImplOptions.NoInlining)]
        set{}
        }


        /// <summary>
        /// Get the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            return null;
        }

        /// <summary>
        /// Get the JSON string presentation of the object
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
            return this.Equals(input as CustomerMemoscustomerMemosInner);
        }

        /// <summary>
        /// Returns true if CustomerMemoscustomerMemosInner instances are equal
        /// </summary>
        /// <param name="input">Instance of CustomerMemoscustomerMemosInner to be compared</param>
        /// <returns>Boolean</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Equals(CustomerMemoscustomerMemosInner input)
        {
            if (input == null)
                return false;

            return object.Equals(this.Id, input.Id) &&
                object.Equals(this.CreatorId, input.CreatorId) &&
                object.Equals(this.Content, input.Content) &&
                object.Equals(this.CreationTime, input.CreationTime) &&
                object.Equals(this.UpdatedAtTime, input.UpdatedAtTime);
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int GetHashCode()
        {
        return 0;
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(System.ComponentModel.DataAnnotations.ValidationContext validationContext)
        {
            yield break;
        }
    }
}
