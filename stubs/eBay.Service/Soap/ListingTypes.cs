// Stand-in for the eBay .NET SDK (Trading API): request and answer of the listing checks (VerifyAddItem,
// VerifyAddFixedPriceItem); the answer is that of AddItem (ItemID, times, fees).
namespace eBay.Service.Core.Soap
{
    public class VerifyAddItemRequestType : AbstractRequestType
    {
        public ItemType Item { get; set; }
    }
    public class VerifyAddFixedPriceItemRequestType : AbstractRequestType
    {
        public ItemType Item { get; set; }
    }
    public class VerifyAddItemResponseType : ListingResponseType { }
    public class VerifyAddFixedPriceItemResponseType : ListingResponseType { }
}
