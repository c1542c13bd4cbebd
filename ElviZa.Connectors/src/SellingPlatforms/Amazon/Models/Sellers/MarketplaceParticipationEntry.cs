/*
 * Wraps a single MarketplaceParticipation under the marketplaceParticipation JSON key, forming
 * each element of the participations response payload. Equality and hashing pass through to the
 * wrapped object, so two entries match exactly when their participations do, or when both are
 * null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using Newtonsoft.Json;
namespace ElviZa.Connectors.SellingPlatforms.Amazon.Models.Sellers
{
    /// <summary>
    /// One marketplace of the seller with its participation.
    /// </summary>
    [DataContract]
    public partial class MarketplaceParticipationEntry : IEquatable<MarketplaceParticipationEntry>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MarketplaceParticipationEntry" /> class.
        /// </summary>
        public MarketplaceParticipationEntry(MarketplaceParticipation marketplaceParticipation = default(MarketplaceParticipation))
        {
            this.MarketplaceParticipation = marketplaceParticipation;
        }

        /// <summary>
        /// EmitDefaultValue=false omits the key when the participation is null.
        /// </summary>
        [DataMember(Name="marketplaceParticipation", EmitDefaultValue=false)]
        public MarketplaceParticipation MarketplaceParticipation { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class MarketplaceParticipationEntry {\n");
            // Append(object) renders the nested participation through its own multi-line ToString,
            // so the output nests one class block inside another.
            sb.Append("  MarketplaceParticipation: ").Append(MarketplaceParticipation).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        public virtual string ToJson()
        {
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        public override bool Equals(object input)
        {
            return this.Equals(input as MarketplaceParticipationEntry);
        }

        public bool Equals(MarketplaceParticipationEntry input)
        {
            if (input == null)
                return false;

            // The same reference, including both null, is equal. Otherwise a non-null
            // participation decides through MarketplaceParticipation.Equals, and a null one never
            // equals a non-null one.
            return true
                && (this.MarketplaceParticipation == input.MarketplaceParticipation || (this.MarketplaceParticipation != null && this.MarketplaceParticipation.Equals(input.MarketplaceParticipation)));
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int hashCode = 41;
                // A participation with a null id and a null flag hashes to 2419, which gives 41 *
                // 59 + 2419 = 4838 here. A null participation leaves the hash at 41.
                if (this.MarketplaceParticipation != null)
                    hashCode = hashCode * 59 + this.MarketplaceParticipation.GetHashCode();
                return hashCode;
            }
        }
    }
}
