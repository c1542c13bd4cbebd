/*
 * Talks to the GARMENIX web service. Each GarmenixMgr operation builds a WebMessage with
 * CreateWebMessage, sends it through MakeRequest and reads the reply's WebObjectContainer. A false
 * result with a container means the server gave a verdict; a false result without one means the
 * transport failed. GarmenixMgrBase owns the transport: it creates a service proxy per attempt,
 * retries by exception type, and picks the primary or backup URL from static flags probed at most
 * once a minute. A static LoginActionCache, shared by every instance, keeps login results for
 * selected actions for 36 hours.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Windows.Forms;
using System.ServiceModel;
using ElviZa.AuctionStudioWeb;
using ElviZa.BLL.Managers;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.TypeClasses;
using ElviZa.DAL;
using ElviZa.Config;
using eBay.Service.Core.Soap;
using log4net;
using System.Net;
using eBay.Service.SDK;
using eBay.Service.SDK.Integration;
using ElviZa.BLL;
using Utils.Web;
using Utils.Sys;


namespace ElviZa.Web
{
    using Vars = GarmenixVars;
    using Common = GarmenixCommon;
    using Reporting = GarmenixCommon.Reporting;
    using Convert = System.Convert;

    public sealed partial class GarmenixMgr : GarmenixMgrBase
	{
        /// <summary>
        /// Static backing flag for IsUpdateAvailable, shared by every instance.
        /// </summary>
        protected static bool _IsAppUpdateAvailable = false;
        /// <summary>
        /// Static, so every GarmenixMgr reads and writes the same entries, including the throwaway
        /// instances created by LoginActionCache.Login and UpdateCachedLoginActions. The Dictionary
        /// inside it has no locking of its own.
        /// </summary>
        private static LoginActionCache _loginActionActionCache = new LoginActionCache();

        /// <summary>
        /// Passes the environment and the GARMENIX credentials as they stand in Vars at
        /// construction, with no StatusPublisher. CreateWebMessage later reads
        /// Vars.GarmenixAccounts directly, so credential changes made after construction still
        /// reach new messages.
        /// </summary>
        public GarmenixMgr() : base((int)Vars.GetEnvType(), Vars.GarmenixAccounts.GarmenixUsername, Vars.GarmenixAccounts.GarmenixPassword, Vars.GarmenixAccounts.GarmenixComData, null)
        {
        }

         /// <summary>
         /// No metadata is retrieved by this class.
         /// </summary>
         protected override void RetrieveWebserviceMetaData(bool x_bForce)
        {
        }

        /// <summary>
        /// When this returns true, the base CreateWebMessage neither encrypts the password nor
        /// records the encryption password that MakeRequest uses for the request and the reply.
        /// </summary>
        protected override bool AutoswitchToBackupServer
        {
            get
            {
                return Vars.NeedUrlRedirectionToBackupServer;
            }
        }

        /// <summary>
        /// Base handling runs first and appends any AllMessageKeys from an AuctionStudioException
        /// to the general info. The global error flag set afterwards is the one that
        /// ReRegGarmenixAccount and ReRegEbayAccount clear before replaying pending actions.
        /// </summary>
        protected override void RequestFailed(System.Exception x_ExceptionCatched)
        {
            base.RequestFailed(x_ExceptionCatched);

            Vars.GarmenixErrorsOccurred = true;
        }

        /// <summary>
        /// Resolved from the current environment. GetResolvedGarmenixUrl caches the result per
        /// instance on first use, so a later environment change only takes effect in a new
        /// instance.
        /// </summary>
        protected override string GetGarmenixServerUrl()
        {
            return Vars.GarmenixServerUrl(Vars.GetEnvType());
        }

        protected override string GetGarmenixServerBackupUrl()
        {
            return Vars.GarmenixServerBackupUrl(Vars.GetEnvType());
        }

        /// <summary>
        /// Returns the credentials of the process-wide default proxy, or null when no default proxy
        /// is configured. The base version returns an empty NetworkCredential instead.
        /// </summary>
        protected override System.Net.ICredentials GetProxyCredentials()
        {
            IWebProxy defaultWebProxy = WebRequest.DefaultWebProxy;

            if (defaultWebProxy != null)
            {
                return defaultWebProxy.Credentials;
            }

            return null;
        }

        /// <summary>
        /// A wrapper without eBayUserInfo is mapped from an empty UserType, so the profile fields
        /// come out as defaults while SiteId still comes from the wrapper. The status enum is
        /// stored as its integer value.
        /// </summary>
        private EbayUser ConvertToEbayUser(IeBayUser x_EbayUser)
        {
            if (x_EbayUser == null) return null;

            EbayUser clsNewUser = new EbayUser();

            UserType clsInfo = x_EbayUser.eBayUserInfo ?? new UserType();

            clsNewUser.EbayUsername = clsInfo.UserID;
            clsNewUser.Email = clsInfo.Email;
            clsNewUser.EIAS = clsInfo.EIASToken;
            clsNewUser.SiteId = x_EbayUser.SiteID;
            clsNewUser.RegDate = clsInfo.RegistrationDate;
            clsNewUser.UserStatus = (int)clsInfo.Status;

            return clsNewUser;
        }

        /// <summary>
        /// Copies field by field. AddressEntity.Name becomes Lastname, while Firstname comes from
        /// its own field. A null entity yields null rather than an empty Address.
        /// </summary>
        private Address ConvertToAddress(AddressEntity x_Address)
        {
            if (x_Address == null) return null;

            var clsAdress = new Address();

            clsAdress.Firstname = x_Address.Firstname;
            clsAdress.Lastname = x_Address.Name;
            clsAdress.Company = x_Address.Company;
            clsAdress.Address1 = x_Address.Street1;
            clsAdress.Zip = x_Address.PostalCode;
            clsAdress.City = x_Address.CityName;
            clsAdress.State = x_Address.StateOrProvince;
            clsAdress.Country = x_Address.CountryName;
            clsAdress.Address2 = x_Address.Street2;
            clsAdress.Phone = x_Address.Phone;

            return clsAdress;
        }

        /// <summary>
        /// Uses the same mapping as the AddressEntity overload but leaves Firstname and Company
        /// unset. The single Name field lands in Lastname.
        /// </summary>
        private Address ConvertToAddress(AddressType x_Address)
        {
            if (x_Address == null) return null;

            var clsAdress = new Address();

            clsAdress.Lastname = x_Address.Name;
            clsAdress.Address1 = x_Address.Street1;
            clsAdress.Zip = x_Address.PostalCode;
            clsAdress.City = x_Address.CityName;
            clsAdress.State = x_Address.StateOrProvince;
            clsAdress.Country = x_Address.CountryName;
            clsAdress.Address2 = x_Address.Street2;
            clsAdress.Phone = x_Address.Phone;

            return clsAdress;
        }

        /// <summary>
        /// A lambda cannot capture a ref parameter. The error string is therefore copied into a
        /// local, the check runs through Vars.ExecuteAsync, and the local is written back once
        /// ExecuteAsync has returned its result.
        /// </summary>
        public ErrorCodes VerifyCurrentAccountAsync(ref string x_Error, bool x_UseCache)
        {
            string sError = x_Error;
            ErrorCodes ecRet = Vars.ExecuteAsync<ErrorCodes>(() => VerifyCurrentAccount(ref sError, x_UseCache));
            x_Error = sError;
            return ecRet;
        }

        /// <summary>
        /// Reports the account state as an ErrorCodes value. With x_UseCache it goes through Login,
        /// which serves a MsgSystem result younger than LoginActionCacheExpirationTimeInHours and
        /// calls DoLoginRequest otherwise. Without the cache it asks the service directly and
        /// refreshes the MsgSystem cache entry from any answer the service gives.
        /// </summary>
        internal ErrorCodes VerifyCurrentAccount(ref string x_Error, bool x_UseCache)
        {
            // If either stored eBay credential is empty, the check ends before any network call,
            // with the UsernameIsEmpty text as the error.
            if (String.IsNullOrEmpty(Vars.GarmenixAccounts.EbayUsername) || String.IsNullOrEmpty(Vars.GarmenixAccounts.EbayPassword))
            {
                x_Error = Common.Exception.UsernameIsEmpty;
                return ErrorCodes.EBAY_OFFICIAL_TIME_IN_PAST;
            }

            ErrorCodes ecRet;

            // On the cache path only Login's bool and error code are used; the DID, AID, CID and
            // RUname it fills are discarded.
            if (x_UseCache && _loginActionActionCache.IsCacheApplicable(LoginAction.MsgSystem))
            {
                var sDID = string.Empty;
                var sAID = string.Empty;
                var sCID = string.Empty;
                var sRuname = string.Empty;
                int iErrorCode = 0;

                if (this.Login(Vars.GetEnvType(), LoginAction.MsgSystem, LoginAction2.Default, ref sDID, ref sAID, ref sCID, ref sRuname, ref x_Error, ref iErrorCode))
                {
                    ecRet = ErrorCodes.None;
                }
                else
                {
                    // On failure, the integer code that Login reported is cast back to ErrorCodes,
                    // so a cached entry's ErrorCode comes back unchanged.
                    ecRet = (ErrorCodes)iErrorCode;
                }
            }
            else
            {
                // The request's credentials are the eBay username and the encrypted eBay password,
                // not those of the GARMENIX account.
                WebMessage reqmsg = this.CreateWebMessage(Vars.GarmenixAccounts.EbayUsername, Vars.GarmenixAccounts.EbayEncryptedPassword, "VerifyCurrentAccount");
                WebMessage rspmsg;

                if (this.MakeRequest(Vars.GarmenixAccounts.EbayUsername, false, reqmsg, out rspmsg, ref x_Error))
                {
                    ecRet = (ErrorCodes)rspmsg.WebObjectContainer.ErrorCode;
                    // The cache records the service's verdict before the token expiry check below.
                    // A later cached read therefore returns None, even when this call turns the
                    // result into EIAS_TOKEN_HAS_EXPIRED.
                    _loginActionActionCache.UpdateCachedItem(Vars.GetEnvType(), LoginAction.MsgSystem, LoginAction2.Default, ecRet == ErrorCodes.None, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, (int)ecRet);

                    if (ecRet == ErrorCodes.None)
                    {
                        DateTime dtExpire = Vars.GarmenixAccounts.EbayUser.TokenExpiration;

                        // Example: for a token that expires at 20:00, 20:00 minus 8 hours is
                        // 12:00. From any current time after 12:00 the result becomes
                        // EIAS_TOKEN_HAS_EXPIRED.
                        if (dtExpire.AddHours(-8) < Vars.CurrentTime)  //warn 8 hours before the token expires
                        {
                            ecRet = ErrorCodes.EIAS_TOKEN_HAS_EXPIRED;
                        }
                    }
                    else
                    {
                        x_Error = ecRet.ToString();
                    }
                }
                else if (rspmsg?.WebObjectContainer != null)
                {
                    WebObjectContainer res = rspmsg.WebObjectContainer;

                    if (res.ErrorCode != 0)
                    {
                        ecRet = (ErrorCodes)res.ErrorCode;
                        x_Error = ecRet.ToString();
                    }
                    else
                    {
                        ecRet = ErrorCodes.NETWORK_ERROR;
                    }

                    _loginActionActionCache.UpdateCachedItem(Vars.GetEnvType(), LoginAction.MsgSystem, LoginAction2.Default, ecRet == ErrorCodes.None, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, (int)ecRet);
                }
                else
                {
                    ecRet = ErrorCodes.NETWORK_ERROR;       //if not even a bad result has been returned, something is really wrong
                }
            }

            return ecRet;
        }

        /// <summary>
        /// Verifies the stored current eBay account, passing its encrypted password.
        /// </summary>
        internal bool VerifyAccount(bool x_bOnlyLocalQuickCheck, ref string x_sError)
        {
            return VerifyAccount(Vars.GarmenixAccounts.EbayUsername, Vars.GarmenixAccounts.EbayEncryptedPassword, x_bOnlyLocalQuickCheck, ref x_sError);
        }

        /// <summary>
        /// Passes a throwaway ErrorCodes variable for callers that need only the bool and the text.
        /// </summary>
        internal bool VerifyAccount(string x_sUsername, string x_sPassword, bool x_bOnlyLocalQuickCheck, ref string x_sError)
        {
            ErrorCodes ecDummy = new ErrorCodes();
            return VerifyAccount(x_sUsername, x_sPassword, x_bOnlyLocalQuickCheck, ref x_sError, ref ecDummy);
        }

       /// <summary>
       /// The local quick check runs the two credential checks in order and skips the second when
       /// the first fails. The full check goes through VerifyCurrentAccount with the cache allowed,
       /// so a recent MsgSystem result may be reused without a network call.
       /// </summary>
       internal bool VerifyAccount(string x_sUsername, string x_sPassword, bool x_bOnlyLocalQuickCheck, ref string x_sError, ref ErrorCodes x_ErrorCode)
        {
            x_ErrorCode = ErrorCodes.None;
            bool bRet = false;

            if (x_bOnlyLocalQuickCheck)
            {
                bRet = this.VerifyEbayLoginCredentials();
                if (bRet)
                {
                    bRet = this.VerifyCredentials();
                }
            }
            else
            {
                var ecErrorCode = this.VerifyCurrentAccount(ref x_sError, true);
                x_ErrorCode = ecErrorCode;
                bRet = (ecErrorCode == ErrorCodes.None);
            }

            // A failure with empty error text gets the error code's name as text, so a false
            // result always comes with some message.
            if (!bRet && string.IsNullOrEmpty(x_sError))
            {
                x_sError = x_ErrorCode.ToString();
            }

            return bRet;
        }

        /// <summary>
        /// Runs the refresh through Vars.ExecuteAsync and returns its result; the session manager
        /// argument is passed on unchanged.
        /// </summary>
        public static bool UpdateCachedLoginActionsAsync(EbaySessionManager x_Esm = null)
        {
            return Vars.ExecuteAsync<bool>(() => UpdateCachedLoginActions(x_Esm));
        }

        /// <summary>
        /// Creates an GarmenixMgr instance without using it. It walks every LoginAction value and
        /// refreshes only the cached ones through the cache's own Login.
        /// </summary>
        public static bool UpdateCachedLoginActions(EbaySessionManager x_Esm = null)
        {
            GarmenixMgr am = new GarmenixMgr();
            
            // For an action that already has an entry, the cache's Login returns the stored values
            // without contacting the service; each action's outputs stay in the per-iteration
            // locals.
            foreach (LoginAction action in Enum.GetValues(typeof(LoginAction)))
            {
                string did = string.Empty;
                string aid = string.Empty;
                string cid = string.Empty;
                string runame = string.Empty;
                string error = string.Empty;
                int errcode = 0;

                if (!_loginActionActionCache.IsCacheApplicable(action)) continue;
                // For an action with no cache entry yet, the cache's Login falls through to a
                // fresh GarmenixMgr.Login. That call goes to the server because a missing entry counts
                // as expired.
                _loginActionActionCache.Login(Vars.GetEnvType(), action, LoginAction2.Default, ref did, ref aid, ref cid, ref runame, ref error, ref errcode);
            }

            // After the loop, MsgSystem is asked of the service, which records its verdict in the
            // cache; no answer records nothing.
            string sVerifyError = string.Empty;
            am.VerifyCurrentAccount(ref sVerifyError, false);

            // Returns true whatever the individual logins and the verification reported.
            return true;
        }

        /// <summary>
        /// Null ref strings are first turned into empty ones. A cacheable action with an entry
        /// younger than LoginActionCacheExpirationTimeInHours is answered from the static cache.
        /// Everything else goes to DoLoginRequest: non-cacheable actions, missing entries and stale
        /// entries.
        /// </summary>
        internal bool Login(EnvironmentTypeTypeCode x_EnvType, LoginAction x_LoginAction, LoginAction2 x_LoginActionCode2, ref string x_DID, ref string x_AID, ref string x_CID, ref string x_Runame, ref string x_sError, ref int x_ErrorCode)
        {
            if (x_DID == null) x_DID = string.Empty;
            if (x_AID == null) x_AID = string.Empty;
            if (x_CID == null) x_CID = string.Empty;
            if (x_Runame == null) x_Runame = string.Empty;
            if (x_sError == null) x_sError = string.Empty;

            bool bResult = false;

            if (_loginActionActionCache.IsCacheApplicable(x_LoginAction) && !_loginActionActionCache.CacheItemExpired(x_EnvType, x_LoginAction, x_LoginActionCode2, LoginActionCacheExpirationTimeInHours))
            {
                bResult = _loginActionActionCache.Login(x_EnvType, x_LoginAction, x_LoginActionCode2, ref x_DID, ref x_AID, ref x_CID, ref x_Runame, ref x_sError, ref x_ErrorCode);
            }
            else
            {
                bResult = this.DoLoginRequest(x_EnvType, x_LoginAction, x_LoginActionCode2, ref x_DID, ref x_AID, ref x_CID, ref x_Runame, ref x_sError, ref x_ErrorCode);
            }

            return bResult;
        }

        /// <summary>
        /// Performs the real login for one action. It first overwrites the GARMENIX credentials in
        /// Vars with the eBay ones and drops the ComData, so later messages from any instance use
        /// those values. Only EbayXXX and TerminalServer are handled; any other action returns
        /// false with an error naming the LoginAction2 value.
        /// </summary>
        private bool DoLoginRequest(EnvironmentTypeTypeCode x_EnvType, LoginAction x_LoginAction, LoginAction2 x_LoginActionCode2, ref string x_DID, ref string x_AID, ref string x_CID, ref string x_Runame, ref string x_sError, ref int x_ErrorCode)
        {
            if (x_DID == null) x_DID = string.Empty;
            if (x_AID == null) x_AID = string.Empty;
            if (x_CID == null) x_CID = string.Empty;
            if (x_Runame == null) x_Runame = string.Empty;
            if (x_sError == null) x_sError = string.Empty;

            // fixed login GARMENIX server
            var sGarmenixUrl = GetGarmenixServerUrl();

            var sDID = string.Empty;
            var sAID = string.Empty;
            var sCID = string.Empty;
            var sRuname = string.Empty;

            //Without this we get an UnknownAccount error when the dispatcher is a master/slave system
            Vars.GarmenixAccounts.GarmenixUsername = Vars.GarmenixAccounts.EbayUsername;
            Vars.GarmenixAccounts.GarmenixPassword = Vars.GarmenixAccounts.EbayPassword;
            // With ComData gone, the next CreateWebMessage encrypts the copied password whenever
            // backup autoswitch is off.
            Vars.GarmenixAccounts.GarmenixComData = null;

            //Ensure data is retrieved and not cached
            x_DID = string.Empty;
            x_AID = string.Empty;
            x_CID = string.Empty;
            x_Runame = string.Empty;


            // use cached EbaySessionManager object rather than allocating memory and network bandwidth all the time
            EbaySessionManager esm = null;

            if (GlobalApp.SessionManager != null)
            {
                esm = GlobalApp.SessionManager;
            }

            var et = Vars.GarmenixServerFirstnetUrl == sGarmenixUrl ? EnvironmentTypeTypeCode.Production : EnvironmentTypeTypeCode.Sandbox;
            if (esm == null) esm = new EbaySessionManager();

            GetUserResponseType response;
            IeBayUser user;

            switch (x_LoginAction)
            {
                case LoginAction.EbayXXX:
                    // Asks eBay for the session's user. Only the first reported error's
                    // LongMessage becomes the error text, and any Ack other than Success maps to
                    // ErrorCodes.Unkown.
                    response = ElviZa.BLL.Utilities.EBayUtils.EbayAPIWrapper.Instance.GetUserInfo(esm.EbayUserID);
                    user = new eBayUser() { eBayUserInfo = response.User };

                    x_sError = response.Errors != null && response.Errors.Count > 0 ? response.Errors[0].LongMessage : string.Empty;
                    x_ErrorCode = response.Ack == AckCodeType.Success ? (int)ErrorCodes.None : (int)ErrorCodes.Unkown;

                    if (x_ErrorCode == (int)ErrorCodes.None)
                    {
                        // The user is registered with the GARMENIX service using the EIAS token
                        // from the response. The expiration is the stored eBay user's, or
                        // Vars.NullDate when no eBay user is stored. True is returned once GetUser
                        // succeeded; the registration may still write text into x_sError.
                        RegisterEbayUser(user, response.User.EIASToken, Vars.GarmenixAccounts.EbayUser?.TokenExpiration ?? Vars.NullDate, ref x_sError);
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                    
                case LoginAction.TerminalServer:
                    // These are filled from the current GARMENIX account before the web service login.
                    // The values that login returns go into local variables, and only the RUname
                    // is passed on.
                    x_DID = Vars.GarmenixAccounts.GarmenixDID;    //all this information is also stored in the GarmenixAccount object
                    x_AID = Vars.GarmenixAccounts.GarmenixAID;
                    x_CID = Vars.GarmenixAccounts.GarmenixCID;
                    x_Runame = Vars.GarmenixAccounts.GarmenixRUname;

                    var bResult = WebserviceLogin(out sDID, out sAID, out sCID, out sRuname, out string error, out ErrorCodes ec);

                    // A successful login that reports UNREGISTERED_DEVELOPER takes the else
                    // branch. The RUname is not stored, the error text and code are passed out,
                    // and bResult is still returned as true.
                    if (bResult && (ec != ErrorCodes.UNREGISTERED_DEVELOPER))
                    {
                        UpdateRunameForCurrentConfig(sRuname);
                    }
                    else
                    {
                        x_sError = error;
                        x_ErrorCode = (int)ec;
                    }
                    return bResult;
            }

            // Reached for every action other than the two cases above.
            x_sError = $"Unknown Login Action with LoginActionCode2: {x_LoginActionCode2}";
            return false;
        }

        /// <summary>
        /// Sets the RUname in memory every time but writes it to the registry only when it differs
        /// from the previous value. Repeated identical logins therefore cause no registry write.
        /// </summary>
        private void UpdateRunameForCurrentConfig(string x_Runame)
        {
            string sRunameOld = Vars.GetRuName();

            Vars.SetRuName(x_Runame);

            if (sRunameOld != x_Runame)
            {
                Vars.RuName_SaveToRegistry();
            }
        }

        /// <summary>
        /// Has three outcomes. A successful call returns true with the server's StartupCheck. A
        /// server error reply returns true with a null StartupCheck and the connect-failure text.
        /// Only when no reply was parsed at all does it return false, with a null StartupCheck.
        /// </summary>
        internal bool StartupCheck(ref StartupCheck x_StartupCheck, ref string x_sError)
        {
            WebMessage reqmsg = this.CreateWebMessage("StartupCheck");
            WebMessage rspmsg;

            if (this.MakeRequest(false, reqmsg, out rspmsg, ref x_sError))
            {
                // We take the results as they are, even if they are valid only in exceptional cases.
                // The request was processed correctly, the users' account status was found to be insufficient,
                // and that is the result of this request. It is not an error in the web message processing.
                x_StartupCheck = rspmsg.WebObjectContainer.StartupCheck;
                return true;
            }
            else
            {
                if (rspmsg?.WebObjectContainer != null)
                {
                    x_sError = Common.Exception.AuctionStudioConnectWebMethodFailed;
                    x_StartupCheck = null;

                    return true;        //we do not want to block people because of servers (which is only used for warnings)
                }
                else
                {
                    // This is a result of an error in the request processing and
                    // not to be confused with the normal bad StartupCheck.
                    x_StartupCheck = null;
                    return false;
                }
            }
        }

        /// <summary>
        /// x_EbayEISA is passed as the message password, so the call authenticates with that value
        /// and not with the stored GARMENIX password.
        /// </summary>
        internal bool LogActions(string x_EbayUsername, string x_EbayEISA, ArrayList x_Actions, ref string x_sError)
        {
            WebMessage reqmsg = CreateWebMessage(x_EbayUsername, x_EbayEISA, "LogActions");
            // x_Actions must hold only LogAction items, because ArrayList.ToArray with a type
            // throws InvalidCastException for any other element.
            reqmsg.Add(new LogActionCollection((LogAction[])x_Actions.ToArray(typeof(LogAction))));
            WebMessage rspmsg;

            if (this.MakeRequest(x_EbayUsername, false, reqmsg, out rspmsg, ref x_sError))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Copies the ref error into a local for the lambda and writes it back after
        /// Vars.ExecuteAsync returns.
        /// </summary>
        public bool RegisterEbayUserAsync(IeBayUser x_AppUser, string x_sApiToken, DateTime x_TokenExpirationDate, ref string x_sError)
        {
            string sError = x_sError;
            bool bResult = Vars.ExecuteAsync<bool>(() => RegisterEbayUser(x_AppUser, x_sApiToken, x_TokenExpirationDate, ref sError));
            x_sError = sError;
            return bResult;
        }

        /// <summary>
        /// Wraps the bool overload into a RegisterEbayUserResult that carries the outcome and the
        /// error text, which starts empty.
        /// </summary>
        internal RegisterEbayUserResult RegisterEbayUser(IeBayUser x_AppUser, string x_sApiToken, DateTime x_TokenExpirationDate)
        {
            RegisterEbayUserResult result;
            string Error = string.Empty;

            bool blResult= RegisterEbayUser(x_AppUser, x_sApiToken, x_TokenExpirationDate, ref Error);

            result = new RegisterEbayUserResult();
            result.Result = blResult;
            result.Error = Error;

            return result;
        }

        /// <summary>
        /// x_AppUser must not be null: ConvertToEbayUser returns null for it, and assigning Token
        /// would then throw. The token and its expiry are set here because the conversion does not
        /// copy them.
        /// </summary>
        internal bool RegisterEbayUser(IeBayUser x_AppUser, string x_sApiToken, DateTime x_TokenExpirationDate, ref string x_sError)
        {
            // Convert from WebServiceUser to the EbayUser, because that is
            // the Serializable class for Common services (RegisterEbayUser).

            EbayUser AppUser = ConvertToEbayUser(x_AppUser);
            AppUser.Token = x_sApiToken;
            AppUser.TokenExpiration = x_TokenExpirationDate;

            return RegisterEbayUser(AppUser, ref x_sError);
        }

        /// <summary>
        /// Sent as an anonymous request, so ProcessRequest receives no username. After the message
        /// is built, the credentials' password is replaced by the user's token, overwriting
        /// whatever password CreateWebMessage placed there.
        /// </summary>
        private bool RegisterEbayUser(EbayUser x_AppUser, ref string x_sError)
        {
            WebMessage reqmsg = CreateWebMessage("RegisterEbayUser");
            reqmsg.Add(x_AppUser);

            // We must do this for RegisterEbayUser because then (the currently) 
            // default user is not known by the dispatcher. 
            reqmsg.GetCredentials().Password = x_AppUser.Token;
            WebMessage rspmsg;

            if (this.MakeRequest(true, reqmsg, out rspmsg, ref x_sError))
            {
                // ok
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// The eBay username travels in the container; the credentials are those of the current
        /// GARMENIX account.
        /// </summary>
        internal bool UnregisterEbayUser(string x_sEbayUsername, ref string x_sError)
        {
            WebMessage reqmsg = this.CreateWebMessage("UnregisterEbayUser");
            reqmsg.WebObjectContainer.EbayUsername = x_sEbayUsername;
            WebMessage rspmsg;

            if (this.MakeRequest(false, reqmsg, out rspmsg, ref x_sError))
            {
                // ok
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Plain creation, the same as the four-argument overload with ReReg false.
        /// </summary>
        internal bool CreateAccount(GarmenixAccount UserAcount, ref bool UsernameAvailable, ref string x_sError)
        {
            return this.CreateAccount(UserAcount, false, ref UsernameAvailable, ref x_sError);
        }

        /// <summary>
        /// ReReg selects the CreateALTAccount command instead of CreateAccount. UsernameAvailable
        /// starts true and changes only when the server answered with a container. On success, a
        /// re-registration always keeps the account in memory through SaveGarmenixAccountData; a
        /// plain creation keeps it only when its username equals the current eBay username.
        /// </summary>
        internal bool CreateAccount(GarmenixAccount UserAcount, bool ReReg, ref bool UsernameAvailable, ref string x_sError)
        {
            UsernameAvailable = true;

            WebMessage reqmsg;

            if (ReReg)
            {
                reqmsg = this.CreateWebMessage(UserAcount.Username, UserAcount.Password, "CreateALTAccount");
            }
            else
            {
                reqmsg = this.CreateWebMessage(UserAcount.Username, UserAcount.Password, "CreateAccount");
            }

            reqmsg.Add(UserAcount);
            WebMessage rspmsg;

            if (this.MakeRequest(true, reqmsg, out rspmsg, ref x_sError) == false)
            {
                if (rspmsg?.WebObjectContainer != null)
                {
                    UsernameAvailable = rspmsg.WebObjectContainer.UsernameAvailable;
                }
                else
                {
                    // This is the default value for this bit. This message has 
                    // to be sometimes set because the message handler will check
                    // for the result value.
                    UsernameAvailable = true;
                }

                return false;
            }

            if (ReReg)
            {
                this.SaveGarmenixAccountData(UserAcount);
            }
            else
            {
                if (UserAcount.Username == Vars.GarmenixAccounts.EbayUsername)
                {
                    // Only do this if it is the current account.
                    this.SaveGarmenixAccountData(UserAcount);
                }
            }


            return true;
        }

        /// <summary>
        /// The in-memory account is replaced only after the server accepted the update, so a failed
        /// call leaves it as it was.
        /// </summary>
        internal bool UpdateAccount(GarmenixAccount UserAcount, ref string x_sError)
        {
            WebMessage reqmsg = this.CreateWebMessage(UserAcount.Username, UserAcount.Password, "UpdateAccount");
            reqmsg.Add(UserAcount);
            WebMessage rspmsg;

            if (this.MakeRequest(false, reqmsg, out rspmsg, ref x_sError) == false)
            {
                return false;
            }

            this.SaveGarmenixAccountData(UserAcount);
            return true;
        }

        /// <summary>
        /// The account is identified by the ExtendedCommand's ID and sent under the current
        /// account's credentials.
        /// </summary>
        private bool LockGarmenixAccount(Guid x_GarmenixAccountId, ref string x_sError)
        {
            WebMessage reqmsg = this.CreateWebMessage("LockGarmenixAccount");
            reqmsg.WebObjectContainer.ExtendedCommand = new ExtendedCommand() { Cmd = ExtendedCmd.LockGarmenixAcount.ToString(), ID = x_GarmenixAccountId };
            WebMessage rspmsg;

            if (this.MakeRequest(false, reqmsg, out rspmsg, ref x_sError))
            {
                // ok
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Follows the same pattern as LockGarmenixAccount, with the eBay user ID placed in the
        /// ExtendedCommand.
        /// </summary>
        private bool LockEbayAccount(string x_sEbayUserId, ref string x_sError)
        {
            WebMessage reqmsg = this.CreateWebMessage("LockEbayAccount");
            reqmsg.WebObjectContainer.ExtendedCommand = new ExtendedCommand() { Cmd = ExtendedCmd.LockEbayAccount.ToString(), EbayUserId = x_sEbayUserId };
            WebMessage rspmsg;

            if (this.MakeRequest(false, reqmsg, out rspmsg, ref x_sError))
            {
                // ok
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Clears the ComData held in memory, then in the database for every APSACCOUNT row. The
        /// three check timestamps are set to the current time only when the SQL call did not throw.
        /// A failure is reported and leaves them unchanged.
        /// </summary>
        protected override void ClearComData()
        {
            if (Vars.GarmenixAccounts != null)
            {
                Vars.GarmenixAccounts.GarmenixComData = null;
            }

            try
            {
                GlobalApp.ExecuteSQL("UPDATE APSACCOUNT SET APSCOMDATA = NULL");
                Vars.GarmeNixEspCheck1 = Vars.CurrentTime;
                Vars.GarmeNixEspCheck2 = Vars.CurrentTime;
                Vars.GarmeNixEspCheck3 = Vars.CurrentTime;
            }
            catch (Exception ex)
            {
                Reporting.OnExceptionError(ex);
            }
        }

        /// <summary>
        /// Reads a UTF-16 text file in 100 KB blocks from its start, sharing the file with writers
        /// and deleters so a file still in use can be read. It returns an empty string both for an
        /// empty file and on any exception, which is reported.
        /// </summary>
        public static string ReadPlainTextFile(string x_sFile, long x_MaxKbFromEnd)
        {
            const int BlockKb = 100;
            const int KbInByte = 1024;

            System.IO.FileStream fs = null;
            System.IO.BinaryReader br = null;
            string sRetVal = string.Empty;

            bool bCloseFs = false;
            bool bCloseBr = false;

            try
            {
                fs = new System.IO.FileStream(x_sFile, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite | System.IO.FileShare.Delete);
                bCloseFs = true;

                br = new System.IO.BinaryReader(fs);
                bCloseBr = true;

                var lnFileSize = fs.Length;
                var lnOffset = Convert.ToInt64(0);

                while (lnOffset < lnFileSize)
                {
                    // BlockKb * KbInByte is 102400 bytes, an even count, so each full block holds
                    // whole two-byte units for Encoding.Unicode.
                    var bsData = br.ReadBytes(BlockKb * KbInByte);

                    if (bsData.Length > 0)
                    {
                        sRetVal += System.Text.Encoding.Unicode.GetString(bsData);
                    }

                    lnOffset += bsData.Length;

                    // A limit of zero or less reads to the end. Otherwise KbInByte appears on both
                    // sides of the test, so the loop stops as soon as half the bytes read reach
                    // x_MaxKbFromEnd.
                    if (x_MaxKbFromEnd > 0)
                    {
                        if (((lnOffset * Convert.ToInt64(KbInByte)) / 2) >= (x_MaxKbFromEnd * KbInByte))
                        {
                            // All bytes read are in Unicode, and a Unicode character
                            // uses two bytes, and there are 1024 bytes in one KB.
                            break;
                        }
                    }
                }

                return sRetVal;
            }
            catch (Exception x_ExceptionCatched)
            {
                Reporting.OnExceptionError(x_ExceptionCatched);
                return string.Empty;
            }
            finally
            {
                // The flags record which objects were constructed, so a failed open closes
                // nothing.
                if (bCloseFs)
                {
                    fs?.Close();
                }

                if (bCloseBr)
                {
                    br?.Close();
                }
            }
        }

        /// <summary>
        /// Forwards to the base. The base's other MakeRequest overload also reaches this override,
        /// because the method is virtual.
        /// </summary>
        internal override bool MakeRequest(string x_CallName, bool x_bAnonymousRequest, WebMessage x_RequestMessage, out WebMessage x_ResponseMessage, ref string Error)
        {
            return base.MakeRequest(x_CallName, x_bAnonymousRequest, x_RequestMessage, out x_ResponseMessage, ref Error);
        }

        private void SaveGarmenixAccountData(GarmenixAccount x_AccountData)
        {
            //Only kept in memory: the account data as last sent to the service, which a re-registration reuses
            Vars.GarmenixAccounts.Account = x_AccountData;
        }

        /// <summary>
        /// Re-registers the current GARMENIX account, then either registers the eBay user again or
        /// switches to a new eBay account. Returns false and shows a warning on failure.
        /// </summary>
        private bool ReRegGarmenixAccount()
        {
            // Reuses the in-memory account from the last create or update, setting the eBay
            // credentials on it. When there is none, a fresh clone of the account data is used.
            var NewUser = Vars.GarmenixAccounts.Account;

            if (NewUser != null)
            {
                NewUser.Username = Vars.GarmenixAccounts.EbayUsername;
                NewUser.Password = Vars.GarmenixAccounts.EbayPassword;
            }
            else
            {
                NewUser = Vars.GarmenixAccounts.GetNewAccountClone();
            }

            var UsernameAvailable = false;
            string sError = null;

            // ReReg true sends CreateALTAccount. CreateAccount resets UsernameAvailable, and on a
            // general failure it stays true; only that case shows a warning and clears ComData.
            if (this.CreateAccount(NewUser, true, ref UsernameAvailable, ref sError) == false)
            {
                if (UsernameAvailable)
                {
                    string msg = null;

                    msg = "The registration process for GarmeNix has failed.\n";
                    if (sError != null)
                    {
                        msg = Common.Misc.ParaAdd(msg, sError);
                    }
                    GlobalApp.DisplayWarning(msg);
                    sError = msg;

                    this.ClearComData();
                }
                else
                {
                    sError = string.Format("Failed to re-register GarmeNix account. \nThe username {0} not available. Please login with other User.", Vars.GarmenixAccounts.GarmenixUsername);
                }

                return false;
            }

            Vars.SetInteger("ShowReRegSuccess", 2);

            // The eBay user is registered again only when the GARMENIX username equals the eBay
            // username. After that the eBay password is replaced with the API token.
            if (Vars.GarmenixAccounts.GarmenixUsername == Vars.GarmenixAccounts.EbayUsername)        //if current one, we even re-register further
            {
                sError = null;
                // Registers the stored eBay user again. A failure shows its error text, or a
                // generic text when there is none, and clears ComData before returning false.
                if (this.RegisterEbayUser(Vars.GarmenixAccounts.EbayUser, ref sError) == false)
                {
                    if (!string.IsNullOrEmpty(sError))
                    {
                        GlobalApp.DisplayWarning(sError);
                    }
                    else
                    {
                        GlobalApp.DisplayWarning(Common.Exception.ApiCouldNotBePerformedEbayServerReturnedAnError);
                    }

                    ClearComData();

                    return false;
                }

                Vars.GarmenixAccounts.EbayPassword = Vars.GarmenixAccounts.EbayUser.Token;
            }
            else
            {
                ReRegEbayAccount();
            }

            // ComData is cleared on success as well. The next message is built without it, so its
            // password is encrypted again whenever backup autoswitch is off.
            ClearComData();

            // Pending GARMENIX actions are replayed only after the error flag is cleared.
            Vars.GarmenixErrorsOccurred = false;
            GlobalApp.ProcessPendingGarmenixActions();

            return true;
        }
        
        /// <summary>
        /// Creates a GARMENIX account for the current eBay seller and registers the eBay user under
        /// it. Every failure shows a warning and clears ComData. A developer data token is
        /// requested after a failed creation and after full success, but not after a failed
        /// registration.
        /// </summary>
        private void ReRegEbayAccount()
        {
            // We switched account, but GARMENIX was not able to do so.

            var NewUser = Vars.GarmenixAccounts.GetNewAccountClone();

            if (!string.IsNullOrEmpty(GlobalApp.EbaySeller))
            {
                NewUser.Username = GlobalApp.EbaySeller;
            }
            else
            {
                string sErr = "";
                // eBay's record of the seller is asked for; if the session still names no seller
                // afterwards, the clone keeps its existing username.
                if (GlobalApp.GetEbayUser(ref sErr) != null)
                {
                    NewUser.Username = GlobalApp.EbaySeller;
                }
            }

            bool UsernameAvailable = false;

            string sError = null;
            if (CreateAccount(NewUser, true, ref UsernameAvailable, ref sError) == false)
            {
                if (!string.IsNullOrEmpty(sError))
                {
                    GlobalApp.DisplayWarning(sError);
                }
                else
                {
                    GlobalApp.DisplayWarning(Common.Exception.ApiCouldNotBePerformedEbayServerReturnedAnError);
                }

                ClearComData();
                this.RequestDeveloperDataToken(true);

                return;
            }

            sError = null;
            if (RegisterEbayUser(
                                    Vars.GarmenixAccounts.EbayUser, 
                                    ref sError) == false)
            {
                if (!string.IsNullOrEmpty(sError))
                {
                    GlobalApp.DisplayWarning(sError);
                }
                else
                {
                    GlobalApp.DisplayWarning(Common.Exception.ApiCouldNotBePerformedEbayServerReturnedAnError);
                }

                ClearComData();

                return;
            }

            // The error flag is cleared only after both calls succeeded; pending GARMENIX actions
            // are then replayed.
            Vars.GarmenixErrorsOccurred = false;
            GlobalApp.ProcessPendingGarmenixActions();

            this.RequestDeveloperDataToken(true);
        }

        /// <summary>
        /// Stores the latest news behind a separator line: 30 em dashes on each side of the current
        /// date and time in long format. Empty news leaves the stored info alone. Socket errors are
        /// dropped silently, while other exceptions are reported.
        /// </summary>
        protected override void UpdateGeneralInfo()
        {
            // Garmenix can also inform us about new eBay changes. This is of interest to the users, so he
            // will be informed with regards to this news.

            try
            {
                string sSeperator = $"\n{new string('\u2014', 30)} {DateTime.Now.ToString(Vars.DateTimeFormatDateTimeLong)} {new string('\u2014', 30)}\n";
                var sLatestNews = GlobalApp.GetLatestNews();
                var bNeedToDisplay = (sLatestNews != _GeneralInfo) && (sLatestNews.Length > 0);

                if (bNeedToDisplay)
                {
                    _GeneralInfo = sSeperator + sLatestNews;
                }
            }
            catch (System.Net.Sockets.SocketException)
            {
                return;
            }
            catch (Exception x_ExceptionCatched)
            {
                Reporting.OnExceptionError(x_ExceptionCatched);
                return;
            }
        }

        internal static bool IsUpdateAvailable
        {
            get
            {
                return _IsAppUpdateAvailable;
            }
        }

        /// <summary>
        /// Shows the error in a warning box owned by x_MsgBoxOwner. An empty message shows no box,
        /// but false is still returned.
        /// </summary>
        public static bool CheckGarmenixLoginShowMsgOnError(LoginAction x_Action, IWin32Window x_MsgBoxOwner = null)
        {
            string ErrorMsg = null;

            if (CheckGarmenixLogin(x_Action, ref ErrorMsg) == false)
            {
                // ErrorMsg is assumed to be non-null here. CheckGarmenixLogin always assigns it on the
                // failure path.
                if (ErrorMsg.Length > 0)
                {
                    MessageBox.Show(x_MsgBoxOwner, ErrorMsg, 
                        "Auction Studio", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
                return false;
            }

            return true;
        }

        /// <summary>
        /// Performs the same check, but the failure text goes to the status publisher as a warning
        /// instead of a message box.
        /// </summary>
        public static bool CheckGarmenixLogin(LoginAction x_Action, StatusPublisherHelper x_Sph)
        {
            string ErrorMsg = null;

            if (CheckGarmenixLogin(x_Action, ref ErrorMsg) == false)
            {
                if (ErrorMsg.Length > 0)
                {
                    x_Sph.AppendMessage(ErrorMsg, StatusMessageSeverities.Warning);
                }
                return false;
            }

            return true;
        }

        /// <summary>
        /// Runs the check and discards the error text.
        /// </summary>
        public static bool CheckGarmenixLogin(LoginAction x_Action)
        {
            string ErrorMsg = null;
            return CheckGarmenixLogin(x_Action, ref ErrorMsg);
        }

        /// <summary>
        /// Starts from an empty error string rather than null.
        /// </summary>
        public static bool CheckGarmenixLoginAsync(LoginAction x_Action)
        {
            string ErrorMsg = string.Empty;
            return CheckGarmenixLoginAsync(x_Action, ref ErrorMsg);
        }

        /// <summary>
        /// The lambda can neither capture the ref parameter nor return a value here. The result and
        /// the error therefore pass through locals written inside the delegate and read after
        /// Vars.ExecuteAsync returns.
        /// </summary>
        public static bool CheckGarmenixLoginAsync(LoginAction x_Action, ref string x_Error)
        {
            bool bResult = false;
            string sError = x_Error;
            Vars.ExecuteAsync(() => { bResult = CheckGarmenixLogin(x_Action, ref sError); });
            x_Error = sError;
            return bResult;
        }

        /// <summary>
        /// Logs in through the shared GlobalApp.GarmenixMgr, so cacheable actions are answered from
        /// the static cache where possible. An exception is reported and turned into display text
        /// by GetDisplayMessageFromException. On success x_Error is left as passed in.
        /// </summary>
        public static bool CheckGarmenixLogin(LoginAction x_Action, ref string x_Error)
        {
            try
            {
                var sDID = string.Empty;
                var sAID = string.Empty;
                var sCID = string.Empty;
                var sRunameTemp = string.Empty;
                var sError = string.Empty;
                int iErrorCode = 0;

                // This webservice call cost something every time and thats why we have to be very
                // carefull about its usage. We use the results for every webservice call from now on
                // so we do not have loose data if we do unneccessary Garmenix logins, we just renew identical data.
                if (!GlobalApp.GarmenixMgr.Login(Vars.GetEnvType(), x_Action, LoginAction2.Default, ref sDID, ref sAID, ref sCID, ref sRunameTemp, ref sError, ref iErrorCode))
                {
                    x_Error = sError;
                    return false;
                }
            }
            catch (Exception ex)
            {
                Reporting.OnExceptionError(ex);
                x_Error = GlobalApp.GarmenixMgr.GetDisplayMessageFromException(ex);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Holds the last login outcome per environment, LoginAction and LoginAction2. Only seven
        /// actions are cacheable; IsCacheApplicable and UpdateCachedItem ignore all others. Entries
        /// are overwritten but never removed, and CacheItemExpired judges their age.
        /// </summary>
        class LoginActionCache
        {
            /// <summary>
            /// Static list, so the same seven actions apply to every cache instance.
            /// </summary>
            private static List<LoginAction> _ListLoginActionsToCache = new List<LoginAction>() { LoginAction.TerminalServer, LoginAction.Supplier, LoginAction.SupplierOrders, LoginAction.Returns, LoginAction.PaymentRefunds, LoginAction.MsgSystem, LoginAction.Packplace };
            /// <summary>
            /// Keyed by GetKey's string, giving one entry per combination of environment and both
            /// action codes.
            /// </summary>
            private Dictionary<string, LoginActionCacheItem> _CachedItemByKey = new Dictionary<string, LoginActionCacheItem>();

            public bool IsCacheApplicable(LoginAction x_LoginAction)
            {
                return _ListLoginActionsToCache.Contains(x_LoginAction);
            }

            /// <summary>
            /// Creates the entry on first use. It then overwrites every field and stamps
            /// LastRequest with the current time, which restarts the expiry window.
            /// </summary>
            public void UpdateCachedItem(EnvironmentTypeTypeCode x_EnvType, LoginAction x_Action, LoginAction2 x_Action2, bool x_Result, string x_DID, string x_AID, string x_CID, string x_Runame, string x_ErrorMsg, int x_ErrorCode)
            {
                if (_ListLoginActionsToCache.Contains(x_Action) == false) return;

                var cacheItem = GetCacheItem(x_EnvType, x_Action, x_Action2);

                if (cacheItem == null)
                {
                    cacheItem = new LoginActionCacheItem();
                    _CachedItemByKey.Add(GetKey(x_EnvType, x_Action, x_Action2), cacheItem);
                }

                cacheItem.Result = x_Result;
                cacheItem.DID = x_DID;
                cacheItem.AID = x_AID;
                cacheItem.CID = x_CID;
                cacheItem.Runame = x_Runame;
                cacheItem.ErrorMsg = x_ErrorMsg;
                cacheItem.ErrorCode = x_ErrorCode;
                cacheItem.LastRequest = Vars.CurrentTime;
            }

            /// <summary>
            /// A hit copies every stored output, error text and code included, into the ref
            /// parameters and returns the stored result without any network call.
            /// </summary>
            public bool Login(EnvironmentTypeTypeCode x_EnvType, LoginAction x_LoginAction, LoginAction2 x_LoginActionCode2, ref string x_DID, ref string x_AID, ref string x_CID, ref string x_Runame, ref string x_sError, ref int x_ErrorCode)
            {
                var cacheItem = GetCacheItem(x_EnvType, x_LoginAction, x_LoginActionCode2);

                // On a cache miss a new GarmenixMgr performs the real login. Its cache check treats the
                // missing entry as expired.
                if (cacheItem == null)
                {
                    GarmenixMgr am = new GarmenixMgr();
                    return am.Login(x_EnvType, x_LoginAction, x_LoginActionCode2, ref x_DID, ref x_AID, ref x_CID, ref x_Runame, ref x_sError, ref x_ErrorCode);
                }

                x_Runame = cacheItem.Runame;
                x_CID = cacheItem.CID;
                x_AID = cacheItem.AID;
                x_DID = cacheItem.DID;
                x_ErrorCode = cacheItem.ErrorCode;
                x_sError = cacheItem.ErrorMsg;

                return cacheItem.Result;
            }

            /// <summary>
            /// A missing entry counts as expired. Example with 36 hours: an entry stamped Monday
            /// 08:00 is still valid at exactly Tuesday 20:00 and expired just after, because the
            /// comparison is strictly less than.
            /// </summary>
            public bool CacheItemExpired(EnvironmentTypeTypeCode x_EnvType, LoginAction x_Action, LoginAction2 x_Action2, int x_ValidHours)
            {
                var cacheItem = GetCacheItem(x_EnvType, x_Action, x_Action2);

                if (cacheItem == null) return true;

                return (cacheItem.LastRequest.AddHours(x_ValidHours)) < Vars.CurrentTime;
            }

            private LoginActionCacheItem GetCacheItem(EnvironmentTypeTypeCode x_EnvType, LoginAction x_Action, LoginAction2 x_Action2)
            {
                // On a miss, TryGetValue leaves cacheItem null, which every caller treats as no
                // entry.
                _CachedItemByKey.TryGetValue(GetKey(x_EnvType, x_Action, x_Action2), out LoginActionCacheItem cacheItem);
                return cacheItem;
            }

            /// <summary>
            /// The environment is formatted by its enum name and the actions by their integer
            /// values. For example, Production, 5 and 0 give "Production_5_0".
            /// </summary>
            private string GetKey(EnvironmentTypeTypeCode x_EnvType, LoginAction x_Action, LoginAction2 x_Action2)
            {
                return $"{x_EnvType}_{(int)x_Action}_{(int)x_Action2}";
            }

            /// <summary>
            /// Plain record of one login outcome; LastRequest drives expiry.
            /// </summary>
            class LoginActionCacheItem
            {
                public bool Result { get; set; }
                public string DID { get; set; }
                public string AID { get; set; }
                public string CID { get; set; }
                public string Runame { get; set; }
                public string ErrorMsg { get; set; }
                public int ErrorCode { get; set; }
                public DateTime LastRequest { get; set; }
            }
        }

        /// <summary>
        /// Age in hours after which a cached login counts as expired; Login checks it through
        /// CacheItemExpired.
        /// </summary>
        public const int LoginActionCacheExpirationTimeInHours = 36;

        /// <summary>
        /// Result of the RegisterEbayUser overload that returns an object. The parameterless
        /// constructor starts with failure and an empty error.
        /// </summary>
        public class RegisterEbayUserResult
        {
            public bool Result;
            public string Error;
            public RegisterEbayUserResult(bool x_Result, string x_Error)
            {
                Result = x_Result;
                Error = x_Error;
            }

            public RegisterEbayUserResult()
            {
                Result = false;
                Error = string.Empty;
            }
        }
    }

    /// <summary>
    /// Transport and message-building base. Derived classes supply the server URLs, the
    /// backup-switch setting and the clearing of ComData.
    /// </summary>
    public abstract class GarmenixMgrBase
    {
        private log4net.ILog log = LogManager.GetLogger(typeof(GarmenixMgrBase));

        /// <summary>
        /// Created in the constructor under the switch name TraceGarmenixResponse.
        /// </summary>
        protected System.Diagnostics.BooleanSwitch _TraceGarmenixResponse;
        /// <summary>
        /// Guest account name, password and encryption password. The three-argument
        /// CreateWebMessage substitutes the guest values whenever the username matches the guest
        /// account, ignoring case.
        /// </summary>
        private string _sGuestAccount;
        private string _sGuestPassword;
        private string _sGuestEncryptionPassword;

        /// <summary>
        /// Per-instance caches that GetResolvedGarmenixUrl fills on first use.
        /// </summary>
        private string _sGarmenixUrl;
        private string _sGarmenixBackupUrl;
        /// <summary>
        /// Set by CreateWebMessage when AutoswitchToBackupServer is false. MakeRequest uses it to
        /// encrypt the request and to decrypt the reply, and it stays null until the first such
        /// message is built.
        /// </summary>
        private string _sEncryptionPassword;

        /// <summary>
        /// Static, so a switch to the backup server affects every instance until UpdateUrlStatus
        /// probes the primary again.
        /// </summary>
        private static bool _UsePrimaryServer = true;
        /// <summary>
        /// Time of the last primary probe, shared by all instances. UpdateUrlStatus skips probing
        /// while it is under a minute old.
        /// </summary>
        private static DateTime _dtLastCheckPrimaryServer = Vars.NullDate;

        //how many seconds to wait after a failed try
        private int _CallRetryDelay = 1;

        /// <summary>
        /// Set from the constructor; the message builders in this class read Vars.GarmenixAccounts
        /// instead.
        /// </summary>
        protected string _GarmenixUsername;
        protected string _GarmenixComData;
        protected string _GarmenixPassword;

        protected string _sEbayUserID;
        protected int _EnvId;

        protected StatusPublisher _StatusPublisher = null;

        /// <summary>
        /// Static news text, compared and replaced by the derived UpdateGeneralInfo.
        /// </summary>
        protected static string _GeneralInfo = "";
        protected abstract bool AutoswitchToBackupServer
        {
            get;
        }

        protected abstract string GetGarmenixServerUrl();

        protected abstract string GetGarmenixServerBackupUrl();

        protected abstract void ClearComData();

        public GarmenixMgrBase(int x_EnvId, string x_GarmenixUsername, string x_GarmenixPassword, string x_GarmenixComData, StatusPublisher x_StatusPublisher)
        {
            _TraceGarmenixResponse = new BooleanSwitch("TraceGarmenixResponse", "Trace Garmenix response messages.");
            _EnvId = x_EnvId;
            _GarmenixUsername = x_GarmenixUsername;
            _GarmenixPassword = x_GarmenixPassword;
            _GarmenixComData = x_GarmenixComData;
            _StatusPublisher = x_StatusPublisher;
        }

        /// <summary>
        /// Builds a new proxy for every attempt, with the URL resolved at that moment. A switch to
        /// the backup server made by ShouldRetry between attempts therefore takes effect on the
        /// next attempt.
        /// </summary>
        private AuctionStudioWeb.ApService CreateServiceProxy()
        {
            // Call service.

            string Url;

            Url = GetResolvedGarmenixUrl();

            AuctionStudioWeb.ApService rASP;

            rASP = new AuctionStudioWeb.ApService();

            rASP.Url = Url;
            rASP.UseDefaultCredentials = true;
            rASP.Credentials = GetProxyCredentials();
            return rASP;
        }

        protected virtual ICredentials GetProxyCredentials()
        {
            return new NetworkCredential();
        }

        /// <summary>
        /// Picks the primary or backup URL by the static flag and fetches each URL from the derived
        /// class at most once per instance.
        /// </summary>
        protected string GetResolvedGarmenixUrl()
        {
            if (_UsePrimaryServer)
            {
                if (_sGarmenixUrl is null)
                {
                    _sGarmenixUrl = GetGarmenixServerUrl();
                }

                return _sGarmenixUrl;
            }

            if (_sGarmenixBackupUrl is null)
            {
                _sGarmenixBackupUrl = GetGarmenixServerBackupUrl();
            }

            return _sGarmenixBackupUrl;
        }

        /// <summary>
        /// Probes the primary server at most once a minute across all instances. A failed probe
        /// switches every instance to the backup and logs an error. An exception during the probe
        /// falls back to the primary.
        /// </summary>
        private void UpdateUrlStatus()
        {
            try
            {
                if (Vars.DateTimeDiff(_dtLastCheckPrimaryServer, Vars.CurrentTime, DateDiff.Minute) < 1) return;

                _dtLastCheckPrimaryServer = Vars.CurrentTime;
                _UsePrimaryServer = CheckWebService(GetGarmenixServerUrl());

                if (!_UsePrimaryServer)
                {
                    log.Error("The primary Garmenix server is not reachable. Switching temporarily to the backup server.");
                }
            }
            catch
            {
                _UsePrimaryServer = true;
            }
        }

        private void CheckClientVersion()
        {
        }

        /// <summary>
        /// Convert.ToBoolean accepts only "True" or "False", in any case, and throws
        /// FormatException otherwise; UpdateUrlStatus catches that and returns to the primary. Any
        /// inspection state other than success counts as unreachable.
        /// </summary>
        private bool CheckWebService(string x_Url)
        {
            var bSuccess = Common.FraNetUtils.InspectUrl(x_Url, Vars.Url_AppAvailabilityMonitorCheckResponseExpectedResult, Vars.WebserviceAvailabilityTimeout);

            KeyValuePair<Common.FraNetUtils.ConnectState, string> nv = bSuccess.Value;

            if (nv.Key == Common.FraNetUtils.ConnectState.InspectionSuccessful)
            {
                return Convert.ToBoolean(nv.Value); //the garmenix service returns bit values marked as strings here.
            }
            else
            {
                return false;
            }
        }

        protected virtual void RetrieveWebserviceMetaData(bool x_bForce)
        {
            return;
        }

        /// <summary>
        /// The guest substitution here matches the username exactly. The three-argument overload it
        /// calls repeats the check while ignoring case.
        /// </summary>
        protected WebMessage CreateWebMessage(string x_sCommand)
        {
            // When the current GARMENIX user is the guest account, the stored guest password is used
            // instead of the account password.
            if (this._sGuestAccount != null)
            {
                if (Vars.GarmenixAccounts.GarmenixUsername == this._sGuestAccount)
                {
                    return this.CreateWebMessage(this._sGuestAccount, this._sGuestPassword, x_sCommand);
                }
            }

            return this.CreateWebMessage(Vars.GarmenixAccounts.GarmenixUsername, Vars.GarmenixAccounts.GarmenixPassword, x_sCommand);
        }

        /// <summary>
        /// Anonymous requests use the guest credentials; all others use the current account through
        /// the single-argument overload.
        /// </summary>
        protected WebMessage CreateWebMessage(bool x_bAnonymousRequest, string x_sCommand)
        {
            if (x_bAnonymousRequest)
            {
                return this.CreateWebMessage(this._sGuestAccount, this._sGuestPassword, x_sCommand);
            }
            else
            {
                return this.CreateWebMessage(x_sCommand);
            }
        }

        /// <summary>
        /// Builds the credentials and attaches ComData when present. When AutoswitchToBackupServer
        /// is false, it also records the encryption password for MakeRequest. It encrypts the
        /// password only when there is no ComData; with ComData present, the password goes in as
        /// given.
        /// </summary>
        protected WebMessage CreateWebMessage(string x_sUsername, string x_sPassword, string x_sCommand)
        {
            WebMessage wm;           
            string sEncryptionPassword;

            // A guest username always gets the stored guest password and guest encryption
            // password, whatever password was passed in.
            if ((this._sGuestAccount != null) && (System.String.Compare(x_sUsername, this._sGuestAccount, true) == 0))
            {
                x_sPassword = _sGuestPassword;
                sEncryptionPassword = _sGuestEncryptionPassword;
            }
            else
            {
                sEncryptionPassword = Vars.DefaultEncryptionPassword;
            }

            wm = new WebMessage() { WebObjectContainer = new WebObjectContainer() };
            wm.Add(new Credentials(x_sUsername, x_sPassword, x_sCommand));

            if (string.IsNullOrEmpty(Vars.GarmenixAccounts.GarmenixComData) == false)
            {
                wm.WebObjectContainer.ComData = Vars.GarmenixAccounts.GarmenixComData;
            }

            if (AutoswitchToBackupServer == false)
            {
                _sEncryptionPassword = sEncryptionPassword;

                if (string.IsNullOrEmpty(Vars.GarmenixAccounts.GarmenixComData))
                {
                    wm.GetCredentials().Password = Vars.Encrypt(x_sPassword, sEncryptionPassword);
                }
            }

            return wm;
        }

        /// <summary>
        /// Takes the credentials' command as the call name, then calls the virtual overload, so a
        /// derived override also sees these calls.
        /// </summary>
        internal virtual bool MakeRequest(bool x_bAnonymousRequest, WebMessage x_RequestMessage, out WebMessage x_ResponseMessage, ref string Error)
        {
            return MakeRequest(x_RequestMessage.GetCredentials().Command, x_bAnonymousRequest, x_RequestMessage, out x_ResponseMessage, ref Error);
        }

        /// <summary>
        /// Sends the encrypted request and parses the reply with the same encryption password. It
        /// returns true only when the service reports success. On a service failure, the parsed
        /// reply stays in x_ResponseMessage for the caller to inspect. Exceptions, including a
        /// missing reply, are retried as ShouldRetry decides, and the last one becomes the error
        /// text.
        /// </summary>
        internal virtual bool MakeRequest(string x_CallName, bool x_bAnonymousRequest, WebMessage x_RequestMessage, out WebMessage x_ResponseMessage, ref string Error)
        {
            // This base method should not be called directly, but rather through the MakeRequest method of
            // the derived class. That method can do some additional work, like error notification e.g

            x_ResponseMessage = null;

            AuctionStudioWeb.ApService proxy = null;
            System.Exception lastException = null;
            var tries = 0;

            while (true)
            {
                try
                {
                    bool bMethodSucceed;
                    string sResponseXml = null;
                    string sError = null;

                    proxy = CreateServiceProxy();

                    if (x_bAnonymousRequest)
                    {
                        // Anonymous requests pass no username to the service.
                        bMethodSucceed = proxy.ProcessRequest(null, x_RequestMessage.GetEncryptedXml(_sEncryptionPassword), ref sResponseXml, ref sError);
                    }
                    else
                    {
                        bMethodSucceed = proxy.ProcessRequest(x_RequestMessage.GetCredentials().Username, x_RequestMessage.GetEncryptedXml(_sEncryptionPassword), ref sResponseXml, ref sError);
                    }

                    // An empty reply leaves x_ResponseMessage null; otherwise the reply is parsed
                    // with the encryption password and the call name.
                    x_ResponseMessage = string.IsNullOrEmpty(sResponseXml) ? null : new WebMessage(sResponseXml, _sEncryptionPassword, x_CallName);

                    // A missing or unreadable response is thrown so that it goes through the same retry and
                    // error handling as a transport failure.
                    if (x_ResponseMessage?.WebObjectContainer is null)
                    {
                        throw new NullReferenceException();
                    }

                    if (bMethodSucceed)
                    {
                        LogResponseMsg(x_ResponseMessage, x_CallName);
                    }

                    proxy.Dispose();
                    proxy = null;

                    // The error text is ErrorLog followed by the code. A negative code is shown as
                    // eight hex digits, so -2147467259 becomes Err:0x80004005, while 42 stays
                    // Err:42. With neither a code nor a log, a generic text is used.
                    if (bMethodSucceed == false)
                    {
                        // The message sending has succeeded normally, but the message body might contain
                        // an error message. In this case the returned message body type should of course
                        // be one of the ...Result types.
                        if (x_ResponseMessage.WebObjectContainer.ErrorCode != 0 || !string.IsNullOrEmpty(x_ResponseMessage.WebObjectContainer.ErrorLog))
                        {
                            Error = x_ResponseMessage.WebObjectContainer.ErrorLog;

                            int? ret = x_ResponseMessage.WebObjectContainer.ErrorCode;

                            if (ret != null)
                            {
                                Error += $"\nERROR: {(ret.Value < 0 ? $"Err:0x{ret.Value:X8}" : $"Err:{ret.Value}")}";
                            }
                        }
                        else
                        {
                            Error = Common.Exception.UnspecifiedError;
                        }
                    }

                    // A completed round trip lowers the shared error counter by one, whether or
                    // not the service reported success.
                    EvaluateWebServiceException(null);
                    return bMethodSucceed;
                }
                catch (System.Exception ex)
                {
                    if (proxy != null)
                    {
                        proxy.Dispose();
                        proxy = null;
                    }

                    // Each exception raises the shared error counter before ShouldRetry decides,
                    // and a retry starts over with a new proxy.
                    lastException = ex;
                    tries++;
                    EvaluateWebServiceException(ex);

                    if (ShouldRetry(ex, tries, 3))
                    {
                        continue;
                    }
                    else
                    {
                        break;
                    }
                }
            }
            
            // Reached only after ShouldRetry declines, so lastException is the final attempt's
            // exception.
            Error = GetDisplayMessageFromException(lastException);

            return false;
        }

        /// <summary>
        /// Response logging and status updates have no effect in this class.
        /// </summary>
        protected void LogResponseMsg(WebMessage x_ResponseMsg, string x_CallName)
        {
        }

        protected void UpdateStatus(string x_Message, int x_Progress)
        {
            UpdateStatus(x_Message, x_Progress, StatusPublisherResult.INFORMATION, 0);
        }

        protected void UpdateStatus(string x_Message, int x_Progress, StatusPublisherResult x_Result, int x_Id)
        {
        }

        /// <summary>
        /// Implements the actual exception logic on wether or not the GarmenixMgr should retry the last call...
        /// </summary>
        /// <param name="ex"></param>
        /// <param name="x_Tries"></param>
        /// <param name="x_MaxTries"></param>
        protected virtual bool ShouldRetry(Exception ex, int x_Tries, int x_MaxTries)
        {
            // x_Tries counts the failed attempts so far. With a retry count of 3, the first two
            // failures may retry and the third ends the loop.
            if (x_Tries >= Vars.WebserviceRetryExecutionCount)
            {
                return false;
            }

            // A socket error first re-probes the primary server (at most once a minute), so the
            // retry may go to the backup URL.
            if (ex is System.Net.Sockets.SocketException)
            {
                //one more retry; then check for the primary url status again...
                UpdateUrlStatus();

                return true;
            }
            else if (ex is System.Configuration.ConfigurationException)
            {
               return false;
            }
            else if (ex is System.UriFormatException)
            {
                return false;
            }
            else if (ex is System.Text.RegularExpressions.RegexMatchTimeoutException)
            {
                return true;
            }
            else if (ex is System.Net.WebException)
            {
                if (Vars.GarmenixServerMode == GarmenixServerModes.AlwaysBackup)
                {
                    UpdateUrlStatus();

                    return true;
                }
                else
                {
                    // Outside AlwaysBackup mode, the calling thread is blocked for _CallRetryDelay
                    // times Vars.OneSecond before the retry.
                    System.Threading.Thread.Sleep(_CallRetryDelay * Vars.OneSecond);
                    return true;
                }
            }
            else
            {
                // Any other exception type is retried, including the NullReferenceException raised
                // for a missing reply.
                return true;
            }
        }

        /// <summary>
        /// Turns an exception into user-facing text by its type. For web and communication errors,
        /// it re-probes the primary server when the last probe is over a minute old. Security
        /// errors and faulted-channel errors also set Vars.GarmenixFailure.
        /// </summary>
        public virtual string GetDisplayMessageFromException(Exception ex)
        {
            try
            {
                string errStr;

                if (ex is System.Net.Sockets.SocketException)
                {
                    errStr = Common.Exception.WarningNetworkIsDownOrNoDataServerResponse;
                }
                else
                {
                    if (ex is System.Net.WebException)
                    {
                        if (Vars.DateTimeDiff(_dtLastCheckPrimaryServer, Vars.CurrentTime, DateDiff.Minute) > 0)
                        {
                            UpdateUrlStatus();
                        }

                        // The text names the currently resolved URL, which the probe just above
                        // may have switched to the backup.
                        errStr = Common.Exception.WarningAppServerUrlNotReachable + GetResolvedGarmenixUrl();
                    }
                    else
                    {
                        if (ex is System.ServiceModel.CommunicationObjectFaultedException)
                        {
                            Vars.GarmenixFailure = true;
                            errStr = Common.Exception.WarningAppServerCommunicationObjectFaultedException;
                        }
                        else if (ex is System.ServiceModel.CommunicationException)
                        {
                            if (Vars.DateTimeDiff(_dtLastCheckPrimaryServer, Vars.CurrentTime, DateDiff.Minute) > 0)
                            {
                                UpdateUrlStatus();
                            }

                            errStr = ex.Message;
                        }
                        else if (ex is System.InvalidOperationException)
                        {
                            errStr = Common.Exception.WarningAppSoftwareProgrammingException;
                        }
                        else if (ex is System.MissingMethodException)
                        {
                            errStr = Common.Exception.WarningAppSoftwareProgrammingException;
                        }
                        else if (ex is System.Security.SecurityException)
                        {
                            Vars.GarmenixFailure = true;
                            errStr = Common.Exception.WarningAppServerSoftwareSecurityViolation;
                        }
                        else if (ex is System.Xml.XmlException)
                        {
                            errStr = Common.Exception.WarningAppServerXmlExceptionNotReadable + Environment.NewLine + ex.Message;
                        }
                        else if (ex is NullReferenceException)
                        {
                            errStr = Common.Exception.WarningAppServerNoBodyException;
                        }
                        else if (ex is SerializationException)
                        {
                            errStr = Common.Exception.WarningAppServerSerializationException;
                        }
                        else if (ex is AuctionStudioException)
                        {
                            if (String.IsNullOrEmpty(((AuctionStudioException)ex).Message))
                            {
                                errStr = Common.Exception.WarningAppServerExceptionUnknownErrorCode;
                            }
                            else
                            {
                                errStr = ((AuctionStudioException)ex).Message;
                            }
                        }
                        else
                        {
                            // Unmapped exception types show their full type name and their message
                            // on separate lines.
                            errStr = ex.GetType() + Environment.NewLine + ex.Message;
                        }
                    }
                }

                // EvaluateWebServiceException raises the same counter on every failed attempt.
                // Example: when this call takes it from 19 to 20, the restart tip is appended,
                // plus the Outlook tip when Outlook is available, and the counter returns to 0.
                Vars.GarmenixAccounts.appServerErrors++;

                if (Vars.GarmenixAccounts.appServerErrors >= 20)  //only after 20 errors show this tip...
                {
                    errStr += Environment.NewLine + Environment.NewLine + Common.Exception.WarningTryRestartSaneWaySaneWorldMoment;

                    if (Vars.OutlookAvailable)
                    {
                        errStr += Environment.NewLine + Environment.NewLine + Common.Exception.WarningWorkaroundTryRestartOutlookViaAuctionStudioApi;
                    }

                    Vars.GarmenixAccounts.appServerErrors = 0;    //not again in next 20 steps...
                }

                //pass this one to logging system, the message back to display.
                if (Vars.WebserviceExceptionLoggingEnabled == 0)
                {
                    throw ex;
                }
                else
                {
                    Reporting.OnExceptionWarning(ex);
                    return errStr;
                }
            }
            catch (Exception eInside)
            {
                Reporting.OnExceptionError(eInside, false);
                return eInside.Message;
            }
        }

        /// <summary>
        /// Prefixes the raw stored eBay ID, not the combined EbayUserID value.
        /// </summary>
        public virtual string GetLogMessageFromException(Exception ex)
        {
            string s = GetDisplayMessageFromException(ex);

            if (string.IsNullOrEmpty(_sEbayUserID) == false) s = _sEbayUserID + " - " + s;

            return s;
        }

        /// <summary>
        /// Returns "ebayId@garmenixUser" when both are set, otherwise whichever one is present. Setting
        /// it stores only the eBay part.
        /// </summary>
        public string EbayUserID
        {
            // Example: eBay ID "seller1" and GARMENIX user "gx" give "seller1@gx". With no eBay
            // ID, the GARMENIX username alone is returned, and it may be null.
            get
            {
                string sRet;

                sRet = _sEbayUserID;

                if (string.IsNullOrEmpty(sRet) == false)
                {
                    if (string.IsNullOrEmpty(Vars.GarmenixAccounts.GarmenixUsername) == false)
                    {
                        sRet += "@" + Vars.GarmenixAccounts.GarmenixUsername;
                    }
                }
                else
                {
                    sRet = Vars.GarmenixAccounts.GarmenixUsername;
                }

                return sRet;
            }
            set
            {
                _sEbayUserID = value;
            }
        }

        /// <summary>
        /// Keeps the shared appServerErrors counter. A null exception marks a completed round trip
        /// and lowers the counter, never below zero. Any other exception raises it, except web and
        /// socket errors in AlwaysBackup mode, which are not counted.
        /// </summary>
        private void EvaluateWebServiceException(Exception x_Ex)
        {
            if (x_Ex == null)
            {
                if (Vars.GarmenixAccounts != null)
                {
                    if (Vars.GarmenixAccounts.appServerErrors > 0)
                    {
                        Vars.GarmenixAccounts.appServerErrors--;
                    }
                }
                return;
            }

            if ((x_Ex is System.Net.WebException) || (x_Ex is System.Net.Sockets.SocketException))
            {
                if (Vars.GarmenixServerMode == GarmenixServerModes.AlwaysBackup)
                {
                    return;
                }
            }

            if (Vars.GarmenixAccounts != null)
            {
                Vars.GarmenixAccounts.appServerErrors++;
            }
        }

        /// <summary>
        /// Only an AuctionStudioException adds anything here. Its AllMessageKeys entry is read with
        /// as, so it is null when absent or not a string, and is appended to the general info.
        /// </summary>
        protected virtual void RequestFailed(Exception x_ExceptionCatched)
        {
            if (x_ExceptionCatched is AuctionStudioException)
            {
                AuctionStudioException x_ex = (AuctionStudioException)x_ExceptionCatched;
                string sAllMessageKeys = x_ex.Data["AllMessageKeys"] as string;
                Vars.AppendStringInGeneralInfo(sAllMessageKeys);
            }
        }

        protected virtual void UpdateGeneralInfo()
        {
            return;
        }
    }
}
