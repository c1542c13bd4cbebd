using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;

namespace ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Model
{
    /// <summary>
    /// OptionsOptionValueIds
    /// </summary>
    [DataContract]
    public class OptionsOptionValueIds : List<int?>, IEquatable<OptionsOptionValueIds>, IValidatableObject
    {
        /// <summary>
        /// The instance starts as an empty list. Because the class itself is a List&lt;int?&gt;,
        /// items are added through the inherited list methods, and null entries are allowed.
        /// </summary>
        public OptionsOptionValueIds() : base()
        {
        }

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
        public string ToJson()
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
            return this.Equals(input as OptionsOptionValueIds);
        }

        /// <summary>
        /// Returns true if OptionsOptionValueIds instances are equal
        /// </summary>
        /// <param name="input">Instance of OptionsOptionValueIds to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(OptionsOptionValueIds input)
        {
            return input != null && this.SequenceEqual(input);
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
        IEnumerable<ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            yield break;
        }
    }
}
