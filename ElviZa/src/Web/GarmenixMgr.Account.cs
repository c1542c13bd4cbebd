using System;

namespace ElviZa.Web
{
    using Vars = GarmenixVars;

    /// <summary>
    /// The account checks of GarmenixMgr its other part calls: eBay and vendor-service credentials, web-service login, developer token.
    /// </summary>
    public sealed partial class GarmenixMgr
    {
        /// <summary>
        /// The eBay login of the current account is stored (name and password).
        /// </summary>
        private bool VerifyEbayLoginCredentials()
        {
            return !string.IsNullOrEmpty(Vars.GarmenixAccounts.EbayUsername) && !string.IsNullOrEmpty(Vars.GarmenixAccounts.EbayPassword);
        }

        /// <summary>
        /// The stored vendor account counts only while the service's own verdict on it (MsgSystem, kept in the
        /// login cache) is at hand and says yes; stored data alone passes nothing.
        /// </summary>
        private bool VerifyCredentials()
        {
            if (string.IsNullOrEmpty(Vars.GarmenixAccounts.GarmenixUsername) || string.IsNullOrEmpty(Vars.GarmenixAccounts.GarmenixPassword))
            {
                return false;
            }

            if (_loginActionActionCache.CacheItemExpired(Vars.GetEnvType(), LoginAction.MsgSystem, LoginAction2.Default, LoginActionCacheExpirationTimeInHours))
            {
                return false;
            }

            string sDID = null, sAID = null, sCID = null, sRuname = null, sError = null;
            int iErrorCode = 0;
            return _loginActionActionCache.Login(Vars.GetEnvType(), LoginAction.MsgSystem, LoginAction2.Default, ref sDID, ref sAID, ref sCID, ref sRuname, ref sError, ref iErrorCode);
        }

        /// <summary>
        /// Signs in with the service for the terminal server and returns the developer ids it hands out. False when
        /// the service could not be asked or refused; x_ErrorCode is then the service's code, or WebException when
        /// no answer came.
        /// </summary>
        private bool WebserviceLogin(out string x_DID, out string x_AID, out string x_CID, out string x_Runame, out string x_Error, out ErrorCodes x_ErrorCode)
        {
            x_DID = string.Empty;
            x_AID = string.Empty;
            x_CID = string.Empty;
            x_Runame = string.Empty;
            x_Error = string.Empty;
            x_ErrorCode = ErrorCodes.WebException;

            WebMessage reqmsg = this.CreateWebMessage(TransferCmd.Login.ToString());
            reqmsg.WebObjectContainer.LoginAction = LoginAction.TerminalServer;
            WebMessage rspmsg;

            if (this.MakeRequest(false, reqmsg, out rspmsg, ref x_Error) == false)
            {
                if (rspmsg?.WebObjectContainer != null)
                {
                    x_ErrorCode = (ErrorCodes)rspmsg.WebObjectContainer.ErrorCode;
                }

                return false;
            }

            x_ErrorCode = (ErrorCodes)rspmsg.WebObjectContainer.ErrorCode;
            AuthIds ids = rspmsg.GetAuthIds();

            if (ids != null)
            {
                x_DID = ids.DID;
                x_AID = ids.AID;
                x_CID = ids.CID;
                x_Runame = ids.Runame;
            }

            return true;
        }

        /// <summary>
        /// Fetches the developer ids of the current account from the service into Vars.GarmenixAccounts (again when
        /// x_bForce is set). False when the service gave none.
        /// </summary>
        private bool RequestDeveloperDataToken(bool x_bForce)
        {
            if (!x_bForce && !string.IsNullOrEmpty(Vars.GarmenixAccounts.GarmenixDID))
            {
                return true;
            }

            if (!WebserviceLogin(out string sDID, out string sAID, out string sCID, out string sRuname, out string sError, out ErrorCodes ec) || ec == ErrorCodes.UNREGISTERED_DEVELOPER)
            {
                return false;
            }

            Vars.GarmenixAccounts.GarmenixDID = sDID;
            Vars.GarmenixAccounts.GarmenixAID = sAID;
            Vars.GarmenixAccounts.GarmenixCID = sCID;
            Vars.GarmenixAccounts.GarmenixRUname = sRuname;
            return true;
        }
    }
}
