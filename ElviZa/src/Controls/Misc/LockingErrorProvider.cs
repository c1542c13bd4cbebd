/*
 * Wraps a WinForms error provider so that controls can be marked with a shared lock icon and a
 * tooltip message instead of the usual error glyph. The icon is built once in the static
 * constructor and handed to the provider on each call. Because the provider holds a single icon,
 * every marked control shows the same one. If building the icon fails, the failure is reported and
 * the icon stays null.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ElviZa.AppStyle;
using Utils;

namespace ElviZa.Controls.Misc
{
    public class LockingErrorProvider
    {
        private static readonly Icon _LockIcon;

        readonly ErrorProvider _ErrorProvider;

        static LockingErrorProvider ()
        {
            try
            {
                Bitmap lockIcon = AppStyleLoader.GetImage(AppStyle.ImageKeys.LockedErrorProvider_Locked, false) as System.Drawing.Bitmap;
                lockIcon.SetPixel(0, lockIcon.Width - 1, Color.Magenta);
                _LockIcon = Icon.FromHandle(lockIcon.GetHicon());
            }
            catch (Exception ex)
            {
                Error.HandleException(ex, "", true);
            }
        }
        
        public LockingErrorProvider(ContainerControl x_Container)
        {
            _ErrorProvider = new ErrorProvider(x_Container);
        }

        public void SetLockedError(Control x_Control, string x_Message)
        {
            _ErrorProvider.SetIconAlignment(x_Control, ErrorIconAlignment.MiddleLeft);
            _ErrorProvider.SetIconPadding(x_Control, 0);
            // If the static constructor failed, _LockIcon is null and the extension below ignores
            // it, so the provider keeps whatever icon it already had.
            _ErrorProvider.SetIcon(x_Control, _LockIcon);
            _ErrorProvider.SetError(x_Control, x_Message);
        }

        public void SetLockedError(Control x_Control, string x_Message, ErrorIconAlignment x_Align, int x_IconPadding)
        {
            _ErrorProvider.SetIconAlignment(x_Control, x_Align);
            _ErrorProvider.SetIconPadding(x_Control, x_IconPadding);
            _ErrorProvider.SetIcon(x_Control, _LockIcon);
            _ErrorProvider.SetError(x_Control, x_Message);
        }

        public void RemoveLockedError(Control x_Control)
        {
            // Affects only this control, whereas Clear resets every control on the provider.
            _ErrorProvider.SetError(x_Control, "");
        }

        public void Clear()
        {
            _ErrorProvider.Clear();
        }
    }

    /// <summary>
    /// ErrorProvider.SetIcon: WinForms' provider has one icon for all its controls, so the icon given
    /// for a control becomes the provider's icon (LockingErrorProvider gives every control the same one).
    /// </summary>
    internal static class ErrorProviderIconExtensions
    {
        public static void SetIcon(this ErrorProvider x_Provider, Control x_Control, Icon x_Icon)
        {
            if (x_Icon != null)
                x_Provider.Icon = x_Icon;
        }
    }
}
