using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace ElviZa.Connectors.Shipping.UPS.Model.Ship
{
    /// <summary>
    /// Shipping Services
    /// </summary>
    [DataContract]
    public class ShipmentService : IEquatable<ShipmentService>, IValidatableObject
    {
        /// <summary>
        /// UPS Code/Service Code  * 01 &#x3D; UPS Express  * 02 &#x3D; UPS Expedited  * 03 &#x3D; UPS Ground  * 07 &#x3D; UPS Worldwide Express  * 08 &#x3D; UPS Worldwide Expedited  * 11 &#x3D; UPS Standard  * 12 &#x3D; UPS Three-Day Select  * 13 &#x3D; UPS Next Day Air Saver  * 14 &#x3D; UPS Next Day Air Early AM  * 54 &#x3D; UPS Worldwide Express Plus  * 59 &#x3D; UPS 2nd Day Air AM  * 65 &#x3D; UPS Express Saver  * M2 &#x3D; First-Class Mail  * M3 &#x3D; Priority Mail  * M4 &#x3D; Expedited Mail Innovations  * M5 &#x3D; Priority Mail Innovations  * M6 &#x3D; Economy Mail Innovations * 92 &#x3D; UPS SurePost Lightweight ** (Replaces Surepost &lt;1lb) * 93 &#x3D; UPS SurePost ** (Parcel Post) * 94 &#x3D; UPS SurePost BPM  ** (Bound Printed Matter) * 95 &#x3D; UPS SurePost Media  ** (Media Mail) * 96 &#x3D; UPS SurePost 1lb+ ** (ReplacesSurepost1 lb &amp; over)
        /// </summary>
        /// <value>UPS Code/Service Code  * 01 &#x3D; UPS Express  * 02 &#x3D; UPS Expedited  * 03 &#x3D; UPS Ground  * 07 &#x3D; UPS Worldwide Express  * 08 &#x3D; UPS Worldwide Expedited  * 11 &#x3D; UPS Standard  * 12 &#x3D; UPS Three-Day Select  * 13 &#x3D; UPS Next Day Air Saver  * 14 &#x3D; UPS Next Day Air Early AM  * 54 &#x3D; UPS Worldwide Express Plus  * 59 &#x3D; UPS 2nd Day Air AM  * 65 &#x3D; UPS Express Saver  * M2 &#x3D; First-Class Mail  * M3 &#x3D; Priority Mail  * M4 &#x3D; Expedited Mail Innovations  * M5 &#x3D; Priority Mail Innovations  * M6 &#x3D; Economy Mail Innovations * 92 &#x3D; UPS SurePost Lightweight ** (Replaces Surepost &lt;1lb) * 93 &#x3D; UPS SurePost ** (Parcel Post) * 94 &#x3D; UPS SurePost BPM  ** (Bound Printed Matter) * 95 &#x3D; UPS SurePost Media  ** (Media Mail) * 96 &#x3D; UPS SurePost 1lb+ ** (ReplacesSurepost1 lb &amp; over)</value>
        [DataMember(Name="Code", EmitDefaultValue=false)]
        public string Code { get; set; }

        /// <summary>
        /// UPS Code/Service Code Description  * 01 &#x3D; UPS Next Day® * 02 &#x3D; UPS 2nd Day® * 03 &#x3D; UPS Ground * 07 &#x3D; UPS Worldwide Express® * 08 &#x3D; UPS Worldwide Expedited® * 11 &#x3D; UPS Standard® * 12 &#x3D; UPS 3 Day Select® * 13 &#x3D; UPS Next Day Air Saver® * 14 &#x3D; UPS Next Day Air® Early A.M.™ * 54 &#x3D; UPS Worldwide Express Plus® * 59 &#x3D; UPS 2nd Day Air A.M.® * 65 &#x3D; UPS Worldwide Saver® * M2 &#x3D; First-Class Mail * M3 &#x3D; Priority Mail * M4 &#x3D; Expedited Mail Innovations * M5 &#x3D; Priority Mail Innovations * M6 &#x3D; Economy Mail Innovations  * 92 &#x3D; UPS SurePost&lt;sup&gt;®&lt;/sup&gt; Lightweight **(Replaces Surepost &lt;1lb) * 93 &#x3D; UPS SurePost&lt;sup&gt;®&lt;/sup&gt; ** (Parcel Post) * 94 &#x3D; UPS SurePost&lt;sup&gt;®&lt;/sup&gt; BPM ** (Bound Printed Matter) * 95 &#x3D; UPS SurePost&lt;sup&gt;®&lt;/sup&gt; Media ** (Media Mail) * 96 &#x3D; UPS SurePost&lt;sup&gt;®&lt;/sup&gt; 1lb+ **(Replaces Surepost 1 lb &amp; over)
        /// </summary>
        /// <value>UPS Code/Service Code Description  * 01 &#x3D; UPS Next Day® * 02 &#x3D; UPS 2nd Day® * 03 &#x3D; UPS Ground * 07 &#x3D; UPS Worldwide Express® * 08 &#x3D; UPS Worldwide Expedited® * 11 &#x3D; UPS Standard® * 12 &#x3D; UPS 3 Day Select® * 13 &#x3D; UPS Next Day Air Saver® * 14 &#x3D; UPS Next Day Air® Early A.M.™ * 54 &#x3D; UPS Worldwide Express Plus® * 59 &#x3D; UPS 2nd Day Air A.M.® * 65 &#x3D; UPS Worldwide Saver® * M2 &#x3D; First-Class Mail * M3 &#x3D; Priority Mail * M4 &#x3D; Expedited Mail Innovations * M5 &#x3D; Priority Mail Innovations * M6 &#x3D; Economy Mail Innovations  * 92 &#x3D; UPS SurePost&lt;sup&gt;®&lt;/sup&gt; Lightweight **(Replaces Surepost &lt;1lb) * 93 &#x3D; UPS SurePost&lt;sup&gt;®&lt;/sup&gt; ** (Parcel Post) * 94 &#x3D; UPS SurePost&lt;sup&gt;®&lt;/sup&gt; BPM ** (Bound Printed Matter) * 95 &#x3D; UPS SurePost&lt;sup&gt;®&lt;/sup&gt; Media ** (Media Mail) * 96 &#x3D; UPS SurePost&lt;sup&gt;®&lt;/sup&gt; 1lb+ **(Replaces Surepost 1 lb &amp; over)</value>
        [DataMember(Name="Description", EmitDefaultValue=false)]
        public string Description { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ShipmentService" /> class.
        /// </summary>
        /// <param name="code">UPS Code/Service Code  * 01 &#x3D; UPS Express  * 02 &#x3D; UPS Expedited  * 03 &#x3D; UPS Ground  * 07 &#x3D; UPS Worldwide Express  * 08 &#x3D; UPS Worldwide Expedited  * 11 &#x3D; UPS Standard  * 12 &#x3D; UPS Three-Day Select  * 13 &#x3D; UPS Next Day Air Saver  * 14 &#x3D; UPS Next Day Air Early AM  * 54 &#x3D; UPS Worldwide Express Plus  * 59 &#x3D; UPS 2nd Day Air AM  * 65 &#x3D; UPS Express Saver  * M2 &#x3D; First-Class Mail  * M3 &#x3D; Priority Mail  * M4 &#x3D; Expedited Mail Innovations  * M5 &#x3D; Priority Mail Innovations  * M6 &#x3D; Economy Mail Innovations * 92 &#x3D; UPS SurePost Lightweight ** (Replaces Surepost &amp;lt;1lb) * 93 &#x3D; UPS SurePost ** (Parcel Post) * 94 &#x3D; UPS SurePost BPM  ** (Bound Printed Matter) * 95 &#x3D; UPS SurePost Media  ** (Media Mail) * 96 &#x3D; UPS SurePost 1lb+ ** (ReplacesSurepost1 lb &amp; over).</param>
        /// <param name="description">UPS Code/Service Code Description  * 01 &#x3D; UPS Next Day® * 02 &#x3D; UPS 2nd Day® * 03 &#x3D; UPS Ground * 07 &#x3D; UPS Worldwide Express® * 08 &#x3D; UPS Worldwide Expedited® * 11 &#x3D; UPS Standard® * 12 &#x3D; UPS 3 Day Select® * 13 &#x3D; UPS Next Day Air Saver® * 14 &#x3D; UPS Next Day Air® Early A.M.™ * 54 &#x3D; UPS Worldwide Express Plus® * 59 &#x3D; UPS 2nd Day Air A.M.® * 65 &#x3D; UPS Worldwide Saver® * M2 &#x3D; First-Class Mail * M3 &#x3D; Priority Mail * M4 &#x3D; Expedited Mail Innovations * M5 &#x3D; Priority Mail Innovations * M6 &#x3D; Economy Mail Innovations  * 92 &#x3D; UPS SurePost&amp;lt;sup&amp;gt;®&amp;lt;/sup&amp;gt; Lightweight **(Replaces Surepost &amp;lt;1lb) * 93 &#x3D; UPS SurePost&amp;lt;sup&amp;gt;®&amp;lt;/sup&amp;gt; ** (Parcel Post) * 94 &#x3D; UPS SurePost&amp;lt;sup&amp;gt;®&amp;lt;/sup&amp;gt; BPM ** (Bound Printed Matter) * 95 &#x3D; UPS SurePost&amp;lt;sup&amp;gt;®&amp;lt;/sup&amp;gt; Media ** (Media Mail) * 96 &#x3D; UPS SurePost&amp;lt;sup&amp;gt;®&amp;lt;/sup&amp;gt; 1lb+ **(Replaces Surepost 1 lb &amp; over).</param>
        public ShipmentService(string code = null, string description = null)
        {
            this.Code = code;
            this.Description = description;
        }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("class ShipmentService {\n");
            sb.Append("  Code: ").Append(Code).Append("\n");
            sb.Append("  Description: ").Append(Description).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Helper method to serialize the current object to JSON
        /// </summary>
        /// <returns>JSON string presentation of the current object</returns>
        public virtual string ToJson()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            return default;
        }

        /// <summary>
        /// Returns true if ShipmentService instances are equal
        /// </summary>
        /// <param name="input">Instance of ShipmentService to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(ShipmentService input)
        {
            return default;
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
