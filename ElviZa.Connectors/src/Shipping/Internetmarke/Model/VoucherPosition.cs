using System;
using System.Collections.Generic;
using System.Collections;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;

namespace ElviZa.Connectors.Shipping.Internetmarke.Model
{
    /// <summary>
    /// Position of the voucher on the label page (starting at label sheet position 1)
    /// </summary>
    [DataContract]
    public class VoucherPosition : IEquatable<VoucherPosition>, IValidatableObject
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="VoucherPosition" /> class.
        /// </summary>
        /// <param name="labelX">Horizontal position of the label (1 to 4) on the label sheet (required if page specified).</param>
        /// <param name="labelY">Vertical position of the label (1 to 5) on the label sheet (required if page specified).</param>
        /// <param name="page">PDF page containing the voucher (only for A4 labels)..</param>
        public VoucherPosition(int? labelX = default(int?), int? labelY = default(int?), int? page = default(int?))
        {
        }

        /// <summary>
        /// Horizontal position of the label (1 to 4) on the label sheet (required if page specified)
        /// </summary>
        /// <value>Horizontal position of the label (1 to 4) on the label sheet (required if page specified)</value>
        [DataMember(Name = "labelX", EmitDefaultValue = false)]
        public int? LabelX { get; set; }

        /// <summary>
        /// Vertical position of the label (1 to 5) on the label sheet (required if page specified)
        /// </summary>
        /// <value>Vertical position of the label (1 to 5) on the label sheet (required if page specified)</value>
        [DataMember(Name = "labelY", EmitDefaultValue = false)]
        public int? LabelY { get; set; }

        /// <summary>
        /// PDF page containing the voucher (only for A4 labels)
        /// </summary>
        /// <value>PDF page containing the voucher (only for A4 labels)</value>
        [DataMember(Name = "page", EmitDefaultValue = false)]
        public int? Page { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("class VoucherPosition {\n");
            sb.Append("  LabelX: ").Append(LabelX).Append("\n");
            sb.Append("  LabelY: ").Append(LabelY).Append("\n");
            sb.Append("  Page: ").Append(Page).Append("\n");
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
            return this.Equals(input as VoucherPosition);
        }

        /// <summary>
        /// Returns true if VoucherPosition instances are equal
        /// </summary>
        /// <param name="input">Instance of VoucherPosition to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(VoucherPosition input)
        {
            if (input == null)
                return false;

            return (this.LabelX == input.LabelX || (this.LabelX != null && this.LabelX.Equals(input.LabelX)))
                && (this.LabelY == input.LabelY || (this.LabelY != null && this.LabelY.Equals(input.LabelY)))
                && (this.Page == input.Page || (this.Page != null && this.Page.Equals(input.Page)));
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
                if (this.LabelX != null)
                    hashCode = hashCode * 59 + this.LabelX.GetHashCode();
                if (this.LabelY != null)
                    hashCode = hashCode * 59 + this.LabelY.GetHashCode();
                if (this.Page != null)
                    hashCode = hashCode * 59 + this.Page.GetHashCode();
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
            // Yields no results, so the documented ranges are not enforced: 1 to 4 for LabelX and
            // 1 to 5 for LabelY. So is the rule that both are required once Page is set. Values
            // such as 0, negatives, or a Page with no coordinates pass validation.
            yield break;
        }
    }
}
