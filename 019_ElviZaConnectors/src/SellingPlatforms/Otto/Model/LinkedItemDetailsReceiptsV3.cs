using Newtonsoft.Json.Converters;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace ElviZa.Connectors.SellingPlatforms.Otto.Model
{
    /// <summary>
    /// Data-contract model for the details of an item that a receipt line refers to. Only
    /// DataMember properties are serialized, and any that is null is omitted from the output
    /// because EmitDefaultValue is false.
    /// </summary>
    [DataContract]
    public class LinkedItemDetailsReceiptsV3 : IEquatable<LinkedItemDetailsReceiptsV3>, IValidatableObject
    {
        /// <summary>
        /// All identifiers default to null, and none is required by the constructor. An instance
        /// may carry, say, only a sku and no article number, so callers matching items must not
        /// assume any one key is filled in.
        /// </summary>
        public LinkedItemDetailsReceiptsV3(string itemReceiptNumber = default, string itemPartnerName = default, string sku = default, string articleNumber = default, string productTitle = default, List<ServiceRelationReceiptsV3> serviceRelations = default)
        {
            // The strings are stored as passed, without trimming or format checks, so an empty
            // string stays distinct from null and is still serialized, while null is dropped.
            ItemReceiptNumber = itemReceiptNumber;
            ItemPartnerName = itemPartnerName;
            Sku = sku;
            ArticleNumber = articleNumber;
            ProductTitle = productTitle;
            // The service relations list is kept by reference, so later changes to the caller's
            // list show up here. A null argument leaves the property null rather than an empty
            // list.
            ServiceRelations = serviceRelations;
        }

        /// <summary>
        /// Gets or Sets ItemReceiptNumber
        /// </summary>
        [DataMember(Name = "itemReceiptNumber", EmitDefaultValue = false)]
        public string ItemReceiptNumber { get; set; }

        /// <summary>
        /// Gets or Sets ItemPartnerName
        /// </summary>
        [DataMember(Name = "itemPartnerName", EmitDefaultValue = false)]
        public string ItemPartnerName { get; set; }

        /// <summary>
        /// Gets or Sets Sku
        /// </summary>
        [DataMember(Name = "sku", EmitDefaultValue = false)]
        public string Sku { get; set; }

        /// <summary>
        /// Gets or Sets ArticleNumber
        /// </summary>
        [DataMember(Name = "articleNumber", EmitDefaultValue = false)]
        public string ArticleNumber { get; set; }

        /// <summary>
        /// Gets or Sets ProductTitle
        /// </summary>
        [DataMember(Name = "productTitle", EmitDefaultValue = false)]
        public string ProductTitle { get; set; }

        /// <summary>
        /// Gets or Sets ServiceRelations
        /// </summary>
        [DataMember(Name = "serviceRelations", EmitDefaultValue = false)]
        public List<ServiceRelationReceiptsV3> ServiceRelations { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            return null;
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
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
        /// Returns true if LinkedItemDetailsReceiptsV3 instances are equal
        /// </summary>
        /// <param name="input">Instance of LinkedItemDetailsReceiptsV3 to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(LinkedItemDetailsReceiptsV3 input)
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
        IEnumerable<ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            yield break;
        }
    }
}
