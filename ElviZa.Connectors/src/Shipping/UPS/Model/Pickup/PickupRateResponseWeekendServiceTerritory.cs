using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;

namespace ElviZa.Connectors.Shipping.UPS.Model.Pickup
{ 
    /// <summary>
    /// PickupRateResponseWeekendServiceTerritory
    /// </summary>
    [DataContract]
        public class PickupRateResponseWeekendServiceTerritory :  IEquatable<PickupRateResponseWeekendServiceTerritory>, IValidatableObject
    { 

        /// <summary>
        /// Initializes a new instance of the <see cref="PickupRateResponseWeekendServiceTerritory" /> class.
        /// </summary>
        /// <param name="satWST">satWST.</param>
        /// <param name="sunWST">sunWST.</param>
        public PickupRateResponseWeekendServiceTerritory(string satWST = default(string), string sunWST = default(string))
        {
        }

        /// <summary>
        /// Gets or Sets SatWST
        /// </summary>
        [DataMember(Name="SatWST", EmitDefaultValue=false)]
        public string SatWST
        {
            get
            {
                return null;
            }

            set
            {
            }
        }
        
        /// <summary>
        /// Gets or Sets SunWST
        /// </summary>
        [DataMember(Name="SunWST", EmitDefaultValue=false)]
        public string SunWST
        {
            get
            {
                return null;
            }

            set
            {
            }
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
            return this.Equals(input as PickupRateResponseWeekendServiceTerritory);
        }

        /// <summary>
        /// Returns true if PickupRateResponseWeekendServiceTerritory instances are equal
        /// </summary>
        /// <param name="input">Instance of PickupRateResponseWeekendServiceTerritory to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(PickupRateResponseWeekendServiceTerritory input)
        {
            if (input == null)
                return false;
            return string.Equals(this.SatWST, input.SatWST) && string.Equals(this.SunWST, input.SunWST);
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
