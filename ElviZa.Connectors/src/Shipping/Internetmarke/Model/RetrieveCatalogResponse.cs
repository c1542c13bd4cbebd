using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;

namespace ElviZa.Connectors.Shipping.Internetmarke.Model
{
    /// <summary>
    /// Serializable RetrieveCatalogResponse
    /// </summary>
    [DataContract]
    public class RetrieveCatalogResponse:  IEquatable<RetrieveCatalogResponse>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RetrieveCatalogResponse" /> class.
        /// </summary>
        /// <param name="privateCatalog">The privateCatalog attribute.</param>
        /// <param name="publicCatalog">The publicCatalog attribute.</param>
        /// <param name="pageFormats">The pageFormats attribute.</param>
        /// <param name="contractProducts">The contractProducts attribute.</param>
        public RetrieveCatalogResponse(PrivateCatalog privateCatalog = default(PrivateCatalog), PublicCatalog publicCatalog = default(PublicCatalog), List<PageFormat> pageFormats = default(List<PageFormat>), ContractProducts contractProducts = default(ContractProducts))
        {
            // References are kept as passed. The PageFormats list is not copied, so later changes
            // to the caller's list show up here.
            this.PrivateCatalog = privateCatalog;
            this.PublicCatalog = publicCatalog;
            this.PageFormats = pageFormats;
            this.ContractProducts = contractProducts;
        }

        /// <summary>
        /// Gets or Sets PrivateCatalog
        /// </summary>
        [DataMember(Name="privateCatalog", EmitDefaultValue=false)]
        public PrivateCatalog PrivateCatalog { get; set; }

        /// <summary>
        /// Gets or Sets PublicCatalog
        /// </summary>
        [DataMember(Name="publicCatalog", EmitDefaultValue=false)]
        public PublicCatalog PublicCatalog { get; set; }

        /// <summary>
        /// Gets or Sets PageFormats
        /// </summary>
        [DataMember(Name="pageFormats", EmitDefaultValue=false)]
        public List<PageFormat> PageFormats { get; set; }

        /// <summary>
        /// Gets or Sets ContractProducts
        /// </summary>
        [DataMember(Name="contractProducts", EmitDefaultValue=false)]
        public ContractProducts ContractProducts { get; set; }
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class RetrieveCatalogResponse {\n");
            // Append(object) inserts the nested object's ToString. A null property appends
            // nothing, so the line ends right after the label. The list prints its type name
            // rather than its items.
            sb.Append("  PrivateCatalog: ").Append(PrivateCatalog).Append("\n");
            sb.Append("  PublicCatalog: ").Append(PublicCatalog).Append("\n");
            sb.Append("  PageFormats: ").Append(PageFormats).Append("\n");
            sb.Append("  ContractProducts: ").Append(ContractProducts).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // Member names come from the DataMember attributes, and null members are left out of
            // the JSON because EmitDefaultValue is false.
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            return this.Equals(input as RetrieveCatalogResponse);
        }

        /// <summary>
        /// Returns true if RetrieveCatalogResponse instances are equal
        /// </summary>
        /// <param name="input">Instance of RetrieveCatalogResponse to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(RetrieveCatalogResponse input)
        {
            if (input == null)
                return false;

            // The nested catalogs and contract products are compared through their own Equals.
            // PageFormats is compared item by item in order with SequenceEqual. The same formats
            // in a different order are therefore unequal, and a null list never equals an empty
            // one.
            return 
                (
                    this.PrivateCatalog == input.PrivateCatalog ||
                    (this.PrivateCatalog != null &&
                    this.PrivateCatalog.Equals(input.PrivateCatalog))
                ) && 
                (
                    this.PublicCatalog == input.PublicCatalog ||
                    (this.PublicCatalog != null &&
                    this.PublicCatalog.Equals(input.PublicCatalog))
                ) && 
                (
                    this.PageFormats == input.PageFormats ||
                    this.PageFormats != null &&
                    input.PageFormats != null &&
                    this.PageFormats.SequenceEqual(input.PageFormats)
                ) && 
                (
                    this.ContractProducts == input.ContractProducts ||
                    (this.ContractProducts != null &&
                    this.ContractProducts.Equals(input.ContractProducts))
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            unchecked // Overflow is fine, just wrap
            {
                // Seed 41. Each non-null member multiplies the running value by 59 and adds its
                // hash, in the fixed order PrivateCatalog, PublicCatalog, PageFormats,
                // ContractProducts. With every member null the result is 41. A null member adds
                // nothing, so it leaves the value unchanged instead of adding a zero step.
                int hashCode = 41;
                if (this.PrivateCatalog != null)
                    hashCode = hashCode * 59 + this.PrivateCatalog.GetHashCode();
                if (this.PublicCatalog != null)
                    hashCode = hashCode * 59 + this.PublicCatalog.GetHashCode();
                // For PageFormats each item's hash is added in list order, matching the
                // item-by-item comparison in Equals.
                if (this.PageFormats != null)
                    foreach (var pageFormat in this.PageFormats)
                        hashCode = hashCode * 59 + (pageFormat == null ? 0 : pageFormat.GetHashCode());
                if (this.ContractProducts != null)
                    hashCode = hashCode * 59 + this.ContractProducts.GetHashCode();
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
            // Nothing is yielded, so validation always succeeds, and nested members are not
            // validated from here.
            yield break;
        }
    }
}
