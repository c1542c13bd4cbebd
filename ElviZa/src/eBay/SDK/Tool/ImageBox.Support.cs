using System.Drawing;

namespace eBay.SDK.Tool
{
    /// <summary>
    /// The placeholder image ImageBox shows in an empty slot. There is no .resx for it, so like the other
    /// resource wrappers it returns null.
    /// </summary>
    internal static class ResourceUtility
    {
        public static Image EbayListingStudioIcon
        {
            get { return null; }
        }
    }
}
