// Stand-in for the eBay .NET SDK (Trading API): the popular keywords call this project makes (GetPopularKeywords):
// eBay answers, per category asked for, the words buyers search for most in it.
using eBay.Service.Core.Sdk;
using eBay.Service.Core.Soap;

namespace eBay.Service.Call
{
    public class GetPopularKeywordsCall : ApiCall
    {
        public GetPopularKeywordsCall(ApiContext ApiContext) : base(ApiContext) { AbstractRequest = new GetPopularKeywordsRequestType(); }
        public GetPopularKeywordsRequestType ApiRequest { get { return (GetPopularKeywordsRequestType)AbstractRequest; } }
        public GetPopularKeywordsResponseType ApiResponse { get { return (GetPopularKeywordsResponseType)AbstractResponse; } }
        public StringCollection CategoryIDList { get { return ApiRequest.CategoryID; } set { ApiRequest.CategoryID = value; } }
        public CategoryTypeCollection CategoryList { get { return ApiResponse == null ? null : ApiResponse.CategoryArray; } }
        public CategoryTypeCollection GetPopularKeywords(StringCollection CategoryIDList) { this.CategoryIDList = CategoryIDList; Execute(); return CategoryList; }
    }
}
