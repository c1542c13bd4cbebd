/*
 * Provides an internal synchronizer that reuses all behaviour of XtcSynchronizer. It adds only an
 * empty constructor and an Init override that passes its settings and session manager unchanged to
 * the base.
 */
using System.Data.Common;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Xml.Serialization;
using Utils;
using ElviZa.BLL;
using ElviZa.BLL.ImportExport;
using ElviZa.Config.Data;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using Utils.Sys;
using Utils.Web;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabControl;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.Helpers.Misc;
using ElviZa.Helpers.Synchronizers.Xtc;
using ElviZa.BLL.Managers;
namespace ElviZa.Helpers.Synchronizers
{
    internal class OscSynchronizer : XtcSynchronizer
    {
        public OscSynchronizer()
        {

        }
        public override void Init(SynchronizerSetting x_Settings, EbaySessionManager x_Esm)
        {
            // Because the override only forwards, behaviour matches the base exactly; any extra
            // setup would go before or after this call.
            base.Init(x_Settings, x_Esm);
        }

    }
}
