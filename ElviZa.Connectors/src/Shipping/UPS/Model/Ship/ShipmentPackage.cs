using System;
using System.Linq;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace ElviZa.Connectors.Shipping.UPS.Model.Ship
{
    /// <summary>
    /// None
    /// </summary>
    [DataContract]
    public class ShipmentPackage :  IEquatable<ShipmentPackage>, IValidatableObject
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="ShipmentPackage" /> class.
        /// </summary>
        /// <param name="description">This field provides additional information about the package to be picked up. Maximum length is 35 Char. .</param>
        /// <param name="palletDescription">This field provides additional information about palletized freights to be picked up.  Maximum length is 35 Char..</param>
        /// <param name="numOfPieces">numOfPieces.</param>
        /// <param name="unitPrice">This field provides price information about the pieces that are contained in these packages. Maximum lengths is 16 char.  XXXXXXXXXX.XX.</param>
        /// <param name="packaging">packaging.</param>
        /// <param name="dimensions">dimensions.</param>
        /// <param name="dimWeight">dimWeight.</param>
        /// <param name="packageWeight">packageWeight.</param>
        /// <param name="largePackageIndicator">Indicates that the package weight is greater than 70 lbs. For Saturday delivery, maximum and minimum billable weight requirements are different for this type of package. Maximum length is 1..</param>
        /// <param name="oversizeIndicator">Indicates that the longest side is more than 108 inches. Additional oversize is then based on peak demand volume. Maximum length is 1..</param>
        /// <param name="minimumBillableWeightIndicator">Indicates that the peak size/weight package with both a weight less than 30 and dimensions less than 90.  Maximum length is 1..</param>
        /// <param name="referenceNumber">referenceNumber.</param>
        /// <param name="additionalHandlingIndicator">Indicates if the package requires additional handling, which incurs an additional fee due to size.  Maximum length is 1..</param>
        /// <param name="simpleRate">simpleRate.</param>
        /// <param name="uPSPremier">uPSPremier.</param>
        /// <param name="packageServiceOptions">packageServiceOptions.</param>
        /// <param name="commodity">commodity.</param>
        /// <param name="hazMatPackageInformation">hazMatPackageInformation.</param>
        public ShipmentPackage(string description = default(string), string palletDescription = default(string), string numOfPieces = default(string), string unitPrice = default(string), PackagePackaging packaging = default(PackagePackaging), PackageDimensions dimensions = default(PackageDimensions), PackageDimWeight dimWeight = default(PackageDimWeight), PackagePackageWeight packageWeight = default(PackagePackageWeight), string largePackageIndicator = default(string), string oversizeIndicator = default(string), string minimumBillableWeightIndicator = default(string), List<PackageReferenceNumber> referenceNumber = default(List<PackageReferenceNumber>), string additionalHandlingIndicator = default(string), PackageSimpleRate simpleRate = default(PackageSimpleRate), PackageUPSPremier uPSPremier = default(PackageUPSPremier), PackagePackageServiceOptions packageServiceOptions = default(PackagePackageServiceOptions), PackageCommodity commodity = default(PackageCommodity), PackageHazMatPackageInformation hazMatPackageInformation = default(PackageHazMatPackageInformation))
        {            
            // Every argument defaults to null, so callers set only the parts they need; each value
            // is stored as given, with no copying or checks.
            this.Description = description;
            this.PalletDescription = palletDescription;
            this.NumOfPieces = numOfPieces;
            this.UnitPrice = unitPrice;
            this.Packaging = packaging;
            this.Dimensions = dimensions;
            this.DimWeight = dimWeight;
            this.PackageWeight = packageWeight;
            this.LargePackageIndicator = largePackageIndicator;
            this.OversizeIndicator = oversizeIndicator;
            this.MinimumBillableWeightIndicator = minimumBillableWeightIndicator;
            // The list reference itself is kept, so later changes the caller makes to that list
            // show up in this package.
            this.ReferenceNumber = referenceNumber;
            this.AdditionalHandlingIndicator = additionalHandlingIndicator;
            this.SimpleRate = simpleRate;
            this.UPSPremier = uPSPremier;
            this.PackageServiceOptions = packageServiceOptions;
            this.Commodity = commodity;
            this.HazMatPackageInformation = hazMatPackageInformation;
        }

        
        /// <summary>
        /// This field provides additional information about the package to be picked up. Maximum length is 35 Char. 
        /// </summary>
        /// <value>This field provides additional information about the package to be picked up. Maximum length is 35 Char. </value>
        [DataMember(Name="Description", EmitDefaultValue=false)]
        public string Description { get; set; }

        /// <summary>
        /// This field provides additional information about palletized freights to be picked up.  Maximum length is 35 Char.
        /// </summary>
        /// <value>This field provides additional information about palletized freights to be picked up.  Maximum length is 35 Char.</value>
        [DataMember(Name="PalletDescription", EmitDefaultValue=false)]
        public string PalletDescription { get; set; }

        /// <summary>
        /// Gets or Sets NumOfPieces
        /// </summary>
        [DataMember(Name="NumOfPieces", EmitDefaultValue=false)]
        public string NumOfPieces { get; set; }

        /// <summary>
        /// This field provides price information about the pieces that are contained in these packages. Maximum lengths is 16 char.  XXXXXXXXXX.XX
        /// </summary>
        /// <value>This field provides price information about the pieces that are contained in these packages. Maximum lengths is 16 char.  XXXXXXXXXX.XX</value>
        [DataMember(Name="UnitPrice", EmitDefaultValue=false)]
        public string UnitPrice { get; set; }

        /// <summary>
        /// Gets or Sets Packaging
        /// </summary>
        [DataMember(Name="Packaging", EmitDefaultValue=false)]
        public PackagePackaging Packaging { get; set; }

        /// <summary>
        /// Gets or Sets Dimensions
        /// </summary>
        [DataMember(Name="Dimensions", EmitDefaultValue=false)]
        public PackageDimensions Dimensions { get; set; }

        /// <summary>
        /// Gets or Sets DimWeight
        /// </summary>
        [DataMember(Name="DimWeight", EmitDefaultValue=false)]
        public PackageDimWeight DimWeight { get; set; }

        /// <summary>
        /// Gets or Sets PackageWeight
        /// </summary>
        [DataMember(Name="PackageWeight", EmitDefaultValue=false)]
        public PackagePackageWeight PackageWeight { get; set; }

        /// <summary>
        /// Indicates that the package weight is greater than 70 lbs. For Saturday delivery, maximum and minimum billable weight requirements are different for this type of package. Maximum length is 1.
        /// </summary>
        /// <value>Indicates that the package weight is greater than 70 lbs. For Saturday delivery, maximum and minimum billable weight requirements are different for this type of package. Maximum length is 1.</value>
        [DataMember(Name="LargePackageIndicator", EmitDefaultValue=false)]
        public string LargePackageIndicator { get; set; }

        /// <summary>
        /// Indicates that the longest side is more than 108 inches. Additional oversize is then based on peak demand volume. Maximum length is 1.
        /// </summary>
        /// <value>Indicates that the longest side is more than 108 inches. Additional oversize is then based on peak demand volume. Maximum length is 1.</value>
        [DataMember(Name="OversizeIndicator", EmitDefaultValue=false)]
        public string OversizeIndicator { get; set; }

        /// <summary>
        /// Indicates that the peak size/weight package with both a weight less than 30 and dimensions less than 90.  Maximum length is 1.
        /// </summary>
        /// <value>Indicates that the peak size/weight package with both a weight less than 30 and dimensions less than 90.  Maximum length is 1.</value>
        [DataMember(Name="MinimumBillableWeightIndicator", EmitDefaultValue=false)]
        public string MinimumBillableWeightIndicator { get; set; }

        /// <summary>
        /// Gets or Sets ReferenceNumber
        /// </summary>
        [DataMember(Name="ReferenceNumber", EmitDefaultValue=false)]
        public List<PackageReferenceNumber> ReferenceNumber { get; set; }

        /// <summary>
        /// Indicates if the package requires additional handling, which incurs an additional fee due to size.  Maximum length is 1.
        /// </summary>
        /// <value>Indicates if the package requires additional handling, which incurs an additional fee due to size.  Maximum length is 1.</value>
        [DataMember(Name="AdditionalHandlingIndicator", EmitDefaultValue=false)]
        public string AdditionalHandlingIndicator { get; set; }

        /// <summary>
        /// Gets or Sets SimpleRate
        /// </summary>
        [DataMember(Name="SimpleRate", EmitDefaultValue=false)]
        public PackageSimpleRate SimpleRate { get; set; }

        /// <summary>
        /// Gets or Sets UPSPremier
        /// </summary>
        [DataMember(Name="UPSPremier", EmitDefaultValue=false)]
        public PackageUPSPremier UPSPremier { get; set; }

        /// <summary>
        /// Gets or Sets PackageServiceOptions
        /// </summary>
        [DataMember(Name="PackageServiceOptions", EmitDefaultValue=false)]
        public PackagePackageServiceOptions PackageServiceOptions { get; set; }

        /// <summary>
        /// Gets or Sets Commodity
        /// </summary>
        [DataMember(Name="Commodity", EmitDefaultValue=false)]
        public PackageCommodity Commodity { get; set; }

        /// <summary>
        /// Gets or Sets HazMatPackageInformation
        /// </summary>
        [DataMember(Name="HazMatPackageInformation", EmitDefaultValue=false)]
        public PackageHazMatPackageInformation HazMatPackageInformation { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // StringBuilder.Append with a null value adds nothing, so an unset property prints as
            // an empty value after its label. Nested models print through their own ToString, and
            // a list prints only its type name, not its items.
            var sb = new StringBuilder();
            sb.Append("class ShipmentPackage {\n");
            sb.Append("  Description: ").Append(Description).Append("\n");
            sb.Append("  PalletDescription: ").Append(PalletDescription).Append("\n");
            sb.Append("  NumOfPieces: ").Append(NumOfPieces).Append("\n");
            sb.Append("  UnitPrice: ").Append(UnitPrice).Append("\n");
            sb.Append("  Packaging: ").Append(Packaging).Append("\n");
            sb.Append("  Dimensions: ").Append(Dimensions).Append("\n");
            sb.Append("  DimWeight: ").Append(DimWeight).Append("\n");
            sb.Append("  PackageWeight: ").Append(PackageWeight).Append("\n");
            sb.Append("  LargePackageIndicator: ").Append(LargePackageIndicator).Append("\n");
            sb.Append("  OversizeIndicator: ").Append(OversizeIndicator).Append("\n");
            sb.Append("  MinimumBillableWeightIndicator: ").Append(MinimumBillableWeightIndicator).Append("\n");
            sb.Append("  ReferenceNumber: ").Append(ReferenceNumber).Append("\n");
            sb.Append("  AdditionalHandlingIndicator: ").Append(AdditionalHandlingIndicator).Append("\n");
            sb.Append("  SimpleRate: ").Append(SimpleRate).Append("\n");
            sb.Append("  UPSPremier: ").Append(UPSPremier).Append("\n");
            sb.Append("  PackageServiceOptions: ").Append(PackageServiceOptions).Append("\n");
            sb.Append("  Commodity: ").Append(Commodity).Append("\n");
            sb.Append("  HazMatPackageInformation: ").Append(HazMatPackageInformation).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // Newtonsoft.Json reads the DataContract and DataMember attributes, so the JSON keys
            // are the DataMember names, such as "PackageWeight".
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            // The "as" cast gives null for any object that is not a ShipmentPackage, and the typed
            // overload then returns false.
            return this.Equals(input as ShipmentPackage);
        }

        /// <summary>
        /// Returns true if ShipmentPackage instances are equal
        /// </summary>
        /// <param name="input">Instance of ShipmentPackage to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(ShipmentPackage input)
        {
            // A null argument is never equal to an instance, so the comparison can never throw on
            // a missing input.
            if (input == null)
                return false;

            // Two null values count as equal for each property. Strings compare by ordinal,
            // case-sensitive equality. Nested models compare through their own Equals, so the
            // result depends on how those types define equality.
            return 
                (
                    this.Description == input.Description ||
                    (this.Description != null &&
                    this.Description.Equals(input.Description))
                ) && 
                (
                    this.PalletDescription == input.PalletDescription ||
                    (this.PalletDescription != null &&
                    this.PalletDescription.Equals(input.PalletDescription))
                ) && 
                (
                    this.NumOfPieces == input.NumOfPieces ||
                    (this.NumOfPieces != null &&
                    this.NumOfPieces.Equals(input.NumOfPieces))
                ) && 
                (
                    this.UnitPrice == input.UnitPrice ||
                    (this.UnitPrice != null &&
                    this.UnitPrice.Equals(input.UnitPrice))
                ) && 
                (
                    this.Packaging == input.Packaging ||
                    (this.Packaging != null &&
                    this.Packaging.Equals(input.Packaging))
                ) && 
                (
                    this.Dimensions == input.Dimensions ||
                    (this.Dimensions != null &&
                    this.Dimensions.Equals(input.Dimensions))
                ) && 
                (
                    this.DimWeight == input.DimWeight ||
                    (this.DimWeight != null &&
                    this.DimWeight.Equals(input.DimWeight))
                ) && 
                (
                    this.PackageWeight == input.PackageWeight ||
                    (this.PackageWeight != null &&
                    this.PackageWeight.Equals(input.PackageWeight))
                ) && 
                (
                    this.LargePackageIndicator == input.LargePackageIndicator ||
                    (this.LargePackageIndicator != null &&
                    this.LargePackageIndicator.Equals(input.LargePackageIndicator))
                ) && 
                (
                    this.OversizeIndicator == input.OversizeIndicator ||
                    (this.OversizeIndicator != null &&
                    this.OversizeIndicator.Equals(input.OversizeIndicator))
                ) && 
                (
                    this.MinimumBillableWeightIndicator == input.MinimumBillableWeightIndicator ||
                    (this.MinimumBillableWeightIndicator != null &&
                    this.MinimumBillableWeightIndicator.Equals(input.MinimumBillableWeightIndicator))
                ) && 
                (
                    this.ReferenceNumber == input.ReferenceNumber ||
                    this.ReferenceNumber != null &&
                    input.ReferenceNumber != null &&
                    this.ReferenceNumber.SequenceEqual(input.ReferenceNumber)
                ) && 
                (
                    this.AdditionalHandlingIndicator == input.AdditionalHandlingIndicator ||
                    (this.AdditionalHandlingIndicator != null &&
                    this.AdditionalHandlingIndicator.Equals(input.AdditionalHandlingIndicator))
                ) && 
                (
                    this.SimpleRate == input.SimpleRate ||
                    (this.SimpleRate != null &&
                    this.SimpleRate.Equals(input.SimpleRate))
                ) && 
                (
                    this.UPSPremier == input.UPSPremier ||
                    (this.UPSPremier != null &&
                    this.UPSPremier.Equals(input.UPSPremier))
                ) && 
                (
                    this.PackageServiceOptions == input.PackageServiceOptions ||
                    (this.PackageServiceOptions != null &&
                    this.PackageServiceOptions.Equals(input.PackageServiceOptions))
                ) && 
                (
                    this.Commodity == input.Commodity ||
                    (this.Commodity != null &&
                    this.Commodity.Equals(input.Commodity))
                ) && 
                (
                    this.HazMatPackageInformation == input.HazMatPackageInformation ||
                    (this.HazMatPackageInformation != null &&
                    this.HazMatPackageInformation.Equals(input.HazMatPackageInformation))
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // The running product often passes int.MaxValue. Unchecked arithmetic lets it wrap
            // instead of throwing, even when the project turns on overflow checking.
            unchecked // Overflow is fine, just wrap
            {
                // The seed is 41 and each non-null property multiplies by 59 before its hash is
                // added. With only Description set to a string whose hash is h, the result is 41 *
                // 59 + h = 2419 + h. With every property null, the result is 41.
                int hashCode = 41;
                // Null properties are skipped rather than hashed as zero. So the fields that are
                // set, in this fixed order, decide the result, and reordering these steps changes
                // every hash.
                if (this.Description != null)
                    hashCode = hashCode * 59 + this.Description.GetHashCode();
                if (this.PalletDescription != null)
                    hashCode = hashCode * 59 + this.PalletDescription.GetHashCode();
                if (this.NumOfPieces != null)
                    hashCode = hashCode * 59 + this.NumOfPieces.GetHashCode();
                if (this.UnitPrice != null)
                    hashCode = hashCode * 59 + this.UnitPrice.GetHashCode();
                if (this.Packaging != null)
                    hashCode = hashCode * 59 + this.Packaging.GetHashCode();
                if (this.Dimensions != null)
                    hashCode = hashCode * 59 + this.Dimensions.GetHashCode();
                if (this.DimWeight != null)
                    hashCode = hashCode * 59 + this.DimWeight.GetHashCode();
                if (this.PackageWeight != null)
                    hashCode = hashCode * 59 + this.PackageWeight.GetHashCode();
                if (this.LargePackageIndicator != null)
                    hashCode = hashCode * 59 + this.LargePackageIndicator.GetHashCode();
                if (this.OversizeIndicator != null)
                    hashCode = hashCode * 59 + this.OversizeIndicator.GetHashCode();
                if (this.MinimumBillableWeightIndicator != null)
                    hashCode = hashCode * 59 + this.MinimumBillableWeightIndicator.GetHashCode();
                // This combines the items' hashes in list order, matching the item comparison
                // in Equals.
                if (this.ReferenceNumber != null)
                    foreach (var item in this.ReferenceNumber)
                        hashCode = hashCode * 59 + (item == null ? 0 : item.GetHashCode());
                if (this.AdditionalHandlingIndicator != null)
                    hashCode = hashCode * 59 + this.AdditionalHandlingIndicator.GetHashCode();
                if (this.SimpleRate != null)
                    hashCode = hashCode * 59 + this.SimpleRate.GetHashCode();
                if (this.UPSPremier != null)
                    hashCode = hashCode * 59 + this.UPSPremier.GetHashCode();
                if (this.PackageServiceOptions != null)
                    hashCode = hashCode * 59 + this.PackageServiceOptions.GetHashCode();
                if (this.Commodity != null)
                    hashCode = hashCode * 59 + this.Commodity.GetHashCode();
                if (this.HazMatPackageInformation != null)
                    hashCode = hashCode * 59 + this.HazMatPackageInformation.GetHashCode();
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
            // The method yields no results, so validation through this interface never reports an
            // error for a package. The length limits in the property summaries are not checked
            // here.
            yield break;
        }
    }
}
