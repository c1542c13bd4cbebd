/*
 * Declares what an auto-export plugin exposes: a settings control, a key and display text, an
 * untyped settings object, and an export run that writes to a log helper.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace ElviZa.Modules.AutoExport    // Namespace has to be AuctionStudio.Modules.AutoExport
{
    public interface IAutoExportPlugin        // Interface has to be IAutoExportPlugin
    {
        #region Member Variables
        UserControl SettingsGUI { get; }
        string Key { get; }
        string DisplayText { get; }
        object Settings { get; set; }
        #endregion

        #region Methods
        void DoExport(AutoExportLogHelper x_Log);
        object CreateEmptySetting();
        #endregion

        /// <summary>
        /// Paired with GetExportedOrderDBIDs, saying whether this plugin supports that call.
        /// </summary>
        bool SupportsGetExportedOrderDBIDs { get; }
        List<int> GetExportedOrderDBIDs();
    }
}
