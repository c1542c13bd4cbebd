/*
 * Load, save and delete for checkout details data; load and delete take an int id, and save
 * returns an int.
 */
using eBay.SDK.Model.Sale;

namespace eBay.SDK.Integration
{
    public interface ICheckoutDetailsManager
    {
        ICheckoutDetailsData LoadCheckoutDetails(int appDetailsId);
        int SaveCheckoutDetails(ICheckoutDetailsData details);
        void DeleteCheckoutDetails(int appDetailsId);
    }
}
