/*
 * Five feedback storage states, implicitly numbered 0 (Active) to 4 (Deleted).
 */
using eBay.Service.Core.Soap;


namespace eBay.Service.SDK.Integration {
    public enum FeedbackDbStatus : byte
    {
        Active,
        Pending,
        New,
        Saved,
        Deleted
    }
}
