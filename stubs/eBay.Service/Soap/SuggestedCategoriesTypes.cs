// Stand-in for the eBay .NET SDK (Trading API): request and answer of GetSuggestedCategories; the answer lists the
// suggested categories (SuggestedCategoryType in Types.cs), each with the share of matching listings it holds.
using System.Xml.Serialization;

namespace eBay.Service.Core.Soap
{
    public class GetSuggestedCategoriesRequestType : AbstractRequestType
    {
        public string Query { get; set; }
    }
    public class GetSuggestedCategoriesResponseType : AbstractResponseType
    {
        [XmlArrayItem("SuggestedCategory")] public SuggestedCategoryTypeCollection SuggestedCategoryArray { get; set; }
    }
}
