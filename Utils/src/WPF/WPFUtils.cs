using System.Linq;
using System.Windows;

namespace Utils.WPF
{
    /// <summary>
    /// Helpers for the application's WPF windows.
    /// </summary>
    public static class WPFUtils
    {
        /// <summary>
        /// Brings an open window of type T of the application to the front (restored when minimized);
        /// false when none is open.
        /// </summary>
        public static bool ActivateIfExists<T>() where T : Window
        {
            T window = Application.Current == null ? null : Application.Current.Windows.OfType<T>().FirstOrDefault();
            if (window == null)
                return false;
            if (window.WindowState == WindowState.Minimized)
                window.WindowState = WindowState.Normal;
            window.Activate();
            return true;
        }
    }
}
