/*
 * Holds the settings for a CN22 customs form as optional strings plus a list of content entries,
 * and turns them into indented JSON or a readable dump. The constructor only copies its arguments
 * into the properties, and none of its steps check them. Equals and GetHashCode use the same
 * fields: the six strings by ordinal value and the content list item by item in order. Two forms
 * built from equal values therefore match as dictionary keys or set members, as long as nobody
 * changes them after insertion.
 */
using System;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace ElviZa.Connectors.Shipping.UPS.Model.Ship
{ 
    [DataContract]
    public class InternationalFormsCN22Form : IEquatable<InternationalFormsCN22Form>, IValidatableObject
    {
        /// <summary>
        /// Every argument defaults to null, so new InternationalFormsCN22Form() gives an object
        /// with every member null. The list is stored by reference, so later changes the caller
        /// makes to it show up in this form.
        /// </summary>
        public InternationalFormsCN22Form(string labelSize = default(string), string printsPerPage = default(string), string labelPrintType = default(string), string cN22Type = default(string), string cN22OtherDescription = default(string), string foldHereText = default(string), List<CN22FormCN22Content> cN22Content = default(List<CN22FormCN22Content>))
        {
            this.LabelSize = labelSize;
            this.PrintsPerPage = printsPerPage;
            this.LabelPrintType = labelPrintType;
            this.CN22Type = cN22Type;
            this.CN22OtherDescription = cN22OtherDescription;
            this.FoldHereText = foldHereText;
            this.CN22Content = cN22Content;
        }
        /// <summary>
        /// Json.NET honours these DataMember names and EmitDefaultValue=false, so a null property
        /// is left out of ToJson output instead of being written as null.
        /// </summary>
        [DataMember(Name="LabelSize", EmitDefaultValue=false)]
        public string LabelSize { get; set; }
        [DataMember(Name="PrintsPerPage", EmitDefaultValue=false)]
        public string PrintsPerPage { get; set; }
        [DataMember(Name="LabelPrintType", EmitDefaultValue=false)]
        public string LabelPrintType { get; set; }
        [DataMember(Name="CN22Type", EmitDefaultValue=false)]
        public string CN22Type { get; set; }      
        [DataMember(Name="CN22OtherDescription", EmitDefaultValue=false)]
        public string CN22OtherDescription { get; set; }
        [DataMember(Name="FoldHereText", EmitDefaultValue=false)]
        public string FoldHereText { get; set; }
        /// <summary>
        /// Null and an empty list are different here: Equals treats them as unequal, and ToJson
        /// writes an empty array but omits null.
        /// </summary>
        [DataMember(Name="CN22Content", EmitDefaultValue=false)]
        public List<CN22FormCN22Content> CN22Content { get; set; }
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class InternationalFormsCN22Form {\n");
            sb.Append("  LabelSize: ").Append(LabelSize).Append("\n");
            sb.Append("  PrintsPerPage: ").Append(PrintsPerPage).Append("\n");
            sb.Append("  LabelPrintType: ").Append(LabelPrintType).Append("\n");
            sb.Append("  CN22Type: ").Append(CN22Type).Append("\n");
            sb.Append("  CN22OtherDescription: ").Append(CN22OtherDescription).Append("\n");
            sb.Append("  FoldHereText: ").Append(FoldHereText).Append("\n");
            // Appending a List prints its type name through object.ToString, not the entries, so
            // this line does not show what the form contains.
            sb.Append("  CN22Content: ").Append(CN22Content).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }
        public virtual string ToJson()
        {
            // Serialises this object through the same DataMember names, so the output keys match
            // the attribute names above.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }
        public override bool Equals(object input)
        { 
            // The as cast yields null for a null argument or any other type, which the typed
            // overload turns into false.
            return this.Equals(input as InternationalFormsCN22Form);
        } 
        public bool Equals(InternationalFormsCN22Form input)
        {
            if (input == null)
                return false;

            return
                string.Equals(this.LabelSize, input.LabelSize) &&
                string.Equals(this.PrintsPerPage, input.PrintsPerPage) &&
                string.Equals(this.LabelPrintType, input.LabelPrintType) &&
                string.Equals(this.CN22Type, input.CN22Type) &&
                string.Equals(this.CN22OtherDescription, input.CN22OtherDescription) &&
                string.Equals(this.FoldHereText, input.FoldHereText) &&
                (
                    this.CN22Content == input.CN22Content ||
                    (this.CN22Content != null && input.CN22Content != null &&
                     this.CN22Content.SequenceEqual(input.CN22Content))
                );
        }
        public override int GetHashCode()
        {
            unchecked
            {
                // Each non-null field multiplies the running value by 59 before adding its own
                // hash, so field order affects the result. With only LabelSize set the result is
                // 41 * 59 + hash(LabelSize). unchecked lets overflow wrap instead of throwing.
                int hashCode = 41;
                if (this.LabelSize != null)
                    hashCode = hashCode * 59 + this.LabelSize.GetHashCode();
                if (this.PrintsPerPage != null)
                    hashCode = hashCode * 59 + this.PrintsPerPage.GetHashCode();
                if (this.LabelPrintType != null)
                    hashCode = hashCode * 59 + this.LabelPrintType.GetHashCode();
                if (this.CN22Type != null)
                    hashCode = hashCode * 59 + this.CN22Type.GetHashCode();
                if (this.CN22OtherDescription != null)
                    hashCode = hashCode * 59 + this.CN22OtherDescription.GetHashCode();
                if (this.FoldHereText != null)
                    hashCode = hashCode * 59 + this.FoldHereText.GetHashCode();
                // This hashes each item rather than the list reference, so lists with equal content
                // give equal hashes.
                if (this.CN22Content != null)
                    foreach (var item in this.CN22Content)
                        hashCode = hashCode * 59 + (item != null ? item.GetHashCode() : 0);
                return hashCode;
            }
        }
        /// <summary>
        /// Because this is an explicit interface member, it is reached only through
        /// IValidatableObject, and it yields no results, so every instance passes.
        /// </summary>
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        { 
            yield break;
        }
    }

}
