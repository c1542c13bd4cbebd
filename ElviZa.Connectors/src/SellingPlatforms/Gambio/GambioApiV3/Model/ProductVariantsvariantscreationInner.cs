using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Model
{ 
    /// <summary>
    /// Serialized through the DataContract names given on each property, so the JSON keys are fixed
    /// by those Name values, not by the C# property names. All three enums start at 1, so a member
    /// that is never set keeps the value 0, which names no member. With EmitDefaultValue=false that
    /// 0 is left out of the output, so an unset stockType, weightType or priceType is not sent at
    /// all. The nullable numbers behave differently: their default is null, not 0, so a Stock of 0
    /// is still written and only a null is dropped.
    /// </summary>
    [DataContract]
        public class ProductVariantsvariantscreationInner :  IEquatable<ProductVariantsvariantscreationInner>, IValidatableObject
    {

        /// <summary>
        /// Gets or Sets StockType
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum StockTypeEnum
        {
            /// <summary>
            /// Enum OnlyPositive for only-positive
            /// </summary>
            [EnumMember(Value = "only-positive")]
            OnlyPositive = 1,

            /// <summary>
            /// Enum AllNumbers for all-numbers
            /// </summary>
            [EnumMember(Value = "all-numbers")]
            AllNumbers = 2,

            /// <summary>
            /// Enum NotManaged for not-managed
            /// </summary>
            [EnumMember(Value = "not-managed")]
            NotManaged = 3        }
        /// <summary>
        /// Gets or Sets StockType
        /// </summary>
        [DataMember(Name="stockType", EmitDefaultValue=false)]
        public StockTypeEnum StockType { get; set; }

        /// <summary>
        /// Gets or Sets WeightType
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum WeightTypeEnum
        {
            /// <summary>
            /// Enum Addition for addition
            /// </summary>
            [EnumMember(Value = "addition")]
            Addition = 1,

            /// <summary>
            /// Enum Replacing for replacing
            /// </summary>
            [EnumMember(Value = "replacing")]
            Replacing = 2        }
        /// <summary>
        /// Gets or Sets WeightType
        /// </summary>
        [DataMember(Name="weightType", EmitDefaultValue=false)]
        public WeightTypeEnum WeightType { get; set; }

        /// <summary>
        /// Gets or Sets PriceType
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum PriceTypeEnum
        {
            /// <summary>
            /// Enum Addition for addition
            /// </summary>
            [EnumMember(Value = "addition")]
            Addition = 1,

            /// <summary>
            /// Enum Replacing for replacing
            /// </summary>
            [EnumMember(Value = "replacing")]
            Replacing = 2        }
        /// <summary>
        /// Gets or Sets PriceType
        /// </summary>
        [DataMember(Name="priceType", EmitDefaultValue=false)]
        public PriceTypeEnum PriceType { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ProductVariantsvariantscreationInner" /> class.
        /// </summary>
        /// <param name="combination">The optionValueIds representing a combination (required).</param>
        /// <param name="sortOrder">   (default to 1).</param>
        /// <param name="modelNumber">The model number (SKU).</param>
        /// <param name="gTIN">GTIN. Must be a number.</param>
        /// <param name="aSIN">ASIN.</param>
        /// <param name="eAN">EAN. Must be a number.</param>
        /// <param name="stockType">The handling of the stock. Determines if the stock is limited when &#39;only-positive&#39;, (negative stocks can be defined in the shop), writable but unlimited when &#39;all-numbers&#39;, or fully unlimited when &#39;not-managed&#39; (stocks can not be set in the shop).</param>
        /// <param name="stock">The stock. (default to 0).</param>
        /// <param name="weightType">The handling of the weight. Weight in regards to the shipping costs is added/subtracted when &#39;addition&#39;, or replaced when &#39;replacing&#39;.</param>
        /// <param name="weight">The weight.</param>
        /// <param name="priceType">The price handling. Price in regards to the products price is added/subtracted when &#39;addition&#39;, or replaced when &#39;replacing&#39;.</param>
        /// <param name="price">The price.</param>
        /// <param name="vpeScalarValue">The reference amount data to be applied for this variation.</param>
        /// <param name="vpeUnitId">The reference amount unit id - see /v3/api/unitsForReferenceAmount.</param>
        /// <param name="deliveryTimeId">The delivery time id - see /v3/api/deliveryTimes.</param>
        /// <param name="imageListId">The image list id - see /v3/api/imageLists.</param>
        public ProductVariantsvariantscreationInner(List<object> combination = default(List<object>), int? sortOrder = 1, string modelNumber = default(string), string gTIN = default(string), string aSIN = default(string), string eAN = default(string), StockTypeEnum stockType = default(StockTypeEnum), double? stock = 0, WeightTypeEnum weightType = default(WeightTypeEnum), double? weight = default(double?), PriceTypeEnum priceType = default(PriceTypeEnum), double? price = default(double?), double? vpeScalarValue = default(double?), int? vpeUnitId = default(int?), int? deliveryTimeId = default(int?), int? imageListId = default(int?))
        {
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
        /// The optionValueIds representing a combination
        /// </summary>
        /// <value>The optionValueIds representing a combination</value>
        [DataMember(Name="combination", EmitDefaultValue=false)]
        public List<object> Combination { get; set; }

        /// <summary>
        /// Gets or Sets SortOrder
        /// </summary>
        [DataMember(Name="sortOrder", EmitDefaultValue=false)]
        public int? SortOrder { get; set; }

        /// <summary>
        /// The model number (SKU)
        /// </summary>
        /// <value>The model number (SKU)</value>
        [DataMember(Name="modelNumber", EmitDefaultValue=false)]
        public string ModelNumber { get; set; }

        /// <summary>
        /// GTIN. Must be a number.
        /// </summary>
        /// <value>GTIN. Must be a number.</value>
        [DataMember(Name="GTIN", EmitDefaultValue=false)]
        public string GTIN { get; set; }

        /// <summary>
        /// ASIN
        /// </summary>
        /// <value>ASIN</value>
        [DataMember(Name="ASIN", EmitDefaultValue=false)]
        public string ASIN { get; set; }

        /// <summary>
        /// EAN. Must be a number.
        /// </summary>
        /// <value>EAN. Must be a number.</value>
        [DataMember(Name="EAN", EmitDefaultValue=false)]
        public string EAN { get; set; }

        /// <summary>
        /// Gets or Sets Stock
        /// </summary>
        [DataMember(Name="stock", EmitDefaultValue=false)]
        public double? Stock { get; set; }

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
        /// Gets or Sets VpeScalarValue
        /// </summary>
        [DataMember(Name="vpeScalarValue", EmitDefaultValue=false)]
        public double? VpeScalarValue { get; set; }

        /// <summary>
        /// Gets or Sets VpeUnitId
        /// </summary>
        [DataMember(Name="vpeUnitId", EmitDefaultValue=false)]
        public int? VpeUnitId { get; set; }

        /// <summary>
        /// Gets or Sets DeliveryTimeId
        /// </summary>
        [DataMember(Name="deliveryTimeId", EmitDefaultValue=false)]
        public int? DeliveryTimeId { get; set; }

        /// <summary>
        /// Gets or Sets ImageListId
        /// </summary>
        [DataMember(Name="imageListId", EmitDefaultValue=false)]
        public int? ImageListId { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("class ProductVariantsvariantscreationInner {\n");
            sb.Append("  StockType: ").Append(StockType).Append("\n");
            sb.Append("  WeightType: ").Append(WeightType).Append("\n");
            sb.Append("  PriceType: ").Append(PriceType).Append("\n");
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
            return this.Equals(input as ProductVariantsvariantscreationInner);
        }

        /// <summary>
        /// Returns true if ProductVariantsvariantscreationInner instances are equal
        /// </summary>
        /// <param name="input">Instance of ProductVariantsvariantscreationInner to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(ProductVariantsvariantscreationInner input)
        {
            if (input == null)
                return false;

            return (this.StockType == input.StockType || (this.StockType != null && this.StockType.Equals(input.StockType)))
                && (this.WeightType == input.WeightType || (this.WeightType != null && this.WeightType.Equals(input.WeightType)))
                && (this.PriceType == input.PriceType || (this.PriceType != null && this.PriceType.Equals(input.PriceType)))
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
        IEnumerable<ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            yield break;
        }
    }
}
