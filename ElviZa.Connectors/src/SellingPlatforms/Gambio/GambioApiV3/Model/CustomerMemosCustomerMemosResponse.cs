/*
 * Holds one CustomerMemosCustomerMemos payload and one CustomerMemosCollectionMetaData object as a
 * serializable response, mapped to the keys "data" and "_meta". The two members are unchecked
 * mutable references that may be null. Equality compares both members, and the hash code mixes the
 * same two in the same order, so equal responses hash alike. ToString and ToJson render the
 * current state, and validation yields no results.
 */
namespace ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Model
{
    [global::System.Runtime.Serialization.DataContractAttribute]
    public class CustomerMemosCustomerMemosResponse : global::System.IEquatable<CustomerMemosCustomerMemosResponse>, global::System.ComponentModel.DataAnnotations.IValidatableObject
    {
        /// <summary>
        /// Backing store for Data. It keeps whatever reference the constructor or setter receives,
        /// null included.
        /// </summary>
        private CustomerMemosCustomerMemos _data;
        private CustomerMemosCollectionMetaData _meta;

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomerMemosCustomerMemosResponse" /> class.
        /// </summary>
        /// <param name="data">data.</param>
        /// <param name="meta">meta.</param>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CustomerMemosCustomerMemosResponse(CustomerMemosCustomerMemos data = null, CustomerMemosCollectionMetaData meta = null)
        {
            // Defaults of null for both parameters allow construction with no arguments, for
            // example before the properties are filled one at a time.
            this._data = data;
            this._meta = meta;
        }
        /// <summary>
        /// Gets or Sets Data
        /// </summary>
        [global::System.Runtime.Serialization.DataMember(Name="data", EmitDefaultValue=false)]
        public CustomerMemosCustomerMemos Data
        {
            // Accessors read and write _data directly. Since EmitDefaultValue is false, a null
            // collection is omitted when serialized.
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
        public CustomerMemosCollectionMetaData Meta
        {
            // The metadata key is "_meta" with an underscore while the payload key is "data". The
            // two names follow separate conventions and must match the JSON exactly.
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
            // Each member is appended through its own ToString, and null members append nothing,
            // so the output always has the same four lines whatever is set.
            var builder = new global::System.Text.StringBuilder();
            builder.Append("class CustomerMemosCustomerMemosResponse {\n");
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
            // Json.NET respects the DataContract attributes on this class. Output is indented JSON
            // keyed "data" and "_meta", with null members skipped.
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
            // Anything that is not a CustomerMemosCustomerMemosResponse, or is null, casts to null
            // and compares as not equal.
            return this.Equals(input as CustomerMemosCustomerMemosResponse);
        }

        /// <summary>
        /// Returns true if CustomerMemosCustomerMemosResponse instances are equal
        /// </summary>
        /// <param name="input">Instance of CustomerMemosCustomerMemosResponse to be compared</param>
        /// <returns>Boolean</returns>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool Equals(CustomerMemosCustomerMemosResponse input)
        {
            if (input == null)
            {
                return false;
            }
            // object.Equals returns true for two nulls or the same reference, else it delegates to
            // the member type's Equals. Value equality of the collections depends on
            // CustomerMemosCustomerMemos overriding it.
            return object.Equals(this.Data, input.Data) && object.Equals(this.Meta, input.Meta);
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override int GetHashCode()
        {
            // unchecked makes the hash arithmetic wrap on overflow rather than throw an
            // OverflowException.
            unchecked
            {
                // The seed of 17 times 31 plus the Data hash, then times 31 plus the Meta hash,
                // with 0 for null. Both null gives 527, then 16337.
                int hashCode = 17;
                hashCode = hashCode * 31 + (this.Data != null ? this.Data.GetHashCode() : 0);
                // Reading mutable properties means the hash changes whenever Data or Meta is
                // reassigned, so stored keys should not be altered.
                hashCode = hashCode * 31 + (this.Meta != null ? this.Meta.GetHashCode() : 0);
                return hashCode;
            }
        }

        #region IValidatableObject

        /// <summary>
        /// Only reachable through the IValidatableObject interface, because the implementation is
        /// explicit.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        global::System.Collections.Generic.IEnumerable<global::System.ComponentModel.DataAnnotations.ValidationResult> global::System.ComponentModel.DataAnnotations.IValidatableObject.Validate(global::System.ComponentModel.DataAnnotations.ValidationContext validationContext)
        {
            // The iterator ends at once and returns no results, so any Validator check on this
            // type passes.
            yield break;
        }
        #endregion
    }
}
