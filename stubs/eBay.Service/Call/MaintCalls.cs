// Stand-in for the eBay .NET SDK (Trading API): only the types and members this project calls.
using eBay.Service.Core.Sdk;
using eBay.Service.Core.Soap;

namespace eBay.Service.Call
{
    /// <summary>The categories of a site (CategorySiteID) and the version of its category tree.</summary>
    public class GetCategoriesCall : ApiCall
    {
        public GetCategoriesCall(ApiContext ApiContext) : base(ApiContext) { AbstractRequest = new GetCategoriesRequestType(); }
        public GetCategoriesRequestType ApiRequest { get { return (GetCategoriesRequestType)AbstractRequest; } }
        public GetCategoriesResponseType ApiResponse { get { return (GetCategoriesResponseType)AbstractResponse; } }
        public string CategorySiteID { get { return ApiRequest.CategorySiteID; } set { ApiRequest.CategorySiteID = value; } }
        public bool ViewAllNodes { get { return ApiRequest.ViewAllNodes; } set { ApiRequest.ViewAllNodes = value; ApiRequest.ViewAllNodesSpecified = true; } }
        public string CategoryVersion { get { return ApiResponse == null ? null : ApiResponse.CategoryVersion; } }
        public CategoryTypeCollection GetCategories() { Execute(); return ApiResponse.CategoryArray; }
    }
}
