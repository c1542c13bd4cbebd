/*
 * Wraps a StatusPublisherHelper for one export run: the constructor points the helper at a
 * per-plugin, per-day .csv sub-process and posts a header line, and the methods forward progress,
 * messages and exceptions to that helper.
 */
using ElviZa.Config.Data.AutoExport;
using System;
using Utils.Sys;

namespace ElviZa.Modules.AutoExport {
    public class AutoExportLogHelper {
        #region Constructor
        public AutoExportLogHelper(StatusPublisherHelper x_Sph, string x_PluginType, string x_DisplayText) {
            // The file name is the plugin type, a dash and the local date as yyyyMMdd, with .csv;
            // runs of one plugin on the same day share it.
            this._LogFile = $"{x_PluginType}-{DateTime.Now.ToString("yyyyMMdd")}.csv";
            this._LogHeader = $"\"{x_DisplayText}-{x_PluginType}\";;;;{DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss")}";

            this._Sph = x_Sph;
            // Set before the header is posted so the header, and every later status from this run,
            // goes to that sub-process.
            this._Sph.ExclusiveSubProcess = this._LogFile;
            this._Sph.AddStatus(StatusPublisherResult.Information, _LogHeader);
        }
        #endregion Constructor

        #region Fields

        private string _LogFile = null;
        private string _LogHeader = null;
        private StatusPublisherHelper _Sph = null;
        #endregion Fields

        #region Methods

        public void UpdateProgress(int x_Progress) {
            this._Sph.Progress = x_Progress;
        }

        public void UpdateStatus(string x_Message, StatusPublisherResult x_Result = StatusPublisherResult.Information) {
            this._Sph.AddStatus(x_Result, x_Message);
        }

        public void UpdateStatus(Exception x_Ex) {
            // Uses a fixed header text followed by a line break.
            this.UpdateStatus(x_Ex, $"Error in AutoImportItemImportPlugin.DoImport.{Environment.NewLine}");
        }

        public void UpdateStatus(Exception x_Ex, string x_Header) {
            this._Sph.AddStatus(x_Ex, x_Header);
        }
        #endregion Methods
    }

}
