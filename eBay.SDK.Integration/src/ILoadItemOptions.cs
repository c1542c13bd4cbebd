/*
 * Six flags passed to item loads to pick which parts to fill in: description, payment terms,
 * listing features, shipping regions, high bidders and checkout details.
 */
namespace eBay.SDK.Integration
{
    public interface ILoadItemOptions
    {
        bool LoadDescription {get;set;}
        bool LoadPaymentTerms {get;set;}
        bool LoadListingFeatures{get;set;}
        bool LoadShippingRegions{get;set;}
        bool LoadHighBidders{get;set;}
        bool LoadCheckoutDetails { get; set; }
    }
}
