namespace ElviZa.Helpers.Synchronizers
{
    // The part of SynchronizersHelper that RestClientBase calls (moved as it is; the rest of the
    // helper stays out of the build with the synchronizers that call it).
    internal partial class SynchronizersHelper
    {
        public static string HtmlEncodeString(string x_Content)
        {
            if (x_Content == null) return null;
            x_Content = System.Net.WebUtility.HtmlEncode(x_Content);
            return x_Content;
        }
    }
}
