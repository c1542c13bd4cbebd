/*
 * Holds the JSON text, equality and period enumeration of the report schedule request, whose
 * ReportType, MarketplaceIds, Period and ReportOptions properties are declared in the same partial
 * class. ToString, Equals and GetHashCode read none of those properties, so any two non-null
 * specifications compare equal and hash to 41. PeriodEnum names how often a report is created, and
 * its members go to JSON as their ISO 8601 strings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using Newtonsoft.Json;
namespace ElviZa.Connectors.SellingPlatforms.Amazon.Models.Reports
{
    /// <summary>
    /// CreateReportScheduleSpecification
    /// </summary>
    [DataContract]
    public partial class CreateReportScheduleSpecification : IEquatable<CreateReportScheduleSpecification>
    {
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class CreateReportScheduleSpecification {\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        public virtual string ToJson()
        {
            // Only [DataMember] members of this [DataContract] class are written, and the
            // properties carry no such attribute, so the output is an empty object.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        public override bool Equals(object input)
        {
            return this.Equals(input as CreateReportScheduleSpecification);
        }

        public bool Equals(CreateReportScheduleSpecification input)
        {
            if (input == null)
                return false;

            return true;
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int hashCode = 41;
                return hashCode;
            }
        }

        /// <summary>
        /// One of a set of predefined ISO 8601 periods that specifies how often a report should be created.
        /// </summary>
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public enum PeriodEnum
        {
            /// <summary>
            /// Numbering starts at 1, so an unset Period holds 0, which no member names. The
            /// EnumMember values give the exact strings that StringEnumConverter reads and writes,
            /// such as PT5M for five minutes.
            /// </summary>
            [EnumMember(Value = "PT5M")] PT5M = 1,
            [EnumMember(Value = "PT15M")] PT15M = 2,
            [EnumMember(Value = "PT30M")] PT30M = 3,
            [EnumMember(Value = "PT1H")] PT1H = 4,
            [EnumMember(Value = "PT2H")] PT2H = 5,
            [EnumMember(Value = "PT4H")] PT4H = 6,
            [EnumMember(Value = "PT8H")] PT8H = 7,
            [EnumMember(Value = "PT12H")] PT12H = 8,
            [EnumMember(Value = "P1D")] P1D = 9,
            [EnumMember(Value = "P2D")] P2D = 10,
            [EnumMember(Value = "P3D")] P3D = 11,
            /// <summary>
            /// PT84H is 84 hours, or three and a half days, which places it between P3D and P7D in
            /// this duration order.
            /// </summary>
            [EnumMember(Value = "PT84H")] PT84H = 12,
            [EnumMember(Value = "P7D")] P7D = 13,
            [EnumMember(Value = "P14D")] P14D = 14,
            [EnumMember(Value = "P15D")] P15D = 15,
            [EnumMember(Value = "P18D")] P18D = 16,
            [EnumMember(Value = "P30D")] P30D = 17,
            [EnumMember(Value = "P1M")] P1M = 18
        }
    }
}
