using System.Drawing;

namespace eBay.SDK.Tool
{
    /// <summary>
    /// The placeholder image ImageBox shows in an empty slot, written from its calls. There is no .resx in the
    /// tree, so like the other resource wrappers it returns null.
    /// </summary>
    internal static class ResourceUtility
    {
        public static Image EbayListingStudioIcon
        {
            get { return null; }
        }
    }
}
