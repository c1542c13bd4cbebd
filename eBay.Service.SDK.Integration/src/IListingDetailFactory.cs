/*
 * Extends IObjectFactory for listing details, adding a lookup by eBay item ID and the eBay
 * session.
 */
using eBay.Service.Core.Soap;
using eBay.Service.Core.Sdk;
using eBay.Service.SDK.Integration.DataSets;

namespace eBay.Service.SDK.Integration
{
	public interface IListingDetailFactory : IObjectFactory
	{
		IListingDetail FindByItemID(string itemId);

		IeBaySession eBaySession
		{
			get;
		}	

	}
	//IListingDetailFactory

} // eBay.Service.SDK.Integration
