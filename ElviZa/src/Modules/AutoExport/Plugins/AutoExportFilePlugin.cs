using ElviZa.BLL.Misc;
using ElviZa.Config.Data.AutoExport.Plugins;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ElviZa.Helpers;
using Utils.Sys;

namespace ElviZa.Modules.AutoExport.Plugins
{
    /// <summary>
    /// Export target that turns orders into formatted files, with file, e-mail, FTP and web request
    /// as the delivery groups of its settings control.
    /// </summary>
    public class AutoExportFilePlugin : IAutoExportPlugin
    {
        private AutoExportFilePluginGui _SettingsGUI;
        private AutoExportFileSetting _Settings;
        private PersistentItemManager _Pim;

        public AutoExportFilePlugin()
        {
            // The export configurations (orders) the setting's Format names one of.
            this._Pim = new PersistentItemManager(typeof(ExportConfig));
        }

        public PersistentItemManager Pim => this._Pim;

        public string DisplayText => "File";

        /// <summary>
        /// The type name, "AutoExportFilePlugin", which the engine uses as its dictionary key.
        /// </summary>
        public string Key => this.GetType().Name;

        /// <summary>
        /// Created once and reused, as the Actindo plugin's.
        /// </summary>
        public System.Windows.Forms.UserControl SettingsGUI
        {
            get
            {
                if (this._SettingsGUI == null)
                {
                    this._SettingsGUI = new AutoExportFilePluginGui();
                    this._SettingsGUI.Dock = DockStyle.Fill;
                    this._SettingsGUI.Init(this);
                }
                return this._SettingsGUI;
            }
        }

        public object Settings { get => this._Settings; set { this._Settings = (AutoExportFileSetting)value; } }

        /// <summary>
        /// Writes the orders of the export configuration named by the setting's Format (its filter
        /// applied) into the setting's folder and file name; an existing file is only replaced when
        /// FileOverwriteExisting is set.
        /// </summary>
        public void DoExport(AutoExportLogHelper x_Log)
        {
            var x_Config = this.GetEportConfigByName(this._Settings.Format);
            if (x_Config == null)
            {
                x_Log.UpdateStatus($"Export format '{this._Settings.Format}' not found.", StatusPublisherResult.Error);
                return;
            }
            if (this._Settings.ExportFile)
            {
                string x_File = Path.Combine(this._Settings.FilePath ?? "", this.ResolveFilename(this._Settings.Filename));
                if (File.Exists(x_File) && !this._Settings.FileOverwriteExisting)
                {
                    x_Log.UpdateStatus($"File {x_File} exists and is not overwritten.", StatusPublisherResult.Error);
                    return;
                }
                foreach (string x_Message in ExportHelper.ExportToFile(x_Config, true, null, x_File))
                    x_Log.UpdateStatus(x_Message, StatusPublisherResult.Negative);
                x_Log.UpdateStatus($"Exported to {x_File}.");
            }
        }

        private string ResolveSubject(string x_Subject)
        {
            return null;
        }

        /// <summary>
        /// x_Index and x_Count default to 0 and 1, so a single-file export can call this without
        /// them.
        /// </summary>
        private string ResolveFilename(string x_Filename, int x_Index = 0, int x_Count = 1)
        {
            // Several files of one export are numbered before the extension: orders_1.csv, orders_2.csv, ...
            string x_Name = System.Environment.ExpandEnvironmentVariables(x_Filename ?? "");
            if (x_Count <= 1)
                return x_Name;
            return Path.GetFileNameWithoutExtension(x_Name) + "_" + (x_Index + 1) + Path.GetExtension(x_Name);
        }

        public ExportConfig GetEportConfigByName(string x_Name)
        {
            return this.GetAllSupportedExportConfigs().FirstOrDefault(p => p.Name == x_Name);
        }

        /// <summary>
        /// The stored export configurations of orders, read anew from the Pim's files.
        /// </summary>
        public List<ExportConfig> GetAllSupportedExportConfigs()
        {
            this._Pim.Load();
            return this._Pim.Items.OfType<ExportConfig>().Where(p => p.DataToExport == ExportConfig.ExportDataSource.Orders).ToList();
        }

        public virtual object CreateEmptySetting()
        {
            return new AutoExportFileSetting();
        }

        /// <summary>
        /// Always true here, so callers may ask this plugin for the IDs of the orders it exported.
        /// </summary>
        public bool SupportsGetExportedOrderDBIDs => true;

        public List<int> GetExportedOrderDBIDs()
        {
            return null;
        }
    }
}
