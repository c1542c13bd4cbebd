/*
 * Models one marketplace id together with a nullable flag for whether the seller participates
 * there, mapped to the marketplaceId and isParticipating JSON keys. Equals compares both fields
 * while tolerating nulls, and GetHashCode folds the same two fields into 41 with the factor 59, so
 * equal objects share a hash.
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
    /// Whether the seller takes part in a marketplace.
    /// </summary>
    [DataContract]
    public partial class MarketplaceParticipation : IEquatable<MarketplaceParticipation>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MarketplaceParticipation" /> class.
        /// </summary>
        public MarketplaceParticipation(string marketplaceId = default(string), bool? isParticipating = default(bool?))
        {
            // Both arguments are optional, so new MarketplaceParticipation() leaves the id and the
            // flag null.
            this.MarketplaceId = marketplaceId;
            this.IsParticipating = isParticipating;
        }

        [DataMember(Name="marketplaceId", EmitDefaultValue=false)]
        public string MarketplaceId { get; set; }

        /// <summary>
        /// EmitDefaultValue=false drops the key only for null, the default of bool?, so false is
        /// still written.
        /// </summary>
        [DataMember(Name="isParticipating", EmitDefaultValue=false)]
        public bool? IsParticipating { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class MarketplaceParticipation {\n");
            sb.Append("  MarketplaceId: ").Append(MarketplaceId).Append("\n");
            sb.Append("  IsParticipating: ").Append(IsParticipating).Append("\n");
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
            return this.Equals(input as MarketplaceParticipation);
        }

        public bool Equals(MarketplaceParticipation input)
        {
            if (input == null)
                return false;

            // The ids match when both are null or when ordinal string Equals holds. The flags use
            // the lifted == on bool?, where null equals only null.
            return true
                && (this.MarketplaceId == input.MarketplaceId || (this.MarketplaceId != null && this.MarketplaceId.Equals(input.MarketplaceId)))
                && this.IsParticipating == input.IsParticipating;
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int hashCode = 41;
                if (this.MarketplaceId != null)
                    hashCode = hashCode * 59 + this.MarketplaceId.GetHashCode();
                // The nullable flag hashes to 0 for both null and false and to 1 for true, so with
                // a null id the result is 2419, 2419 or 2420 respectively.
                hashCode = hashCode * 59 + this.IsParticipating.GetHashCode();
                return hashCode;
            }
        }
    }
}
