/*
 * Extends IObjectFactory for shipping details with a lookup by eBay item ID and the eBay session.
 */
using eBay.Service.Core.Soap;
using eBay.Service.Core.Sdk;
using eBay.Service.SDK.Integration.DataSets;

namespace eBay.Service.SDK.Integration
{
	public interface IShippingDetailFactory : IObjectFactory
    {
        IShippingDetail FindByItemID(string itemId);

        IeBaySession eBaySession
        {
            get;
        }	
    }
} // eBay.Service.SDK.Integration
