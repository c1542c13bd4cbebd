using System;
using System.Linq;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Model
{ 
    /// <summary>
    /// An entry in a creation list. It has no id, unlike OptionsoptionsInner.
    /// </summary>
    [DataContract]
    public class OptionsoptionscreationInner :  IEquatable<OptionsoptionscreationInner>, IValidatableObject
    {
        /// <summary>
        /// StringEnumConverter writes the member name, for example "Radio", instead of its number.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        
        public enum TypeEnum
        {
            
            /// <summary>
            /// Enum Dropdown for value: Dropdown
            /// </summary>
            [EnumMember(Value = "Dropdown")]
            Dropdown = 1,
            
            /// <summary>
            /// Enum Image for value: Image
            /// </summary>
            [EnumMember(Value = "Image")]
            Image = 2,
            
            /// <summary>
            /// Enum Radio for value: Radio
            /// </summary>
            [EnumMember(Value = "Radio")]
            Radio = 3,
            
            /// <summary>
            /// Enum Text for value: Text
            /// </summary>
            [EnumMember(Value = "Text")]
            Text = 4,
            
            /// <summary>
            /// Enum BoxedText for value: BoxedText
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
        /// Initializes a new instance of the <see cref="OptionsoptionscreationInner" /> class.
        /// </summary>
        /// <param name="type">type.</param>
        /// <param name="sortOrder">sortOrder (default to 1).</param>
        /// <param name="details">details.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public OptionsoptionscreationInner(TypeEnum type = (TypeEnum)(0), int? sortOrder = 1, List<object> details = default)
        {
            // The default type (TypeEnum)0 matches no named member. Because EmitDefaultValue is
            // false, a Type of 0 is left out of the JSON.
            this.Type = type;
            // SortOrder defaults to 1 and not null, so it is written unless a caller passes null.
            this.SortOrder = sortOrder;
            // The list is stored as given, without copying, so later changes to the caller's list
            // show up here.
            this.Details = details;
        }
        /// <summary>
        /// Gets or Sets SortOrder
        /// </summary>
        [DataMember(Name="sortOrder", EmitDefaultValue=false)]
        public int? SortOrder { get; set; }
        /// <summary>
        /// Gets or Sets Details
        /// </summary>
        [DataMember(Name="details", EmitDefaultValue=false)]
        public List<object> Details { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class OptionsoptionscreationInner {\n");
            sb.Append("  Type: ").Append(Type).Append("\n");
            sb.Append("  SortOrder: ").Append(SortOrder).Append("\n");
            // A List appends its type name, not its contents.
            sb.Append("  Details: ").Append(Details).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string ToJson()
        {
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
            return Equals(input as OptionsoptionscreationInner);
        }

        /// <summary>
        /// Returns true if OptionsoptionscreationInner instances are equal
        /// </summary>
        /// <param name="input">Instance of OptionsoptionscreationInner to be compared</param>
        /// <returns>Boolean</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Equals(OptionsoptionscreationInner input)
        {
            if (input == null)
                return false;
            // Details count as equal when both are null, both are the same instance, or both hold
            // equal items in the same order. A null list never equals an empty one.
            return Type == input.Type
                && SortOrder == input.SortOrder
                && (Details == input.Details || (Details != null && input.Details != null && Details.SequenceEqual(input.Details)));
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
                int hashCode = 41;
                // Type always contributes, including the unnamed value 0.
                hashCode = hashCode * 59 + Type.GetHashCode();
                // A null SortOrder is skipped rather than mixed in as 0.
                if (SortOrder != null)
                    hashCode = hashCode * 59 + SortOrder.GetHashCode();
                // Only the count of Details goes into the hash, not its items. Equal lists always
                // have equal counts, so the hash stays consistent with Equals. For example, Type
                // Radio (3) with SortOrder 1 and no Details gives (41*59+3)*59+1 = 142899.
                if (Details != null)
                    hashCode = hashCode * 59 + Details.Count;
                return hashCode;
            }
        }

        /// <summary>
        /// Nothing is checked here, so no ValidationResult is ever returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        IEnumerable<ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            yield break;
        }
    }
}
