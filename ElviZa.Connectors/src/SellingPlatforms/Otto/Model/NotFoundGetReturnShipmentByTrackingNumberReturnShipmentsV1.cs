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
  public class NotFoundGetReturnShipmentByTrackingNumberReturnShipmentsV1 : IEquatable<NotFoundGetReturnShipmentByTrackingNumberReturnShipmentsV1>, IValidatableObject
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="NotFoundGetReturnShipmentByTrackingNumberReturnShipmentsV1" /> class.
    /// </summary>
    /// <param name="Errors">Errors.</param>
    public NotFoundGetReturnShipmentByTrackingNumberReturnShipmentsV1(ErrorDescriptionReturnShipmentsV1 errors = default(ErrorDescriptionReturnShipmentsV1))
    {
      this.Errors = errors;
    }
    
    /// <summary>
    /// Gets or Sets Errors
    /// </summary>
    [DataMember(Name = "errors", EmitDefaultValue = false)]
    public ErrorDescriptionReturnShipmentsV1 Errors { get; set; }

    /// <summary>
    /// Returns the string presentation of the object
    /// </summary>
    /// <returns>String presentation of the object</returns>
    public override string ToString()
    {
            var sb = new System.Text.StringBuilder();
            sb.Append("class NotFoundGetReturnShipmentByTrackingNumberReturnShipmentsV1 {\n");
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
            return this.Equals(input as NotFoundGetReturnShipmentByTrackingNumberReturnShipmentsV1);
        }

    /// <summary>
    /// Returns true if NotFoundGetReturnShipmentByTrackingNumberReturnShipmentsV1 instances are equal
    /// </summary>
    /// <param name="input">Instance of NotFoundGetReturnShipmentByTrackingNumberReturnShipmentsV1 to be compared</param>
    /// <returns>Boolean</returns>
    public bool Equals(NotFoundGetReturnShipmentByTrackingNumberReturnShipmentsV1 input)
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
