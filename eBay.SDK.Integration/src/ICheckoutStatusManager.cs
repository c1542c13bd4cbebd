/*
 * Same load, save and delete shape as the checkout details manager, here for checkout status data.
 */
using eBay.SDK.Model.Sale;

namespace eBay.SDK.Integration
{
    public interface ICheckoutStatusManager
    {
        ICheckoutStatusData LoadCheckoutStatus(int appStatusId);
        int SaveCheckoutStatus(ICheckoutStatusData status);
        void DeleteCheckoutStatus(int appStatusId);
    }
}
