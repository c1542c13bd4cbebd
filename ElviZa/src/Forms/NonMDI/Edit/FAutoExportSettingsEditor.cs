/*
 * Edits one auto export setting in a modal dialog with three tabs. ShowForm creates the dialog,
 * fills it through Init and disposes it once ShowDialog returns. Choosing a plugin in the combo
 * box gives that plugin a settings object and puts the plugin's own settings control into the
 * panel. OK copies every field, the plugin's settings and the event flags back into the same
 * setting object; nothing else here writes to it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ElviZa.BLL;
using ElviZa.Config.Data.AutoExport;
using ElviZa.Modules.AutoExport;

namespace ElviZa.Forms.NonMDI.Edit
{
    /// <summary>
    /// The editor of one auto export (AutoExportSettingsList's Edit): its name, plugin and the plugin's own settings
    /// control (tab Output), whether and when it runs (tab Events), the commands around it (tab AdvancedOptions).
    /// OK writes what it shows back into the setting.
    /// </summary>
    public class FAutoExportSettingsEditor : FBaseDialog
    {
        /// <summary>
        /// The setting being edited, held by reference: the combo handler reads its Type and OK
        /// writes into it.
        /// </summary>
        private AutoExportSetting _Setting;
        private TabControl tabControl;
        private TabPage tabOutput;
        private TabPage tabEvents;
        private TabPage tabAdvancedOptions;
        private TextBox txtDisplayText;
        private ComboBox cboType;
        private CheckBox chkActive;
        private Panel pnlPluginSettings;
        private CheckBox chkUseTimeSchedule;
        private DateTimePicker dteStartTime;
        private NumericUpDown numIntervall;
        private CheckBox chkRepeat;
        private DateTimePicker dteEndTime;
        private CheckBox chkAfterImportSales;
        private CheckBox chkAfterProcessPayment;
        private TextBox txtPreCommand;
        private TextBox txtPostCommand;

        public static DialogResult ShowForm(IWin32Window x_Owner, AutoExportSetting x_Setting)
        {
            using (FAutoExportSettingsEditor frm = new FAutoExportSettingsEditor())
            {
                frm.Init(x_Setting);
                return frm.ShowDialog(x_Owner);
            }
        }

        public FAutoExportSettingsEditor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the setting: the plugins the engine has registered to choose from, the setting's plugin with its
        /// settings (stored ones read back, else the plugin's empty ones) in its own control.
        /// </summary>
        public void Init(AutoExportSetting x_Setting)
        {
            // Assigned first because clearing or selecting in cboType can raise
            // SelectedIndexChanged, and its handler reads _Setting.Type.
            _Setting = x_Setting;
            cboType.Items.Clear();
            if (AutoExportEngine.Instance.Plugins != null)
                cboType.Items.AddRange(AutoExportEngine.Instance.Plugins.Values.ToArray());
            txtDisplayText.Text = x_Setting.DisplayText;
            chkActive.Checked = x_Setting.Active;
            // Raises SelectedIndexChanged, which loads the plugin's settings. When no registered
            // plugin has the setting's key, nothing is selected and the panel stays empty.
            cboType.SelectedItem = cboType.Items.Cast<IAutoExportPlugin>().FirstOrDefault(p => p.Key == x_Setting.Type);
            chkUseTimeSchedule.Checked = x_Setting.UseTimeSchedule;
            // The picker rejects values below MinDate, so a time such as DateTime.MinValue is
            // replaced by the current time.
            dteStartTime.Value = x_Setting.StartTime < dteStartTime.MinDate ? DateTime.Now : x_Setting.StartTime;
            // Clamped into the control's range: with Maximum 100000 and the default Minimum 0,
            // 250000 shows as 100000 and -5 shows as 0.
            numIntervall.Value = Math.Max(numIntervall.Minimum, Math.Min(numIntervall.Maximum, x_Setting.Intervall));
            chkRepeat.Checked = x_Setting.Repeat;
            dteEndTime.Value = x_Setting.EndTime < dteEndTime.MinDate ? DateTime.Now : x_Setting.EndTime;
            // Events is a bit mask; each check box shows whether its flag's bit is set.
            chkAfterImportSales.Checked = (x_Setting.Events & (int)AutoExportEngine.AutoExportEvent.AfterImportSales) != 0;
            chkAfterProcessPayment.Checked = (x_Setting.Events & (int)AutoExportEngine.AutoExportEvent.AfterProcessPayment) != 0;
            txtPreCommand.Text = x_Setting.PreCommand;
            txtPostCommand.Text = x_Setting.PostCommand;
        }

        private void cboType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Removed first so a previous plugin's control never stays next to the new one.
            pnlPluginSettings.Controls.Clear();
            IAutoExportPlugin l_Plugin = cboType.SelectedItem as IAutoExportPlugin;
            if (l_Plugin == null)
                return;
            // Only the plugin the setting already uses gets its stored settings back. Any other
            // plugin, or a stored read that yields null, gets fresh empty settings, set on the
            // engine's plugin instance itself.
            l_Plugin.Settings = (l_Plugin.Key == _Setting.Type ? BL_AutoSalesExport.GetTypeSpecificSettings(_Setting, l_Plugin) : null) ?? l_Plugin.CreateEmptySetting();
            if (l_Plugin.SettingsGUI != null)
                pnlPluginSettings.Controls.Add(l_Plugin.SettingsGUI);
        }

        /// <summary>
        /// Writes what the editor shows into the setting; the chosen plugin's settings go into the setting as they
        /// are and as the text kept with the application settings.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            _Setting.DisplayText = txtDisplayText.Text;
            _Setting.Active = chkActive.Checked;
            IAutoExportPlugin l_Plugin = cboType.SelectedItem as IAutoExportPlugin;
            // With no selection, an empty type key and null plugin settings are stored.
            _Setting.Type = l_Plugin != null ? l_Plugin.Key : string.Empty;
            BL_AutoSalesExport.SetTypeSpecificSettings(_Setting, l_Plugin != null ? l_Plugin.Settings : null);
            _Setting.UseTimeSchedule = chkUseTimeSchedule.Checked;
            _Setting.StartTime = dteStartTime.Value;
            _Setting.Intervall = (int)numIntervall.Value;
            _Setting.Repeat = chkRepeat.Checked;
            _Setting.EndTime = dteEndTime.Value;
            // Both boxes checked store the two flags ORed together; neither checked stores 0.
            _Setting.Events = (chkAfterImportSales.Checked ? (int)AutoExportEngine.AutoExportEvent.AfterImportSales : 0)
                | (chkAfterProcessPayment.Checked ? (int)AutoExportEngine.AutoExportEvent.AfterProcessPayment : 0);
            _Setting.PreCommand = txtPreCommand.Text;
            _Setting.PostCommand = txtPostCommand.Text;
            // Setting DialogResult closes the modal dialog with OK.
            this.DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            // The plugin's settings control belongs to the plugin, which keeps it for the next editor.
            if (disposing)
                pnlPluginSettings.Controls.Clear();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.tabControl = new TabControl();
            this.tabOutput = new TabPage();
            this.tabEvents = new TabPage();
            this.tabAdvancedOptions = new TabPage();
            this.txtDisplayText = new TextBox();
            this.cboType = new ComboBox();
            this.chkActive = new CheckBox();
            this.pnlPluginSettings = new Panel();
            this.chkUseTimeSchedule = new CheckBox();
            this.dteStartTime = new DateTimePicker();
            this.numIntervall = new NumericUpDown();
            this.chkRepeat = new CheckBox();
            this.dteEndTime = new DateTimePicker();
            this.chkAfterImportSales = new CheckBox();
            this.chkAfterProcessPayment = new CheckBox();
            this.txtPreCommand = new TextBox();
            this.txtPostCommand = new TextBox();
            this.SuspendLayout();
            //
            // tabOutput
            //
            this.txtDisplayText.Name = "txtDisplayText";
            this.txtDisplayText.SetBounds(10, 10, 300, 20);
            this.cboType.Name = "cboType";
            this.cboType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboType.DisplayMember = nameof(IAutoExportPlugin.DisplayText);
            this.cboType.SetBounds(10, 40, 300, 20);
            this.cboType.SelectedIndexChanged += this.cboType_SelectedIndexChanged;
            this.chkActive.Name = "chkActive";
            this.chkActive.SetBounds(320, 40, 150, 20);
            this.pnlPluginSettings.Name = "pnlPluginSettings";
            this.pnlPluginSettings.SetBounds(10, 70, 560, 300);
            this.pnlPluginSettings.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tabOutput.Name = "tabOutput";
            this.tabOutput.Controls.AddRange(new Control[] { this.txtDisplayText, this.cboType, this.chkActive, this.pnlPluginSettings });
            //
            // tabEvents
            //
            this.chkUseTimeSchedule.Name = "chkUseTimeSchedule";
            this.chkUseTimeSchedule.SetBounds(10, 10, 300, 20);
            this.dteStartTime.Name = "dteStartTime";
            this.dteStartTime.Format = DateTimePickerFormat.Custom;
            this.dteStartTime.CustomFormat = "g";
            this.dteStartTime.SetBounds(10, 40, 200, 20);
            this.numIntervall.Name = "numIntervall";
            this.numIntervall.Maximum = 100000;
            this.numIntervall.SetBounds(220, 40, 90, 20);
            this.chkRepeat.Name = "chkRepeat";
            this.chkRepeat.SetBounds(10, 70, 300, 20);
            this.dteEndTime.Name = "dteEndTime";
            this.dteEndTime.Format = DateTimePickerFormat.Custom;
            this.dteEndTime.CustomFormat = "g";
            this.dteEndTime.SetBounds(10, 100, 200, 20);
            this.chkAfterImportSales.Name = "chkAfterImportSales";
            this.chkAfterImportSales.SetBounds(10, 140, 300, 20);
            this.chkAfterProcessPayment.Name = "chkAfterProcessPayment";
            this.chkAfterProcessPayment.SetBounds(10, 170, 300, 20);
            this.tabEvents.Name = "tabEvents";
            this.tabEvents.Controls.AddRange(new Control[] { this.chkUseTimeSchedule, this.dteStartTime, this.numIntervall, this.chkRepeat, this.dteEndTime, this.chkAfterImportSales, this.chkAfterProcessPayment });
            //
            // tabAdvancedOptions
            //
            this.txtPreCommand.Name = "txtPreCommand";
            this.txtPreCommand.SetBounds(10, 10, 560, 20);
            this.txtPostCommand.Name = "txtPostCommand";
            this.txtPostCommand.SetBounds(10, 40, 560, 20);
            this.tabAdvancedOptions.Name = "tabAdvancedOptions";
            this.tabAdvancedOptions.Controls.AddRange(new Control[] { this.txtPreCommand, this.txtPostCommand });
            //
            // tabControl
            //
            this.tabControl.Name = "tabControl";
            this.tabControl.Dock = DockStyle.Fill;
            this.tabControl.TabPages.AddRange(new[] { this.tabOutput, this.tabEvents, this.tabAdvancedOptions });
            //
            // FAutoExportSettingsEditor
            //
            this.btnOk.Click += this.btnOk_Click;
            this.ClientSize = new System.Drawing.Size(600, 480);
            this.Controls.Add(this.tabControl);
            this.tabControl.BringToFront();
            this.Name = "FAutoExportSettingsEditor";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
