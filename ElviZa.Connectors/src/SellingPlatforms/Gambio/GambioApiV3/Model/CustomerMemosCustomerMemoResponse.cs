/*
 * Pairs one CustomerMemosCustomerMemo payload with one CustomerMemosDocumentMetaData object as a
 * serializable response, read and written under the keys "data" and "_meta". Nothing checks either
 * member, so both may be null and can be replaced at any time through the setters. Equals and
 * GetHashCode are built from the same two members in the same order. ToString gives a readable
 * dump, ToJson gives indented JSON, and validation always passes.
 */
namespace ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Model
{
    [global::System.Runtime.Serialization.DataContractAttribute]
    public class CustomerMemosCustomerMemoResponse : global::System.IEquatable<CustomerMemosCustomerMemoResponse>, global::System.ComponentModel.DataAnnotations.IValidatableObject
    {
        /// <summary>
        /// Holds the memo payload reference given to the constructor or the Data setter, without
        /// copying or checking it.
        /// </summary>
        private CustomerMemosCustomerMemo _data;
        private CustomerMemosDocumentMetaData _meta;

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomerMemosCustomerMemoResponse" /> class.
        /// </summary>
        /// <param name="data">data.</param>
        /// <param name="meta">meta.</param>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CustomerMemosCustomerMemoResponse(CustomerMemosCustomerMemo data = null, CustomerMemosDocumentMetaData meta = null)
        {
            // Both arguments are optional and default to null, so either half can be supplied
            // alone.
            this._data = data;
            this._meta = meta;
        }
        /// <summary>
        /// Gets or Sets Data
        /// </summary>
        [global::System.Runtime.Serialization.DataMember(Name="data", EmitDefaultValue=false)]
        public CustomerMemosCustomerMemo Data
        {
            // Plain pass-through accessors. With EmitDefaultValue false, a null Data is dropped
            // from serialized output rather than written as null.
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
        public CustomerMemosDocumentMetaData Meta
        {
            // Meta binds to the key "_meta", not "meta". Renaming that DataMember would stop the
            // metadata from being read or written under its current key.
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
            // Append(object) calls the nested object's ToString and appends nothing for null. A
            // response with no memo therefore shows "  Data: " followed directly by the newline.
            var builder = new global::System.Text.StringBuilder();
            builder.Append("class CustomerMemosCustomerMemoResponse {\n");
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
            // Json.NET applies the DataMember names and skips null members here. A response
            // holding only metadata serializes to an object with just the "_meta" key.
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
            // A null argument or one of another type becomes null through the as cast, and the
            // typed overload then returns false.
            return this.Equals(input as CustomerMemosCustomerMemoResponse);
        }

        /// <summary>
        /// Returns true if CustomerMemosCustomerMemoResponse instances are equal
        /// </summary>
        /// <param name="input">Instance of CustomerMemosCustomerMemoResponse to be compared</param>
        /// <returns>Boolean</returns>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool Equals(CustomerMemosCustomerMemoResponse input)
        {
            if (input == null)
            {
                return false;
            }
            // object.Equals treats two nulls as equal and otherwise calls Data.Equals and
            // Meta.Equals. The result therefore rests on how CustomerMemosCustomerMemo and
            // CustomerMemosDocumentMetaData define equality.
            return object.Equals(this.Data, input.Data) && object.Equals(this.Meta, input.Meta);
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override int GetHashCode()
        {
            // Arithmetic overflow wraps silently here instead of raising an exception.
            unchecked
            {
                // Starts at 17 and multiplies by 31 before adding each member's hash, null
                // counting as 0. An empty response hashes to (17*31)*31 = 16337.
                int hashCode = 17;
                hashCode = hashCode * 31 + (this.Data != null ? this.Data.GetHashCode() : 0);
                // Both members are mutable, so changing one after the object is used as a
                // dictionary key or set entry changes its hash and can make it unfindable.
                hashCode = hashCode * 31 + (this.Meta != null ? this.Meta.GetHashCode() : 0);
                return hashCode;
            }
        }

        #region IValidatableObject

        /// <summary>
        /// Implemented explicitly, so callers reach it only by treating the object as
        /// IValidatableObject.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        global::System.Collections.Generic.IEnumerable<global::System.ComponentModel.DataAnnotations.ValidationResult> global::System.ComponentModel.DataAnnotations.IValidatableObject.Validate(global::System.ComponentModel.DataAnnotations.ValidationContext validationContext)
        {
            // Returns an empty sequence, so no ValidationResult is ever produced for this
            // response.
            yield break;
        }
        #endregion
    }
}
