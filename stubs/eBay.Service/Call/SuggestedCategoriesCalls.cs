// Stand-in for the eBay .NET SDK (Trading API): the suggested categories call this project makes (GetSuggestedCategories):
// eBay answers, for the words of a query (an item title), the categories that hold most listings matching them.
using eBay.Service.Core.Sdk;
using eBay.Service.Core.Soap;

namespace eBay.Service.Call
{
    public class GetSuggestedCategoriesCall : ApiCall
    {
        public GetSuggestedCategoriesCall(ApiContext ApiContext) : base(ApiContext) { AbstractRequest = new GetSuggestedCategoriesRequestType(); }
        public GetSuggestedCategoriesRequestType ApiRequest { get { return (GetSuggestedCategoriesRequestType)AbstractRequest; } }
        public GetSuggestedCategoriesResponseType ApiResponse { get { return (GetSuggestedCategoriesResponseType)AbstractResponse; } }
        public string Query { get { return ApiRequest.Query; } set { ApiRequest.Query = value; } }
        public SuggestedCategoryTypeCollection SuggestedCategoryList { get { return ApiResponse == null ? null : ApiResponse.SuggestedCategoryArray; } }
        public SuggestedCategoryTypeCollection GetSuggestedCategories(string Query) { this.Query = Query; Execute(); return SuggestedCategoryList; }
    }
}
