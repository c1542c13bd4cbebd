using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

namespace ElviZa.Forms.NonMDI.Item
{
    /// <summary>
    /// Colour and link captions of the variations dialog's footer and details-panel links
    /// (used by FItemVariations; the captions are format strings taking a tab text).
    /// </summary>
    internal static class VisualConstants
    {
        public static readonly Color DefaultControlForeColor = SystemColors.ControlText;

        public const string DetailsPanelVisibilityHideCaption = "";
        public const string DetailsPanelVisibilityShowCaption = "";
        public const string DetailsPanelVisibilityNextVisibleCaption = "";
        public const string DetailsPanelLinkCaptionPrepend = "» ";
    }

    public partial class FItemVariations
    {
        /// <summary>
        /// The registry key beside the dialog's own (CurrentTab, NextVisible) that keeps a form's
        /// window state.
        /// </summary>
        private static string FormStateKey(Form x_Form)
        {
            return @"Software\DranoRen\AuctionStudio\" + x_Form.Name + @"\FormState";
        }

        /// <summary>
        /// Stores the form's window state and its normal bounds.
        /// </summary>
        private static void StoreIFormState(Form x_Form)
        {
            using (RegistryKey rkState = Registry.CurrentUser.CreateSubKey(FormStateKey(x_Form)))
            {
                Rectangle lBounds = x_Form.WindowState == FormWindowState.Normal ? x_Form.Bounds : x_Form.RestoreBounds;
                rkState.SetValue("WindowState", (int)x_Form.WindowState);
                rkState.SetValue("Bounds", string.Join(";", lBounds.X, lBounds.Y, lBounds.Width, lBounds.Height));
            }
        }

        /// <summary>
        /// Restores what StoreIFormState stored; a missing or unreadable value leaves the form as
        /// its designer made it.
        /// </summary>
        private static void RestoreIFormState(Form x_Form)
        {
            using (RegistryKey rkState = Registry.CurrentUser.OpenSubKey(FormStateKey(x_Form)))
            {
                if (rkState == null)
                    return;

                string[] laBounds = (rkState.GetValue("Bounds") as string ?? "").Split(';');
                int liX, liY, liWidth, liHeight;
                if (laBounds.Length == 4 && int.TryParse(laBounds[0], out liX) && int.TryParse(laBounds[1], out liY)
                    && int.TryParse(laBounds[2], out liWidth) && int.TryParse(laBounds[3], out liHeight) && liWidth > 0 && liHeight > 0)
                {
                    x_Form.StartPosition = FormStartPosition.Manual;
                    x_Form.Bounds = new Rectangle(liX, liY, liWidth, liHeight);
                }

                if (rkState.GetValue("WindowState") is int liState && liState == (int)FormWindowState.Maximized)
                    x_Form.WindowState = FormWindowState.Maximized;
            }
        }
    }
}
