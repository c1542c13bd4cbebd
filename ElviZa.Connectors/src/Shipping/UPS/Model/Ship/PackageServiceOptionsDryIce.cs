using System;
using System.Linq;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;
 
namespace ElviZa.Connectors.Shipping.UPS.Model.Ship
{
    /// <summary>
    /// Required for shipments containing dry ice
    /// </summary>
    
    [DataContract]
    public partial class PackageServiceOptionsDryIce : IEquatable<PackageServiceOptionsDryIce>, IValidatableObject
    { 
        /// <summary>
        /// EmitDefaultValue=false on each DataMember leaves a null member out of the serialized
        /// output entirely, not written as null.
        /// </summary>
        private string regulationSetValue;
        private DryIceDryIceWeight dryIceWeightValue;
        private string medicalUseIndicatorValue;

        /// <summary>
        /// Initializes a new instance of the <see cref="PackageServiceOptionsDryIce" /> class.
        /// </summary>
        /// <param name="regulationSet">regulationSet.</param>
        /// <param name="dryIceWeight">dryIceWeight.</param>
        /// <param name="medicalUseIndicator">medicalUseIndicator.</param>
         [MethodImpl(MethodImplOptions.NoInlining)]
        public PackageServiceOptionsDryIce(string regulationSet = null, DryIceDryIceWeight dryIceWeight = null, string medicalUseIndicator = null)
        {
            // Every parameter is optional, so an instance can be built empty and filled in by its
            // setters or by deserialization.
            this.RegulationSet = regulationSet;
            this.DryIceWeight = dryIceWeight;
            this.MedicalUseIndicator = medicalUseIndicator;
        }
        
        /// <summary>
        /// Gets or Sets RegulationSet
        /// </summary>
        [DataMember(Name="RegulationSet", EmitDefaultValue=false)]
        public string RegulationSet
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get 
            { 
                return this.regulationSetValue; 
            }
             [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.regulationSetValue = value; }
        }
        
        /// <summary>
        /// Gets or Sets DryIceWeight
        /// </summary>
        [DataMember(Name="DryIceWeight", EmitDefaultValue=false)]
        public DryIceDryIceWeight DryIceWeight
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get 
            { 
                return this.dryIceWeightValue; 
            }
             [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.dryIceWeightValue = value; }
        }
        
        /// <summary>
        /// Gets or Sets MedicalUseIndicator
        /// </summary>
        [DataMember(Name="MedicalUseIndicator", EmitDefaultValue=false)]
        public string MedicalUseIndicator
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get 
            { 
                return this.medicalUseIndicatorValue; 
            }
             [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.medicalUseIndicatorValue = value; }
        }
         
        

        /// <summary>
        /// Get the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            var sb = new StringBuilder();
            // This is only for reading and logging; nothing parses it back, and ToJson gives the
            // form the wire uses.
            sb.Append("class PackageServiceOptionsDryIce {\n");
            sb.Append("  RegulationSet: ").Append(RegulationSet).Append("\n");
            // Append(object) uses the nested ToString, and a null member is written as an empty
            // value after the label.
            sb.Append("  DryIceWeight: ").Append(DryIceWeight).Append("\n");
            sb.Append("  MedicalUseIndicator: ").Append(MedicalUseIndicator).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Get the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string ToJson()
        {
            // Indented formatting makes the text longer; the shape of the members stays the same.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool Equals(object input)
        {
            // Any GetHashCode change must keep equal instances hashing alike, or dictionaries and
            // sets will lose entries.
            return this.Equals(input as PackageServiceOptionsDryIce);
        }

        /// <summary>
        /// Returns true if PackageServiceOptionsDryIce instances are equal
        /// </summary>
        /// <param name="input">Instance of PackageServiceOptionsDryIce to be compared</param>
        /// <returns>Boolean</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Equals(PackageServiceOptionsDryIce input)
        {
            // Null input is never equal, and Equals(object) lands here through the as cast, so an
            // object of another type is unequal too.
            if (input == null)
                return false;

            // Members compare pairwise, and two nulls count as equal through the == check. The
            // strings compare by value and are case-sensitive, so "Y" and "y" differ. DryIceWeight
            // goes through its own Equals, so this result is value equality only if that type
            // defines one.
            return 
                (
                    this.RegulationSet == input.RegulationSet ||
                    (this.RegulationSet != null &&
                    this.RegulationSet.Equals(input.RegulationSet))
                ) && 
                (
                    this.DryIceWeight == input.DryIceWeight ||
                    (this.DryIceWeight != null &&
                    this.DryIceWeight.Equals(input.DryIceWeight))
                ) && 
                (
                    this.MedicalUseIndicator == input.MedicalUseIndicator ||
                    (this.MedicalUseIndicator != null &&
                    this.MedicalUseIndicator.Equals(input.MedicalUseIndicator))
                );
        }

         

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int GetHashCode()
        {
            unchecked
            {
                // Fold each non-null member into a seed of 41, multiplying by 59 between steps;
                // unchecked lets the products wrap instead of throwing on overflow. A null member
                // is skipped rather than hashed, so every member null gives exactly 41.
                int hashCode = 41;
                if (this.RegulationSet != null)
                    hashCode = hashCode * 59 + this.RegulationSet.GetHashCode();
                if (this.DryIceWeight != null)
                    hashCode = hashCode * 59 + this.DryIceWeight.GetHashCode();
                if (this.MedicalUseIndicator != null)
                    hashCode = hashCode * 59 + this.MedicalUseIndicator.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(System.ComponentModel.DataAnnotations.ValidationContext validationContext)
        {
            // No rules are checked yet, so validation always passes, even with every member null.
            yield break;
        }
    }

}
