/*
 * Wraps the payload list of marketplace participation entries for the getMarketplaceParticipations
 * response, with Json.NET mapping it to the payload key. Equality compares the entries in order,
 * ToString prints the list object rather than its entries, and GetHashCode mixes the list into the
 * same 41 and 59 scheme the other models use.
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
    /// The response of getMarketplaceParticipations.
    /// </summary>
    [DataContract]
    public partial class GetMarketplaceParticipationsResponse : IEquatable<GetMarketplaceParticipationsResponse>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GetMarketplaceParticipationsResponse" /> class.
        /// </summary>
        public GetMarketplaceParticipationsResponse(List<MarketplaceParticipationEntry> payload = default(List<MarketplaceParticipationEntry>))
        {
            this.Payload = payload;
        }

        /// <summary>
        /// EmitDefaultValue=false leaves the payload key out of the JSON when Payload is null.
        /// </summary>
        [DataMember(Name="payload", EmitDefaultValue=false)]
        public List<MarketplaceParticipationEntry> Payload { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class GetMarketplaceParticipationsResponse {\n");
            // Append(object) calls the list's own ToString, which gives its type name, not the
            // entries.
            sb.Append("  Payload: ").Append(Payload).Append("\n");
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
            return this.Equals(input as GetMarketplaceParticipationsResponse);
        }

        public bool Equals(GetMarketplaceParticipationsResponse input)
        {
            if (input == null)
                return false;

            // The two are equal when both Payload references match, including when both are null,
            // or when both lists hold pairwise-equal entries in the same order. One null and one
            // list compare unequal.
            return true
                && (this.Payload == input.Payload || (this.Payload != null && input.Payload != null && this.Payload.SequenceEqual(input.Payload)));
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // A null payload leaves the hash at 41. Otherwise it becomes 41 * 59 plus the
                // list's hash, which is 2419 plus that hash.
                int hashCode = 41;
                if (this.Payload != null)
                    hashCode = hashCode * 59 + this.Payload.GetHashCode();
                return hashCode;
            }
        }
    }
}
