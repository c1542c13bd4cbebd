using System.Runtime.Serialization;

namespace ElviZa.Connectors.SellingPlatforms.Amazon.Models.Shared
{
    /// <summary>
    /// When a request produces a response that exceeds the pageSize, pagination occurs. The tokens fetch the neighbour pages.
    /// </summary>
    [DataContract]
    public partial class Pagination
    {
        [DataMember(Name="nextToken", EmitDefaultValue=false)]
        public string NextToken { get; set; }

        [DataMember(Name="previousToken", EmitDefaultValue=false)]
        public string PreviousToken { get; set; }
    }
}
