using System;
using System.Windows.Forms;

namespace ElviZa.Controls
{
    /// <summary>Help provider of the application's forms and controls (F1 opens the help file set in HelpNamespace).</summary>
    public class AppHelpProvider : HelpProvider
    {
    }

    /// <summary>The application's help file, beside the program under the program's name (FMdiAuctionList's help button).</summary>
    public static class AuctionStudioHelpFile
    {
        public static readonly string HelpFileNameExtension = System.IO.Path.ChangeExtension(Application.ExecutablePath, ".chm");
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
