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
        /// Left null, this field is omitted from the JSON (EmitDefaultValue=false), so a partial
        /// update can leave it untouched. When set, StringEnumConverter writes the EnumMember text,
        /// such as "all-numbers", rather than the numeric value 2.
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
        /// Nullable so that "weightType" is sent only when set. The value is written as "addition"
        /// or "replacing". The enum numbering starts at 1, so no member equals
        /// default(WeightTypeEnum).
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
        /// Like WeightType, this is sent as "addition" or "replacing" only when non-null. It is a
        /// separate enum type, so the compiler will not accept a WeightTypeEnum value here without
        /// a cast.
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
            return null;
        }

        /// <summary>
        /// Get the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            return null;
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            return true;
        }

        /// <summary>
        /// Returns true if ProductVariantspatchInner instances are equal
        /// </summary>
        /// <param name="input">Instance of ProductVariantspatchInner to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(ProductVariantspatchInner input)
        {
            return true;
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {  
            return 0;
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            yield break;
        }
    }

}
