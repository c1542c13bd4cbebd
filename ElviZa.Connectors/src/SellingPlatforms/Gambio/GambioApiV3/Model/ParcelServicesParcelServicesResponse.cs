/*
 * Combines one ParcelServicesParcelServices payload with one ParcelServicesCollectionMetaData
 * object into a response that serializes under the keys "data" and "_meta". Neither member is
 * checked, so both can be null and both can be replaced after construction. Equality and hashing
 * depend on the same two members, keeping the two consistent. ToString and ToJson describe the
 * current state, and the validation hook never reports an error.
 */
namespace ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Model
{
    [global::System.Runtime.Serialization.DataContractAttribute]
    public class ParcelServicesParcelServicesResponse : global::System.IEquatable<ParcelServicesParcelServicesResponse>, global::System.ComponentModel.DataAnnotations.IValidatableObject
    {
        /// <summary>
        /// Reference to the payload as handed to the constructor or the Data setter, stored
        /// unchanged.
        /// </summary>
        private ParcelServicesParcelServices _data;
        private ParcelServicesCollectionMetaData _meta;

        /// <summary>
        /// Initializes a new instance of the <see cref="ParcelServicesParcelServicesResponse" /> class.
        /// </summary>
        /// <param name="data">data.</param>
        /// <param name="meta">meta.</param>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ParcelServicesParcelServicesResponse(ParcelServicesParcelServices data = null, ParcelServicesCollectionMetaData meta = null)
        {
            // Omitting either argument leaves that member null; no other initialisation takes
            // place.
            this._data = data;
            this._meta = meta;
        }
        /// <summary>
        /// Gets or Sets Data
        /// </summary>
        [global::System.Runtime.Serialization.DataMember(Name="data", EmitDefaultValue=false)]
        public ParcelServicesParcelServices Data
        {
            // Direct field access with no checks. EmitDefaultValue false makes serializers skip
            // Data entirely when it is null.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return this._data;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this._data = value;
            }
        }

        /// <summary>
        /// Gets or Sets Meta
        /// </summary>
        [global::System.Runtime.Serialization.DataMember(Name="_meta", EmitDefaultValue=false)]
        public ParcelServicesCollectionMetaData Meta
        {
            // Meta uses the JSON key "_meta", with the underscore, unlike the "data" key of the
            // payload. Altering either name changes which key is bound.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return this._meta;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this._meta = value;
            }
        }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            // Append(object) defers to each member's ToString and writes nothing for null. A
            // response without metadata therefore ends with an empty "  Meta: " line.
            var builder = new global::System.Text.StringBuilder();
            builder.Append("class ParcelServicesParcelServicesResponse {\n");
            builder.Append("  Data: ").Append(this.Data).Append("\n");
            builder.Append("  Meta: ").Append(this.Meta).Append("\n");
            builder.Append("}\n");
            return builder.ToString();
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual string ToJson()
        {
            // Json.NET follows the DataMember names and omits null members. Setting only Data
            // yields JSON with a single "data" key.
            return global::Newtonsoft.Json.JsonConvert.SerializeObject(this, global::Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override bool Equals(object input)
        {
            // The as cast yields null for a null argument or a different type. The typed overload
            // returns false in that case.
            return this.Equals(input as ParcelServicesParcelServicesResponse);
        }

        /// <summary>
        /// Returns true if ParcelServicesParcelServicesResponse instances are equal
        /// </summary>
        /// <param name="input">Instance of ParcelServicesParcelServicesResponse to be compared</param>
        /// <returns>Boolean</returns>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool Equals(ParcelServicesParcelServicesResponse input)
        {
            if (input == null)
            {
                return false;
            }
            // object.Equals is true for two nulls or a shared reference and otherwise calls the
            // member's Equals. Two responses with separate but identical payloads match only if
            // the nested types define value equality.
            return object.Equals(this.Data, input.Data) && object.Equals(this.Meta, input.Meta);
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override int GetHashCode()
        {
            // Inside unchecked, multiplying past int.MaxValue wraps around instead of throwing.
            unchecked
            {
                // Hash starts at 17; each step multiplies by 31 and adds a member's hash or 0 for
                // null. Both null gives 17*31 = 527, then 527*31 = 16337.
                int hashCode = 17;
                hashCode = hashCode * 31 + (this.Data != null ? this.Data.GetHashCode() : 0);
                // Since Data and Meta are settable, reassigning either after the object is stored
                // in a hash-based collection changes its hash and hides it from lookups.
                hashCode = hashCode * 31 + (this.Meta != null ? this.Meta.GetHashCode() : 0);
                return hashCode;
            }
        }

        #region IValidatableObject

        /// <summary>
        /// Explicit implementation, visible only when the object is used as IValidatableObject.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        global::System.Collections.Generic.IEnumerable<global::System.ComponentModel.DataAnnotations.ValidationResult> global::System.ComponentModel.DataAnnotations.IValidatableObject.Validate(global::System.ComponentModel.DataAnnotations.ValidationContext validationContext)
        {
            // Returns an empty sequence, so validation of this response always succeeds.
            yield break;
        }
        #endregion
    }
}
