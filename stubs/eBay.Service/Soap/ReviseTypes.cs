// Stand-in for the eBay .NET SDK (Trading API): request and answer of the revise calls (ReviseItem,
// ReviseFixedPriceItem); the answer is that of AddItem (ItemID, times, fees).
namespace eBay.Service.Core.Soap
{
    public class ReviseItemRequestType : AbstractRequestType
    {
        public ItemType Item { get; set; }
    }
    public class ReviseFixedPriceItemRequestType : AbstractRequestType
    {
        public ItemType Item { get; set; }
    }
    public class ReviseItemResponseType : ListingResponseType { }
    public class ReviseFixedPriceItemResponseType : ListingResponseType { }
}
