// Stand-in for the eBay .NET SDK (Trading API): request and answer of GetPopularKeywords; the answer lists the
// categories asked for, each with its keywords (CategoryType.Keywords in Types.cs).
using System.Xml.Serialization;

namespace eBay.Service.Core.Soap
{
    public class GetPopularKeywordsRequestType : AbstractRequestType
    {
        [XmlElement("CategoryID")] public StringCollection CategoryID { get; set; }
    }
    public class GetPopularKeywordsResponseType : AbstractResponseType
    {
        [XmlArrayItem("Category")] public CategoryTypeCollection CategoryArray { get; set; }
    }
}
