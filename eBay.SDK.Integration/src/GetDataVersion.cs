using eBay.SDK.Model;

namespace eBay.SDK.Integration
{
    /// <summary>
    /// Hidden from COM, so only .NET code can supply this callback.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)] // Hide it from COM/VB
    public delegate int GetDataVersion(string dataName, SiteIdEnum siteId);
}
