/*
 * Extends IObjectFactory for selling statuses, adding a lookup by eBay item ID and the eBay
 * session.
 */
using eBay.Service.Core.Soap;
using eBay.Service.Core.Sdk;
using eBay.Service.SDK.Integration.DataSets;

namespace eBay.Service.SDK.Integration
{
	public interface ISellingStatusFactory : IObjectFactory
	{
		ISellingStatus FindByItemID(string itemId);

		IeBaySession eBaySession
		{
			get;
		}

	} //ISellingStatusFactory
} // eBay.Service.SDK.Integration
