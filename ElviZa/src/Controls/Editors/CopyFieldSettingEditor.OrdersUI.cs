using Infragistics.Win.FormattedLinkLabel;

namespace ElviZa.Controls.Editors
{
    // The names CopyFieldSettingEditorsList calls (it stacks these editors).
    public partial class CopyFieldSettingEditor
    {
        /// <summary>Raised when the user removes this setting from the list.</summary>
        public event LinkClickedEventHandler OnDeleteFieldSetting;

        /// <summary>The edited setting, stored from the controls first.</summary>
        public ElviZa.Config.CopyFieldSetting GetSettings()
        {
            Save();
            return Setting;
        }
    }
}
