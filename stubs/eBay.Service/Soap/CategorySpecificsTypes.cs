// Stand-in for the eBay .NET SDK (Trading API): request and answer of GetCategorySpecifics; the answer holds one
// Recommendations element per category (RecommendationsType in Types.cs).
using System.Xml.Serialization;

namespace eBay.Service.Core.Soap
{
    public class GetCategorySpecificsRequestType : AbstractRequestType
    {
        [XmlElement("CategoryID")] public StringCollection CategoryID { get; set; }
    }
    public class GetCategorySpecificsResponseType : AbstractResponseType
    {
        [XmlElement("Recommendations")] public RecommendationsTypeCollection Recommendations { get; set; } = new RecommendationsTypeCollection();
    }
}
