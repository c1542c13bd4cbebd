/*
 * Holds a catalog search result: a result count, pagination, items and identifiers, each bound to
 * a camel-case JSON name through DataMember. ToJson serializes these members. ToString prints only
 * the class name, and Equals accepts any non-null instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using Newtonsoft.Json;
namespace ElviZa.Connectors.SellingPlatforms.Amazon.Models.CatalogItems
{
    /// <summary>
    /// ItemSearchResults
    /// </summary>
    [DataContract]
    public partial class ItemSearchResults : IEquatable<ItemSearchResults>
    {
        /// <summary>
        /// EmitDefaultValue=false leaves the member out of JSON when it is 0, so a zero count
        /// serializes the same as an absent one.
        /// </summary>
        [DataMember(Name="numberOfResults", EmitDefaultValue=false)]
        public int NumberOfResults { get; set; }

        /// <summary>
        /// When Pagination is null, it is omitted from the JSON rather than written as null.
        /// </summary>
        [DataMember(Name="pagination", EmitDefaultValue=false)]
        public ElviZa.Connectors.SellingPlatforms.Amazon.Models.Shared.Pagination Pagination { get; set; }

        /// <summary>
        /// A null list is left out of the JSON, while an empty list is still written as [].
        /// </summary>
        [DataMember(Name="items", EmitDefaultValue=false)]
        public List<Item> Items { get; set; }

        /// <summary>
        /// Identifiers follows the same rule, so a null list leaves no key in the output.
        /// </summary>
        [DataMember(Name="identifiers", EmitDefaultValue=false)]
        public List<ItemIdentifiers> Identifiers { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class ItemSearchResults {\n");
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
            return this.Equals(input as ItemSearchResults);
        }

        public bool Equals(ItemSearchResults input)
        {
            if (input == null)
                return false;

            return true;
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // The hash is constant for every instance, matching Equals, which compares none of
                // the members.
                int hashCode = 41;
                return hashCode;
            }
        }
    }
}
