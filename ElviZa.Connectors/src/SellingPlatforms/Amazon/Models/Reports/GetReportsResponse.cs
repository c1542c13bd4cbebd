using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace ElviZa.Connectors.SellingPlatforms.Amazon.Models.Reports
{
    /// <summary>
    /// Inserted by SWAGGER
    /// </summary>
    [DataContract]
    public class GetReportsResponse :  IEquatable<GetReportsResponse>, IValidatableObject
    {
        /// <summary>
        /// Holds whatever was last assigned or deserialized. It is null when the payload has no
        /// "reports" key. Because EmitDefaultValue=false, a null value is left out of serialized
        /// output rather than written as null.
        /// </summary>
        private ReportList _reports;
        /// <summary>
        /// A null value means the response carried no continuation token. A non-null value is
        /// passed unchanged into the next list request to fetch the following page.
        /// </summary>
        private string _nextToken;

        /// <summary>
        /// Initializes a new instance of the <see cref="GetReportsResponse" /> class.
        /// </summary>
        /// <param name="reports">reports.</param>
        /// <param name="nextToken">The token for the next set of results. Use the value of this token in your next request to fetch next set of results..</param>
        [JsonConstructorAttribute]
        protected GetReportsResponse() 
        {
        }
        
        public GetReportsResponse(ReportList reports = default, string nextToken = default)
        {
        }
        
        /// <summary>
        /// Gets or Sets Reports
        /// </summary>
        [DataMember(Name="reports", EmitDefaultValue=false)]
        public ReportList Reports
        {
            get => this._reports;
            set
            {
                // The value is stored as given, with no null check or copy. Newtonsoft.Json also
                // fills the property through this setter, after it builds the instance with the
                // protected constructor marked JsonConstructor.
                this._reports = value;
            }
        }

        /// <summary>
        /// The token for the next set of results. Use the value of this token in your next request to fetch next set of results.
        /// </summary>
        /// <value>The token for the next set of results. Use the value of this token in your next request to fetch next set of results.</value>
        [DataMember(Name="nextToken", EmitDefaultValue=false)]
        public string NextToken
        {
            get => this._nextToken;
            set
            {
                // The token is kept exactly as received; changing it in any way would make it
                // unusable for the next page request.
                this._nextToken = value;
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
            return this.Equals(input as GetReportsResponse);
        }

        /// <summary>
        /// Returns true if GetReportsResponse instances are equal
        /// </summary>
        /// <param name="input">Instance of GetReportsResponse to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(GetReportsResponse input)
        {
            if (input == null)
                return false;

            return
                (
                    this.Reports == input.Reports ||
                    (this.Reports != null && this.Reports.Equals(input.Reports))
                ) &&
                (
                    this.NextToken == input.NextToken ||
                    (this.NextToken != null && this.NextToken.Equals(input.NextToken))
                );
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
