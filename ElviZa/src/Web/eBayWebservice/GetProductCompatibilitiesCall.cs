
/*
 * Declares a product service call that takes an EPID string and returns a string from
 * GetCompatibilities. Callers can set its ApiRequest, while its ApiResponse has no setter.
 */
using ElviZa.eBayProductService;
using ElviZa.Helpers;
using System.ComponentModel.Design;
using eBay.Service.Call;
using eBay.Service.Core.Sdk;
using eBay.Service.Core.Soap;
using System.Runtime.CompilerServices;

namespace ElviZa.Web.eBayWebservice
{
	public class GetProductCompatibilitiesCall : ProductServiceApiCallBase
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public GetProductCompatibilitiesCall() { }

		[MethodImpl(MethodImplOptions.NoInlining)]
		public GetProductCompatibilitiesCall(eBayApiContext x_Context) { }

		public ElviZa.eBayProductService.GetProductCompatibilitiesRequest ApiRequest
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
                set;
        }

		/// <summary>
		/// Get-only auto-property, so only a constructor of this class can assign its read-only
		/// backing field; until then it is null.
		/// </summary>
		public ElviZa.eBayProductService.GetProductCompatiblitiesResponse ApiResponse
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
        }

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetCompatibilities(string x_EPID) { return null; }
	}
}
