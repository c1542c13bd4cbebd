/*
 * Wraps one CustomerAddonValuesCustomerAddonValues payload and one
 * CustomerAddonValuesCollectionMetaData object into a serializable response, bound to the wire
 * keys "data" and "_meta". Both members are plain mutable references with no checks, so either may
 * be null at any time. Equality and the hash code read the same two members, which keeps them
 * consistent with each other. ToString and ToJson render the current state as text, and validation
 * never reports a problem.
 */
namespace ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Model
{
    [global::System.Runtime.Serialization.DataContractAttribute]
    public class CustomerAddonValuesCustomerAddonValuesResponse : global::System.IEquatable<CustomerAddonValuesCustomerAddonValuesResponse>, global::System.ComponentModel.DataAnnotations.IValidatableObject
    {
        /// <summary>
        /// Backing field for Data, filled by the constructor or the setter with the reference
        /// exactly as passed in.
        /// </summary>
        private CustomerAddonValuesCustomerAddonValues _data;
        private CustomerAddonValuesCollectionMetaData _meta;

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomerAddonValuesCustomerAddonValuesResponse" /> class.
        /// </summary>
        /// <param name="data">data.</param>
        /// <param name="meta">meta.</param>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CustomerAddonValuesCustomerAddonValuesResponse(CustomerAddonValuesCustomerAddonValues data = null, CustomerAddonValuesCollectionMetaData meta = null)
        {
            // Both parameters default to null, so a parameterless construction gives an instance
            // whose Data and Meta stay null until set.
            this._data = data;
            this._meta = meta;
        }
        /// <summary>
        /// Gets or Sets Data
        /// </summary>
        [global::System.Runtime.Serialization.DataMember(Name="data", EmitDefaultValue=false)]
        public CustomerAddonValuesCustomerAddonValues Data
        {
            // Get and set pass straight through to _data with no null check. Because
            // EmitDefaultValue is false, a null Data is left out of serialized output.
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
        public CustomerAddonValuesCollectionMetaData Meta
        {
            // Unlike Data, this property is bound to the key "_meta" with a leading underscore.
            // Changing that DataMember name changes which JSON key is read and written.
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
            // StringBuilder.Append(object) uses each member's own ToString and appends nothing for
            // null. An empty response therefore prints "  Data: " and "  Meta: " with nothing
            // after the colons.
            var builder = new global::System.Text.StringBuilder();
            builder.Append("class CustomerAddonValuesCustomerAddonValuesResponse {\n");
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
            // Json.NET honours the DataContract and DataMember attributes. The indented output
            // therefore uses the keys "data" and "_meta" and omits members that are null.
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
            // The as cast turns null, or an object of another type, into null. The typed overload
            // rejects null, so such comparisons return false.
            return this.Equals(input as CustomerAddonValuesCustomerAddonValuesResponse);
        }

        /// <summary>
        /// Returns true if CustomerAddonValuesCustomerAddonValuesResponse instances are equal
        /// </summary>
        /// <param name="input">Instance of CustomerAddonValuesCustomerAddonValuesResponse to be compared</param>
        /// <returns>Boolean</returns>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool Equals(CustomerAddonValuesCustomerAddonValuesResponse input)
        {
            if (input == null)
            {
                return false;
            }
            // object.Equals is true when both sides are null or the same reference, and otherwise
            // defers to the member's own Equals. Whether two responses with distinct but equal
            // payloads match depends on those nested types.
            return object.Equals(this.Data, input.Data) && object.Equals(this.Meta, input.Meta);
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override int GetHashCode()
        {
            // unchecked lets the multiply-and-add wrap around on overflow instead of throwing.
            unchecked
            {
                // Seed 17 and factor 31 fold in Data then Meta, with null counting as 0. With both
                // null this gives 17*31 = 527, then 527*31 = 16337.
                int hashCode = 17;
                hashCode = hashCode * 31 + (this.Data != null ? this.Data.GetHashCode() : 0);
                // The hash reads the mutable properties. Setting Data or Meta after the object is
                // placed in a hash-based collection leaves it filed under its old hash.
                hashCode = hashCode * 31 + (this.Meta != null ? this.Meta.GetHashCode() : 0);
                return hashCode;
            }
        }

        #region IValidatableObject

        /// <summary>
        /// Explicit interface implementation, so it is reachable only through an IValidatableObject
        /// reference, such as the one Validator uses.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        global::System.Collections.Generic.IEnumerable<global::System.ComponentModel.DataAnnotations.ValidationResult> global::System.ComponentModel.DataAnnotations.IValidatableObject.Validate(global::System.ComponentModel.DataAnnotations.ValidationContext validationContext)
        {
            // yield break produces an empty sequence, so validation succeeds whether or not Data
            // or Meta is null.
            yield break;
        }
        #endregion
    }
}
