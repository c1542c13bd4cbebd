/*
 * Message body for a message box, made of a single label. Message reads back null whenever the
 * label holds anything but a string.
 */
using System.Windows.Controls;

namespace ElviZa.Controls.WpfMsgBoxContent
{
    /// <summary>
    /// Interaction logic for DefaultMsgBoxContent.xaml
    /// </summary>
    public partial class DefaultMsgBoxContent : UserControl
    {
        public DefaultMsgBoxContent()
        {
            InitializeComponent();
        }

        public string Message
        {
            get { return lblMessage.Content as string; }
            set { lblMessage.Content = value; }
        }
    }
}
