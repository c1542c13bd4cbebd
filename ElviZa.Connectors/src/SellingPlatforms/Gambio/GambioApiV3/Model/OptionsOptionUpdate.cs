using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;

namespace ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Model
{
    /// <summary>
    /// OptionsOptionUpdate
    /// </summary>
    [DataContract]
    public class OptionsOptionUpdate : IEquatable<OptionsOptionUpdate>, IValidatableObject
    {
        #region Properties

        /// <summary>
        /// Possible types for Option values which can be excluded and included depending on Option and values combination.
        /// </summary>
        /// <value>Possible types for Option values which can be excluded and included depending on Option and values combination.</value>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum TypeEnum
        {
            /// <summary>
            /// Enum Dropdown for value Dropdown
            /// </summary>
            [EnumMember(Value = "Dropdown")]
            Dropdown = 1,

            /// <summary>
            /// Enum Image for value Image
            /// </summary>
            [EnumMember(Value = "Image")]
            Image = 2,

            /// <summary>
            /// Enum Radio for value Radio
            /// </summary>
            [EnumMember(Value = "Radio")]
            Radio = 3,

            /// <summary>
            /// Enum Text for value Text
            /// </summary>
            [EnumMember(Value = "Text")]
            Text = 4,

            /// <summary>
            /// Enum BoxedText for value BoxedText
            /// </summary>
            [EnumMember(Value = "BoxedText")]
            BoxedText = 5
        }

        /// <summary>
        /// Gets or Sets Type
        /// </summary>
        [DataMember(Name="type", EmitDefaultValue=false)]
        public TypeEnum Type { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="OptionsOptionUpdate" /> class.
        /// </summary>
        /// <param name="id">id.</param>
        /// <param name="type">type.</param>
        /// <param name="sortOrder">sortOrder (default to 1).</param>
        /// <param name="details">details.</param>
        /// <param name="values">values.</param>
        public OptionsOptionUpdate(int? id = default(int?), TypeEnum type = default(TypeEnum), int? sortOrder = 1, List<OptionsoptionDetails> details = null, List<OptionsOptionValue> values = null)
        {
            // A null id is left out of the serialized object because the member is marked
            // EmitDefaultValue=false, so the request carries no "id" key rather than "id": null.
            this.Id = id;
            // The parameter default is default(TypeEnum), which is 0, and no member is declared
            // with 0. A value of 0 is also the default that EmitDefaultValue=false drops, so
            // "type" is only sent when set to Dropdown (1) through BoxedText (5).
            // StringEnumConverter writes the EnumMember name, not the number.
            this.Type = type;
            // Leaving the argument out gives 1, which is sent. An explicit null removes
            // "sortOrder" from the output. Because SortOrder is an int?, 0 is not the default for
            // that type and is still emitted.
            this.SortOrder = sortOrder;
            // The caller's list reference is stored without copying, so edits made to that list
            // afterwards are reflected here. Null, the default, leaves "details" out entirely,
            // whereas an empty list is written as an empty array.
            this.Details = details;
            // The values list is stored as given, so later changes to it show in this instance. A
            // null list is dropped from the output, while an empty list still serializes as
            // "values": [].
            this.Values = values;
        }

        /// <summary>
        /// Gets or Sets Id
        /// </summary>
        [DataMember(Name="id", EmitDefaultValue=false)]
        public int? Id { get; set; }

        /// <summary>
        /// Gets or Sets SortOrder
        /// </summary>
        [DataMember(Name="sortOrder", EmitDefaultValue=false)]
        public int? SortOrder { get; set; }

        /// <summary>
        /// Gets or Sets Details
        /// </summary>
        [DataMember(Name="details", EmitDefaultValue=false)]
        public List<OptionsoptionDetails> Details { get; set; }

        /// <summary>
        /// Gets or Sets Values
        /// </summary>
        [DataMember(Name="values", EmitDefaultValue=false)]
        public List<OptionsOptionValue> Values { get; set; }
        #endregion

        #region Methods

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("class OptionsOptionUpdate {\n");
            sb.Append("  Type: ").Append(Type).Append("\n");
            sb.Append("  Id: ").Append(Id).Append("\n");
            sb.Append("  SortOrder: ").Append(SortOrder).Append("\n");
            sb.Append("  Details: ").Append(Details).Append("\n");
            sb.Append("  Values: ").Append(Values).Append("\n");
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
            return this.Equals(input as OptionsOptionUpdate);
        }

        /// <summary>
        /// Returns true if OptionsOptionUpdate instances are equal
        /// </summary>
        /// <param name="input">Instance of OptionsOptionUpdate to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(OptionsOptionUpdate input)
        {
            if (input == null)
                return false;

            return (this.Type == input.Type || (this.Type != null && this.Type.Equals(input.Type)))
                && (this.Id == input.Id || (this.Id != null && this.Id.Equals(input.Id)))
                && (this.SortOrder == input.SortOrder || (this.SortOrder != null && this.SortOrder.Equals(input.SortOrder)))
                && (this.Details == input.Details || (this.Details != null && input.Details != null && System.Linq.Enumerable.SequenceEqual(this.Details, input.Details)))
                && (this.Values == input.Values || (this.Values != null && input.Values != null && System.Linq.Enumerable.SequenceEqual(this.Values, input.Values)));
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
                if (this.Id != null)
                    hashCode = hashCode * 59 + this.Id.GetHashCode();
                if (this.SortOrder != null)
                    hashCode = hashCode * 59 + this.SortOrder.GetHashCode();
                if (this.Details != null)
                    hashCode = hashCode * 59 + this.Details.GetHashCode();
                if (this.Values != null)
                    hashCode = hashCode * 59 + this.Values.GetHashCode();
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
        #endregion
    }
}
