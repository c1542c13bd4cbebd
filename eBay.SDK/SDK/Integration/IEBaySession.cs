/*
 * A session contract with one operation: deleting buyer feedback for a sale ID.
 */
namespace eBay.SDK.Integration
{
    public interface IEBaySession
    {
        void DeleteFeedbackToBuyer(int appSaleId);
    }
}
