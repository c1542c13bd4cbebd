/*
 * Message box body with a label and a password box. Password passes straight through to the
 * password box, so reading it returns what the user has typed so far.
 */
using System.Windows.Controls;

namespace ElviZa.Controls.WpfMsgBoxContent
{
    /// <summary>
    /// Interaction logic for InputPasswordMsgBoxContent.xaml
    /// </summary>
    public partial class InputPasswordMsgBoxContent : UserControl
    {
        public InputPasswordMsgBoxContent()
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
    }
}
