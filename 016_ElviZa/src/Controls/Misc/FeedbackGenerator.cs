using System.Windows.Forms;

namespace ElviZa.Controls.Misc
{
    /// <summary>
    /// The feedback generator that FFeedbackGen hosts (the dialog the feedback automation pane opens
    /// to edit the feedback strings). No member of it is called.
    /// </summary>
    public class FeedbackGenerator : UserControl
    {
    }
}
