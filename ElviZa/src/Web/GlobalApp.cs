using System;
using System.Collections;
using System.Windows.Forms;
using eBay.Service.Core.Soap;
using ElviZa.BLL;
using ElviZa.BLL.Managers;
using ElviZa.BLL.Utilities;
using Vars = ElviZa.Web.GarmenixVars;

namespace ElviZa.Web
{
    /// <summary>
    /// The parts of the running program GarmenixMgr reaches through GlobalApp in its generation: the
    /// session of the signed-in eBay user (set by the program when the session starts), the shared
    /// GarmenixMgr, warnings and the vendor-service actions waiting to be sent.
    /// </summary>
    internal static class GlobalApp
    {
        private static GarmenixMgr _GarmenixMgr;

        /// <summary>
        /// Log actions that could not be sent yet; ProcessPendingGarmenixActions sends them.
        /// </summary>
        internal static readonly ArrayList PendingGarmenixActions = new ArrayList();

        internal static EbaySessionManager SessionManager { get; set; }

        internal static GarmenixMgr GarmenixMgr
        {
            get { return _GarmenixMgr ?? (_GarmenixMgr = new GarmenixMgr()); }
        }

        /// <summary>
        /// The eBay user of the signed-in session; null without a session.
        /// </summary>
        internal static string EbaySeller
        {
            get { return SessionManager?.EbayUserID; }
        }

        internal static void DisplayWarning(string x_Message)
        {
            MessageBox.Show(x_Message, Vars.MsgboxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        internal static void ExecuteSQL(string x_Sql)
        {
            SessionManager?.DBConnector?.Adapter.ExecuteSQL(x_Sql);
        }

        /// <summary>
        /// eBay's user record of the signed-in seller, or null with the error text in x_Error.
        /// </summary>
        internal static UserType GetEbayUser(ref string x_Error)
        {
            try
            {
                return EBayUtils.EbayAPIWrapper.Instance.GetUserInfo(EbaySeller)?.User;
            }
            catch (Exception ex)
            {
                x_Error = ex.Message;
                return null;
            }
        }

        /// <summary>
        /// The vendor's latest news; empty while no news address is set.
        /// </summary>
        internal static string GetLatestNews()
        {
            if (string.IsNullOrEmpty(Vars.Url_DispatcherLatestNews))
            {
                return string.Empty;
            }

            using (var client = new System.Net.WebClient())
            {
                return client.DownloadString(Vars.Url_DispatcherLatestNews);
            }
        }

        /// <summary>
        /// Sends the waiting log actions for the current account; they stay queued when the service refuses them.
        /// </summary>
        internal static void ProcessPendingGarmenixActions()
        {
            lock (PendingGarmenixActions)
            {
                if (PendingGarmenixActions.Count == 0)
                {
                    return;
                }

                string sError = null;
                if (GarmenixMgr.LogActions(Vars.GarmenixAccounts.EbayUsername, Vars.GarmenixAccounts.EbayUser?.EIAS, new ArrayList(PendingGarmenixActions), ref sError))
                {
                    PendingGarmenixActions.Clear();
                }
            }
        }
    }
}
