using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;

namespace ElviZa.Connectors.SellingPlatforms.Amazon.Models.Reports
{ 
    /// <summary>
    /// Inserted by SWAGGER
    /// </summary>
    [DataContract]
    public partial class Report :  IEquatable<Report>, IValidatableObject    {
        /// <summary>
        /// Gets or Sets ProcessingStatus
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum ProcessingStatusEnum
        {
            
            /// <summary>
            /// Enum CANCELLED for value: CANCELLED
            /// </summary>
            [EnumMember(Value = "CANCELLED")]
            CANCELLED = 1,
            
            /// <summary>
            /// Enum DONE for value: DONE
            /// </summary>
            [EnumMember(Value = "DONE")]
            DONE = 2,
            
            /// <summary>
            /// Enum FATAL for value: FATAL
            /// </summary>
            [EnumMember(Value = "FATAL")]
            FATAL = 3,
            
            /// <summary>
            /// Enum INPROGRESS for value: IN_PROGRESS
            /// </summary>
            [EnumMember(Value = "IN_PROGRESS")]
            INPROGRESS = 4,
            
            /// <summary>
            /// Enum INQUEUE for value: IN_QUEUE
            /// </summary>
            [EnumMember(Value = "IN_QUEUE")]
            INQUEUE = 5
        }

        /// <summary>
        /// EmitDefaultValue=false makes the serializer skip this member when it holds the enum's
        /// default value, 0. Numbering starts at CANCELLED = 1, so 0 is not a named status, and an
        /// unset status is omitted rather than written as a bare number. StringEnumConverter reads
        /// and writes the EnumMember text, so INPROGRESS appears on the wire as "IN_PROGRESS". The
        /// C# member names can change without affecting JSON, but the EnumMember values cannot.
        /// </summary>
        [DataMember(Name="processingStatus", EmitDefaultValue=false)]
        public ProcessingStatusEnum ProcessingStatus
        {
            get => this._processingStatus;
            set
            {
                // The value is not checked against the named members. A caller can therefore store
                // 0 or any other integer cast to the enum.
                this._processingStatus = value;
            }
        }
        
        /// <summary>
        /// This stays 0, outside the named values, until a payload or a caller sets it. Code that
        /// switches on ProcessingStatus needs a default branch if the source may have lacked the
        /// key.
        /// </summary>
        private ProcessingStatusEnum _processingStatus;
        /// <summary>
        /// The list is held by reference. A missing "marketplaceIds" key leaves it null, not empty,
        /// and a null list is omitted when serializing.
        /// </summary>
        private List<string> _marketplaceIds;
        private string _reportId;
        private string _reportType;
        /// <summary>
        /// Nullable, so a missing dataStartTime or dataEndTime stays null instead of becoming
        /// DateTime.MinValue. Null values are left out of serialized output.
        /// </summary>
        private DateTime? _dataStartTime;
        private DateTime? _dataEndTime;
        private string _reportScheduleId;
        /// <summary>
        /// The property is nullable, so a payload without createdTime deserializes with this field
        /// null.
        /// </summary>
        private DateTime? _createdTime;
        /// <summary>
        /// The processing start and end times are nullable for the same reason. They stay null
        /// whenever the payload omits them.
        /// </summary>
        private DateTime? _processingStartTime;
        private DateTime? _processingEndTime;
        /// <summary>
        /// This is only an identifier string for the result document. It is null when the payload
        /// carries no "reportDocumentId".
        /// </summary>
        private string _reportDocumentId;

        /// <summary>
        /// Initializes a new instance of the <see cref="Report" /> class.
        /// </summary>
        /// <param name="marketplaceIds">A list of marketplace identifiers for the report. (required).</param>
        /// <param name="reportId">The identifier for the report. This identifier is unique only in combination with a seller ID. (required).</param>
        /// <param name="reportType">The report type. (required).</param>
        /// <param name="dataStartTime">The start of a date and time range used for selecting the data to report.</param>
        /// <param name="dataEndTime">The end of a date and time range used for selecting the data to report.</param>
        /// <param name="reportScheduleId">The identifier for the report schedule that created this report. This identifier is unique only in combination with a seller ID.</param>
        /// <param name="createdTime">The date and time when the report was created. (required).</param>
        /// <param name="processingStatus">processingStatus (required).</param>
        /// <param name="processingStartTime">The date and time when the report processing started.</param>
        /// <param name="processingEndTime">The date and time when the report processing completed..</param>
        /// <param name="reportDocumentId">The identifier for the report document.</param>
        [JsonConstructorAttribute]
        protected Report() { }
        
        public Report(List<string> marketplaceIds = default, string reportId = default, string reportType = default, DateTime? dataStartTime = default, DateTime? dataEndTime = default, string reportScheduleId = default, DateTime? createdTime = default, ProcessingStatusEnum processingStatus = default, DateTime? processingStartTime = default, DateTime? processingEndTime = default, string reportDocumentId = default) {}

