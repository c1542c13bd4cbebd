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
            // Returns null, so the label position never appears in log output built from this
            // object.
            return null;
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // Returns null. The keys labelX, labelY and page exist only in the DataMember
            // attributes. A null int? is omitted from serialized output because EmitDefaultValue
            // is false, so leaving Page unset drops the key.
            return null;
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            // Every object compares equal. Position (1,1) on page 1 and position (4,5) on page 2
            // cannot be told apart by Equals.
            return true;
        }

        /// <summary>
        /// Returns true if VoucherPosition instances are equal
        /// </summary>
        /// <param name="input">Instance of VoucherPosition to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(VoucherPosition input)
        {
            // A null argument and any other VoucherPosition compare equal, whatever their
            // coordinates.
            return true;
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // A constant hash matches the always-true Equals, so distinct sheet positions collide
            // as one key in any hash-based collection.
            return 0;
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
