/*
 * Message box body that asks for one line of text. A label carries the prompt, and InputText reads
 * and writes the text box directly without holding a copy of its own.
 */
using System.Windows.Controls;

namespace ElviZa.Controls.WpfMsgBoxContent
{
    /// <summary>
    /// Interaction logic for InputTextMsgBoxContent.xaml
    /// </summary>
    public partial class InputTextMsgBoxContent : UserControl
    {
        public InputTextMsgBoxContent()
        {
            InitializeComponent();
        }

        public string Message
        {
            get { return lblMessage.Content as string; }
            set { lblMessage.Content = value; }
        }

        public string InputText
        {
            get { return txtInput.Text; }
            set { txtInput.Text = value; }
        }
    }
}
