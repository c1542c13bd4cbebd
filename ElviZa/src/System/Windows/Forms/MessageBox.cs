/*
 * Routes message boxes through the Infragistics message box manager, under the standard type's
 * name in System.Windows.Forms, so callers use the familiar Show overloads. The text-based
 * overloads copy their arguments into an UltraMessageBoxInfo and pass it to the info-taking Show.
 * That overload creates a fresh instance for each call and chooses a display style. It attaches a
 * new form manager whose creation filter is that instance, shows the dialog modally, and disposes
 * both afterwards.
 */
using System.Diagnostics;
using Infragistics.Win.UltraMessageBox;

namespace System.Windows.Forms
{
    public class MessageBox : Infragistics.Win.UltraMessageBox.UltraMessageBoxManager, Infragistics.Win.IUIElementCreationFilter
    {
        /// <summary>
        /// Created for each dialog in the info-taking Show and disposed there; instances built any
        /// other way leave it null.
        /// </summary>
        private Infragistics.Win.UltraWinForm.UltraFormManager _UltraFormManager;

        [DebuggerStepThrough()]
        public static DialogResult Show(string x_Text, string x_Caption = "", MessageBoxButtons x_Buttons = MessageBoxButtons.OK, MessageBoxIcon x_Icon = MessageBoxIcon.None, MessageBoxDefaultButton x_DefaultButton = MessageBoxDefaultButton.Button1)
        {
            Infragistics.Win.UltraMessageBox.UltraMessageBoxInfo UltraMessageBoxInfo = new Infragistics.Win.UltraMessageBox.UltraMessageBoxInfo();
            UltraMessageBoxInfo.Text = x_Text;
            UltraMessageBoxInfo.Caption = x_Caption;
            // Enum casts map by underlying number, so each button set, icon and default button
            // becomes the Ultra enum member with the same numeric value; the icon becomes the
            // Style.
            UltraMessageBoxInfo.Buttons = (Infragistics.Win.UltraMessageBox.UltraMessageBoxButtons)x_Buttons;
            UltraMessageBoxInfo.Style = (Infragistics.Win.UltraMessageBox.UltraMessageBoxStyle)x_Icon;
            UltraMessageBoxInfo.DefaultButton = (Infragistics.Win.UltraMessageBox.UltraMessageBoxDefaultButton)x_DefaultButton;
            return Show(UltraMessageBoxInfo);
        }

        [DebuggerStepThrough()]
        public static DialogResult Show(IWin32Window x_Owner, string x_Text, string x_Caption = "", MessageBoxButtons x_Buttons = MessageBoxButtons.OK, MessageBoxIcon x_Icon = MessageBoxIcon.None, MessageBoxDefaultButton x_DefaultButton = MessageBoxDefaultButton.Button1)
        {
            Infragistics.Win.UltraMessageBox.UltraMessageBoxInfo UltraMessageBoxInfo = new Infragistics.Win.UltraMessageBox.UltraMessageBoxInfo();
            UltraMessageBoxInfo.Owner = x_Owner;
            UltraMessageBoxInfo.Text = x_Text;
            UltraMessageBoxInfo.Caption = x_Caption;
            UltraMessageBoxInfo.Buttons = (Infragistics.Win.UltraMessageBox.UltraMessageBoxButtons)x_Buttons;
            UltraMessageBoxInfo.Style = (Infragistics.Win.UltraMessageBox.UltraMessageBoxStyle)x_Icon;
            UltraMessageBoxInfo.DefaultButton = (Infragistics.Win.UltraMessageBox.UltraMessageBoxDefaultButton)x_DefaultButton;
            return Show(UltraMessageBoxInfo);
        }

        [DebuggerStepThrough()]
        public static DialogResult Show(Infragistics.Win.UltraMessageBox.UltraMessageBoxInfo messageBoxInfo)
        {
            DialogResult dr = DialogResult.None;
            // A new manager for each call, so no display style or form manager carries over
            // between dialogs.
            MessageBox UltraMessageBox = new MessageBox();
            UltraMessageBoxDisplayStyle style = UltraMessageBoxDisplayStyle.Default;

            // Default and Question styles get the ExplorerBar layout; every other style keeps the
            // Default display style.
            if ((messageBoxInfo.Style == UltraMessageBoxStyle.Default) ||
                (messageBoxInfo.Style == UltraMessageBoxStyle.Question))
            {
                style = UltraMessageBoxDisplayStyle.ExplorerBar;
            }

            UltraMessageBox.DisplayStyle = style;
            UltraMessageBox._UltraFormManager = new Infragistics.Win.UltraWinForm.UltraFormManager();
            try
            {
                UltraMessageBox._UltraFormManager.UIElement.ElementCreationFilter = UltraMessageBox;
                // The cast calls the manager's own Show rather than this class's static Show with
                // the same parameter; it returns when the dialog closes.
                dr = ((UltraMessageBoxManager)UltraMessageBox).Show(messageBoxInfo);
            }
            finally
            {
                // A new form manager is made for each box; it and the box manager are disposed after the modal dialog closes.
                UltraMessageBox._UltraFormManager.Dispose();
                UltraMessageBox.Dispose();
            }

            return dr;
        }

        /// <summary>
        /// Creation filter hook that runs after an element builds its children; it changes nothing.
        /// </summary>
        public void AfterCreateChildElements(Infragistics.Win.UIElement parent)
        {
        }

        /// <summary>
        /// Runs before child elements are created and returns true for every parent.
        /// </summary>
        public bool BeforeCreateChildElements(Infragistics.Win.UIElement parent)
        {
            return true;
        }
    }
}    
