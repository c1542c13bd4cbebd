/*
 * Application-side data for a feedback entry: its id, sale id, user id, a pending flag and error
 * text.
 */
namespace eBay.SDK.Integration
{
    public interface IFeedbackAppData
    {
        int AppFeedbackId { get; set; }
        int AppSaleId { get; set; }
        int AppUserId { get; set; }
        bool AppPending { get; set; }
        string AppError { get; set; }
    }
}
