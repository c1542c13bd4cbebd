using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json;

namespace ElviZa.Connectors.SellingPlatforms.Otto.Model
{ 
    /// <summary>
    /// CustomerReceiptsV3
    /// </summary>
    [DataContract]
    public class CustomerReceiptsV3 :  IEquatable<CustomerReceiptsV3>, IValidatableObject
    { 
        private AddressReceiptsV3 _invoiceAddress;

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomerReceiptsV3" /> class.
        /// </summary>
        /// <param name="invoiceAddress">InvoiceAddress.</param>
        public CustomerReceiptsV3(AddressReceiptsV3 invoiceAddress = default)
        {
            this.InvoiceAddress = invoiceAddress;
        }

        /// <summary>
        /// Gets or Sets InvoiceAddress
        /// </summary>
        [DataMember(Name = "invoiceAddress", EmitDefaultValue = false)]
        public AddressReceiptsV3 InvoiceAddress
        {
            get { return default; }
            set { }
        }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            return default;
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            return default;
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            return this.Equals(input as CustomerReceiptsV3);
        }

        /// <summary>
        /// Returns true if CustomerReceiptsV3 instances are equal
        /// </summary>
        /// <param name="input">Instance of CustomerReceiptsV3 to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(CustomerReceiptsV3 input)
        {
            if (input == null)
                return false;

            return this.InvoiceAddress == input.InvoiceAddress ||
                (this.InvoiceAddress != null && this.InvoiceAddress.Equals(input.InvoiceAddress));
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            return default;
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
