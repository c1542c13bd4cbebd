// Names FOrderFinalCheck uses: the connectors' invoice functions and a string helper.
namespace ElviZa.Connectors.WebServices
{
    /// <summary>The invoice functions of the connectors' web services (the final check names them in a using alias only).</summary>
    public static class InvoiceFunctions
    {
    }
}

namespace ElviZa.Forms.NonMDI.AuctionHandling
{
    internal static class FinalCheckStringExtensions
    {
        public static bool IsNullOrEmpty(this string x_Text)
        {
            return string.IsNullOrEmpty(x_Text);
        }
    }
}
