using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
namespace ElviZa.Connectors.Shipping.Internetmarke.Model
{ 
    /// <summary>
    /// ShoppingCart
    /// </summary>
    [DataContract]
    public class ShoppingCart : IEquatable<ShoppingCart>, IValidatableObject
    { 

        /// <summary>
        /// Initializes a new instance of the <see cref="ShoppingCart" /> class.
        /// </summary>
        /// <param name="shopOrderId">shopOrderId.</param>
        /// <param name="voucherList">voucherList.</param>
        public ShoppingCart(string shopOrderId = default(string), System.Collections.Generic.List<Voucher> voucherList = default(List<Voucher>))
        {
        }
        
        /// <summary>
        /// Gets or Sets ShopOrderId
        /// </summary>
        [DataMember(Name="shopOrderId", EmitDefaultValue=false)]
        
        public string ShopOrderId { get; set; }
  
        /// <summary>
        /// Gets or Sets VoucherList
        /// </summary>
        [DataMember(Name="voucherList", EmitDefaultValue=false)]
        
        public List<Voucher> VoucherList { get; set; }
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("class ShoppingCart {\n");
            sb.Append("  ShopOrderId: ").Append(ShopOrderId).Append("\n");
            sb.Append("  VoucherList: ").Append(VoucherList).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            return this.Equals(input as ShoppingCart);
        }

        /// <summary>
        /// Returns true if ShoppingCart instances are equal
        /// </summary>
        /// <param name="input">Instance of ShoppingCart to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(ShoppingCart input)
        {
            if (input == null)
                return false;

            return (this.ShopOrderId == input.ShopOrderId || (this.ShopOrderId != null && this.ShopOrderId.Equals(input.ShopOrderId)))
                && (this.VoucherList == input.VoucherList || (this.VoucherList != null && input.VoucherList != null && System.Linq.Enumerable.SequenceEqual(this.VoucherList, input.VoucherList)));
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            unchecked
            {
                int hashCode = 41;
                if (this.ShopOrderId != null)
                    hashCode = hashCode * 59 + this.ShopOrderId.GetHashCode();
                if (this.VoucherList != null)
                    foreach (var item in this.VoucherList)
                        hashCode = hashCode * 59 + (item == null ? 0 : item.GetHashCode());
                return hashCode;
            }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            // This yields nothing, so a cart with a null ShopOrderId or a null or empty
            // VoucherList still passes validation.
            yield break;
        }
    }
}
