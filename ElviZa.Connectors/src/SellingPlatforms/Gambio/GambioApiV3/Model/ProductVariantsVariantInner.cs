using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Model
{ 
    /// <summary>
    /// VariantItem based on shopping cart items but with references to the product variant. 
    /// </summary>
    [DataContract]
    public class ProductVariantsVariantInner : IEquatable<ProductVariantsVariantInner>, IValidatableObject
    { 
        /// <summary>
        /// Defines StockType
        /// </summary>
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public enum StockTypeEnum
        {
            
            /// <summary>
            /// Enum OnlyPositive for value: only-positive
            /// </summary>
            [EnumMember(Value = "only-positive")]
            OnlyPositive = 1,
            
            /// <summary>
            /// Enum AllNumbers for value: all-numbers
            /// </summary>
            [EnumMember(Value = "all-numbers")]
            AllNumbers = 2,
            
            /// <summary>
            /// Enum NotManaged for value: not-managed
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
        /// Defines WeightType
        /// </summary>
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public enum WeightTypeEnum
        {
            
            /// <summary>
            /// Enum Addition for value: addition
            /// </summary>
            [EnumMember(Value = "addition")]
            Addition = 1,
            
            /// <summary>
            /// Enum Replacing for value: replacing
            /// </summary>
            [EnumMember(Value = "replacing")]
            Replacing = 2
        }

        /// <summary>
        /// Gets or Sets WeightType
        /// </summary>
        [DataMember(Name="weightType", EmitDefaultValue=false)]
        public WeightTypeEnum WeightType { get; set; }

        /// <summary>
        /// Defines PriceType
        /// </summary>
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public enum PriceTypeEnum
        {
            
            /// <summary>
            /// Enum Addition for value: addition
            /// </summary>
            [EnumMember(Value = "addition")]
            Addition = 1,
            
            /// <summary>
            /// Enum Replacing for value: replacing
            /// </summary>
            [EnumMember(Value = "replacing")]
            Replacing = 2
        }

        /// <summary>
        /// Gets or Sets PriceType
        /// </summary>
        [DataMember(Name="priceType", EmitDefaultValue=false)]
        public PriceTypeEnum PriceType { get; set; }
        /// <summary>
        /// Initializes a new instance of the <see cref="ProductVariantsVariantInner" /> class.
        /// </summary>
        /// <param name="id">Database identifier (readonly) (default to null).</param>
        /// <param name="combination">Value list of variant values for product combination (model: value). (default to null).</param>
        /// <param name="sortOrder">Product sort order. (default to null).</param>
        /// <param name="modelNumber">Product reference.  (Model number). (default to null).</param>
        /// <param name="gTIN">GTIN.  (default to null).</param>
        /// <param name="aSIN">ASIN.  (default to null).</param>
        /// <param name="eAN">EAN.  (default to null).</param>
        /// <param name="stockType">Stocktype definition. Values: &#39;only-positive&#39;,&#39;all-numbers&#39;,&#39;not-managed&#39; (default to null).</param>
        /// <param name="stock">Stock of this variant. (Replaces default stock of splashed product). (default to null).</param>
        /// <param name="weightType">Weighttype definition. Values: &#39;addition&#39;,&#39;replacing&#39;. (default to null).</param>
        /// <param name="weight">Weight of product. (default to null).</param>
        /// <param name="priceType">Pricetype definition. Values: &#39;addition&#39;,&#39;replacing&#39;. (default to null).</param>
        /// <param name="price">Price of product. (default to null).</param>
        /// <param name="vpeScalarValue">A float value representing the vpe magnitude. (default to null).</param>
        /// <param name="vpeUnitId">ID of the vpe unit. (default to null).</param>
        /// <param name="deliveryTimeId">ID of the delivery time. (default to null).</param>
        /// <param name="imageListId">ID of the image list. (default to null).</param>
        public ProductVariantsVariantInner(int? id = null, List<object> combination = null, int? sortOrder = null, string modelNumber = null, string gTIN = null, string aSIN = null, string eAN = null, StockTypeEnum stockType = default(StockTypeEnum), double? stock = null, WeightTypeEnum weightType = default(WeightTypeEnum), double? weight = null, PriceTypeEnum priceType = default(PriceTypeEnum), double? price = null, double? vpeScalarValue = null, int? vpeUnitId = null, int? deliveryTimeId = null, int? imageListId = null)
        {
            this.Id = id;
            this.Combination = combination;
            this.SortOrder = sortOrder;
            this.ModelNumber = modelNumber;
            this.GTIN = gTIN;
            this.ASIN = aSIN;
            this.EAN = eAN;
            this.StockType = stockType;
            this.Stock = stock;
            this.WeightType = weightType;
            this.Weight = weight;
            this.PriceType = priceType;
            this.Price = price;
            this.VpeScalarValue = vpeScalarValue;
            this.VpeUnitId = vpeUnitId;
            this.DeliveryTimeId = deliveryTimeId;
            this.ImageListId = imageListId;
        }
        
        /// <summary>
        /// Database identifier (readonly)
        /// </summary>
        /// <value>Database identifier (readonly)</value>
        [DataMember(Name="id", EmitDefaultValue=false)]
        public int? Id { get; set; }

        /// <summary>
        /// Value list of variant values for product combination (model: value)
        /// </summary>
        /// <value>Value list of variant values for product combination (model: value)</value>
        [DataMember(Name="combination", EmitDefaultValue=false)]
        public List<object> Combination { get; set; }

        /// <summary>
        /// Product sort order
        /// </summary>
        /// <value>Product sort order</value>
        [DataMember(Name="sortOrder", EmitDefaultValue=false)]
        public int? SortOrder { get; set; }

        /// <summary>
        /// Product reference. (Model number)
        /// </summary>
        /// <value>Product reference. (Model number)</value>
        [DataMember(Name="modelNumber", EmitDefaultValue=false)]
        public string ModelNumber { get; set; }

        /// <summary>
        /// GTIN
        /// </summary>
        /// <value>GTIN</value>
        [DataMember(Name="GTIN", EmitDefaultValue=false)]
        public string GTIN { get; set; }

        /// <summary>
        /// ASIN
        /// </summary>
        /// <value>ASIN</value>
        [DataMember(Name="ASIN", EmitDefaultValue=false)]
        public string ASIN { get; set; }

        /// <summary>
        /// EAN
        /// </summary>
        /// <value>EAN</value>
        [DataMember(Name="EAN", EmitDefaultValue=false)]
        public string EAN { get; set; }

        /// <summary>
        /// Stock of this variant. (Replaces default stock of splashed product)
        /// </summary>
        /// <value>Stock of this variant. (Replaces default stock of splashed product)</value>
        [DataMember(Name="stock", EmitDefaultValue=false)]
        public double? Stock { get; set; }

        /// <summary>
        /// Weight of product 
        /// </summary>
        /// <value>Weight of product </value>
        [DataMember(Name="weight", EmitDefaultValue=false)]
        public double? Weight { get; set; }

        /// <summary>
        /// Price of product
        /// </summary>
        /// <value>Price of product</value>
        [DataMember(Name="price", EmitDefaultValue=false)]
        public double? Price { get; set; }

        /// <summary>
        /// A float value representing the vpe magnitude
        /// </summary>
        /// <value>A float value representing the vpe magnitude</value>
        [DataMember(Name="vpeScalarValue", EmitDefaultValue=false)]
        public double? VpeScalarValue { get; set; }

        /// <summary>
        /// ID of the vpe unit
        /// </summary>
        /// <value>ID of the vpe unit</value>
        [DataMember(Name="vpeUnitId", EmitDefaultValue=false)]
        public int? VpeUnitId { get; set; }

        /// <summary>
        /// ID of the delivery time
        /// </summary>
        /// <value>ID of the delivery time</value>
        [DataMember(Name="deliveryTimeId", EmitDefaultValue=false)]
        public int? DeliveryTimeId { get; set; }

        /// <summary>
        /// ID of the image list
        /// </summary>
        /// <value>ID of the image list</value>
        [DataMember(Name="imageListId", EmitDefaultValue=false)]
        public int? ImageListId { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("class ProductVariantsVariantInner {\n");
            sb.Append("  StockType: ").Append(StockType).Append("\n");
            sb.Append("  WeightType: ").Append(WeightType).Append("\n");
            sb.Append("  PriceType: ").Append(PriceType).Append("\n");
            sb.Append("  Id: ").Append(Id).Append("\n");
            sb.Append("  Combination: ").Append(Combination).Append("\n");
            sb.Append("  SortOrder: ").Append(SortOrder).Append("\n");
            sb.Append("  ModelNumber: ").Append(ModelNumber).Append("\n");
            sb.Append("  GTIN: ").Append(GTIN).Append("\n");
            sb.Append("  ASIN: ").Append(ASIN).Append("\n");
            sb.Append("  EAN: ").Append(EAN).Append("\n");
            sb.Append("  Stock: ").Append(Stock).Append("\n");
            sb.Append("  Weight: ").Append(Weight).Append("\n");
            sb.Append("  Price: ").Append(Price).Append("\n");
            sb.Append("  VpeScalarValue: ").Append(VpeScalarValue).Append("\n");
            sb.Append("  VpeUnitId: ").Append(VpeUnitId).Append("\n");
            sb.Append("  DeliveryTimeId: ").Append(DeliveryTimeId).Append("\n");
            sb.Append("  ImageListId: ").Append(ImageListId).Append("\n");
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
            return this.Equals(input as ProductVariantsVariantInner);
        }

        /// <summary>
        /// Returns true if ProductVariantsVariantInner instances are equal
        /// </summary>
        /// <param name="input">Instance of ProductVariantsVariantInner to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(ProductVariantsVariantInner input)
        {
            if (input == null)
                return false;

            return (this.StockType == input.StockType || (this.StockType != null && this.StockType.Equals(input.StockType)))
                && (this.WeightType == input.WeightType || (this.WeightType != null && this.WeightType.Equals(input.WeightType)))
                && (this.PriceType == input.PriceType || (this.PriceType != null && this.PriceType.Equals(input.PriceType)))
                && (this.Id == input.Id || (this.Id != null && this.Id.Equals(input.Id)))
                && (this.Combination == input.Combination || (this.Combination != null && input.Combination != null && System.Linq.Enumerable.SequenceEqual(this.Combination, input.Combination)))
                && (this.SortOrder == input.SortOrder || (this.SortOrder != null && this.SortOrder.Equals(input.SortOrder)))
                && (this.ModelNumber == input.ModelNumber || (this.ModelNumber != null && this.ModelNumber.Equals(input.ModelNumber)))
                && (this.GTIN == input.GTIN || (this.GTIN != null && this.GTIN.Equals(input.GTIN)))
                && (this.ASIN == input.ASIN || (this.ASIN != null && this.ASIN.Equals(input.ASIN)))
                && (this.EAN == input.EAN || (this.EAN != null && this.EAN.Equals(input.EAN)))
                && (this.Stock == input.Stock || (this.Stock != null && this.Stock.Equals(input.Stock)))
                && (this.Weight == input.Weight || (this.Weight != null && this.Weight.Equals(input.Weight)))
                && (this.Price == input.Price || (this.Price != null && this.Price.Equals(input.Price)))
                && (this.VpeScalarValue == input.VpeScalarValue || (this.VpeScalarValue != null && this.VpeScalarValue.Equals(input.VpeScalarValue)))
                && (this.VpeUnitId == input.VpeUnitId || (this.VpeUnitId != null && this.VpeUnitId.Equals(input.VpeUnitId)))
                && (this.DeliveryTimeId == input.DeliveryTimeId || (this.DeliveryTimeId != null && this.DeliveryTimeId.Equals(input.DeliveryTimeId)))
                && (this.ImageListId == input.ImageListId || (this.ImageListId != null && this.ImageListId.Equals(input.ImageListId)));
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
                if (this.WeightType != null)
                    hashCode = hashCode * 59 + this.WeightType.GetHashCode();
                if (this.PriceType != null)
                    hashCode = hashCode * 59 + this.PriceType.GetHashCode();
                if (this.Id != null)
                    hashCode = hashCode * 59 + this.Id.GetHashCode();
                if (this.Combination != null)
                    hashCode = hashCode * 59 + this.Combination.GetHashCode();
                if (this.SortOrder != null)
                    hashCode = hashCode * 59 + this.SortOrder.GetHashCode();
                if (this.ModelNumber != null)
                    hashCode = hashCode * 59 + this.ModelNumber.GetHashCode();
                if (this.GTIN != null)
                    hashCode = hashCode * 59 + this.GTIN.GetHashCode();
                if (this.ASIN != null)
                    hashCode = hashCode * 59 + this.ASIN.GetHashCode();
                if (this.EAN != null)
                    hashCode = hashCode * 59 + this.EAN.GetHashCode();
                if (this.Stock != null)
                    hashCode = hashCode * 59 + this.Stock.GetHashCode();
                if (this.Weight != null)
                    hashCode = hashCode * 59 + this.Weight.GetHashCode();
                if (this.Price != null)
                    hashCode = hashCode * 59 + this.Price.GetHashCode();
                if (this.VpeScalarValue != null)
                    hashCode = hashCode * 59 + this.VpeScalarValue.GetHashCode();
                if (this.VpeUnitId != null)
                    hashCode = hashCode * 59 + this.VpeUnitId.GetHashCode();
                if (this.DeliveryTimeId != null)
                    hashCode = hashCode * 59 + this.DeliveryTimeId.GetHashCode();
                if (this.ImageListId != null)
                    hashCode = hashCode * 59 + this.ImageListId.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(System.ComponentModel.DataAnnotations.ValidationContext validationContext)
        {
            // This iterator yields no results, so validating a variant through IValidatableObject
            // always reports it as valid, whatever its property values are.
            yield break;
        }
    }
}
