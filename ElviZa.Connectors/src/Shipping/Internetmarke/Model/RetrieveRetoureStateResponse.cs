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
    /// Serializable anwser for a request with a request to show the retoure state of a shipped item.
    /// </summary>
    [DataContract]
    public class RetrieveRetoureStateResponse:  IEquatable<RetrieveRetoureStateResponse>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RetrieveRetoureStateResponse" /> class.
        /// </summary>
        /// <param name="retrieveRetoureStateResponse">A list with retoure states assembled on retoureTransactionID and shipmentNumber.</param>
        public RetrieveRetoureStateResponse(List<RetoureState> retrieveRetoureStateResponse = default(List<RetoureState>))
        {
            // The list reference is stored as given, not copied.
            this._RetrieveRetoureStateResponse = retrieveRetoureStateResponse;
        }

        /// <summary>
        /// A list with retoure states assembled on retoureTransactionID and shipmentNumber.
        /// </summary>
        /// <value>A list with retoure states assembled on retoureTransactionID and shipmentNumber.</value>
        [DataMember(Name="RetrieveRetoureStateResponse", EmitDefaultValue=false)]
        public List<RetoureState> _RetrieveRetoureStateResponse { get; set; }
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class RetrieveRetoureStateResponse {\n");
            // StringBuilder.Append(object) writes the list's ToString, which is its type name, not
            // the contained states. A null list writes nothing after the label.
            sb.Append("  _RetrieveRetoureStateResponse: ").Append(_RetrieveRetoureStateResponse).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // The JSON key is "RetrieveRetoureStateResponse", taken from the DataMember name
            // rather than the property name. A null list is omitted from the output.
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            return this.Equals(input as RetrieveRetoureStateResponse);
        }

        /// <summary>
        /// Returns true if RetrieveRetoureStateResponse instances are equal
        /// </summary>
        /// <param name="input">Instance of RetrieveRetoureStateResponse to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(RetrieveRetoureStateResponse input)
        {
            if (input == null)
                return false;

            // Equal when both lists are the same reference or both are null. Otherwise both must
            // be non-null and hold equal RetoureState items in the same order. One null list and
            // one empty list compare unequal.
            return 
                (
                    this._RetrieveRetoureStateResponse == input._RetrieveRetoureStateResponse ||
                    this._RetrieveRetoureStateResponse != null &&
                    input._RetrieveRetoureStateResponse != null &&
                    this._RetrieveRetoureStateResponse.SequenceEqual(input._RetrieveRetoureStateResponse)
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
                // Seed 41. A non-null list folds in 59 once, then each item's hash in order
                // (0 for a null item). A null list leaves 41.
                int hashCode = 41;
                if (this._RetrieveRetoureStateResponse != null)
                {
                    hashCode = hashCode * 59;
                    foreach (var item in this._RetrieveRetoureStateResponse)
                        hashCode = hashCode * 59 + (item == null ? 0 : item.GetHashCode());
                }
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
            // The iterator yields nothing, so every instance passes validation.
            yield break;
        }
    }
}
