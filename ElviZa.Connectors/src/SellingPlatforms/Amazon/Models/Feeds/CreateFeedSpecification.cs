/*
 * Gives the create-feed request model its text, JSON and equality members. Its data (options, feed
 * type, marketplace ids, input document id) is declared in Feed.Feeds.cs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using Newtonsoft.Json;
namespace ElviZa.Connectors.SellingPlatforms.Amazon.Models.Feeds
{
    /// <summary>
    /// CreateFeedSpecification
    /// </summary>
    [DataContract]
    public partial class CreateFeedSpecification : IEquatable<CreateFeedSpecification>
    {
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        public override string ToString()
        {
            var sb = new StringBuilder();
            // No property values are printed here; use ToJson to see the request body.
            sb.Append("class CreateFeedSpecification {\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        public virtual string ToJson()
        {
            // Writes the DataMember names (feedType, marketplaceIds and so on) and drops null
            // members.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        public override bool Equals(object input)
        {
            return this.Equals(input as CreateFeedSpecification);
        }

        public bool Equals(CreateFeedSpecification input)
        {
            if (input == null)
                return false;

            // Equality ignores all four data members; any non-null instance matches.
            return true;
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // A fixed value, in line with the type-only equality above.
                int hashCode = 41;
                return hashCode;
            }
        }
    }
}
