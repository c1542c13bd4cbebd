// Stand-in for the eBay .NET SDK (Trading API): the category specifics call this project makes (GetCategorySpecifics):
// eBay answers, per category asked for, the item specifics it recommends (names, their rules and values).
using eBay.Service.Core.Sdk;
using eBay.Service.Core.Soap;

namespace eBay.Service.Call
{
    public class GetCategorySpecificsCall : ApiCall
    {
        public GetCategorySpecificsCall(ApiContext ApiContext) : base(ApiContext) { AbstractRequest = new GetCategorySpecificsRequestType(); }
        public GetCategorySpecificsRequestType ApiRequest { get { return (GetCategorySpecificsRequestType)AbstractRequest; } }
        public GetCategorySpecificsResponseType ApiResponse { get { return (GetCategorySpecificsResponseType)AbstractResponse; } }
        public StringCollection CategoryIDList { get { return ApiRequest.CategoryID; } set { ApiRequest.CategoryID = value; } }
        public RecommendationsTypeCollection GetCategorySpecifics(StringCollection CategoryIDList) { this.CategoryIDList = CategoryIDList; Execute(); return ApiResponse.Recommendations; }
    }
}
