/*
 * Turns an untyped object into one of five app-data interfaces: buyer, item, feedback, sale or
 * order.
 */
namespace eBay.SDK.Integration
{
	public interface IConvertUtil
	{
		IBuyerAppData ToBuyerAppData(object appData);

		IItemAppData ToItemAppData(object appData);
		
		IFeedbackAppData ToFeedbackAppData(object appData);
		
		ISaleAppData ToSaleAppData(object appData);
        
		IOrderAppData ToOrderAppData(object appData);
	}
}
