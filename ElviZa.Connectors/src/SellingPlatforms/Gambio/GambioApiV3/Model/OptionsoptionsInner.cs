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
    /// An entry as read from the interface. It carries an id and a values list on top of the
    /// creation fields.
    /// </summary>
    [DataContract]
    public class OptionsoptionsInner :  IEquatable<OptionsoptionsInner>, IValidatableObject
    {
        /// <summary>
        /// Enum values are written and read as their member names through StringEnumConverter.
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
        /// Initializes a new instance of the <see cref="OptionsoptionsInner" /> class.
        /// </summary>
        /// <param name="id">id.</param>
        /// <param name="type">type.</param>
        /// <param name="sortOrder">sortOrder (default to 1).</param>
        /// <param name="details">details.</param>
        /// <param name="values">values.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public OptionsoptionsInner(int? id = default, TypeEnum type = (TypeEnum)(0), int? sortOrder = 1, List<object> details = default, List<object> values = default)
        {
            // A null id is left out of the serialized JSON because of EmitDefaultValue=false.
            this.Id = id;
            // The default (TypeEnum)0 is not a named member and is omitted from the JSON.
            this.Type = type;
            // Defaults to 1. Pass null explicitly to leave sortOrder out of the JSON.
            this.SortOrder = sortOrder;
            // Both lists are kept by reference, not copied.
            this.Details = details;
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
        public List<object> Details { get; set; }
        /// <summary>
        /// Gets or Sets Values
        /// </summary>
        [DataMember(Name="values", EmitDefaultValue=false)]
        public List<object> Values { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class OptionsoptionsInner {\n");
            sb.Append("  Id: ").Append(Id).Append("\n");
            sb.Append("  Type: ").Append(Type).Append("\n");
            sb.Append("  SortOrder: ").Append(SortOrder).Append("\n");
            // Details and Values print their List type names rather than their elements.
            sb.Append("  Details: ").Append(Details).Append("\n");
            sb.Append("  Values: ").Append(Values).Append("\n");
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
            return Equals(input as OptionsoptionsInner);
        }

        /// <summary>
        /// Returns true if OptionsoptionsInner instances are equal
        /// </summary>
        /// <param name="input">Instance of OptionsoptionsInner to be compared</param>
        /// <returns>Boolean</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Equals(OptionsoptionsInner input)
        {
            if (input == null)
                return false;
            // Every field takes part, Id included. Two entries that differ only in Id are not
            // equal. The lists compare item by item in order, and a null list is never equal to an
            // empty one.
            return Id == input.Id
                && Type == input.Type
                && SortOrder == input.SortOrder
                && (Details == input.Details || (Details != null && input.Details != null && Details.SequenceEqual(input.Details)))
                && (Values == input.Values || (Values != null && input.Values != null && Values.SequenceEqual(input.Values)));
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int GetHashCode()
        {
            // This block wraps around on overflow instead of raising an exception.
            unchecked
            {
                int hashCode = 41;
                // Null nullable fields are skipped, so a null Id hashes the same as if the step
                // were absent.
                if (Id != null)
                    hashCode = hashCode * 59 + Id.GetHashCode();
                hashCode = hashCode * 59 + Type.GetHashCode();
                if (SortOrder != null)
                    hashCode = hashCode * 59 + SortOrder.GetHashCode();
                // The lists contribute only their counts. This keeps the hash cheap and still
                // agrees with Equals, since sequence-equal lists have the same length.
                if (Details != null)
                    hashCode = hashCode * 59 + Details.Count;
                if (Values != null)
                    hashCode = hashCode * 59 + Values.Count;
                return hashCode;
            }
        }

        /// <summary>
        /// An empty iterator: validation reports nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        IEnumerable<ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            yield break;
        }
    }
}
