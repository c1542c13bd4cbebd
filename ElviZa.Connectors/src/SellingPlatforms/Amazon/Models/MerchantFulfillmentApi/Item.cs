using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using System.Collections.Generic;
using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json.Converters;


namespace ElviZa.Connectors.SellingPlatforms.Amazon.Models.MerchantFulfillmentApi
{
    /// <summary>
    /// Item
    /// </summary> 
    [DataContract]
    public  class Item : IEquatable<Item>, IValidatableObject
    { 
        /// <summary>
        /// Initializes a new instance of the <see cref="Item" /> class.
        /// </summary>
        /// <param name="orderItemId">orderItemId (required).</param>
        /// <param name="quantity">quantity.</param>
        /// <param name="itemWeight">itemWeight.</param>
        /// <param name="itemDescription">itemDescription.</param>
        /// <param name="transparencyCodeList">transparencyCodeList.</param>
        /// <param name="itemLevelSellerInputsList">itemLevelSellerInputsList.</param>
        [JsonConstructorAttribute]
        public Item() { }
        /// <summary>
        /// This constructor is for building an item in code. Json.NET instead uses the public
        /// parameterless constructor marked JsonConstructor and fills the properties through their
        /// setters. Only orderItemId has no default, but the value is stored as passed and is not
        /// checked for null or empty.
        /// </summary>
        public Item(string orderItemId, int? quantity = default(int?), Weight itemWeight = default(Weight), string itemDescription = default(string), TransparencyCodeList transparencyCodeList = default(TransparencyCodeList), AdditionalSellerInputsList itemLevelSellerInputsList = default(AdditionalSellerInputsList)) 
        {
            // The item identifier is kept as an opaque string, and no trimming or format check is
            // done here.
            this.OrderItemId = orderItemId;
            // Quantity is nullable, so null means no quantity was sent. With EmitDefaultValue
            // false, a null quantity is omitted from output, but a quantity of 0 is still written,
            // because the default of int? is null and not 0.
            this.Quantity = quantity;
            // The weight object is shared by reference with the caller, and null leaves
            // "ItemWeight" out of the serialized item.
            this.ItemWeight = itemWeight;
            // A null description is omitted, while an empty string is kept as given.
            this.ItemDescription = itemDescription;
            // Both lists are stored without copying, so the caller and this item refer to the same
            // list instances.
            this.TransparencyCodeList = transparencyCodeList;
            this.ItemLevelSellerInputsList = itemLevelSellerInputsList;
        }

        
        /// <summary>
        /// Gets or Sets OrderItemId
        /// </summary>
        [DataMember(Name="OrderItemId", EmitDefaultValue=false)]
        public string OrderItemId { get; set; }

        /// <summary>
        /// Gets or Sets Quantity
        /// </summary>
        [DataMember(Name="Quantity", EmitDefaultValue=false)]
        public int? Quantity { get; set; }

        /// <summary>
        /// Gets or Sets ItemWeight
        /// </summary>
        [DataMember(Name="ItemWeight", EmitDefaultValue=false)]
        public Weight ItemWeight { get; set; }

        /// <summary>
        /// Gets or Sets ItemDescription
        /// </summary>
        [DataMember(Name="ItemDescription", EmitDefaultValue=false)]
        public string ItemDescription { get; set; }

        /// <summary>
        /// Gets or Sets TransparencyCodeList
        /// </summary>
        [DataMember(Name="TransparencyCodeList", EmitDefaultValue=false)]
        public TransparencyCodeList TransparencyCodeList { get; set; }

        /// <summary>
        /// Gets or Sets ItemLevelSellerInputsList
        /// </summary>
        [DataMember(Name="ItemLevelSellerInputsList", EmitDefaultValue=false)]
        public AdditionalSellerInputsList ItemLevelSellerInputsList { get; set; }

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
            return this.Equals(input as Item);
        }

        /// <summary>
        /// Returns true if Item instances are equal
        /// </summary>
        /// <param name="input">Instance of Item to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(Item input)
        {
            if (input == null)
                return false;

            return this.OrderItemId == input.OrderItemId && this.Quantity == input.Quantity &&
                object.Equals(this.ItemWeight, input.ItemWeight) && this.ItemDescription == input.ItemDescription &&
                object.Equals(this.TransparencyCodeList, input.TransparencyCodeList) &&
                object.Equals(this.ItemLevelSellerInputsList, input.ItemLevelSellerInputsList);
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
        IEnumerable<ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            yield break;
        }
    }
}
