using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace ElviZa.Connectors.SellingPlatforms.Otto.Model
{ 
    /// <summary>
    /// DTO object with fields containing different condition product relevant data, e.g. human-readable condition name, jsonpath for reading the condition from product API response body, etc.. 
    /// </summary>
    [DataContract]
    public class ConditionProductsV4 :  IEquatable<ConditionProductsV4>, IValidatableObject
    {
        /// <summary>
        /// The three fields start as null unless the constructor is given values, and nothing
        /// checks them here, so any of them may be null when the object is read.
        /// </summary>
        private string name;
        private string jsonPath;
        private string value;

        /// <summary>
        /// Initializes a new instance of the <see cref="ConditionProductsV4" /> class.
        /// </summary>
        /// <param name="name">Human-readable condition name.</param>
        /// <param name="jsonPath">Contains &#39;$shipments.$expedited&#39; paths which denotes which part of the response body is representing the condition which has been passed in the &#39;name&#39; parameter.</param>
        /// <param name="value">Contains the product condition variable.</param>
        public ConditionProductsV4(string name = null, string jsonPath = null, string value = null)
        {
            // Arguments are stored as given, with no trimming or null check, so an object built
            // with no arguments has all three members null.
            this.name = name;
            this.jsonPath = jsonPath;
            this.value = value;
        }
        
        /// <summary>
        /// Human-readable condition name
        /// </summary>
        /// <value>Human-readable condition name</value>
        [DataMember(Name="name", EmitDefaultValue=false)]
        public string Name
        {
            // Because EmitDefaultValue is false, a null name is left out of the serialized output
            // instead of being written as null.
            get{ return name;}
            set{ name = value;}
        }
        
        /// <summary>
        /// Contains &#39;$shipments.$expedited&#39; paths which denotes which part of the response body is representing the condition which has been passed in the &#39;name&#39; parameter
        /// </summary>
        /// <value>Contains &#39;$shipments.$expedited&#39; paths which denotes which part of the response body is representing the condition which has been passed in the &#39;name&#39; parameter</value>
        [DataMember(Name="jsonPath", EmitDefaultValue=false)]
        public string JsonPath
        {
            // The data member name "jsonPath" is the key on the wire, so renaming the property is
            // safe but changing that Name breaks reading and writing of the path.
            get{ return jsonPath;}
            set{ jsonPath = value;}
        }

        /// <summary>
        /// Contains the product condition variable
        /// </summary>
        /// <value>Contains the product condition variable</value>
        [DataMember(Name="value", EmitDefaultValue=false)]
        public string Value
        {
            // The field shares its name with the setter's implicit value parameter, so "this." is
            // required; without it the setter would assign the parameter to itself and the field
            // would never change.
            get{ return this.value;}
            set{ this.value = value;}
        }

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
            return default(bool);
        }

        /// <summary>
        /// Returns true if ConditionProductsV4 instances are equal
        /// </summary>
        /// <param name="input">Instance of ConditionProductsV4 to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(ConditionProductsV4 input)
        {
            return default(bool);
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
