using System.Windows.Forms;

namespace ElviZa.UI
{
    /// <summary>
    /// The message box of the older UI layer (AssignDbUserToCountryList asks through it): the program's MessageBox.
    /// </summary>
    public static class MessageBoxHandler
    {
        public static DialogResult Show(IWin32Window x_Owner, string x_Text, string x_Caption, MessageBoxButtons x_Buttons, MessageBoxIcon x_Icon, MessageBoxDefaultButton x_DefaultButton)
        {
            return MessageBox.Show(x_Owner, x_Text, x_Caption, x_Buttons, x_Icon, x_DefaultButton);
        }
    }
}
