using System.Windows.Forms;
using ElviZa.Config.Data.AutoExport.Plugins;

namespace ElviZa.Modules.AutoExport.Plugins
{
    /// <summary>
    /// Edits the export settings of the Actindo plugin (its link on AutoExportActindoPluginGui): the
    /// setting's values in a property grid, applied as they are edited; OK closes with DialogResult.OK.
    /// Opened by AutoExportActindoPluginGui.lnkCmd_LinkClicked.
    /// </summary>
    public class fActindoExportFilter : Form
    {
        private readonly PropertyGrid pgSettings;
        private readonly Button btnOK;
        private readonly Button btnCancel;

        public fActindoExportFilter(AutoExportActindoPluginSetting x_Setting)
        {
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new System.Drawing.Size(460, 420);
            this.pgSettings = new PropertyGrid() { Dock = DockStyle.Fill, SelectedObject = x_Setting };
            this.btnOK = new Button() { DialogResult = DialogResult.OK, Dock = DockStyle.Right };
            this.btnCancel = new Button() { DialogResult = DialogResult.Cancel, Dock = DockStyle.Right };
            var x_Buttons = new Panel() { Dock = DockStyle.Bottom, Height = 30 };
            x_Buttons.Controls.Add(this.btnOK);
            x_Buttons.Controls.Add(this.btnCancel);
            this.Controls.Add(this.pgSettings);
            this.Controls.Add(x_Buttons);
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
        }
    }
}
