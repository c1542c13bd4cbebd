/*
 * Provides an internal XtcSynchronizer variant that records a required script version before base
 * initialisation and overrides the script-version check so that it always passes.
 */
using ElviZa.DAL.EntityClasses;
using ElviZa.Helpers.Synchronizers;
using ElviZa.Helpers.Synchronizers.Xtc;
using ElviZa.Config.Data;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.HelperClasses;
using Utils.Sys;
using System.Windows.Forms;
using ElviZa.BLL;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.BLL.ImportExport;
using ElviZa.BLL.Managers;
using ElviZa.Helpers.Misc;
namespace ElviZa.Helpers.Synchronizers
{
    internal class VeytonSynchronizer : XtcSynchronizer
    {
        private string _NeededScriptVersionForUTF8;

        public VeytonSynchronizer()
        {
        }

        public override void Init(SynchronizerSetting x_Settings, EbaySessionManager x_Esm)
        {
            // Assigned before base.Init, so the value is already in place while base
            // initialisation runs.
            this._NeededScriptVersionForUTF8 = "2022-05-09";
            base.Init(x_Settings, x_Esm);
        }
        
        #region XTC Veyton 5.0 (UTF-8)

        public override bool CheckXtcScriptVersionAndFetchConfiguration(StatusPublisherHelper x_Shp)
        {
            // Returns true for any status helper, so callers see the check as passed each time.
            return true;
        }
        #endregion


    }
}
