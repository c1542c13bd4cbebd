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
  public class NotFoundPriceReductionForPositionItemIdPriceReductionsV1 : IEquatable<NotFoundPriceReductionForPositionItemIdPriceReductionsV1>, IValidatableObject
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="NotFoundPriceReductionForPositionItemIdPriceReductionsV1" /> class.
    /// </summary>
    /// <param name="Errors">Errors.</param>
    public NotFoundPriceReductionForPositionItemIdPriceReductionsV1(APIErrorResponsePriceReductionsV1 errors = default(APIErrorResponsePriceReductionsV1))
    {
      
    }
    
    /// <summary>
    /// Gets or Sets Errors
    /// </summary>
    [DataMember(Name = "errors", EmitDefaultValue = false)]
    public APIErrorResponsePriceReductionsV1 Errors { get; set; }

    /// <summary>
    /// Returns the string presentation of the object
    /// </summary>
    /// <returns>String presentation of the object</returns>
    public override string ToString()
    {
      return null;
    }

    /// <summary>
    /// Returns the JSON string presentation of the object
    /// </summary>
    /// <returns>JSON string presentation of the object</returns>
    public virtual string ToJson()
    {
      return null;
    }

    /// <summary>
    /// Returns true if objects are equal
    /// </summary>
    /// <param name="input">Object to be compared</param>
    /// <returns>Boolean</returns>
    public override bool Equals(object input)
    {
      return true;
    }

    /// <summary>
    /// Returns true if NotFoundPriceReductionForPositionItemIdPriceReductionsV1 instances are equal
    /// </summary>
    /// <param name="input">Instance of NotFoundPriceReductionForPositionItemIdPriceReductionsV1 to be compared</param>
    /// <returns>Boolean</returns>
    public bool Equals(NotFoundPriceReductionForPositionItemIdPriceReductionsV1 input)
    {
      return true;
    }

    /// <summary>
    /// Gets the hash code
    /// </summary>
    /// <returns>Hash code</returns>
    public override int GetHashCode()
    {
      return 0;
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
