using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;
using ElviZa.Connectors.Shipping.UPS.Model.AdressValidation;

namespace ElviZa.Connectors.Shipping.UPS.Model.Pickup
{ 
    /// <summary>
    /// PickupRateResponseResponse
    /// </summary>
    [DataContract]
        public class PickupRateResponseResponse :  IEquatable<PickupRateResponseResponse>, IValidatableObject
    { 

        /// <summary>
        /// Initializes a new instance of the <see cref="PickupRateResponseResponse" /> class.
        /// </summary>
        /// <param name="responseStatus">responseStatus.</param>
        /// <param name="alert">alert.</param>
        /// <param name="transactionReference">transactionReference.</param>
        public PickupRateResponseResponse(ResponseResponseStatus responseStatus = default(ResponseResponseStatus), OneOfPickupRateResponseResponseAlert alert = default(OneOfPickupRateResponseResponseAlert), ResponseTransactionReference transactionReference = default(ResponseTransactionReference))
        {
        }

        /// <summary>
        /// Gets or Sets ResponseStatus
        /// </summary>
        [DataMember(Name="ResponseStatus", EmitDefaultValue=false)]
        public ResponseResponseStatus ResponseStatus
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
        /// Gets or Sets Alert
        /// </summary>
        [DataMember(Name="Alert", EmitDefaultValue=false)]
        public OneOfPickupRateResponseResponseAlert Alert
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
        /// Gets or Sets TransactionReference
        /// </summary>
        [DataMember(Name="TransactionReference", EmitDefaultValue=false)]
        public ResponseTransactionReference TransactionReference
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
            return this.Equals(input as PickupRateResponseResponse);
        }

        /// <summary>
        /// Returns true if PickupRateResponseResponse instances are equal
        /// </summary>
        /// <param name="input">Instance of PickupRateResponseResponse to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(PickupRateResponseResponse input)
        {
            return input != null &&
                object.Equals(this.ResponseStatus, input.ResponseStatus) &&
                object.Equals(this.Alert, input.Alert) &&
                object.Equals(this.TransactionReference, input.TransactionReference);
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
