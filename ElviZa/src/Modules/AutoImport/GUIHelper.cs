using System.Windows.Forms;

namespace ElviZa.Modules.AutoImport
{
    /// <summary>
    /// Dialog helpers of the settings editor, AutoImportSettingEditor.
    /// </summary>
    public static class GUIHelper
    {
        /// <summary>
        /// Lets the user pick a folder, starting at x_StartPath; a cancelled dialog returns "".
        /// </summary>
        public static string OpenFolderBrowserDialog(string x_StartPath)
        {
            using (var dlg = new FolderBrowserDialog())
            {
                dlg.SelectedPath = x_StartPath;
                return dlg.ShowDialog() == DialogResult.OK ? dlg.SelectedPath : string.Empty;
            }
        }
    }
}
