/*
 * Extends IObjectFactory for orders. It finds all orders of a database user, those with a given
 * OrderDbStatus, or one order by order ID, each with a flag to skip dependent objects.
 */
using eBay.Service.Core.Soap;
using eBay.Service.Core.Sdk;
using eBay.Service.SDK.Integration.DataSets;

namespace eBay.Service.SDK.Integration
{
    public interface IOrderFactory: IObjectFactory
	{
		IOrder[] FindByUserDBID(int id, bool withoutDependentObjects);

		IOrder[] FindByUserDBIDAndStatus(int id, OrderDbStatus status, bool withoutDependentObjects);

		IOrder	FindByUserDBIDAndOrderID(int id, string orderId, bool withoutDependentObjects);

		IeBaySession eBaySession
		{
			get;
		}

	} // IOrderFactory
} // eBay.Service.SDK.Integration
