using System;
using System.Windows.Forms;

namespace ElviZa.Controls
{
    /// <summary>Help provider of the application's forms and controls (F1 opens the help file set in HelpNamespace).</summary>
    public class AppHelpProvider : HelpProvider
    {
    }

    /// <summary>Button that opens the help file it is given.</summary>
    public class AppHelpButton : Infragistics.Win.Misc.UltraButton
    {
        public string HelpFile { get; set; }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (!string.IsNullOrEmpty(HelpFile)) Help.ShowHelp(this, HelpFile);
        }
    }
}
