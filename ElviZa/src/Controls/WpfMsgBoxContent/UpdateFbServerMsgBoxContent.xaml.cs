/*
 * Message box body for a server update prompt, showing current and next version labels, a message
 * and an optional list of extra install choices. The list is filled in code when
 * ShowOptionalUpdateSelection is switched on. OptionalUpdateSelection reports the chosen entry by
 * its index.
 */
using System.Windows.Controls;

namespace ElviZa.Controls.WpfMsgBoxContent
{
    /// <summary>
    /// Interaction logic for UpdateFbServerMsgBoxContent.xaml
    /// </summary>
    public partial class UpdateFbServerMsgBoxContent : UserControl
    {
        private bool _ShowOptionalUpdateSelection;

        public UpdateFbServerMsgBoxContent()
        {
            InitializeComponent();
        }

        public string CurrentVersion
        {
            // Unlike Message, this returns non-string label content in its text form.
            get { return lblCurrentVersion.Content.ToString(); }
            set { lblCurrentVersion.Content = value; }
        }

        public string NextVersion
        {
            get { return lblNextVersion.Content.ToString(); }
            set { lblNextVersion.Content = value; }
        }

        public string Message
        {
            get { return lblMessage.Content as string; }
            set { lblMessage.Content = value; }
        }

        public bool ShowOptionalUpdateSelection
        {
            get { return _ShowOptionalUpdateSelection; }
            set
            {
                _ShowOptionalUpdateSelection = value;
                if (value == true)
                {
                    lstOptionalUpdateOption.Visibility = System.Windows.Visibility.Visible;
                    // Clearing first lets the setter run repeatedly without duplicating the three
                    // entries.
                    lstOptionalUpdateOption.Items.Clear();

                    lstOptionalUpdateOption.Items.Add("Keine zusätzlichen Komponenten installieren");
                    lstOptionalUpdateOption.Items.Add("31.0.3.0 (aktuelle Versionen) installieren");
                    lstOptionalUpdateOption.Items.Add("31.0.1.1 (ältere Versionen) installieren");

                    // Index 0 means no extra components, and indices 1 and 2 are the two version
                    // choices.
                    lstOptionalUpdateOption.SelectedIndex = 0;
                }
                else
                    lstOptionalUpdateOption.Visibility = System.Windows.Visibility.Collapsed;
            }
        }

        public int OptionalUpdateSelection
        {
            // Returns -1 when nothing is selected. Hiding the list leaves its items and selection
            // as they were, so the last choice still reads back.
            get { return lstOptionalUpdateOption.SelectedIndex; }
            set { lstOptionalUpdateOption.SelectedIndex = value; }
        }
    }
}
