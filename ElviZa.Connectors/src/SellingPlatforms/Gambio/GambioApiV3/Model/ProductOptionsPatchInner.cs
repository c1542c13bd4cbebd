#pragma warning disable CS1591

using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Model
{
    [DataContract]
    public partial class ProductOptionsPatchInner : IEquatable<ProductOptionsPatchInner>, IValidatableObject
    {
        /// <summary>
        /// Gets or Sets StockType
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum StockTypeEnum
        {
            
            /// <summary>
            /// Enum OnlyPositive for "only-positive"
            /// </summary>
            [EnumMember(Value = "only-positive")]
            OnlyPositive = 1,
            
            /// <summary>
            /// Enum AllNumbers for "all-numbers"
            /// </summary>
            [EnumMember(Value = "all-numbers")]
            AllNumbers = 2,
            
            /// <summary>
            /// Enum NotManaged for "not-managed"
            /// </summary>
            [EnumMember(Value = "not-managed")]
            NotManaged = 3        }
        /// <summary>
        /// Gets or Sets StockType
        /// </summary>
        [DataMember(Name="stockType", EmitDefaultValue=false)]
        public StockTypeEnum? StockType { get; set; }
        /// <summary>
        /// Initializes a new instance of the <see cref="ProductOptionsPatchInner" /> class.
        /// </summary>
        /// <param name="id">id.</param>
        /// <param name="imageListId">imageListId.</param>
        /// <param name="modelNumber">modelNumber.</param>
        /// <param name="weight">weight.</param>
        /// <param name="price">price.</param>
        /// <param name="stockType">stockType.</param>
        /// <param name="stock">stock.</param>
        /// <param name="sortOrder">sortOrder.</param>
        public ProductOptionsPatchInner(int? id = default(int?), int? imageListId = default(int?), string modelNumber = default(string), double? weight = default(double?), double? price = default(double?), ProductOptionsPatchInner.StockTypeEnum? stockType = default(ProductOptionsPatchInner.StockTypeEnum?), double? stock = default(double?), int? sortOrder = default(int?))
        {
            // Every parameter defaults to null, so a change can carry only the fields it sets.
            // Because each member uses EmitDefaultValue=false, a null value is left out when the
            // data contract is serialized rather than sent as an explicit null.
            this.Id = id;
            this.ImageListId = imageListId;
            this.ModelNumber = modelNumber;
            this.Weight = weight;
            this.Price = price;
            // A null StockType leaves stockType out of the output. A set value is written as its
            // EnumMember text, for example AllNumbers becomes "all-numbers". The enum members
            // start at 1, so a value of 0 has no matching text.
            this.StockType = stockType;
            // Stock is a double rather than an int, so fractional quantities pass through
            // unchanged.
            this.Stock = stock;
            // SortOrder is assigned last only because the parameters are listed in that order. The
            // assignments have no dependency on one another.
            this.SortOrder = sortOrder;
        }
        
        /// <summary>
        /// Gets or Sets Id
        /// </summary>
        [DataMember(Name="id", EmitDefaultValue=false)]
        public int? Id { get; set; }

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
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            return "";
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            return "";
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            return this.Equals(input as ProductOptionsPatchInner);
        }

        /// <summary>
        /// Returns true if ProductOptionsPatchInner instances are equal
        /// </summary>
        /// <param name="input">Instance of ProductOptionsPatchInner to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(ProductOptionsPatchInner input)
        {
            if (input == null)
                return false;

            return (this.StockType == input.StockType || (this.StockType != null && this.StockType.Equals(input.StockType)))
                && (this.Id == input.Id || (this.Id != null && this.Id.Equals(input.Id)))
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
        public override int GetHashCode()
        {
            unchecked
            {
                int hashCode = 41;
                if (this.StockType != null)
                    hashCode = hashCode * 59 + this.StockType.GetHashCode();
                if (this.Id != null)
                    hashCode = hashCode * 59 + this.Id.GetHashCode();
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
        IEnumerable<ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            yield break;
        }
    }

}
