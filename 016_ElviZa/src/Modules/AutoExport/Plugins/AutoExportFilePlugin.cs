using ElviZa.BLL.Misc;
using ElviZa.Config.Data.AutoExport.Plugins;
using System.Collections.Generic;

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
        }

        public PersistentItemManager Pim => null;

        public string DisplayText => null;

        public string Key => null;

        public System.Windows.Forms.UserControl SettingsGUI => null;

        public object Settings { get => null; set { } }

        public void DoExport(AutoExportLogHelper x_Log)
        {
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
            return null;
        }

        public ExportConfig GetEportConfigByName(string x_Name)
        {
            return null;
        }

        public List<ExportConfig> GetAllSupportedExportConfigs()
        {
            return null;
        }

        public virtual object CreateEmptySetting()
        {
            return null;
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
