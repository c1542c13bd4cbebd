using ElviZa.AppStyle;

namespace ElviZa
{
    /// <summary>
    /// The older generation's main form type whose style manager HtmlFieldTextBox resets its box with; here a FBase
    /// whose manager is FBase's own. Nothing opens one, so the box finds none and keeps its colours.
    /// </summary>
    public class ProgramInstaller : ElviZa.Forms.FBase
    {
        public AppStyleManager asm
        {
            get { return this.appStyleManager1; }
        }
    }

    /// <summary>
    /// The general settings the older generation's HtmlFieldTextBox reads: whether an external HTML editor is used and
    /// its path (the settings' keys of the same names).
    /// </summary>
    public class frmGeneralSettings
    {
        public static frmGeneralSettings Current { get; } = new frmGeneralSettings();

        public bool HtmlFieldTextboxes_ExternalHtmlEditor_Enabled
        {
            get { return string.Equals(ElviZa.Config.Settings.Instance.GetValue("HtmlFieldTextboxes_ExternalHtmlEditor_Enabled") as string, "true", System.StringComparison.OrdinalIgnoreCase); }
        }

        public string HtmlFieldTextboxes_ExternalHtmlEditor_Path
        {
            get { return ElviZa.Config.Settings.Instance.GetValue("HtmlFieldTextboxes_ExternalHtmlEditor_Path") as string; }
        }
    }
}
