/*
 * Holds the fields of one product variant as nullable values for JSON exchange, with each property
 * mapped to its JSON key by its DataMember name. Because every member sets EmitDefaultValue=false,
 * Newtonsoft.Json leaves out any property that is null, so only the fields a caller assigns appear
 * in the output. The three nested enums are written as their EnumMember strings through
 * StringEnumConverter. ToString and ToJson render the instance for logs and for transport. Equals
 * and GetHashCode compare and combine the members in the same fixed order. Validate reports
 * nothing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
using System.Web;

namespace ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Model
{ 
    [DataContract]
    public partial class ProductVariantspatchInner : IEquatable<ProductVariantspatchInner>, IValidatableObject
    {
        /// <summary>
        /// Defines StockType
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
            NotManaged = 3
        }

        /// <summary>
        /// StringEnumConverter on the enum writes the EnumMember value rather than the number or
        /// the C# name, so NotManaged is sent as "not-managed" and a null StockType is omitted
        /// entirely.
        /// </summary>
        [DataMember(Name="stockType", EmitDefaultValue=false)]
        public StockTypeEnum? StockType { get; set; }
        /// <summary>
        /// Defines WeightType
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum WeightTypeEnum
        {
            /// <summary>
            /// Enum Addition for "addition"
            /// </summary>
            [EnumMember(Value = "addition")]
            Addition = 1,
            /// <summary>
            /// Enum Replacing for "replacing"
            /// </summary>
            [EnumMember(Value = "replacing")]
            Replacing = 2
        }

        /// <summary>
        /// Serialized as "addition" or "replacing" through the enum's EnumMember values. When null,
        /// the key is left out of the JSON.
        /// </summary>
        [DataMember(Name="weightType", EmitDefaultValue=false)]
        public WeightTypeEnum? WeightType { get; set; }
        /// <summary>
        /// Defines PriceType
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum PriceTypeEnum
        {
            /// <summary>
            /// Enum Addition for "addition"
            /// </summary>
            [EnumMember(Value = "addition")]
            Addition = 1,
            /// <summary>
            /// Enum Replacing for "replacing"
            /// </summary>
            [EnumMember(Value = "replacing")]
            Replacing = 2
        }

        /// <summary>
        /// Like StockType and WeightType, this is declared among the nested enums but serialized
        /// the same way as the other properties. The numeric values 1 and 2 never reach the JSON;
        /// only the EnumMember strings do.
        /// </summary>
        [DataMember(Name="priceType", EmitDefaultValue=false)]
        public PriceTypeEnum? PriceType { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ProductVariantspatchInner" /> class.
        /// </summary>
        /// <param name="id">id.</param>
        /// <param name="combination">combination.</param>
        /// <param name="sortOrder">sortOrder.</param>
        /// <param name="modelNumber">modelNumber.</param>
        /// <param name="gTIN">gTIN.</param>
        /// <param name="aSIN">aSIN.</param>
        /// <param name="eAN">eAN.</param>
        /// <param name="stockType">stockType.</param>
        /// <param name="stock">stock.</param>
        /// <param name="weightType">weightType.</param>
        /// <param name="weight">weight.</param>
        /// <param name="priceType">priceType.</param>
        /// <param name="price">price.</param>
        /// <param name="vpeScalarValue">vpeScalarValue.</param>
        /// <param name="vpeUnitId">vpeUnitId.</param>
        /// <param name="deliveryTimeId">deliveryTimeId.</param>
        /// <param name="imageListId">imageListId.</param>
        public ProductVariantspatchInner(int? id = default(int?), List<object> combination = default(List<object>), int? sortOrder = default(int?), string modelNumber = default(string), string gTIN = default(string), string aSIN = default(string), string eAN = default(string), StockTypeEnum? stockType = default(StockTypeEnum?), double? stock = default(double?), WeightTypeEnum? weightType = default(WeightTypeEnum?), double? weight = default(double?), PriceTypeEnum? priceType = default(PriceTypeEnum?), double? price = default(double?), double? vpeScalarValue = default(double?), int? vpeUnitId = default(int?), int? deliveryTimeId = default(int?), int? imageListId = default(int?))
        {
            // Every parameter defaults to null, so a caller can name only the fields it wants, and
            // the rest stay null and drop out of the serialized JSON. No argument is checked. The
            // Combination list passed in is stored by reference, so later changes to that list
            // show through this instance.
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
        /// Gets or Sets id
        /// </summary>
        [DataMember(Name="id", EmitDefaultValue=false)]
        public int? Id { get; set; }

        /// <summary>
        /// Gets or Sets combination
        /// </summary>
        [DataMember(Name="combination", EmitDefaultValue=false)]
        public List<object> Combination { get; set; }

        /// <summary>
        /// Gets or Sets sortOrder
        /// </summary>
        [DataMember(Name="sortOrder", EmitDefaultValue=false)]
        public int? SortOrder { get; set; }

        /// <summary>
        /// Gets or Sets modelNumber
        /// </summary>
        [DataMember(Name="modelNumber", EmitDefaultValue=false)]
        public string ModelNumber { get; set; }

        /// <summary>
        /// Gets or Sets GTIN
        /// </summary>
        [DataMember(Name="GTIN", EmitDefaultValue=false)]
        public string GTIN { get; set; }

        /// <summary>
        /// Gets or Sets ASIN
        /// </summary>
        [DataMember(Name="ASIN", EmitDefaultValue=false)]
        public string ASIN { get; set; }

        /// <summary>
        /// Gets or Sets EAN
        /// </summary>
        [DataMember(Name="EAN", EmitDefaultValue=false)]
        public string EAN { get; set; }


        /// <summary>
        /// Gets or Sets stock
        /// </summary>
        [DataMember(Name="stock", EmitDefaultValue=false)]
        public double? Stock { get; set; }


        /// <summary>
        /// Gets or Sets weight
        /// </summary>
        [DataMember(Name="weight", EmitDefaultValue=false)]
        public double? Weight { get; set; }

        /// <summary>
        /// Gets or Sets price
        /// </summary>
        [DataMember(Name="price", EmitDefaultValue=false)]
        public double? Price { get; set; }

        /// <summary>
        /// Gets or Sets vpeScalarValue
        /// </summary>
        [DataMember(Name="vpeScalarValue", EmitDefaultValue=false)]
        public double? VpeScalarValue { get; set; }

        /// <summary>
        /// Gets or Sets vpeUnitId
        /// </summary>
        [DataMember(Name="vpeUnitId", EmitDefaultValue=false)]
        public int? VpeUnitId { get; set; }

        /// <summary>
        /// Gets or Sets deliveryTimeId
        /// </summary>
        [DataMember(Name="deliveryTimeId", EmitDefaultValue=false)]
        public int? DeliveryTimeId { get; set; }

        /// <summary>
        /// Gets or Sets imageListId
        /// </summary>
        [DataMember(Name="imageListId", EmitDefaultValue=false)]
        public int? ImageListId { get; set; }

        /// <summary>
        /// Get the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // Builds a multi-line text dump in a fixed order, starting with the three enum
            // properties. StringBuilder.Append writes nothing for a null member, so unset fields
            // appear as an empty value after the label. Enums print their C# name, such as
            // "NotManaged", not the JSON string "not-managed". Combination prints the list's type
            // name, not its items.
            var sb = new System.Text.StringBuilder();
            sb.Append("class ProductVariantspatchInner {\n");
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
        /// Get the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // Produces indented JSON using the DataMember names and EnumMember strings, leaving
            // out null members. It is virtual, so a derived type can replace the rendering.
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            // The as cast turns any object that is not this type into null, which the typed
            // overload then reports as unequal.
            return this.Equals(input as ProductVariantspatchInner);
        }

        /// <summary>
        /// Returns true if ProductVariantspatchInner instances are equal
        /// </summary>
        /// <param name="input">Instance of ProductVariantspatchInner to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(ProductVariantspatchInner input)
        {
            // A null argument is never equal, even though this instance may have every member
            // null.
            if (input == null)
                return false;

            // For each member, the first test catches two nulls or equal values. The second
            // catches values that == rejects but Equals accepts. For example, Stock set to
            // double.NaN on both sides fails ==, but Nullable<double>.Equals boxes NaN and
            // double.Equals treats NaN as equal to itself, so the pair still matches. Combination
            // is compared element by element with SequenceEqual, so two distinct empty lists are
            // equal, while a null list and an empty list are not. Strings use ordinal value
            // equality.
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
            // Repeated multiplication by 59 overflows int after a few members. The unchecked block
            // makes it wrap silently rather than throw if the project compiles with overflow
            // checking.
            unchecked
            {
                // Starts from 41, then for each non-null member in turn multiplies by 59 and adds
                // that member's hash. Null members are skipped without changing the value.
                // Example: with only Id = 5 set, the result is 41 * 59 + 5 = 2424. Because each
                // step multiplies the previous total, the member order affects the result.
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
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            // Yields no results, so DataAnnotations validation always passes for this type
            // whatever its field values.
            yield break;
        }
    }

}
