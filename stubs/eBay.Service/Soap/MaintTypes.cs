// Stand-in for the eBay .NET SDK (Trading API): only the types and members this project calls.
using System.Xml.Serialization;

namespace eBay.Service.Core.Soap
{
    /// <summary>The category tree of CategorySiteID (DetailLevel ReturnAll), or only its version (no DetailLevel).</summary>
    public class GetCategoriesRequestType : AbstractRequestType
    {
        public string CategorySiteID { get; set; }
        public bool ViewAllNodes { get; set; }
        [XmlIgnore] public bool ViewAllNodesSpecified { get; set; }
    }
    public class GetCategoriesResponseType : AbstractResponseType
    {
        [XmlArrayItem("Category")] public CategoryTypeCollection CategoryArray { get; set; }
        public string CategoryVersion { get; set; }
    }
}
