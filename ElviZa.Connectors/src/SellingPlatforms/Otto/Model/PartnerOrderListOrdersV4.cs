using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace ElviZa.Connectors.SellingPlatforms.Otto.Model
{
    /// <summary>
    /// List of orders
    /// </summary>
    [DataContract]
    public class PartnerOrderListOrdersV4 : IEquatable<PartnerOrderListOrdersV4>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PartnerOrderListOrdersV4" /> class.
        /// </summary>
        /// <param name="links">links.</param>
        /// <param name="resources">resources.</param>
        public PartnerOrderListOrdersV4(List<LinkOrdersV4> links = default, List<PartnerOrderOrdersV4> resources = default)
        {
            // Both lists are kept by reference rather than copied. Any change the caller makes to
            // a passed list afterwards is seen by this object too.
            Links = links;
            Resources = resources;
        }
        
        /// <summary>
        /// Gets or Sets Links
        /// </summary>
        [DataMember(Name = "links", EmitDefaultValue = false)]
        public List<LinkOrdersV4> Links
        {
            // A null list is left out of the serialized output. An empty list is not null, so it
            // is still written as an empty array.
            get { return _links; }
            set { _links = value; }
        }
        
        /// <summary>
        /// Gets or Sets Resources
        /// </summary>
        [DataMember(Name = "resources", EmitDefaultValue = false)]
        public List<PartnerOrderOrdersV4> Resources
        {
            // Resources holds the orders, and Links holds the paging links that go with this list.
            // Either one may be null when the service leaves it out.
            get { return _resources; }
            set { _resources = value; }
        }

        private List<LinkOrdersV4> _links;

        private List<PartnerOrderOrdersV4> _resources;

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
            return this.Equals(input as PartnerOrderListOrdersV4);
        }

        /// <summary>
        /// Returns true if PartnerOrderListOrdersV4 instances are equal
        /// </summary>
        /// <param name="input">Instance of PartnerOrderListOrdersV4 to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(PartnerOrderListOrdersV4 input)
        {
            if (input == null)
                return false;

            return (this._links == input._links || (this._links != null && input._links != null && this._links.SequenceEqual(input._links))) &&
                (this._resources == input._resources || (this._resources != null && input._resources != null && this._resources.SequenceEqual(input._resources)));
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
