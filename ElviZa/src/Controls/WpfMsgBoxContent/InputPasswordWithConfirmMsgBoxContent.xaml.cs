/*
 * Message box body that asks for a password twice. Both values pass straight through to their
 * password boxes, and IsConfirmMatching compares them by ordinal string equality on each read. Two
 * empty boxes therefore count as a match, and emptiness needs a separate check.
 */
using System.Windows.Controls;

namespace ElviZa.Controls.WpfMsgBoxContent
{
    /// <summary>
    /// Interaction logic for InputPasswordWithConfirmMsgBoxContent.xaml
    /// </summary>
    public partial class InputPasswordWithConfirmMsgBoxContent : UserControl
    {
        public InputPasswordWithConfirmMsgBoxContent()
        {
            InitializeComponent();
        }

        public string Message
        {
            get { return lblMessage.Content as string; }
            set { lblMessage.Content = value; }
        }

        public string Password
        {
            get { return txtPassword.Password; }
            set { txtPassword.Password = value; }
        }

        public string PasswordConfirm
        {
            get { return txtPasswordConfirm.Password; }
            set { txtPasswordConfirm.Password = value; }
        }

        public bool IsConfirmMatching
        {
            get { return (txtPassword.Password == txtPasswordConfirm.Password); }
        }
    }
}
