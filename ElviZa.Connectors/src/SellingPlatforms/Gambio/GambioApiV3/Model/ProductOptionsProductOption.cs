using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Model
{
    /// <summary>
    /// Product Option
    /// </summary>
    [DataContract]
    public class ProductOptionsProductOption : IEquatable<ProductOptionsProductOption>, IValidatableObject
    {
        /// <summary>
        /// StringEnumConverter writes and reads these members as the EnumMember strings below
        /// rather than as numbers. Renaming a C# member leaves the JSON unchanged; editing a Value
        /// string changes what is sent and what is parsed.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum StockTypeEnum
        {
            /// <summary>
            /// The numbering starts at 1, so default(StockTypeEnum) is 0 and matches no named
            /// member.
            /// </summary>
            [EnumMember(Value = "only-positive")]
            OnlyPositive = 1,
            /// <summary>
            /// This maps to the JSON text "all-numbers". An incoming value that matches no
            /// EnumMember string fails deserialization instead of falling back to a default.
            /// </summary>
            [EnumMember(Value = "all-numbers")]
            AllNumbers = 2,
            /// <summary>
            /// This maps to "not-managed". Keep the three strings in step with the values the shop
            /// API uses, because they are compared as exact text.
            /// </summary>
            [EnumMember(Value = "not-managed")]
            NotManaged = 3
        }

        /// <summary>
        /// Gets or Sets StockType
        /// </summary>
        [DataMember(Name="stockType", EmitDefaultValue=false)]
        public StockTypeEnum StockType { get; set; }

        /// <summary>
        /// Gets or Sets Id
        /// </summary>
        [DataMember(Name="id", EmitDefaultValue=false)]
        public int? Id { get; set; }

        /// <summary>
        /// Gets or Sets OptionId
        /// </summary>
        [DataMember(Name="optionId", EmitDefaultValue=false)]
        public int? OptionId { get; set; }

        /// <summary>
        /// Gets or Sets OptionValueId
        /// </summary>
        [DataMember(Name="optionValueId", EmitDefaultValue=false)]
        public int? OptionValueId { get; set; }

        /// <summary>
        /// Gets or Sets ImageListId
        /// </summary>
        [DataMember(Name="imageListId", EmitDefaultValue=false)]
        public int? ImageListId { get; set; }

        /// <summary>
        /// Gets or Sets ModelNumber
        /// </summary>
        [DataMember(Name="modelNumber", EmitDefaultValue=false)]
        public string ModelNumber { get; set; }

        /// <summary>
        /// Gets or Sets Weight
        /// </summary>
        [DataMember(Name="weight", EmitDefaultValue=false)]
        public double? Weight { get; set; }

        /// <summary>
        /// Gets or Sets Price
        /// </summary>
        [DataMember(Name="price", EmitDefaultValue=false)]
        public double? Price { get; set; }

        /// <summary>
        /// Gets or Sets Stock
        /// </summary>
        [DataMember(Name="stock", EmitDefaultValue=false)]
        public double? Stock { get; set; }

        /// <summary>
        /// Gets or Sets SortOrder
        /// </summary>
        [DataMember(Name="sortOrder", EmitDefaultValue=false)]
        public int? SortOrder { get; set; }


        /// <summary>
        /// Initializes a new instance of the <see cref="ProductOptionsProductOption" /> class.
        /// </summary>
        /// <param name="id">Id.</param>
        /// <param name="optionId">OptionId.</param>
        /// <param name="optionValueId">OptionValueId.</param>
        /// <param name="imageListId">ImageListId.</param>
        /// <param name="modelNumber">ModelNumber.</param>
        /// <param name="weight">Weight.</param>
        /// <param name="price">Price.</param>
        /// <param name="stockType">StockType.</param>
        /// <param name="stock">Stock.</param>
        /// <param name="sortOrder">SortOrder.</param>
        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        public ProductOptionsProductOption(int? id = null, int? optionId = null, int? optionValueId = null, int? imageListId = null, string modelNumber = null, double? weight = null, double? price = null, StockTypeEnum stockType = default(StockTypeEnum), double? stock = null, int? sortOrder = null)
        {
            // Every member carries EmitDefaultValue=false, so any argument left null here is left
            // out of the serialized body instead of being sent as null.
            this.Id = id;
            this.OptionId = optionId;
            this.OptionValueId = optionValueId;
            this.ImageListId = imageListId;
            this.ModelNumber = modelNumber;
            // A Weight or Price of 0 is still sent, because only null counts as the default for a
            // nullable member. Leave it null to omit the key.
            this.Weight = weight;
            this.Price = price;
            // The default for stockType is 0, not OnlyPositive. Because StockType is not nullable
            // and is marked EmitDefaultValue=false, a caller who omits it gets a body with no
            // "stockType" key. Pass a named member explicitly when the stock handling mode must be
            // sent.
            this.StockType = stockType;
            // Stock is a double, so fractional quantities such as 2.5 are kept. Its meaning
            // depends on StockType, which governs whether negative numbers apply or whether stock
            // is tracked at all.
            this.Stock = stock;
            this.SortOrder = sortOrder;
        }
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString() {
            var sb = new System.Text.StringBuilder();
            sb.Append("class ProductOptionsProductOption {\n");
            sb.Append("  StockType: ").Append(StockType).Append("\n");
            sb.Append("  Id: ").Append(Id).Append("\n");
            sb.Append("  OptionId: ").Append(OptionId).Append("\n");
            sb.Append("  OptionValueId: ").Append(OptionValueId).Append("\n");
            sb.Append("  ImageListId: ").Append(ImageListId).Append("\n");
            sb.Append("  ModelNumber: ").Append(ModelNumber).Append("\n");
            sb.Append("  Weight: ").Append(Weight).Append("\n");
            sb.Append("  Price: ").Append(Price).Append("\n");
            sb.Append("  Stock: ").Append(Stock).Append("\n");
            sb.Append("  SortOrder: ").Append(SortOrder).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }
        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        public override bool Equals(object input) {
            return this.Equals(input as ProductOptionsProductOption);
        }

        /// <summary>
        /// Returns true if ProductOption instances are equal
        /// </summary>
        /// <param name="input">Instance of ProductOption to be compared</param>
        /// <returns>Boolean</returns>
        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        public bool Equals(ProductOptionsProductOption input) {
            if (input == null)
                return false;

            return (this.StockType == input.StockType || (this.StockType != null && this.StockType.Equals(input.StockType)))
                && (this.Id == input.Id || (this.Id != null && this.Id.Equals(input.Id)))
                && (this.OptionId == input.OptionId || (this.OptionId != null && this.OptionId.Equals(input.OptionId)))
                && (this.OptionValueId == input.OptionValueId || (this.OptionValueId != null && this.OptionValueId.Equals(input.OptionValueId)))
                && (this.ImageListId == input.ImageListId || (this.ImageListId != null && this.ImageListId.Equals(input.ImageListId)))
                && (this.ModelNumber == input.ModelNumber || (this.ModelNumber != null && this.ModelNumber.Equals(input.ModelNumber)))
                && (this.Weight == input.Weight || (this.Weight != null && this.Weight.Equals(input.Weight)))
                && (this.Price == input.Price || (this.Price != null && this.Price.Equals(input.Price)))
                && (this.Stock == input.Stock || (this.Stock != null && this.Stock.Equals(input.Stock)))
                && (this.SortOrder == input.SortOrder || (this.SortOrder != null && this.SortOrder.Equals(input.SortOrder)));
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        public override int GetHashCode() {
            unchecked
            {
                int hashCode = 41;
                if (this.StockType != null)
                    hashCode = hashCode * 59 + this.StockType.GetHashCode();
                if (this.Id != null)
                    hashCode = hashCode * 59 + this.Id.GetHashCode();
                if (this.OptionId != null)
                    hashCode = hashCode * 59 + this.OptionId.GetHashCode();
                if (this.OptionValueId != null)
                    hashCode = hashCode * 59 + this.OptionValueId.GetHashCode();
                if (this.ImageListId != null)
                    hashCode = hashCode * 59 + this.ImageListId.GetHashCode();
                if (this.ModelNumber != null)
                    hashCode = hashCode * 59 + this.ModelNumber.GetHashCode();
                if (this.Weight != null)
                    hashCode = hashCode * 59 + this.Weight.GetHashCode();
                if (this.Price != null)
                    hashCode = hashCode * 59 + this.Price.GetHashCode();
                if (this.Stock != null)
                    hashCode = hashCode * 59 + this.Stock.GetHashCode();
                if (this.SortOrder != null)
                    hashCode = hashCode * 59 + this.SortOrder.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        System.Collections.Generic.IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(System.ComponentModel.DataAnnotations.ValidationContext validationContext) { yield break;}
    }

}
