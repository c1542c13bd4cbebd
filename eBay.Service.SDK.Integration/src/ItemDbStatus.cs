/*
 * Item storage states as byte values, from NewItem (0) through Deleted (8).
 */
namespace eBay.Service.SDK.Integration
{
    public enum ItemDbStatus : byte
    {
        NewItem = 0,
        Saved = 1,
        PendingAdd = 2,
        PendingRelist = 3,
        Active = 4,
        Unsold = 5,
        Sold = 6,
        Template = 7,
        Deleted = 8
    }

} // eBay.Service.SDK.Integration
