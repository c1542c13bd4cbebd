using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;
 namespace ElviZa.Connectors.SellingPlatforms.Otto.Model
 {
 /// <summary>
 /// MediaAssetProductsV3
 /// </summary>
 [DataContract]
    public class MediaAssetProductsV3 :  IEquatable<MediaAssetProductsV3>, IValidatableObject
    {
        /// <summary>
        /// Gets or Sets Type
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))] 
        public enum TypeEnum
        {
            /// <summary>
            /// Enum IMAGE for value: IMAGE
            /// </summary>
            [EnumMember(Value = "IMAGE")]
            IMAGE = 1,
            /// <summary>
            /// Enum DIMENSIONALDRAWING for value: DIMENSIONAL_DRAWING
            /// </summary>
            [EnumMember(Value = "DIMENSIONAL_DRAWING")]
            DIMENSIONALDRAWING = 2,
            /// <summary>
            /// Enum COLORVARIANT for value: COLOR_VARIANT
            /// </summary>
            [EnumMember(Value = "COLOR_VARIANT")]
            COLORVARIANT = 3,
            /// <summary>
            /// Enum ENERGYEFFICIENCYLABEL for value: ENERGY_EFFICIENCY_LABEL
            /// </summary>
            [EnumMember(Value = "ENERGY_EFFICIENCY_LABEL")]
            ENERGYEFFICIENCYLABEL = 4,
            /// <summary>
            /// Enum MATERIALSAMPLE for value: MATERIAL_SAMPLE
            /// </summary>
            [EnumMember(Value = "MATERIAL_SAMPLE")]
            MATERIALSAMPLE = 5,
            /// <summary>
            /// Enum PRODUCTDATASHEET for value: PRODUCT_DATASHEET
            /// </summary>
            [EnumMember(Value = "PRODUCT_DATASHEET")]
            PRODUCTDATASHEET = 6,
            /// <summary>
            /// Enum USERMANUAL for value: USER_MANUAL
            /// </summary>
            [EnumMember(Value = "USER_MANUAL")]
            USERMANUAL = 7,
            /// <summary>
            /// Enum MANUFACTURERWARRANTY for value: MANUFACTURER_WARRANTY
            /// </summary>
            [EnumMember(Value = "MANUFACTURER_WARRANTY")]
            MANUFACTURERWARRANTY = 8,
            /// <summary>
            /// Enum SAFETYDATASHEET for value: SAFETY_DATASHEET
            /// </summary>
            [EnumMember(Value = "SAFETY_DATASHEET")]
            SAFETYDATASHEET = 9,
            /// <summary>
            /// Enum ASSEMBLYINSTRUCTIONS for value: ASSEMBLY_INSTRUCTIONS
            /// </summary>
            [EnumMember(Value = "ASSEMBLY_INSTRUCTIONS")]
            ASSEMBLYINSTRUCTIONS = 10,
            /// <summary>
            /// Enum WARNINGLABEL for value: WARNING_LABEL
            /// </summary>
            [EnumMember(Value = "WARNING_LABEL")]
            WARNINGLABEL = 11        }

        /// <summary>
        /// Gets or Sets Type
        /// </summary>
        [DataMember(Name="type", EmitDefaultValue=false)]
        public TypeEnum Type { get; set; }
        /// <summary>
        /// Initializes a new instance of the <see cref="MediaAssetProductsV3" /> class.
        /// </summary>
        /// <param name="type">type.</param>
        /// <param name="location">A url to where the document or other media asset resides. You retrieve it from Supply Chain Toolbox v3 Media (required).</param>
        public MediaAssetProductsV3(TypeEnum type = default(TypeEnum), string location = default(string))
        {
            this.Type = type;
            this.Location = location;
        }
        
        /// <summary>
        /// A url to where the document or other media asset resides. You retrieve it from Supply Chain Toolbox v3 Media
        /// </summary>
        /// <value>A url to where the document or other media asset resides. You retrieve it from Supply Chain Toolbox v3 Media</value>
        [DataMember(Name="location", EmitDefaultValue=false)]
        public string Location { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("class MediaAssetProductsV3 {\n");
            sb.Append("  Type: ").Append(Type).Append("\n");
            sb.Append("  Location: ").Append(Location).Append("\n");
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
            return this.Equals(input as MediaAssetProductsV3);
        }

        /// <summary>
        /// Returns true if MediaAssetProductsV3 instances are equal
        /// </summary>
        /// <param name="input">Instance of MediaAssetProductsV3 to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(MediaAssetProductsV3 input)
        {
            if (input == null)
                return false;

            return (this.Type == input.Type || (this.Type != null && this.Type.Equals(input.Type)))
                && (this.Location == input.Location || (this.Location != null && this.Location.Equals(input.Location)));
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
                if (this.Type != null)
                    hashCode = hashCode * 59 + this.Type.GetHashCode();
                if (this.Location != null)
                    hashCode = hashCode * 59 + this.Location.GetHashCode();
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
           yield break;
        }
    }

}
