/*
 * Maps the library's own button and icon enums onto Windows Forms values and shows a modal message
 * box, returning the button the user pressed. ErrorMessage shows an information box captioned with
 * the application's product name.
 */
using System.Windows.Forms;

namespace Utils.Dialogs
{
    /// <summary>
    /// A question to the user with a caption, a set of buttons and an icon.
    /// </summary>
    public static class Prompt
    {
        public enum Buttons { OK, OKCancel, YesNo, YesNoCancel }

        public enum Icon { None, Information, Question, Warning, Error }

        public static DialogResult ShowDialog(string x_Text, string x_Caption, Buttons x_Buttons, Icon x_Icon)
        {
            // Values not matched here, including OK, fall through to a single OK button. Unmatched
            // icons, including None, likewise become MessageBoxIcon.None.
            MessageBoxButtons buttons = x_Buttons == Buttons.OKCancel ? MessageBoxButtons.OKCancel
                : x_Buttons == Buttons.YesNo ? MessageBoxButtons.YesNo
                : x_Buttons == Buttons.YesNoCancel ? MessageBoxButtons.YesNoCancel
                : MessageBoxButtons.OK;
            MessageBoxIcon icon = x_Icon == Icon.Information ? MessageBoxIcon.Information
                : x_Icon == Icon.Question ? MessageBoxIcon.Question
                : x_Icon == Icon.Warning ? MessageBoxIcon.Warning
                : x_Icon == Icon.Error ? MessageBoxIcon.Error
                : MessageBoxIcon.None;
            return MessageBox.Show(x_Text, x_Caption, buttons, icon);
        }
    }

    public static class ErrorMessage
    {
        /// <summary>
        /// Shows a text to the user as information.
        /// </summary>
        public static void ShowInformation(string x_Text)
        {
            MessageBox.Show(x_Text, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
