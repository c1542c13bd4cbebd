using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;
 namespace ElviZa.Connectors.SellingPlatforms.Otto.Model
 {
 /// <summary>
 /// MisdirectedStatusDataReturnsV3
 /// </summary>
 [DataContract]
    public class MisdirectedStatusDataReturnsV3 :  IEquatable<MisdirectedStatusDataReturnsV3>, IValidatableObject, ReturnedItemStatusDataReturnsV3
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MisdirectedStatusDataReturnsV3" /> class.
        /// </summary>
        /// <param name="orderNumber">orderNumber.</param>
        /// <param name="ottoWarehouseID">ottoWarehouseID.</param>
        public MisdirectedStatusDataReturnsV3(string orderNumber = default(string), string ottoWarehouseID = default(string))
        {
        }
        
        /// <summary>
        /// Gets or Sets OrderNumber
        /// </summary>
        [DataMember(Name="orderNumber", EmitDefaultValue=false)]
        public string OrderNumber { get; set; }
        /// <summary>
        /// Gets or Sets OttoWarehouseID
        /// </summary>
        [DataMember(Name="ottoWarehouseID", EmitDefaultValue=false)]
        public string OttoWarehouseID { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            return default(string);
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            return default(string);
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
        /// Returns true if MisdirectedStatusDataReturnsV3 instances are equal
        /// </summary>
        /// <param name="input">Instance of MisdirectedStatusDataReturnsV3 to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(MisdirectedStatusDataReturnsV3 input)
        {
            return true;
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            return default(int);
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
