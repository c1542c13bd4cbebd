using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel.DataAnnotations;

namespace ElviZa.Connectors.SellingPlatforms.Otto.Model {
  /// <summary>
  /// Not Found
  /// </summary>
  [DataContract]
  public class NotFoundGetShipmentByShipmentIdShipmentsV1 : IEquatable<NotFoundGetShipmentByShipmentIdShipmentsV1>, IValidatableObject
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="NotFoundGetShipmentByShipmentIdShipmentsV1" /> class.
    /// </summary>
    /// <param name="Errors">Errors.</param>
    public NotFoundGetShipmentByShipmentIdShipmentsV1(ErrorDescriptionShipmentsV1 errors = default(ErrorDescriptionShipmentsV1))
    {
      this.Errors = errors;
    }
    
    /// <summary>
    /// Gets or Sets Errors
    /// </summary>
    [DataMember(Name = "errors", EmitDefaultValue = false)]
    public ErrorDescriptionShipmentsV1 Errors { get; set; }

    /// <summary>
    /// Returns the string presentation of the object
    /// </summary>
    /// <returns>String presentation of the object</returns>
    public override string ToString()
    {
            var sb = new System.Text.StringBuilder();
            sb.Append("class NotFoundGetShipmentByShipmentIdShipmentsV1 {\n");
            sb.Append("  Errors: ").Append(Errors).Append("\n");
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
            return this.Equals(input as NotFoundGetShipmentByShipmentIdShipmentsV1);
        }

    /// <summary>
    /// Returns true if NotFoundGetShipmentByShipmentIdShipmentsV1 instances are equal
    /// </summary>
    /// <param name="input">Instance of NotFoundGetShipmentByShipmentIdShipmentsV1 to be compared</param>
    /// <returns>Boolean</returns>
    public bool Equals(NotFoundGetShipmentByShipmentIdShipmentsV1 input)
    {
            if (input == null)
                return false;

            return (this.Errors == input.Errors || (this.Errors != null && this.Errors.Equals(input.Errors)));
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
                if (this.Errors != null)
                    hashCode = hashCode * 59 + this.Errors.GetHashCode();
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
