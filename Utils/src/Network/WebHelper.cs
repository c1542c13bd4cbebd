using System.Diagnostics;

namespace Utils.Network
{
    public static class WebHelper
    {
        /// <summary>
        /// Opens the URL with the program the system uses for it (the default browser).
        /// </summary>
        public static void CallWebsiteURLInDefaultBrowser(string x_Url)
        {
            Process.Start(new ProcessStartInfo(x_Url) { UseShellExecute = true });
        }
    }
}
