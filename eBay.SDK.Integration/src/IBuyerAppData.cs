/*
 * Application-side data kept for a buyer: its own id, the owning app user id, notes, and billing
 * and shipping addresses.
 */
using eBay.SDK.Model;

namespace eBay.SDK.Integration
{
    public interface IBuyerAppData
    {
        int         AppBuyerId {get;set;}
        int         AppUserId {get;set;}
        string      AppNotes {get;set;}
        IAddress    BillingAddress {get;set;}
        IAddress    ShippingAddress {get;set;}
    }
}
