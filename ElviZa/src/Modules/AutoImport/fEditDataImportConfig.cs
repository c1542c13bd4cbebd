/*
 * Loads the file's text into the inherited text editor (empty if the file does not exist) and
 * writes the edited text back to the same path when the form closes with OK.
 */
using System.IO;
using System.Windows.Forms;

namespace ElviZa.Modules.AutoImport
{
    /// <summary>
    /// Edits an import definition file as text; OK writes it back. Opened by
    /// AutoImportSettingEditor.EditConfig.
    /// </summary>
    public class fEditDataImportConfig : Utils.Forms.FTextEditor
    {
        private readonly string _ConfigFile;

        public fEditDataImportConfig(string x_ConfigFile)
        {
            _ConfigFile = x_ConfigFile;
            this.Text = Path.GetFileName(x_ConfigFile);
            this.StartPosition = FormStartPosition.CenterParent;
            this.TextBoxText = File.Exists(x_ConfigFile) ? File.ReadAllText(x_ConfigFile) : string.Empty;
            // Closing with any result other than OK leaves the file as it was; with OK, a missing
            // file gets created.
            this.FormClosed += (s, e) => {
                if (this.DialogResult == DialogResult.OK)
                    File.WriteAllText(_ConfigFile, this.TextBoxText);
            };
        }
    }
}