        /// <summary>
        /// A list of marketplace identifiers for the report.
        /// </summary>
        /// <value>A list of marketplace identifiers for the report.</value>
        [DataMember(Name="marketplaceIds", EmitDefaultValue=false)]
        public List<string> MarketplaceIds
        {
            // The getter returns the stored list itself, so a caller who adds or removes
            // marketplace IDs changes this report.
            get => this._marketplaceIds;
            set
            {
                // The setter stores the caller's list without copying it. Later changes the caller
                // makes to that list show up here.
                this._marketplaceIds = value;
            }
        }

        /// <summary>
        /// The identifier for the report. This identifier is unique only in combination with a seller ID.
        /// </summary>
        /// <value>The identifier for the report. This identifier is unique only in combination with a seller ID.</value>
        [DataMember(Name="reportId", EmitDefaultValue=false)]
        public string ReportId
        {
            get => this._reportId;
            set
            {
                // The doc comment notes this ID is unique only together with a seller ID. Anything
                // keyed on ReportId alone can see collisions across sellers.
                this._reportId = value;
            }
        }

        /// <summary>
        /// The report type.
        /// </summary>
        /// <value>The report type.</value>
        [DataMember(Name="reportType", EmitDefaultValue=false)]
        public string ReportType
        {
            get => this._reportType;
            set
            {
                this._reportType = value;
            }
        }

        /// <summary>
        /// The start of a date and time range used for selecting the data to report.
        /// </summary>
        /// <value>The start of a date and time range used for selecting the data to report.</value>
        [DataMember(Name="dataStartTime", EmitDefaultValue=false)]
        public DateTime? DataStartTime
        {
            get => this._dataStartTime;
            set
            {
                this._dataStartTime = value;
            }
        }

        /// <summary>
        /// The end of a date and time range used for selecting the data to report.
        /// </summary>
        /// <value>The end of a date and time range used for selecting the data to report.</value>
        [DataMember(Name="dataEndTime", EmitDefaultValue=false)]
        public DateTime? DataEndTime
        {
            get => this._dataEndTime;
            set
            {
                this._dataEndTime = value;
            }
        }

        /// <summary>
        /// The identifier for the report schedule that created this report. This identifier is unique only in combination with a seller ID.
        /// </summary>
        /// <value>The identifier for the report schedule that created this report. This identifier is unique only in combination with a seller ID.</value>
        [DataMember(Name="reportScheduleId", EmitDefaultValue=false)]
        public string ReportScheduleId
        {
            get => this._reportScheduleId;
            set
            {
                this._reportScheduleId = value;
            }
        }

        /// <summary>
        /// The date and time when the report was created.
        /// </summary>
        /// <value>The date and time when the report was created.</value>
        [DataMember(Name="createdTime", EmitDefaultValue=false)]
        public DateTime? CreatedTime
        {
            get => this._createdTime;
            set
            {
                this._createdTime = value;
            }
        }

        /// <summary>
        /// The date and time when the report processing started.
        /// </summary>
        /// <value>The date and time when the report processing started.</value>
        [DataMember(Name="processingStartTime", EmitDefaultValue=false)]
        public DateTime? ProcessingStartTime
        {
            get => this._processingStartTime;
            set
            {
                this._processingStartTime = value;
            }
        }

        /// <summary>
        /// The date and time when the report processing completed.
        /// </summary>
        /// <value>The date and time when the report processing completed.</value>
        [DataMember(Name="processingEndTime", EmitDefaultValue=false)]
        public DateTime? ProcessingEndTime
        {
            get => this._processingEndTime;
            set
            {
                this._processingEndTime = value;
            }
        }

        /// <summary>
        /// The identifier for the report document.
        /// </summary>
        /// <value>The identifier for the report document.</value>
        [DataMember(Name="reportDocumentId", EmitDefaultValue=false)]
        public string ReportDocumentId
        {
            get => this._reportDocumentId;
            set
            {
                this._reportDocumentId = value;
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
            return this.Equals(input as Report);
        }

        /// <summary>
        /// Returns true if Report instances are equal
        /// </summary>
        /// <param name="input">Instance of Report to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(Report input)
        {
            if (input == null)
                return false;

            return
                (this.MarketplaceIds == input.MarketplaceIds ||
                 (this.MarketplaceIds != null && input.MarketplaceIds != null &&
                  this.MarketplaceIds.SequenceEqual(input.MarketplaceIds))) &&
                this.ReportId == input.ReportId &&
                this.ReportType == input.ReportType &&
                this.DataStartTime == input.DataStartTime &&
                this.DataEndTime == input.DataEndTime &&
                this.ReportScheduleId == input.ReportScheduleId &&
                this.CreatedTime == input.CreatedTime &&
                this.ProcessingStatus == input.ProcessingStatus &&
                this.ProcessingStartTime == input.ProcessingStartTime &&
                this.ProcessingEndTime == input.ProcessingEndTime &&
                this.ReportDocumentId == input.ReportDocumentId;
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
