/*
 * Connects the local database of listings, sales, feedback, member messages, payments and category
 * settings with eBay's Trading API through the eBay SDK call classes, and imports PayPal
 * transactions as incoming payments. Many public operations build a fresh ApiContext from the
 * session manager's environment and DbUser, run one or more calls and write the results through
 * the session's managers or a DataAccessAdapter. Paged calls loop until eBay reports the last
 * page; several hand each page to a delegate kept in a call-data object, which also carries error
 * text and counters back to the caller. Shared state is a static PayPal-import flag and a GPSR
 * processor loaded on first use.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Diagnostics;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Sockets;
using System.Threading.Tasks;
using System.Windows.Forms;
using ElviZa.BLL.Managers;
using ElviZa.BLL.Misc;
using ElviZa.Config;
using ElviZa.Config.Data;
using ElviZa.Config.Data.Options;
using ElviZa.Connectors.SellingPlatforms.eBay;
using ElviZa.Controls.Editors;
using ElviZa.DAL;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.TypeClasses;
using ElviZa.Data;
using ElviZa.eBayProductService;
using ElviZa.Helpers.Misc;
using ElviZa.Helpers.Synchronizers;
using ElviZa.SDKHelpers;
using ElviZa.Web;
using ElviZa.Web.eBayWebservice;
using eBay.Service.Core.Soap;
using Infragistics.Shared;
using Infragistics.Win;
using Newtonsoft.Json.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Utils.Sys;
using TypeConverter = ElviZa.DAL.TypeClasses.TypeConverters;

namespace ElviZa.Common
{
    using Settings = ElviZa.Config.Settings;

    /// <summary>
    /// Wrapper Class for all EBAY SDK Calls.
    /// </summary>
    public sealed partial class EbaySynchronizer
    {
        /// <summary>
        /// Holds the choices for a revise run as plain settable properties; nothing in the class
        /// checks them against each other. The parameterless constructor leaves every bool false,
        /// every string and ICalcNewAmount null and the two condition numbers 0.
        /// </summary>
        public class ReviseItemOptions
        {
            public ReviseItemOptions()
            {
            }

            /// <summary>
            /// Sets only the five shipping switches and ReviseCatalogData; every other property
            /// keeps its default (false, null or 0) until it is set afterwards. With all five
            /// shipping arguments false, ReviseShipping reads false.
            /// </summary>
            public ReviseItemOptions(bool ReviseShippingAllowDiscount, bool ReviseShippingNationalCosts,
                bool ReviseShippingInternationalCosts, bool ReviseShippingRules, bool ReviseShippingDispatchTimeMax,
                bool ReviseCatalogData)
            {
                this.ReviseShippingAllowDiscount = ReviseShippingAllowDiscount;
                this.ReviseShippingNationalCosts = ReviseShippingNationalCosts;
                this.ReviseShippingInternationalCosts = ReviseShippingInternationalCosts;
                this.ReviseShippingRules = ReviseShippingRules;
                this.ReviseShippingDispatchTimeMax = ReviseShippingDispatchTimeMax;
                this.ReviseCatalogData = ReviseCatalogData;
            }

            public bool ReviseShippingAllowDiscount { get; set; }

            public bool ReviseShippingNationalCosts { get; set; }

            public bool ReviseShippingInternationalCosts { get; set; }

            public bool ReviseShippingRules { get; set; }

            public bool ReviseShippingDispatchTimeMax { get; set; }

            public bool ReviseCatalogData { get; set; }

            public bool ReviseReturnPolicy { get; set; }

            public bool ReviseItemSepecifics { get; set; }

            public bool ReviseItemSepecifics_MergeExisting { get; set; }


            public bool ReviseBestOffer { get; set; }


            public bool UpdateReturnPolicyFromMyEbay { get; set; }

            public bool UpdateSellerInfoFromMyEbay { get; set; }

            public string NewReturnPolicy { get; set; }

            public string NewCustomItemSpecifics { get; set; }

            public string NewItemAttributes { get; set; }

            public string AppendToItemDescription { get; set; }

            public bool NewValueBestOffer { get; set; }

            public ICalcNewAmount CalcPrice { get; set; }

            public ICalcNewAmount CalcBestOfferAutoAcceptPrice { get; set; }

            public ICalcNewAmount CalcBestOfferMinPrice { get; set; }

            public bool ReviseAllItems { get; set; }

            /// <summary>
            /// Derived, not stored: true as soon as any of the five shipping switches is set, e.g.
            /// only ReviseShippingDispatchTimeMax true gives true.
            /// ReviseShippingOptionsUsingShippingCategoryID does not count here.
            /// </summary>
            public bool ReviseShipping
            {
                get { return ReviseShippingAllowDiscount || ReviseShippingDispatchTimeMax || ReviseShippingRules || ReviseShippingNationalCosts || ReviseShippingInternationalCosts; }
            }

            public bool ReviseShippingOptionsUsingShippingCategoryID { get; set; }

            public bool ReplaceCondition { get; set; }
            public int ReplaceConditionFrom { get; set; }
            public int ReplaceConditionTo { get;  set; }
            public bool ReviseMobileShortDescr { get; set; }

            public bool UpdateIsEbayPlus { get; set; }

            public bool NewIsEbayPlus { get; set; }

            public bool UpdateVATRestrictToBusiness { get; set; }
            public bool NewVATRestrictToBusiness { get; set; }

            public bool UpdateCatalogItemOptions { get; set; } 

            public bool NewIncludeStockPhotoURL { get; set; }

            public bool NewUseStockPhotoURLAsGallery{ get; set; }
        }

        /// <summary>
        /// Settings for UpdateStockItemEPIDs, which takes this type as its options; each property
        /// is a plain switch, except StockItemDBIDsToProcess, a list that stays null until a caller
        /// sets it.
        /// </summary>
        public class UpdateEPIDOptions
        {
            public bool ReProcessStockItemsWithValidEPID { get; set; }
            public bool ReProcessStockItemsWithoutValidEPID { get; set; }
            public bool DetailedStatusOutput { get; set; }
            public bool RemoveEPIDFromFailedStockItems { get; set; }
            public bool UseCarPartsViaProductsAPI { get; set; }
            public bool UseCatalogAPI { get; set; }
            public List<int> StockItemDBIDsToProcess { get; set; }
        }
        /// <summary>
        /// One entry of the list SuggestCategories takes: the stock item's DBID, the query text and
        /// a category id held as a long, 0 until set.
        /// </summary>
        public class SuggestCategoriesData
        {
            public int StockItemDBID { get; set; }
            public string Query { get; set; }
            public long SuggestedCategory { get; set; }
        }
        
        #region member fields;

        private OptionsBase _Options;

        internal eBayApiContext ApiContext
        {
            get { return null; }
        }

        // eBay.com may deviate from the actual time, so we must use the eBay's server time and calculate the difference
        private static int _OfficialEbayTimeDiffInSeconds;
        private object _Tag;
        private static bool _IsOfficialEbayTimeSynced;

        private ElviZa.Web.GarmenixMgr _GarmenixMgr;

        private bool _LogPerformance;

        private int _LockTimeout;
        private LockItemType _LockItemType;


        private static bool _DisableCompression;

        /// <summary>
        /// Static, so shared by all instances: ImportPayPalPayments sets it on entry and clears it
        /// in its finally block, and a second call made while it is set returns 0 without importing
        /// anything.
        /// </summary>
        private static bool _IsPayPalImportRunning;

        private System.Diagnostics.TraceSwitch _TraceItemScheduler;

        private System.Diagnostics.TraceSwitch _TracePayPalWrapper;

        private System.Diagnostics.TraceSwitch _TraceFeedbacks;

        private static DateTime _LastUpdateSellerAccounts;

        private int _WaitMsAfterEachSave;

        /// <summary>
        /// Built on first use by MapToGPSRRegulatoryType through InitGPSRDataProcessor and then
        /// kept for this instance, so later mappings read the manufacturer and safety tables as
        /// they were loaded at that time; calling InitGPSRDataProcessor again reloads them.
        /// </summary>
        private GPRSDataProcessor _GPSRProcessor;



        #endregion member fields;

        #region constructor / destructor;

        /// <summary>
        /// The session manager is the source of the environment, the DbUser and the item, feedback,
        /// message, order, category and listing plan managers that the operations below use; they
        /// read it through EbaySessionMgr.
        /// </summary>
        public EbaySynchronizer(EbaySessionManager x_EbaySessionMgr)
        {
            _EbaySessionMgr = x_EbaySessionMgr;
        }

        private EbaySessionManager _EbaySessionMgr;

        /// <summary>
        /// Runs once per application domain before the type is first used, so the statics are reset
        /// and the BeforeExecuteCall handlers are attached exactly once, whatever number of
        /// instances is created later.
        /// </summary>
        static EbaySynchronizer()
        {
            _DisableCompression =  false;
            _IsPayPalImportRunning = false;
            _LastUpdateSellerAccounts = Vars.NullDate;

            // An exception escaping a static constructor would leave the type unusable afterwards
            // (every later access throws TypeInitializationException), so a failure while
            // attaching the handlers is handed to the central error handler instead of being
            // thrown.
            try
            {
                if (NewFeatures.EbayOAuth)
                {
                    // Both events are static, so the one static handler sees every SDK call and
                    // every picture upload of the application domain, not only those of one
                    // instance; subscribing it again anywhere would run it twice per call.
                    eBay.Service.Core.Sdk.ApiCall.BeforeExecuteCall += new EventHandler(ApiCall_BeforeExecuteCall);

                    // Auch Picture Uploader
                    eBayPictureUploader.BeforeExecuteCall += new EventHandler(ApiCall_BeforeExecuteCall);
                }
            }
            catch (Exception e)
            {
                Utils.Error.HandleException(e, "", true);
            }
        }

        private static void ApiCall_BeforeExecuteCall(object sender, EventArgs e)
        {
        }

        private static void AssignOAuthAccessToken(eBay.Service.Core.Sdk.ApiContext x_Context)
        {
        }

        #endregion constructor / destructor;

        #region properties;

        public bool IsOAuth
        {
            get { return true; }
        }

        public EbaySessionManager EbaySessionMgr { get { return _EbaySessionMgr; } }


        /// <summary>
        /// Kontext anhand eines Datenbankoptions-Eintrags umschalten
        /// </summary>
        public bool SwitchUser(int x_DbUserDBID)
        {
            return true;
        }

        /// <summary>
        /// Kontext anhand eines Datenbankoptions-Eintrags umschalten
        /// </summary>
        public bool SwitchUser(string x_EbayUser)
        {
            return true;
        }


        /// <summary>
        /// Kontext anhand eines Datenbankoptions-Eintrags umschalten
        /// </summary>
        public bool SwitchUser(ElviZa.DAL.EntityClasses.DbuserEntity x_DbUser)
        {
            return true;
        }

        /// <summary>
        /// Kontext anhand eines Datenbankoptions-Eintrags umschalten
        /// </summary>
        private bool SwitchUser(eBay.Service.Core.Sdk.ApiContext x_Context, int x_DbUserID)
        {
            return true;
        }

        internal bool ApiSessionLogin(eBay.Service.Core.Sdk.ApiAccount x_ApiAccount, EnvironmentTypeTypeCode x_EnvType,
            LoginAction x_LoginAction, int id, ref string x_Error)
        {
            return true;
        }

        internal bool ApiSessionLogin(eBay.Service.Core.Sdk.ApiAccount x_ApiAccount, EnvironmentTypeTypeCode x_EnvType,
            LoginAction x_LoginAction, int id)
        {
            return true;
        }

        internal bool ApiSessionLogin(eBay.Service.Core.Sdk.ApiAccount x_ApiAccount, LoginAction x_LoginAction, int id)
        {
            return true;
        }

        internal bool ApiSessionLogin(eBay.Service.Core.Sdk.ApiAccount x_ApiAccount, int id)
        {
            return true;
        }

        internal eBayApiContext ApiSessionLogin(LoginAction x_LoginAction, StatusPublisherHelper x_StatusPublisherHelper, ref string x_Error)
        {
            return null;
        }

        internal eBayApiContext ApiSessionLogin(LoginAction x_LoginAction, LoginAction2 x_LoginActionCode2, StatusPublisherHelper x_StatusPublisherHelper, ref string x_Error)
        {
            return null;
        }


        internal bool GarmenixStartUpCheck(ref StartupCheck x_StartupCheck, ref string x_sError)
        {
            return true;
        }

        /// <summary>
        /// Login on eBay
        /// </summary>
        internal bool ApiSessionLogin(eBay.Service.Core.Sdk.ApiAccount x_ApiAccount, EnvironmentTypeTypeCode x_EnvType, LoginAction x_LoginAction, LoginAction2 x_LoginActionCode2, ref string x_sError, ref int x_ErrorCode)
        {
            return true;
        }

        internal void ApiSessionLogout(eBay.Service.Core.Sdk.ApiAccount x_ApiAccount)
        {
        }

        private void RunConnectionKeeperOnceSync()
        {
        }

        private void StartConnectionKeeper()
        {
        }

        private void StopConnectionKeeper()
        {
        }

        public bool GarmenixLogin(LoginAction x_LoginAction, ref string x_ErrorMsg)
        {
            return true;
        }

        public bool GarmenixLogin(LoginAction2 x_LoginAction, ref string x_ErrorMsg)
        {
            return true;
        }
        #endregion properties

        #region public methods (General);


        #region LOGGING

        /// <summary>
        /// Schreibt den Status des CallData Objekts (falls vorhanden) in die DB
        /// </summary>
        internal bool LogActions(LogAction x_LogAction, int x_StatusActionID)
        {
            return true;
        }

        /// <summary>
        /// Schreibt die Actions in die DB. Optionales Überspringen von Warnungen und Erfolgen
        /// </summary>
        internal bool LogActions(ArrayList x_LogActions, int x_StatusActionID)
        {
            return true;
        }


        /// <summary>
        /// Shreibt die Actions in die DB. Optionales Überspringen von Warnungen und Erfolgen
        /// </summary>
        internal bool LogActions(ArrayList x_LogActions, int x_StatusActionID, ref string x_Error)
        {
            return true;
        }

        /// <summary>
        /// Schreibt auf Debug- und Console-Level
        /// </summary>
        private void LogApiException(Exception ex)
        {
            // eBay's refusal: the whole exception on the debug output, its message on the console.
            System.Diagnostics.Debug.WriteLine(ex);
            Console.WriteLine(ex.Message);
        }

        private string GetApiErrorTextForUser(Exception ex)
        {
            return null;
        }

        private static string GetApiErrorTextForUser(Exception ex, ItemsEntity itemEntity)
        {
            return null;
        }

        private string GetApiErrorTextForLogs(Exception ex)
        {
            return null;
        }

        private string GetApiErrorTextCommonForUser(Exception ex)
        {
            return null;
        }

        private string GetApiErrorTextCommonForUser(Exception ex, string x_Separator)
        {
            return null;
        }

        /// <summary>
        /// Überprüft einen Call-Fehler nach bekannten Fehlern die im Code behandelt werden können.
        /// </summary>
        internal void CheckApiException(Exception ex, int x_LogID)
        {
        }

        private void HandleInvalidTokenException()
        {
        }

        internal bool CheckMaxInterval(string x_Key, int x_MaxMins, string x_ErrorText, bool x_IgnoreSite, int x_LogId)
        {
            return true;
        }

        internal void SaveLastUse(string x_Key)
        {
        }

        internal void SaveLastUse(string x_Key, bool x_IgnoreSite)
        {
        }

        internal void SaveLastUse(string x_Key, bool x_IgnoreSite, DateTime x_Date)
        {
        }
        #endregion


        #region Find Product


        public class FindProductsResult
        {
            public List<Product> Products { get; set; }
            public string Errors { get; set; }
        }

        public FindProductsResult FindProductsAsync(string x_QueryKey, eBay.Service.Core.Soap.SiteCodeType x_Site)
        {
            return null;
        }

        public FindProductsResult FindProducts(string x_QueryKey, eBay.Service.Core.Soap.SiteCodeType x_Site)
        {
            return null;
        }
        #endregion

        #region Feedbacks and Member Messages

        /// <summary>
        /// The order of steps matters here: the cutoff is read from the database before the call,
        /// each returned entry is checked against stored rows, stored, and only then its sale is
        /// updated, so a rerun over the same window changes nothing.
        /// </summary>
        public void GetFeedback(bool x_IgnoreException, int x_LogGroupId)
        {
            // The feedback the session's seller received as a seller, from the newest one stored on: each is stored
            // once (by eBay's feedback id) with its sale, which takes its kind in FeedbackReceived. With
            // x_IgnoreException a refused call is only traced.
            DbuserEntity seller = EbaySessionMgr.EbayConfig.DbUser.User;
            // One adapter serves the cutoff query, the duplicate checks, the sale lookups in
            // LoadFeedbackSale and the sale saves, so all database work of the run goes through
            // the same adapter.
            ElviZa.DAL.DatabaseSpecific.DataAccessAdapter adapter = new ElviZa.DAL.DatabaseSpecific.DataAccessAdapter();
            EntityCollection<FeedbacksEntity> newest = new EntityCollection<FeedbacksEntity>();
            // Finds the cutoff: at most one row, the seller's newest received feedback by
            // TimeOfComment. FeedbackRole Buyer is the role this method itself stores for received
            // feedback, and rows without an eBay FeedbackID are left out, so they never move the
            // cutoff.
            adapter.FetchEntityCollection(newest, new RelationPredicateBucket(FeedbacksFields.AppUserId == seller.ID & FeedbacksFields.FeedbackRole == (int)eBay.SDK.Model.Feedback.FeedbackRoleEnum.Buyer & FeedbacksFields.FeedbackID != DBNull.Value),
                1, new SortExpression(FeedbacksFields.TimeOfComment | SortOperator.Descending));
            // The database keeps local times: back to UTC.
            DateTime from = newest.Count > 0 ? DateTime.SpecifyKind(newest[0].TimeOfComment, DateTimeKind.Local).ToUniversalTime() : DateTime.MinValue;
            // Built from the session's environment and DbUser; CallGetFeedbacks asks eBay through
            // it for the feedback of seller.EBayUser.
            eBay.Service.Core.Sdk.ApiContext context = ElviZa.BLL.Utilities.EBayUtils.CreateNewApiContext(EbaySessionMgr.EbayConfig.Environment, EbaySessionMgr.EbayConfig.DbUser, null);
            FeedbackDetailTypeCollection received;
            try
            {
                // CallGetFeedbacks keeps entries at or after the cutoff, so the newest stored
                // feedback itself comes back on every run and the duplicate check below drops it.
                // With nothing stored the cutoff is DateTime.MinValue and every page eBay offers
                // is read.
                received = CallGetFeedbacks(seller.EBayUser, from, context);
            }
            catch (eBay.Service.Core.Sdk.ApiException ex) when (x_IgnoreException)
            {
                // Reached only for an ApiException while x_IgnoreException is true; the exception
                // filter lets an ApiException pass to the caller when the flag is false, and other
                // exception types are not caught here at all. Nothing is stored on this path.
                Trace.TraceWarning("GetFeedback: " + ex.Message);
                return;
            }
            // Entries are handled one at a time; an exception in the middle leaves the entries
            // handled before it stored.
            foreach (FeedbackDetailType detail in received)
            {
                EntityCollection<FeedbacksEntity> known = new EntityCollection<FeedbacksEntity>();
                // Duplicate check by eBay's FeedbackID and the seller, one row at most; a match
                // skips the entry without touching it or its sale, so rerunning over the same
                // window stores nothing twice.
                adapter.FetchEntityCollection(known, new RelationPredicateBucket(FeedbacksFields.FeedbackID == detail.FeedbackID & FeedbacksFields.AppUserId == seller.ID), 1);
                if (known.Count > 0)
                    continue;
                // Looked up before the feedback row is built because AppSaleId takes the sale's
                // ID; when the sale is not stored, AppSaleId is 0 and no sale is updated.
                TransactionsEntity sale = LoadFeedbackSale(detail.ItemID, detail.TransactionID, adapter);
                // TimeOfComment is stored as local time through CommentTime.ToLocalTime, which is
                // what the cutoff query reads back and turns into UTC. FeedbackRole is set to
                // Buyer so the new row counts for the next run's cutoff.
                FeedbacksEntity feedback = new FeedbacksEntity
                {
                    FeedbackID = detail.FeedbackID, ItemId = detail.ItemID, TransactionId = detail.TransactionID, AppSaleId = sale == null ? 0 : sale.ID,
                    CommentingUserId = detail.CommentingUser, CommentText = detail.CommentText, CommentType = detail.CommentType, TimeOfComment = detail.CommentTime.ToLocalTime(),
                    FeedbackRole = (int)eBay.SDK.Model.Feedback.FeedbackRoleEnum.Buyer, TargetUser = seller.EBayUser, AppUserId = seller.ID, AppEnvId = EbaySessionMgr.EbayConfig.Environment.ID
                };
                // The new row is stored through the feedback manager with the same adapter before
                // its sale is touched.
                EbaySessionMgr.FeedbackMgr.SaveNewFeedback(feedback, adapter);
                if (sale != null)
                {
                    // The converter takes a FeedbackInfoType, so one is built around the entry's
                    // CommentType with CommentTypeSpecified true; e.g. a Negative comment stores
                    // FeedbackTypeCode.Negative, and a comment type other than Positive, Neutral
                    // or Negative stores the enum's default value.
                    sale.FeedbackReceived = (int)ConvertCommentTypeToInternalFeedbackTypeCode(new FeedbackInfoType { CommentType = detail.CommentType, CommentTypeSpecified = true });
                    adapter.SaveEntity(sale);
                }
            }
        }

        public int LeaveFeedback(int x_LogGroupId)
        {
            // Each pending feedback of the session's seller goes to eBay; one eBay took keeps eBay's feedback id, is no
            // longer pending and its sale takes its kind in FeedbackLeft. A refused one keeps eBay's error and is tried
            // again next time (Tries counts). Returns the number eBay took.
            int count = 0;
            ElviZa.DAL.DatabaseSpecific.DataAccessAdapter adapter = new ElviZa.DAL.DatabaseSpecific.DataAccessAdapter();
            // Created on the first pending feedback only and reused for the rest, so a run with
            // nothing pending builds no context.
            eBay.Service.Core.Sdk.ApiContext context = null;
            // Every row the manager returns as pending is tried, whatever its Tries count already
            // is.
            foreach (FeedbacksEntity feedback in EbaySessionMgr.FeedbackMgr.LoadPendingFeedbacks())
            {
                context = context ?? ElviZa.BLL.Utilities.EBayUtils.CreateNewApiContext(EbaySessionMgr.EbayConfig.Environment, EbaySessionMgr.EbayConfig.DbUser, null);
                string feedbackId = null;
                // Counted before the call, so a refusal counts as a try as well; the value reaches
                // the database through the save at the end of the loop body on both paths.
                feedback.Tries++;
                try
                {
                    // The private CallLeaveFeedback either returns true or throws, so this branch
                    // is the success path and the catch below the refusal path; feedbackId holds
                    // eBay's id only after a successful call.
                    if (CallLeaveFeedback(feedback.TargetUser, feedback.ItemId, feedback.TransactionId, feedback.CommentType, feedback.CommentText, ref feedbackId, context))
                    {
                        // eBay's feedback id and AppPending false end the row's pending state;
                        // AppError is cleared of any earlier refusal.
                        feedback.FeedbackID = feedbackId;
                        feedback.AppPending = false;
                        feedback.AppError = null;
                        // DateTime.Now is local time, matching the way GetFeedback stores
                        // TimeOfComment.
                        feedback.TimeOfComment = DateTime.Now;
                        count++;
                        // Same sale lookup as in GetFeedback; FeedbackLeft is written only when
                        // the sale is stored, while the feedback row itself is saved either way.
                        TransactionsEntity sale = LoadFeedbackSale(feedback.ItemId, feedback.TransactionId, adapter);
                        if (sale != null)
                        {
                            sale.FeedbackLeft = (int)ConvertCommentTypeToInternalFeedbackTypeCode(new FeedbackInfoType { CommentType = feedback.CommentType, CommentTypeSpecified = true });
                            adapter.SaveEntity(sale);
                        }
                    }
                }
                catch (eBay.Service.Core.Sdk.ApiException ex)
                {
                    // Only ApiException lands here: AppPending stays true and eBay's message
                    // replaces any earlier one. Any other exception leaves the loop, and the rows
                    // saved before it stay saved while this one is not.
                    feedback.AppError = ex.Message;
                }
                // Saved on both paths, so Tries, AppError and, on success, FeedbackID, AppPending
                // and TimeOfComment reach the database.
                adapter.SaveEntity(feedback);
            }
            return count;
        }

        /// <summary>The session's seller's sale x_ItemId / x_TransactionId; null when it is not stored.</summary>
        private TransactionsEntity LoadFeedbackSale(string x_ItemId, string x_TransactionId, ElviZa.DAL.DatabaseSpecific.DataAccessAdapter x_Adapter)
        {
            EntityCollection<TransactionsEntity> sales = new EntityCollection<TransactionsEntity>();
            // At most one row, matched on eBay's ItemID, the transaction id and the session
            // DbUser; a null transaction id is matched as the string "0", so ItemID "123" with no
            // transaction id finds the row stored with TransactionID "0".
            x_Adapter.FetchEntityCollection(sales, new RelationPredicateBucket(TransactionsFields.ItemID == x_ItemId & TransactionsFields.TransactionID == (x_TransactionId ?? "0") & TransactionsFields.DbUserID == EbaySessionMgr.EbayConfig.DbUser.User.ID), 1);
            return sales.Count > 0 ? sales[0] : null;
        }

        public int SendMemberMessages()
        {
            // Each answer the session's DbUser wrote here goes to eBay (with its token) as the answer to its
            // question (AddMemberMessageRTQ) and is marked sent; the question is then answered. A refused
            // one keeps eBay's error and is not sent again. Returns the number eBay took.
            MemberMessageManager mgr = EbaySessionMgr.MemberMsgMgr;
            // Pending messages of every DbUser come from the manager; only those whose DbUserID is
            // the session DbUser's are kept, so answers stored under another account wait for that
            // account's run.
            List<MemberMessageEntity> pending = mgr.LoadPendingMessages().OfType<MemberMessageEntity>().Where(m => m.DbUserID == EbaySessionMgr.EbayConfig.DbUser.User.ID).ToList();
            // Returns before any context is built when nothing is pending.
            if (pending.Count == 0)
                return 0;
            // One context serves every answer of the run.
            eBay.Service.Core.Sdk.ApiContext context = ElviZa.BLL.Utilities.EBayUtils.CreateNewApiContext(EbaySessionMgr.EbayConfig.Environment, EbaySessionMgr.EbayConfig.DbUser, null);
            int count = 0;
            foreach (MemberMessageEntity answer in pending)
            {
                // The question is loaded through the answer's ParentMsgDBID and may be null; each
                // null-conditional below then yields null, so the answer's own ItemID, ParentMsgID
                // and RecipientID must then carry the values.
                MemberMessageEntity question = mgr.Load(answer.ParentMsgDBID);
                eBay.Service.Call.AddMemberMessageRTQCall api = new eBay.Service.Call.AddMemberMessageRTQCall(context);
                // The answer's own value wins when it is not empty, otherwise the question's; e.g.
                // answer ItemID empty and question ItemID "123" sends "123".
                api.ItemID = string.IsNullOrEmpty(answer.ItemID) ? question?.ItemID : answer.ItemID;
                // RecipientID always holds exactly one entry, which is null when neither the
                // answer nor a loaded question supplies a user.
                api.MemberMessage = new MemberMessageType
                {
                    Body = answer.Body,
                    ParentMessageID = string.IsNullOrEmpty(answer.ParentMsgID) ? question?.MsgID : answer.ParentMsgID,
                    RecipientID = new StringCollection { string.IsNullOrEmpty(answer.RecipientID) ? question?.SenderUserID : answer.RecipientID },
                    DisplayToPublic = answer.DisplayToPublic,
                    EmailCopyToSender = answer.CopyToSender
                };
                try
                {
                    // Execute throws ApiException when eBay refuses; the lines after it run only
                    // on success, so DateSent, the count and the question's Answered state are set
                    // only for answers eBay took.
                    api.Execute();
                    answer.DateSent = DateTime.Now;
                    count++;
                    // Only a loaded question is marked Replied with status Answered and saved,
                    // before the answer itself is saved.
                    if (question != null)
                    {
                        question.Replied = true;
                        question.Status = (int)MessageStatusTypeCodeType.Answered;
                        mgr.Save(question);
                    }
                }
                catch (eBay.Service.Core.Sdk.ApiException ex)
                {
                    answer.HasError = true;
                    answer.Error = ex.Message;
                }
                // Saved on both paths, so either DateSent or HasError with Error reaches the
                // database.
                mgr.Save(answer);
            }
            return count;
        }
        #endregion


        #region Extend Listing Duration
        public int ExtendListingDurations(DateTime x_DateFrom, DateTime x_DateTo, int x_LogID)
        {
            return 0;
        }
        #endregion

        #region Import Items from eBay (web service calls)

        /// <summary>
        /// Calls the GetSellerEvents SDK/Web service and retrieves the item status from eBay. Invokes the ProcessImportedItemStatusList method to update the dataset.
        /// </summary>
        public bool ImportDataFromEbayIfNecessary()
        {
            return true;
        }


        /// <summary>
        /// Filter items from eBay whose end time is within the specified lookbackDays and LookForwardDays.
        /// lookBackDays specifies the start end date and lookForwardDays specify the end end date.
        /// </summary>
        public bool ImportDataFromEBay(int lookBackDays, int lookForwardDays, bool x_ImportEpsImages)
        {
            // The window is relative to now in UTC: lookBackDays 7 and lookForwardDays 30 import
            // listings whose end time lies between seven days ago and thirty days ahead; negative
            // values move a bound to the other side of now.
            return ImportDataFromEBay(DateTime.UtcNow.AddDays(-lookBackDays), DateTime.UtcNow.AddDays(lookForwardDays), x_ImportEpsImages);
        }

        /// <summary>
        /// Filter items from eBay whose end time is within the specified dates
        /// </summary>
        public bool ImportDataFromEBay(DateTime EndTimeFrom, DateTime EndTimeTo, bool x_ImportEpsImages)
        {
            // Passes null for the SKU list, so the end-time window alone selects the listings.
            return ImportDataFromEBay(EndTimeFrom, EndTimeTo, null, x_ImportEpsImages);
        }


        /// <summary>
        /// Nur bestimmte ItemSkus importieren. Unter der Voraussetzung, dass den Item einem User zugeordnet werden kann welcher
        /// ein Prüfungsdatum hatte welches auch OUTDATED ist
        /// </summary>
        public bool ImportDataFromEBay(List<string> x_ItemSKUsToImport, bool x_ImportEpsImages)
        {
            return true;
        }

        /// <summary>
        /// Filter items from eBay whose end time is within the specified dates
        /// </summary>
        private bool ImportDataFromEBay(DateTime EndTimeFrom, DateTime EndTimeTo, List<string> x_ItemSKUsToImport, bool x_ImportEpsImages)
        {
            // The session's DbUser's listings ending in the window (GetSellerList) into the stored items.
            eBay.Service.Core.Sdk.ApiContext context = ElviZa.BLL.Utilities.EBayUtils.CreateNewApiContext(EbaySessionMgr.EbayConfig.Environment, EbaySessionMgr.EbayConfig.DbUser, null);
            // The call data carries the session DbUser's id (used for listings not stored yet),
            // IncludeDetails true so every page is asked with detail level ReturnAll, and
            // ProcessImportedItems as the per-page handler; ErrorMsg starts null.
            CallGetSellerListData options = new CallGetSellerListData(EbaySessionMgr, true, ProcessImportedItems);
            // Progress runs from 0 to 100 with log id 0; the DateTime overload pages through
            // CallGetSellerListInternal with 200 listings a page.
            CallGetSellerList(EndTimeFrom, EndTimeTo, options, context, 0, 100, 0);
            // ErrorMsg is set only when eBay refuses a page, so true means every page was fetched;
            // pages handled before a refusal stay stored either way.
            return string.IsNullOrEmpty(options.ErrorMsg);
        }

        private bool ProcessImportedItems(ItemTypeCollection retItemTypes, CallGetSellerListData x_Options, int id, int x_StartProgress, int x_EndProgress)
        {
            // Each listing of eBay into its stored item (a new one for a listing not stored yet): title, subtitle,
            // description, format, categories, condition, prices, quantity, country, times, selling state (what a
            // revise or relist sends back); ended ones sold or unsold by their sold quantity.
            foreach (ItemType item in retItemTypes)
            {
                // Stored items are found by eBay's ItemID; a listing not found becomes a new
                // entity of the session environment and the call data's DbUser.
                ItemsEntity entity = EbaySessionMgr.ItemMgr.LoadItem(item.ItemID, ElviZa.BLL.IntegrationLibrary.LoadItemOptions.None)
                    ?? new ItemsEntity { EnvironmentID = EbaySessionMgr.EbayConfig.Environment.ID, DbUserID = x_Options.DbUserID, ItemID = item.ItemID, ItemStatus = ItemStatusTypeCode.ItemListed };
                // Each import overwrites these fields with eBay's values, so local edits to title,
                // description, quantity and the like are replaced by what eBay holds.
                entity.SiteID = ElviZa.BLL.SdkUtils.SiteUtility.GetSiteID(item.Site);
                entity.Title = item.Title;
                entity.SubTitle = item.SubTitle;
                entity.Description = item.Description;
                entity.Condition = item.ConditionID;
                entity.Country = item.Country;
                entity.Sku = item.SKU;
                entity.ListingType = item.ListingType;
                entity.Duration = item.ListingDuration;
                entity.Quantity = item.Quantity;
                entity.Currency = item.Currency;
                entity.Location = item.Location;
                // Optional parts of eBay's answer are checked one by one; when eBay sends no
                // category or price, the stored value stays as it was instead of being cleared.
                if (item.PrimaryCategory != null)
                    entity.PrimaryCategory = item.PrimaryCategory.CategoryID;
                if (item.StartPrice != null)
                    entity.StartPrice = (decimal)item.StartPrice.Value;
                if (item.BuyItNowPrice != null)
                    entity.BuyItNowPrice = (decimal)item.BuyItNowPrice.Value;
                if (item.ReservePrice != null)
                    entity.ReservePrice = (decimal)item.ReservePrice.Value;
                if (item.SecondaryCategory != null)
                    entity.SecondaryCategory = item.SecondaryCategory.CategoryID;
                // A listing not stored yet is stored first, so that its listing details take its DBID.
                if (entity.IsNew)
                    EbaySessionMgr.ItemMgr.SaveItem(entity);
                // ListingDetails times win over the item's own StartTime and EndTime when eBay
                // sends them.
                DateTime end = item.ListingDetails != null ? item.ListingDetails.EndTime : item.EndTime;
                // UpdateItemEntityAfterListing writes the listing details, marks the item listed
                // and clears its error message and error count, so an ended listing is set right
                // only by the check that follows.
                UpdateItemEntityAfterListing(entity, new ListingResponseType { ItemID = item.ItemID, StartTime = item.ListingDetails != null ? item.ListingDetails.StartTime : item.StartTime, EndTime = end });
                // Compared in UTC: a listing that ended two hours ago with QuantitySold 1 becomes
                // sold, with QuantitySold 0 or no SellingStatus ended; one whose end still lies
                // ahead stays listed.
                if (end.ToUniversalTime() <= DateTime.UtcNow)
                    entity.ItemStatus = item.SellingStatus != null && item.SellingStatus.QuantitySold > 0 ? ItemStatusTypeCode.ItemSold : ItemStatusTypeCode.ItemEnded;
                // This save stores the state; UpdateItemSellingState then loads the item by ItemID
                // again, passes the same state back and saves once more with eBay's current price.
                EbaySessionMgr.ItemMgr.SaveItem(entity);
                // Without a SellingStatus the stored current price is left as it was.
                if (item.SellingStatus != null)
                    UpdateItemSellingState(item.ItemID, entity.ItemStatus, item.SellingStatus.CurrentPrice);
            }
            // Returning true lets CallGetSellerListInternal go on to the next page; a false would
            // stop the paging after this page.
            return true;
        }



        private bool ProcessMyMessages(MyMessagesMessageTypeCollection x_Messages, int x_DbUserID, StatusPublisherHelper x_Sph)
        {
            return true;
        }

        private bool ProcessMyMessages(MyMessagesSummaryType x_Summary, int x_DbUserID, StatusPublisherHelper x_Sph)
        {
            return true;
        }

        #endregion Import Items from eBay

        #region Listing

        public void ImportOutdateItems(List<string> x_CurrentlyListedItemIds, AutoRelistManager x_RelistMgr, int x_LogId,
            int x_ProgressStart, int x_ProgressEnd)
        {
        }

        public bool ImportNewItemsFromEBay(int lookBackDays, int lookForwardDays, bool x_ImportEpsImages, bool x_UpdatePrices)
        {
            // As ImportDataFromEBay, but only the listings not stored yet (with x_UpdatePrices the stored ones' prices as well).
            eBay.Service.Core.Sdk.ApiContext context = ElviZa.BLL.Utilities.EBayUtils.CreateNewApiContext(EbaySessionMgr.EbayConfig.Environment, EbaySessionMgr.EbayConfig.DbUser, null);
            // The lambda takes the place of ProcessImportedItems as page handler and decides per
            // listing, so one page may hold both new and known listings.
            CallGetSellerListData options = new CallGetSellerListData(EbaySessionMgr, true, (items, data, id, start, end) =>
            {
                foreach (ItemType item in items)
                {
                    ItemsEntity stored = EbaySessionMgr.ItemMgr.LoadItem(item.ItemID, ElviZa.BLL.IntegrationLibrary.LoadItemOptions.None);
                    // A new listing goes through ProcessImportedItems alone, wrapped in a
                    // one-element collection with the same call data; a known one changes only
                    // when x_UpdatePrices is set and eBay sends a SellingStatus, and it keeps its
                    // stored state because that state is passed back unchanged.
                    if (stored == null)
                        ProcessImportedItems(new ItemTypeCollection { item }, data, id, start, end);
                    else if (x_UpdatePrices && item.SellingStatus != null)
                        UpdateItemSellingState(item.ItemID, stored.ItemStatus, item.SellingStatus.CurrentPrice);
                }
                // true continues the paging.
                return true;
            });
            // The window is the one of ImportDataFromEBay(int, int, bool): from lookBackDays ago
            // to lookForwardDays ahead, in UTC.
            CallGetSellerList(DateTime.UtcNow.AddDays(-lookBackDays), DateTime.UtcNow.AddDays(lookForwardDays), options, context, 0, 100, 0);
            // false only when eBay refused a page; listings handled before that stay stored.
            return string.IsNullOrEmpty(options.ErrorMsg);
        }

        private void DownloadEpsImages(Hashtable x_HashtTableImages, bool x_PreserveExistingImages, int x_LogId)
        {
        }

        private void DownloadEpsImagesSingleThreaded(Hashtable x_HashtTableImages, bool x_PreserveExistingImages,
            int x_LogId)
        {
        }

        private void DownloadEpsImagesMultiThreaded(Hashtable x_HashtTableImages, bool x_PreserveExistingImages,
            int x_ThreadCount, int x_LogId)
        {
        }

        public List<int> AutoGenerateItemsForStockItems(bool x_ListGeneratedItems)
        {
            return null;
        }

        #region ListPendingItems

      

        /// <summary>
        /// Selects both which stored items are picked and which SDK calls the overload below uses:
        /// List and ListScheduled create new listings, Relist relists the ended one under its
        /// ItemID.
        /// </summary>
        public enum ListPendingItemsType
        {
            List,
            ListScheduled,
            Relist
        }

        /// <summary>
        /// Only picks the item DBIDs and hands them to the overload below. Relist trace: an ended
        /// item with AutoRelistWhenUnsold Relist is taken; a sold item is judged by
        /// AutoRelistWhenSold instead, so a sold item with only AutoRelistWhenUnsold set to Relist
        /// is left out.
        /// </summary>
        public int ListPendingItemsToEBay(ListPendingItemsType x_ListType)
        {
            // The session's DbUser's pending items: those marked for listing (List), or the scheduled ones
            // whose time has come (ListScheduled).
            ElviZa.BLL.IntegrationLibrary.ItemManager itemMgr = EbaySessionMgr.ItemMgr;
            // Relist: the ended (unsold) and sold ones whose auto-relist option for that end says Relist.
            if (x_ListType == ListPendingItemsType.Relist)
                return ListPendingItemsToEBay(x_ListType, itemMgr.LoadItems(itemMgr.GetItemDBIDs(new ArrayList { ItemStatusTypeCode.ItemEnded, ItemStatusTypeCode.ItemSold }, ElviZa.BLL.IntegrationLibrary.ItemManager.ItemScheduleFilter.All, true), ElviZa.BLL.IntegrationLibrary.LoadItemOptions.None).OfType<ItemsEntity>()
                    .Where(item => (item.ItemStatus == ItemStatusTypeCode.ItemEnded ? item.AutoRelistWhenUnsold : item.AutoRelistWhenSold) == ElviZa.DAL.TypeClasses.AutoRelistCodeType.Relist).Select(item => item.ID).ToList());
            // Relist has returned above, so this branch serves List: the items whose status is
            // ItemSelected.
            if (x_ListType != ListPendingItemsType.ListScheduled)
                return ListPendingItemsToEBay(x_ListType, itemMgr.GetItemDBIDs(new ArrayList { ItemStatusTypeCode.ItemSelected }, ElviZa.BLL.IntegrationLibrary.ItemManager.ItemScheduleFilter.All, true));
            // Scheduled items are fetched by status first and then loaded, since their
            // ScheduleTime decides which are due.
            List<int> scheduled = itemMgr.GetItemDBIDs(new ArrayList { ItemStatusTypeCode.ItemScheduled }, ElviZa.BLL.IntegrationLibrary.ItemManager.ItemScheduleFilter.OnlyScheduled, true);
            // Due means ScheduleTime at or before the local clock: an item scheduled for 14:00 is
            // listed by a run at 14:00 or later and skipped by one at 13:59, which leaves it for a
            // later run.
            List<int> due = itemMgr.LoadItems(scheduled, ElviZa.BLL.IntegrationLibrary.LoadItemOptions.None).OfType<ItemsEntity>()
                .Where(item => item.ScheduleTime <= DateTime.Now).Select(item => item.ID).ToList();
            return ListPendingItemsToEBay(x_ListType, due);
        }


        public int ListPendingItemsToEBay(ListPendingItemsType x_ListType, List<int> x_ItemDBIDs)
        {
            // Each item goes to eBay as the session's DbUser in its format's call. An item eBay takes is
            // stored listed with its ItemID, times and fees; a refused one stays unlisted with eBay's message.
            ElviZa.BLL.IntegrationLibrary.ItemManager itemMgr = EbaySessionMgr.ItemMgr;
            // One context serves every item of the run.
            eBay.Service.Core.Sdk.ApiContext context = ElviZa.BLL.Utilities.EBayUtils.CreateNewApiContext(EbaySessionMgr.EbayConfig.Environment, EbaySessionMgr.EbayConfig.DbUser, null);
            int successCount = 0;
            foreach (ItemsEntity itemEntity in itemMgr.LoadItems(x_ItemDBIDs, ElviZa.BLL.IntegrationLibrary.LoadItemOptions.None))
            {
                // The mapping runs outside the try, so an exception thrown while mapping is not
                // stored on the item and leaves the loop; items handled before keep their saved
                // results.
                ItemType item = MapItemEntityToItemType(itemEntity, null, context, null).ItemInfo;
                // Set before the call, so the attempt time is kept for refused items too.
                itemEntity.LastTry = DateTime.Now;
                try
                {
                    if (x_ListType == ListPendingItemsType.Relist)
                    {
                        // The ended listing again under its ItemID; eBay answers the new one.
                        item.ItemID = itemEntity.ItemID;
                        // Captured before the relist replaces the item's ItemID, so it still holds
                        // the ended listing's ItemID that UpdateItemAfterRelisting stores as
                        // RelistedItemId.
                        RelistAllManager.ItemRelistInfo org = new RelistAllManager.ItemRelistInfo { ID = itemEntity.ID, ItemID = itemEntity.ItemID, Title = itemEntity.Title, ListingType = itemEntity.ListingType, DBUserID = itemEntity.DbUserID, SiteCode = item.Site };
                        // The same IsFixedPriceFormat test picks the call family when listing,
                        // relisting, verifying and revising, so a listing type is treated the same
                        // way by all four.
                        if (itemMgr.IsFixedPriceFormat(itemEntity.ListingType))
                        {
                            eBay.Service.Call.RelistFixedPriceItemCall call = new eBay.Service.Call.RelistFixedPriceItemCall(context) { Site = item.Site };
                            // Fees are taken from the call's return value first; the wrapper then
                            // reads eBay's new ItemID and times from the same call object.
                            UpdateItemFees(itemEntity, call.RelistFixedPriceItem(item));
                            UpdateItemAfterRelisting(itemEntity, org, new ReListFixedPriceItemApiCallWrapper(call));
                        }
                        else
                        {
                            eBay.Service.Call.RelistItemCall call = new eBay.Service.Call.RelistItemCall(context) { Site = item.Site };
                            UpdateItemFees(itemEntity, call.RelistItem(item));
                            UpdateItemAfterRelisting(itemEntity, org, new ReListItemApiCallWrapper(call));
                        }
                    }
                    else if (itemMgr.IsFixedPriceFormat(itemEntity.ListingType))
                    {
                        eBay.Service.Call.AddFixedPriceItemCall call = new eBay.Service.Call.AddFixedPriceItemCall(context) { Site = item.Site };
                        UpdateItemFees(itemEntity, call.AddFixedPriceItem(item));
                        // Reads eBay's ItemID and times from the response kept on the call object.
                        UpdateItemEntityAfterListing(itemEntity, call);
                    }
                    else
                    {
                        eBay.Service.Call.AddItemCall call = new eBay.Service.Call.AddItemCall(context) { Site = item.Site };
                        UpdateItemFees(itemEntity, call.AddItem(item));
                        UpdateItemEntityAfterListing(itemEntity, call);
                    }
                    // Counted only when none of the calls above threw.
                    successCount++;
                }
                catch (eBay.Service.Core.Sdk.ApiException ex)
                {
                    // Only ApiException lands here: the item keeps its status and takes eBay's
                    // message and one more error; UpdateItemEntityAfterListing resets the count to
                    // 0 once a later attempt succeeds. Other exceptions leave the loop unsaved.
                    itemEntity.ErrorMessage = ex.Message;
                    itemEntity.ListingErrorCount++;
                }
                // Saved on both paths, so LastTry, fees, listing details or the error reach the
                // database.
                itemMgr.SaveItem(itemEntity);
            }
            return successCount;
        }

        private Dictionary<string, string> LoadEPIDMappingCsvFile(string x_Path)
        {
            return null;
        }

        private static void CheckMultiVariationItem(eBay.Service.SDK.Integration.IItem item)
        {
        }

        private void UpdateItemAfterRelisting(ItemsEntity listedItemEntity,
            RelistAllManager.ItemRelistInfo orgItemUsedAsRelistBase, IReListItemApiCallWrapper api)
        {
            // The item runs again under eBay's new ItemID (with its new times); the ended one's ItemID is kept as RelistedItemId.
            listedItemEntity.RelistedItemId = orgItemUsedAsRelistBase.ItemID;
            // Set for every relist made through this method, whichever run started it.
            listedItemEntity.AutoRelisted = true;
            // The wrapper hides whether a fixed-price or an auction relist ran; its ItemID is
            // eBay's new id, which replaces the item's ItemID and the listing details' times.
            UpdateItemEntityAfterListing(listedItemEntity, new ListingResponseType { ItemID = api.ItemID, StartTime = api.StartTime, EndTime = api.EndTime });
        }

        private void UpdateItemAfterRelistingViaListingPlan(ItemsEntity listedItemEntity,
            RelistAllManager.ItemRelistInfo orgItemUsedAsRelistBase, IReListItemApiCallWrapper api,
            ref bool bListItem, ref ArrayList actions, int id, int iProgress)
        {
        }


        /// <summary>
        /// Both call-typed overloads forward the call's ApiResponse, whose ItemID, StartTime and
        /// EndTime the ListingResponseType overload reads.
        /// </summary>
        private static void UpdateItemEntityAfterListing(ItemsEntity itemEntity, eBay.Service.Call.AddItemCall addItemCall)
        {
            UpdateItemEntityAfterListing(itemEntity, addItemCall.ApiResponse);
        }

        private static void UpdateItemEntityAfterListing(ItemsEntity itemEntity, eBay.Service.Call.AddFixedPriceItemCall addItemCall)
        {
            UpdateItemEntityAfterListing(itemEntity, addItemCall.ApiResponse);
        }

        /// <summary>The item is listed: eBay's ItemID, the listing's start and end, no error.</summary>
        private static void UpdateItemEntityAfterListing(ItemsEntity itemEntity, ListingResponseType x_Response)
        {
            itemEntity.ItemID = x_Response.ItemID;
            // Listing details are created when missing and updated in place otherwise; their
            // environment, site and item keys are copied from the item each time, so they follow
            // the item.
            if (itemEntity.Listingdetails == null)
                itemEntity.Listingdetails = new ListingdetailsEntity();
            itemEntity.Listingdetails.EnvironmentID = itemEntity.EnvironmentID;
            itemEntity.Listingdetails.SiteID = itemEntity.SiteID;
            // Takes the item's ID as it is at this moment; nothing in this method saves the item
            // or its details, so the callers save afterwards.
            itemEntity.Listingdetails.ItemDBID = itemEntity.ID;
            itemEntity.Listingdetails.ItemID = x_Response.ItemID;
            itemEntity.Listingdetails.StartTime = x_Response.StartTime;
            itemEntity.Listingdetails.EndTime = x_Response.EndTime;
            // Every successful listing, relisting or import resets status, message and error count
            // together; e.g. an item refused twice (ListingErrorCount 2) that lists on the third
            // try ends listed, with count 0 and an empty message.
            itemEntity.ItemStatus = ItemStatusTypeCode.ItemListed;
            itemEntity.ErrorMessage = "";
            itemEntity.ListingErrorCount = 0;
        }


        private StringCollection GetTempPictureListForItem(ItemsEntity itemEntity)
        {
            return null;
        }

        public int ListPlannedItems()
        {
            // The session's DbUser's items of today's listing plan whose start has come: taken out of the plan and listed.
            List<int> due = EbaySessionMgr.ListingPlanMgr.GetItemsForListing(DateTime.Today, DateTime.Now, true, true).ConvertAll(pli => pli.ItemDBID);
            // Uses the List call family, so planned items are listed new, not relisted; the result
            // is the number eBay took.
            return ListPendingItemsToEBay(ListPendingItemsType.List, due);
        }

        public int ListCopyOfItems(List<int> x_ItemDBIDs, bool x_ResetAutoRelistOption, bool x_ObeyRotationItemTitleFromListingPlan)
        {
            return 0;
        }

        private int UpdateItemFromListExceptionViaListingPlan(ItemsEntity itemEntity, int orgItemDBID, Exception ex,
            ref int successCount, ref ArrayList actions, int iProgress, int id)
        {
            return 0;
        }

        /// <summary>
        /// A null collection leaves ListingFee untouched; an empty one sets it to 0 through the
        /// empty sum.
        /// </summary>
        private void UpdateItemFees(ItemsEntity itemEntity, FeeTypeCollection fees)
        {
            // eBay's "ListingFee" entry is the sum of the listing's fees; without it the fees are added up.
            if (fees == null)
                return;
            // Trace: entries InsertionFee 0.35, BoldFee 1.00 and ListingFee 1.35 give 1.35;
            // without the ListingFee entry the sum 0.35 + 1.00 gives the same 1.35. Entries whose
            // Fee is null are skipped either way, and eBay's double amounts are cast to decimal.
            FeeType total = fees.FirstOrDefault(f => f.Name == "ListingFee" && f.Fee != null);
            itemEntity.ListingFee = total != null ? (decimal)total.Fee.Value : fees.Where(f => f.Fee != null).Sum(f => (decimal)f.Fee.Value);
        }

        private void UpdateItemFromRelistException(eBay.Service.SDK.Integration.IItem item, ItemsEntity itemEntity,
            RelistAllManager.ItemRelistInfo relistItem, Exception ex, ref bool bListItem, int x_LogID)
        {
        }
        #endregion ListPendingItems

        public int VerifyItemAsync(ItemsEntity x_Item)
        {
            return 0;
        }

        /// <summary>
        /// Nothing here saves x_Item: VerifyItemCount, the fees and ErrorMessage stay on the entity
        /// for the caller to store.
        /// </summary>
        public int VerifyItem(ItemsEntity x_Item)
        {
            // eBay checks the item as it would list it and answers its fees; nothing is listed.
            // 1: eBay takes it (the fees are on the item), 0: refused (eBay's message is on the item).
            eBay.Service.Core.Sdk.ApiContext context = ElviZa.BLL.Utilities.EBayUtils.CreateNewApiContext(EbaySessionMgr.EbayConfig.Environment, EbaySessionMgr.EbayConfig.DbUser, null);
            // Mapped outside the try, so a mapping exception reaches the caller instead of
            // becoming 0.
            ItemType item = MapItemEntityToItemType(x_Item, null, context, null).ItemInfo;
            // Counted before the call, so refused verifications count as well.
            x_Item.VerifyItemCount++;
            try
            {
                // Same format test as in ListPendingItemsToEBay, so a verify checks the call
                // family a later listing of the item would use; only the fees are taken over on
                // success.
                if (EbaySessionMgr.ItemMgr.IsFixedPriceFormat(x_Item.ListingType))
                    UpdateItemFees(x_Item, new eBay.Service.Call.VerifyAddFixedPriceItemCall(context) { Site = item.Site }.VerifyAddFixedPriceItem(item));
                else
                    UpdateItemFees(x_Item, new eBay.Service.Call.VerifyAddItemCall(context) { Site = item.Site }.VerifyAddItem(item));
                x_Item.ErrorMessage = "";
                return 1;
            }
            catch (eBay.Service.Core.Sdk.ApiException ex)
            {
                x_Item.ErrorMessage = ex.Message;
                return 0;
            }
        }

        #endregion Listing

        #region Update Items

        /// <summary>
        /// 
        /// In dieser Methode wird kein UIStackUsageHelper verwendet
        /// Es werden die Items einem der ApiAccounts aus den Variablen zugeordnet! 
        /// </summary>
        public int ImportItemsAsync(List<string> x_ItemIds, bool x_ForceImageImport)
        {
            return 0;
        }

        /// <summary>
        /// 
        /// In dieser Methode wird kein UIStackUsageHelper verwendet
        /// Es werden die Items einem der ApiAccounts aus den Variablen zugeordnet! 
        /// </summary>
        public int ImportItems(List<string> x_ItemIds, bool x_ForceImageImport)
        {
            return 0;
        }


        public bool ImportItem(string x_ItemId)
        {
            // Log group 0.
            return ImportItem(x_ItemId, 0);
        }

        public bool ImportItem(string x_ItemId, int x_LogGroupID)
        {
            // A new context for the session's environment and DbUser.
            return ImportItem(x_ItemId, x_LogGroupID, ElviZa.BLL.Utilities.EBayUtils.CreateNewApiContext(EbaySessionMgr.EbayConfig.Environment, EbaySessionMgr.EbayConfig.DbUser, null));
        }

        public bool ImportItem(string x_ItemId, int x_LogGroupID, eBay.Service.Core.Sdk.ApiContext x_ApiContext)
        {
            // The listing as eBay's GetItem answers it, stored as the listings import stores a listing; false when eBay refuses.
            ItemType item;
            try
            {
                // Asked with detail level ReturnAll.
                item = CallGetItem(x_ItemId, x_ApiContext);
            }
            catch (eBay.Service.Core.Sdk.ApiException)
            {
                // Only a refusal of eBay becomes false; other exceptions reach the caller.
                return false;
            }
            // A null answer without an exception is false as well.
            if (item == null)
                return false;
            // Reuses the listings import with a one-listing collection; the fresh call data
            // supplies the session DbUser for a listing not stored yet. ProcessImportedItems
            // returns true, so false comes only from the GetItem steps above.
            return ProcessImportedItems(new ItemTypeCollection { item }, new CallGetSellerListData(EbaySessionMgr, true, ProcessImportedItems), x_LogGroupID, 0, 100);
        }

        public bool ImportItem(string x_ItemId, int x_LogGroupID, StockItemAssignmentManager x_SiaMgr, ref ItemType x_Item, bool x_ForceImageImport)
        {
            return true;
        }

        public bool ImportItem(string x_ItemId, int x_LogGroupID, StockItemAssignmentManager x_SiaMgr, eBay.Service.Core.Sdk.ApiContext x_ApiContext, AutoRelistManager x_RelistMgr, ref ItemType x_Item, bool x_ForceImageImport)
        {
            return true;
        }


        public bool ImportItem(string x_ItemId, int x_LogGroupID, StockItemAssignmentManager x_SiaMgr, eBay.Service.Core.Sdk.ApiContext x_ApiContext, AutoRelistManager x_RelistMgr, ref ItemType x_Item, bool x_ForceImageImport, Hashtable x_ItemImagesByItemDBID)
        {
            return true;
        }


        public bool ReviseItemCheckout(string x_ItemID, string x_TransactionID, string x_BuyerID, decimal x_AmoutPaid,
            decimal x_AdjustmentAmount, CurrencyCodeType x_Currency, BuyerPaymentMethodCodeType x_PaymentMethodUsed,
            string x_ShippingService, CompleteStatusCodeType x_CheckoutStatus)
        {
            return true;
        }

        /// <summary>
        /// The entity's values are sent as they stand, without checks here. ConditionID is marked
        /// specified only when Condition is above 0, so 0 sends no condition; StartPrice is always
        /// sent, in the item's currency.
        /// </summary>
        private eBay.Service.SDK.Integration.IItem MapItemEntityToItemType(ItemsEntity x_Item,
            StockItemEntity x_StockItem, eBay.Service.Core.Sdk.ApiContext x_ApiContext, StatusPublisherHelper x_Sph)
        {
            // The listing as eBay's ItemType: title, categories, format, duration, prices, quantity, site, place, and
            // its stored picture and gallery addresses (its local pictures would first go to eBay's picture service:
            // UploadPicturesToEps stays empty).
            ItemType info = new ItemType
            {
                Title = x_Item.Title,
                SubTitle = x_Item.SubTitle,
                Description = x_Item.Description,
                SKU = x_Item.Sku,
                PrimaryCategory = new CategoryType { CategoryID = x_Item.PrimaryCategory },
                ListingType = x_Item.ListingType, ListingTypeSpecified = true,
                ListingDuration = x_Item.Duration, ListingDurationSpecified = true,
                Quantity = x_Item.Quantity, QuantitySpecified = true,
                StartPrice = new AmountType { Value = (double)x_Item.StartPrice, currencyID = x_Item.Currency, currencyIDSpecified = true },
                Currency = x_Item.Currency, CurrencySpecified = true,
                Country = x_Item.Country, CountrySpecified = true,
                Location = x_Item.Location,
                Site = ElviZa.BLL.SdkUtils.SiteUtility.GetSiteCodeType(x_Item.SiteID), SiteSpecified = true,
                ConditionID = x_Item.Condition, ConditionIDSpecified = x_Item.Condition > 0,
            };
            // Sent only when set; an empty SecondaryCategory leaves the element out.
            if (!string.IsNullOrEmpty(x_Item.SecondaryCategory))
                info.SecondaryCategory = new CategoryType { CategoryID = x_Item.SecondaryCategory };
            // Buy It Now goes out only for formats that are not fixed price and only above 0: an
            // auction with BuyItNowPrice 0 sends none, and a fixed-price item with 20.00 sends
            // none either.
            if (x_Item.BuyItNowPrice > 0 && !EbaySessionMgr.ItemMgr.IsFixedPriceFormat(x_Item.ListingType))
                info.BuyItNowPrice = new AmountType { Value = (double)x_Item.BuyItNowPrice, currencyID = x_Item.Currency, currencyIDSpecified = true };
            // A reserve above 0 is sent for any format.
            if (x_Item.ReservePrice > 0)
                info.ReservePrice = new AmountType { Value = (double)x_Item.ReservePrice, currencyID = x_Item.Currency, currencyIDSpecified = true };
            // Null when no GPSR data is stored for the item; ReviseItem drops it again unless GPSR
            // data is to be updated.
            info.Regulatory = MapToGPSRRegulatoryType(x_Item, x_StockItem, x_ApiContext, x_Sph);
            // Empty picture entries are dropped, e.g. ["", "a.jpg"] sends only "a.jpg";
            // PictureDetails stays null when neither a picture nor a gallery address remains.
            StringCollection pictures = new StringCollection(x_Item.Pics_PictureURL.Where(url => !string.IsNullOrEmpty(url)));
            string gallery = string.IsNullOrEmpty(x_Item.Pics_GalleryURL) ? null : x_Item.Pics_GalleryURL;
            if (pictures.Count > 0 || gallery != null)
                info.PictureDetails = new PictureDetailsType { PictureURL = pictures, GalleryURL = gallery };
            // The item, site, environment and DbUser IDs travel with the SDK item; the callers
            // here send only its ItemInfo.
            return new eBay.Service.SDK.Integration.Item(x_Item.ID) { ItemInfo = info, SiteID = x_Item.SiteID, EnvironmentDBID = x_Item.EnvironmentID, UserDBID = x_Item.DbUserID };
        }


        /// <summary>
        /// Replaces any processor built before and reloads both tables, so calling it refreshes
        /// what later mappings see; a null x_Sph gets a new helper over a new StatusPublisher.
        /// </summary>
        public void InitGPSRDataProcessor(StatusPublisherHelper x_Sph)
        {
            // The stored GPSR tables (manufacturers, safety documents) and the seller's uploaded documents.
            _GPSRProcessor = new GPRSDataProcessor(x_Sph ?? new StatusPublisherHelper(new StatusPublisher()));
            _GPSRProcessor.LoadFromDB(GPRSDataProcessor.GPRSType.Manufacturer);
            _GPSRProcessor.LoadFromDB(GPRSDataProcessor.GPRSType.SaftyInfos);
        }

        private static string ValidateEbayString(string x_text)
        {
            return null;
        }

        private RegulatoryType MapToGPSRRegulatoryType(ItemsEntity x_Item, StockItemEntity x_StockItem,
            eBay.Service.Core.Sdk.ApiContext x_ApiContext, StatusPublisherHelper x_Sph)
        {
            // The GPSR data stored for the item's manufacturer, brand and SKU (German entries, as the
            // description's GPSR block); null when none is stored.
            if (_GPSRProcessor == null)
                InitGPSRDataProcessor(x_Sph);
            // Lookup keys in this order: the item's Manufacturer, the brand (the stock item's
            // Brand when a stock item is given, else the item's PLD_Brand), the SKU; blank ones
            // are dropped. E.g. Manufacturer empty, brand "B1", SKU "S-100" gives ["B1", "S-100"].
            List<string> keys = new List<string> { x_Item.Manufacturer, x_StockItem != null ? x_StockItem.Brand : x_Item.PLD_Brand, x_Item.Sku }.Where(k => !string.IsNullOrWhiteSpace(k)).ToList();
            // Without any key no lookup is made and the item goes out without regulatory data.
            if (keys.Count == 0)
                return null;
            GPRSManufacturer manufacturer = _GPSRProcessor.GetManufacturer(keys, "DEU");
            GPRSDocument doc = _GPSRProcessor.GetDocument(keys, "DEU");
            // A manufacturer or a document alone is enough; a document with nothing usable still
            // yields an empty RegulatoryType rather than null.
            if (manufacturer == null && doc == null)
                return null;

            RegulatoryType result = new RegulatoryType();
            if (manufacturer != null)
            {
                // The address's first line is the street, its last postal code and city.
                List<string> lines = manufacturer.Address.Replace("\r\n", "\n").Split('\n').Select(l => l.Trim()).Where(l => l.Length > 0).ToList();
                // Address trace: "Main St 1\r\nBuilding B\r\n12345 Town" splits into three trimmed
                // lines, giving Street1 "Main St 1", Street2 "Building B", and from the last line
                // PostalCode "12345" and CityName "Town". Blank lines are dropped before counting.
                result.Manufacturer = new ManufacturerType { CompanyName = manufacturer.Name, Street1 = lines.FirstOrDefault() };
                // Middle lines are joined with ", ": four lines give Street2 from lines two and
                // three, two lines give no Street2.
                if (lines.Count > 2)
                    result.Manufacturer.Street2 = string.Join(", ", lines.Skip(1).Take(lines.Count - 2));
                // A single-line address yields only Street1, with no city.
                if (lines.Count > 1)
                {
                    string[] city = lines.Last().Split(new[] { ' ' }, 2);
                    // The last line is split at its first space; the first part counts as a postal
                    // code only when it holds a digit, e.g. "D-12345 Town" gives PostalCode
                    // "D-12345". A last line such as "Town" or "Old Town" goes whole into
                    // CityName.
                    if (city.Length == 2 && city[0].Any(char.IsDigit))
                    {
                        result.Manufacturer.PostalCode = city[0];
                        result.Manufacturer.CityName = city[1].Trim();
                    }
                    else
                        result.Manufacturer.CityName = lines.Last();
                }
            }
            if (doc != null)
            {
                // Documents by the ID eBay gave their URL on upload (FGPRSData); a URL not uploaded is left out.
                ElviZa.Helpers.Synchronizers.GPSR.UploadedDocumentContainer uploaded = _GPSRProcessor.GetUploadedDocumentContainer(EbaySessionMgr.EbayConfig.DbUser.User.EBayUser);
                RegulatoryDocumentTypeCollection documents = new RegulatoryDocumentTypeCollection();
                // Only downloads marked valid are read, and blank URLs are skipped.
                foreach (string url in doc.Downloads.Where(d => d.IsValid).SelectMany(d => d.Urls).Where(u => !string.IsNullOrWhiteSpace(u)))
                {
                    ElviZa.Helpers.Synchronizers.GPSR.UploadedDocument ud = uploaded.GetUploadedDocument(url);
                    // A URL with no uploaded entry or no DocumentID is left out, and a DocumentID
                    // already added is not added twice, so two URLs uploaded as the same document
                    // give one entry.
                    if (ud != null && !string.IsNullOrEmpty(ud.DocumentID) && !documents.Any(d => d.DocumentID == ud.DocumentID))
                        documents.Add(new RegulatoryDocumentType { DocumentID = ud.DocumentID });
                }
                // Documents stays null rather than an empty collection when nothing matched.
                if (documents.Count > 0)
                    result.Documents = documents;
                // Hazmat is sent when pictograms, statements or a signal word are present; a null
                // list becomes a null array.
                if (doc.HazmatData != null && (doc.HazmatData.PictogrammCodes?.Count > 0 || doc.HazmatData.Statements?.Count > 0 || !string.IsNullOrWhiteSpace(doc.HazmatData.SignalWord)))
                    result.Hazmat = new HazmatType { Component = doc.HazmatData.Component, SignalWord = doc.HazmatData.SignalWord, Pictograms = doc.HazmatData.PictogrammCodes?.ToArray(), Statements = doc.HazmatData.Statements?.ToArray() };
                // Product safety needs at least one statement.
                if (doc.ProductSafetyData != null && doc.ProductSafetyData.Statements?.Count > 0)
                    result.ProductSafety = new ProductSafetyType { Component = doc.ProductSafetyData.Component, Statements = doc.ProductSafetyData.Statements?.ToArray() };
                if (doc.EnergyEfficiency != null && !doc.EnergyEfficiency.IsEmpty)
                    result.EnergyEfficiencyLabel = new EnergyEfficiencyType { ImageDescription = doc.EnergyEfficiency.LabelDescr, ImageURL = doc.EnergyEfficiency.LabelUrl, ProductInformationsheet = doc.EnergyEfficiency.ProductInformationImageUrl };
                // RepairScoreSpecified is set with the value; without it the serializer leaves
                // RepairScore out.
                if (doc.RepairScoreResolved != null)
                {
                    result.RepairScore = doc.RepairScoreResolved.Value;
                    result.RepairScoreSpecified = true;
                }
            }
            return result;
        }

        private string UploadPictureUrlToEps(string imageurl, eBay.Service.Core.Sdk.ApiContext x_ApiContext, StatusPublisherHelper x_Sph)
        {
            return null;
        }

        private void AppendFooter(eBay.Service.SDK.Integration.IItem item)
        {
        }

        private bool CheckSystemDate(DateTime x_LastUpdate, int x_LogId)
        {
            return true;
        }

        private void CheckItemDescriptionForLocalResources(ItemsEntity x_Item, bool x_UpdateStatus, int x_LogID)
        {
        }

        private static string RemoveTrailingSlash(string x_sText)
        {
            return null;
        }

        public void UploadAndMapVariationPictures(eBay.Service.Core.Sdk.ApiContext x_ApiContext,
            ItemsEntity x_ItemEntity, ItemType x_Item, int x_LogId)
        {
        }

        public StringCollection UploadPicturesToEps(eBay.Service.Core.Sdk.ApiContext x_ApiContext,
            StringCollection x_LocalPictureFileList, ItemType x_Item, bool x_ignoreErrors, int x_LogId)
        {
            return null;
        }

        private static void CheckRelistItemCall(IReListItemApiCallWrapper x_RelistCall, ItemType x_Item,
            RelistAllManager.ItemRelistInfo relistItem)
        {
        }

        private void CheckItemValues(eBay.Service.SDK.Integration.IItem item)
        {
        }

        #endregion

        #region Test & Performance

        private void Test_WaitAfterSave()
        {
        }
        #endregion

        #endregion public methods (General);

        #region Synchronizing with EBay

        #region private

        // Erwartet dass der Verkäufer in der SellerMemberTable vorhanden ist
        private void CheckItemIds(ItemsEntity x_Item, int x_EnvId, int x_DbUserId, int x_SellerDbId,
            eBay.Service.Core.Soap.SiteCodeType x_SiteCode)
        {
        }

        private static void CheckItemEmptyValuesForListingItem(eBay.Service.SDK.Integration.IItem item)
        {
        }

        private static void CheckItemEmptyValues(eBay.Service.SDK.Integration.IItem item, ItemsEntity itemEntity)
        {
        }

        #endregion

        public int UpdatePricesFromEBay(int lookbackDays)
        {
            // The current prices of the stored listings ending from lookbackDays back to 120 days ahead (GetSellerList);
            // returns the number of listings updated.
            eBay.Service.Core.Sdk.ApiContext context = ElviZa.BLL.Utilities.EBayUtils.CreateNewApiContext(EbaySessionMgr.EbayConfig.Environment, EbaySessionMgr.EbayConfig.DbUser, null);
            // Captured by the page handler below and raised while CallGetSellerList pages, so it
            // holds its final value only after that call returns.
            int count = 0;
            CallGetSellerListData options = new CallGetSellerListData(EbaySessionMgr, true, (items, data, id, start, end) =>
            {
                // Listings without SellingStatus are skipped and do not count.
                foreach (ItemType item in items.Where(i => i.SellingStatus != null))
                {
                    ItemsEntity stored = EbaySessionMgr.ItemMgr.LoadItem(item.ItemID, ElviZa.BLL.IntegrationLibrary.LoadItemOptions.None);
                    // Only stored listings change; their stored state is passed back unchanged, so
                    // only the current price moves. Each one adds 1.
                    if (stored != null)
                        count += UpdateItemSellingState(item.ItemID, stored.ItemStatus, item.SellingStatus.CurrentPrice);
                }
                return true;
            });
            // From lookbackDays ago to 120 days ahead, in UTC; a refused page ends the paging, and
            // the count covers the pages handled before it.
            CallGetSellerList(DateTime.UtcNow.AddDays(-lookbackDays), DateTime.UtcNow.AddDays(120), options, context, 0, 100, 0);
            return count;
        }

        public int UpdatePricesFromEBay(eBay.Service.Core.Sdk.ApiContext ctx, DateTime? x_ModTimeFrom,
            bool x_CheckMaxIntervall, bool x_ImportDataFromEbayIfNecessary,
            AutoRelistManager x_RelistMgr, int x_LogId)
        {
            return 0;
        }

        public int UpdatePricesFromEBay(eBay.Service.Core.Sdk.ApiContext ctx, DateTime? x_ModTimeFrom,
            bool x_CheckMaxIntervall, bool x_ImportDataFromEbayIfNecessary,
            bool x_DontImportItemsFromEbay, AutoRelistManager x_RelistMgr, int x_LogId)
        {
            return 0;
        }

        /// <summary>
        /// Synchronize with EBay
        /// </summary>
        /// <param name="x_ProcessPaidState">
        /// If true we update Items and Transactions  which are paid within the database but unpaid in eBay,
        /// otherwise we update only Items which are paid within the database,but not within the transactions and not on eBay.</param>
        /// <param name="x_ProcessShippedState">
        /// If true we update Items which are shipped within the database but not shipped on eBay or PayPal (only when the transaction is already paid),
        /// otherwise we will update only Items which are shipped within the database,but not within the transactions or not on eBay or PayPal.</param>
        public int UpdateMyEbaySellings(bool x_ProcessPaidState, bool x_ProcessShippedState, int x_LogId)
        {
            // The session's DbUser's listings as My eBay shows them (active, sold, unsold) into the stored items;
            // with either switch the paid/shipped states of its sales go to eBay afterwards (failed ones again).
            eBay.Service.Core.Sdk.ApiContext context = ElviZa.BLL.Utilities.EBayUtils.CreateNewApiContext(EbaySessionMgr.EbayConfig.Environment, EbaySessionMgr.EbayConfig.DbUser, null);
            string error = "";
            // ProcessMyEbaySellingsState handles the sold lists; no status publisher, progress
            // from 0 to 100.
            int count = CallGetMyEbaySelling(context, x_ProcessPaidState, x_ProcessShippedState, EbaySessionMgr.EbayConfig.DbUser.User.ID, null, 0, 100, x_LogId, ref error, ProcessMyEbaySellingsState);
            // Passes true to send refused states again and null for no date limit and no status
            // helper; this goes to UploadPaidAndOrShippedStateToEbayByEbayTransactions, and its
            // count is not added to the result.
            if (x_ProcessPaidState || x_ProcessShippedState)
                UploadPaidAndOrShippedStateToEbay(true, null, null);
            return count;
        }

        #endregion Synchronizing with EBay

        #region update modified Stocks

        /// <summary>
        /// Convert ItemEntity Collection to eBay service type 'InventoryStatusTypeCollection'
        /// </summary>
        private InventoryStatusTypeCollection ConvertToInventoryStatusTypeCollection(EntityCollection<ItemsEntity> x_listItems)
        {
            return null;
        }

        /// <summary>
        /// Convert item variations to eBay service type 'InventoryStatusTypeCollection'
        /// </summary>
        private InventoryStatusTypeCollection ConvertToInventoryStatusTypeCollection(ItemVariations x_Variations,
            string x_ItemID, int x_ConvertOnlyForStockItemDBID)
        {
            return null;
        }

        /// <summary>
        /// Convert item variations from item entity to eBay service type 'InventoryStatusTypeCollection'
        /// </summary>
        private InventoryStatusTypeCollection ConvertToInventoryStatusTypeCollection(ItemsEntity x_Item)
        {
            return null;
        }

        public bool CheckApiAccount(eBay.Service.Core.Sdk.ApiAccount x_ApiAccount, StatusPublisherHelper x_Sph)
        {
            return true;
        }

        private int TerminateItemsWithZeroStock(eBay.Service.Core.Sdk.ApiAccount x_ApiAccount,
            List<string> x_ItemDBIDsToTerminate, int x_UserDBID, int x_MaxTerminatedItemPerDay, StatusPublisherHelper x_Sph)
        {
            return 0;
        }

        private int ReviseItemVariations(eBay.Service.Core.Sdk.ApiAccount x_ApiAccount,
            Dictionary<string, ItemVariations> x_ItemVariationsToReviseByItemID, int x_DbUserId, StatusPublisherHelper x_Sph)
        {
            return 0;
        }

        private int GetItemsCountInInventoryStatusTypes(InventoryStatusTypeCollection x_InvStatus)
        {
            return 0;
        }

        private int UpdateInventoryOnEbay(eBay.Service.Core.Sdk.ApiAccount x_ApiAccount,
            InventoryStatusTypeCollection x_InventoryStatusToUpdate,
            int x_UserDBID,
            List<InventoryStatusType> x_OutInventoryStatusWithErrors, StatusPublisherHelper x_Sph)
        {
            return 0;
        }


        /// <summary>
        /// Get stock modifications exact for x_LastStockUpdate date
        /// </summary>
        /// <param name="x_LastStockUpdate">Use modifications exact for this date</param>
        public ModifiedStockDataContainer GetModifiedStockDataContainerForUpdate(DateTime x_LastStockUpdate, StatusPublisherHelper x_Sph)
        {
            return null;
        }


        private ModifiedStockDataContainer GetModifiedStockDataContainerForUpdate_Old(DateTime x_LastStockUpdate, StatusPublisherHelper x_Sph)
        {
            return null;
        }

        public void UpdateModifiedStocks(StatusPublisherHelper x_Sph)
        {
        }

        #endregion

        #region Update fees

        // update fees for the last 24h
        public int UpdateFees()
        {
            // CustomCode: in the account's own currency.
            eBay.Service.Core.Sdk.ApiContext context = ElviZa.BLL.Utilities.EBayUtils.CreateNewApiContext(EbaySessionMgr.EbayConfig.Environment, EbaySessionMgr.EbayConfig.DbUser, null);
            // The window is the last 24 hours in UTC, e.g. a run at 12:00 UTC reads bookings from
            // 12:00 UTC the day before until now; log id 0, and the skipped-currency list is not
            // asked for.
            return UpdateFees(DateTime.UtcNow.AddDays(-1), DateTime.UtcNow, CurrencyCodeType.CustomCode, context, 0, false, out List<CurrencyCodeType> skipped);
        }

        private int UpdateFees(DateTime x_From, DateTime x_To, CurrencyCodeType x_Currency, eBay.Service.Core.Sdk.ApiContext x_ApiContext,
           int x_LogID, bool x_GetSkippedCurrencies, out List<CurrencyCodeType> x_SkippedCurrencies)
        {
            // Assigned before anything else, as an out parameter must be on every path; nothing in
            // this method adds to it.
            x_SkippedCurrencies = new List<CurrencyCodeType>();
            // The account's bookings of the window (GetAccount, page by page): a sale's fees (ItemID and TransactionID)
            // become its stored transaction's fee, their sum per sale. Returns the number of sales updated.
            AccountEntryTypeCollection entries = new AccountEntryTypeCollection();
            // A new call per page; the bookings of all pages are collected before any is applied.
            for (int page = 1; ; page++)
            {
                eBay.Service.Call.GetAccountCall api = new eBay.Service.Call.GetAccountCall(x_ApiContext);
                api.ApiRequest.BeginDate = x_From;
                api.ApiRequest.EndDate = x_To;
                api.ApiRequest.Currency = x_Currency;
                // With CustomCode, CurrencySpecified false keeps the Currency element out of the
                // request, so CustomCode never reaches eBay as a value.
                api.ApiRequest.CurrencySpecified = x_Currency != CurrencyCodeType.CustomCode;
                api.ApiRequest.Pagination = new PaginationType { EntriesPerPage = 2000, PageNumber = page };
                entries.AddRange(api.GetAccount());
                // Stops when eBay sends no pagination result or the page just read is the last:
                // with TotalNumberOfPages 3, pages 1, 2 and 3 are read.
                if (api.ApiResponse.PaginationResult == null || api.ApiResponse.PaginationResult.TotalNumberOfPages <= page)
                    break;
            }
            // One manager saves every updated transaction.
            TransactionManager transMgr = new TransactionManager(EbaySessionMgr);
            int count = 0;
            // Bookings without ItemID, TransactionID or an amount are ignored; the rest are
            // grouped per sale.
            foreach (var sale in entries.Where(e => !string.IsNullOrEmpty(e.ItemID) && !string.IsNullOrEmpty(e.TransactionID) && e.GrossDetailAmount != null).GroupBy(e => new { e.ItemID, e.TransactionID }))
            {
                EntityCollection<TransactionsEntity> stored = new EntityCollection<TransactionsEntity>();
                // Stored transactions are matched on ItemID and TransactionID only, through a new
                // adapter per sale; every stored match is updated.
                new ElviZa.DAL.DatabaseSpecific.DataAccessAdapter().FetchEntityCollection(stored, new RelationPredicateBucket(TransactionsFields.ItemID == sale.Key.ItemID & TransactionsFields.TransactionID == sale.Key.TransactionID));
                foreach (TransactionsEntity t in stored)
                {
                    // Fee is replaced, not added to: bookings 0.50 and 0.25 of one sale give Fee
                    // 0.75, and a later run over another window replaces it with that window's
                    // sum.
                    t.Fee = sale.Sum(e => (decimal)e.GrossDetailAmount.Value);
                    transMgr.SaveTransaction(t, false);
                    // Counts stored transactions updated, so one sale stored twice counts 2.
                    count++;
                }
            }
            return count;
        }

        #endregion

        #region m1 - nur den eigenen Verkauf importieren, x_Status : test/live

        // called by the scheduler
        public int UpdateTransactionsFromEBay(ScheduledTaskOptionsBase x_TaskOptions,
            ScheduledTaskCancelObject x_CancelObj)
        {
            // The seller's orders (with their transactions) as the session's DbUser on its
            // environment's Trading API, from the newest one stored on (30 days back at first).
            if (x_CancelObj != null && x_CancelObj.Cancel)
                return 0;
            eBay.Service.Core.Sdk.ApiContext context = ElviZa.BLL.Utilities.EBayUtils.CreateNewApiContext(EbaySessionMgr.EbayConfig.Environment, EbaySessionMgr.EbayConfig.DbUser, null);
            // Seller role, every order status, details on, and ProcessImportedOrders as page
            // handler.
            CallGetOrdersData options = new CallGetOrdersData(TradingRoleCodeType.Seller, OrderStatusCodeType.All, true, ProcessImportedOrders);
            // The start is the newer of the newest stored eBay transaction's creation time and 30
            // days ago: a newest sale 40 days old gives 30 days back, one 2 days old gives its own
            // time. The result is the number of orders eBay returned, stored or skipped.
            return CallGetOrders(GetLastImportedOrderDate(EbaySessionMgr.EbayConfig.DbUser.User.ID, DateTime.UtcNow.AddDays(-30)), context, 0, 100, 0, options);
        }

        /// <summary>The creation time of the DbUser's newest imported eBay transaction, else x_Default.</summary>
        private DateTime GetLastImportedOrderDate(int x_DbUserID, DateTime x_Default)
        {
            EntityCollection<TransactionsEntity> newest = new EntityCollection<TransactionsEntity>();
            // At most one row: the DbUser's newest transaction whose SourceType is Ebay, by
            // CreatedDate.
            new ElviZa.DAL.DatabaseSpecific.DataAccessAdapter().FetchEntityCollection(newest,
                new RelationPredicateBucket(TransactionsFields.DbUserID == x_DbUserID & TransactionsFields.SourceType == (int)TransactionSourceTypeCode.Ebay),
                1, new SortExpression(TransactionsFields.CreatedDate | SortOperator.Descending));
            // The database keeps local times: back to UTC, as eBay reads a time without zone.
            DateTime last = newest.Count > 0 ? DateTime.SpecifyKind(newest[0].CreatedDate, DateTimeKind.Local).ToUniversalTime() : x_Default;
            // Never earlier than x_Default, so with no stored sale, or only an older one,
            // x_Default is the start.
            return last > x_Default ? last : x_Default;
        }

        #endregion

        #region Update EPIDs

        private void UpdateMissingItemEPIDsByGTIN(EntityCollection x_Items)
        {
        }

        // called by the scheduler
        public void UpdateStockItemEPIDs(UpdateEPIDOptions x_Options, Utils.DataTypes.CancelableObject x_CancelObj, StatusPublisherHelper x_Sph)
        {
        }
        #endregion

        private int ProccessRetrievedTransactions(eBay.Service.Core.Sdk.ApiContext x_ApiContext, TransactionTypeCollection transTypes,
          CallGetSellerTransactionData x_Options, int x_ProgressStart, int x_ProgressEnd, int id)
        {
            return 0;
        }

        public int UpdateItemsAwaitingFeedback()
        {
            eBay.Service.Core.Sdk.ApiContext context = ElviZa.BLL.Utilities.EBayUtils.CreateNewApiContext(EbaySessionMgr.EbayConfig.Environment, EbaySessionMgr.EbayConfig.DbUser, null);
            // Log id 0.
            return UpdateItemsAwaitingFeedback(context, 0);
        }

        public int UpdateItemsAwaitingFeedback(eBay.Service.Core.Sdk.ApiContext x_Context, int x_LogId)
        {
            // Each stored sale of the session's seller that eBay lists as awaiting feedback takes the kind of feedback
            // each side has left so far (none: Unknown). Returns the number of sales marked.
            PaginatedTransactionArrayType awaiting = CallGetItemsAwaitingFeedback(x_Context);
            ElviZa.DAL.DatabaseSpecific.DataAccessAdapter adapter = new ElviZa.DAL.DatabaseSpecific.DataAccessAdapter();
            int count = 0;
            // CallGetItemsAwaitingFeedback creates TransactionArray even when eBay returns
            // nothing, so the loop needs no null check.
            foreach (TransactionType t in awaiting.TransactionArray)
            {
                // Sales without item data, or not stored for the session DbUser, are skipped and
                // not counted.
                TransactionsEntity sale = t.Item == null ? null : LoadFeedbackSale(t.Item.ItemID, t.TransactionID, adapter);
                if (sale == null)
                    continue;
                // Both fields are overwritten on each run, including back to the default value
                // when eBay reports no feedback for a side.
                sale.FeedbackLeft = (int)ConvertCommentTypeToInternalFeedbackTypeCode(t.FeedbackLeft);
                sale.FeedbackReceived = (int)ConvertCommentTypeToInternalFeedbackTypeCode(t.FeedbackReceived);
                adapter.SaveEntity(sale);
                count++;
            }
            return count;
        }

        /// <summary>
        /// For all Orders with State "Ready for Payment" or Ready for Shipment" upload the buyer id 
        /// </summary>
        public int UploadPaidAndOrShippedStateToEbayAsync(bool x_UpdateFailed)
        {
            return 0;

        }

        public int UploadPaidAndOrShippedStateToEbayAsync(bool x_UpdateFailed, DateTime? x_NewerThen)
        {
            return 0;

        }

        public int UploadPaidAndOrShippedStateToEbay(bool x_UploadFailed, DateTime? x_NewerThen, StatusPublisherHelper x_sph)
        {
            // Only the transaction-based path is used; the status helper goes along.
            return UploadPaidAndOrShippedStateToEbayByEbayTransactions(x_UploadFailed, x_NewerThen, x_sph);
        }

        private int UploadPaidAndOrShippedStateToEbayByEbayOrders(bool x_UploadFailed, DateTime? x_NewerThen, StatusPublisherHelper x_Sph)
        {
            return 0;
        }


        /// <summary>
        /// For all Orders with State "Ready for Payment" or Ready for Shipment" upload the buyer id
        /// </summary>
        /// <param name="x_NewerThen">Nur Transaktionen die neuer als x_NewerThen des aktuellen Users neuer als x_NewerThen sind</param>
        public int UploadPaidAndOrShippedStateToEbayByEbayTransactions(bool x_UploadFailed, DateTime? x_NewerThen, StatusPublisherHelper x_Sph)
        {
            // One CompleteSale per eBay sale of the session's DbUser whose order is paid and/or
            // shipped and not told to eBay yet; the sale keeps 1 (told) or 2 (refused, sent again
            // with x_UploadFailed) in its state fields. Returns the number eBay took.
            TransactionManager transMgr = new TransactionManager(EbaySessionMgr);
            // Loads eBay-sourced transactions to submit; x_UploadFailed and x_NewerThen are passed
            // through to the manager's selection.
            EntityCollection<TransactionsEntity> transactions = transMgr.LoadPaidAndShippedTransactionsForUpdateState(x_UploadFailed, x_NewerThen, TransactionSourceTypeCode.Ebay, false, false);
            if (transactions.Count == 0)
                return 0;
            EntityCollection<DocumentEntity> orders = new EntityCollection<DocumentEntity>();
            // All orders of these transactions in one query: comparing ApAppId with the list of
            // distinct OrderDBIDs makes an IN predicate.
            new ElviZa.DAL.DatabaseSpecific.DataAccessAdapter().FetchEntityCollection(orders, new RelationPredicateBucket(DocumentFields.ApAppId == transactions.Select(t => t.OrderDBID).Distinct().ToList()));
            eBay.Service.Core.Sdk.ApiContext context = ElviZa.BLL.Utilities.EBayUtils.CreateNewApiContext(EbaySessionMgr.EbayConfig.Environment, EbaySessionMgr.EbayConfig.DbUser, null);
            int count = 0;
            foreach (TransactionsEntity t in transactions)
            {
                // First throws InvalidOperationException when a transaction's order was not
                // fetched, which ends the run; transactions saved before it stay saved.
                DocumentEntity order = orders.First(o => o.ApAppId == t.OrderDBID);
                // A state counts as told only when it is 1; e.g. AppPaid true with
                // PaymentStateSubmitted 0 or 2 sends Paid, with 1 it does not.
                bool paid = order.AppPaid && t.PaymentStateSubmitted != 1;
                bool shipped = order.AppShipped && t.ShippedStateSubmitted != 1;
                eBay.Service.Call.CompleteSaleCall api = new eBay.Service.Call.CompleteSaleCall(context) { ItemID = t.ItemID, TransactionID = t.TransactionID };
                if (paid)
                    api.Paid = true;
                if (shipped)
                    api.Shipped = true;
                // 1 unless the call throws; the same value goes into each state field whose flag
                // was sent.
                int state = 1;
                try
                {
                    api.Execute();
                    count++;
                }
                catch (eBay.Service.Core.Sdk.ApiException ex)
                {
                    // A refusal sets 2, the error time and one more error, and reports
                    // "CompleteSale: item-transaction message" when a status helper is given.
                    state = 2;
                    t.StatusSubmitionLastError = DateTime.Now;
                    t.StatusSubmitionErrorCount++;
                    x_Sph?.UpdateStatus("CompleteSale: " + t.ItemID + "-" + t.TransactionID + " " + ex.Message, StatusPublisherResult.Error);
                }
                // Only the fields whose flag was sent change: with Paid sent and refused,
                // PaymentStateSubmitted becomes 2 and ShippedStateSubmitted keeps its value.
                if (paid)
                    t.PaymentStateSubmitted = state;
                if (shipped)
                    t.ShippedStateSubmitted = state;
                // Saved on both paths; the count holds only the sales eBay took.
                transMgr.SaveTransaction(t, false);
            }
            return count;
        }

        /// <summary>
        /// For all Orders with State "Ready for Payment" or Ready for Shipment" upload the buyer id 
        /// </summary>
        public int UploadPaidAndShippedStateToEbayByEbayTransactionsAsync()
        {
            return 0;
        }

         /// <summary>
        /// For all Orders with State "Ready for Payment" or Ready for Shipment" upload the buyer id
        /// </summary>
        public int UploadPaidAndShippedStateToEbayByEbayTransactions(eBay.Service.Core.Sdk.ApiContext x_ApiContext, StatusPublisherHelper x_Sph)
        {
            return 0;
        }

        #region Ebay Member Messages

        public int ReviseMyMessagesAsync(List<int> x_MemberMessageDBIDs, int? x_FolderDBID, long? x_FolderEbayID, bool? x_Read)
        {
            return 0;
        }

        public int ReviseMyMessages(List<int> x_MemberMessageDBIDs, int? x_FolderDBID, long? x_FolderEbayID, bool? x_Read)
        {
            // eBay first (the messages it knows), then here; when eBay refuses, nothing changes.
            // Returns the number of messages changed here.
            MemberMessageManager mgr = EbaySessionMgr.MemberMsgMgr;
            // A folder given only by its DBID is turned into eBay's folder id first; when both are
            // given, the eBay id is used as it is.
            if (x_FolderDBID.HasValue && !x_FolderEbayID.HasValue)
                x_FolderEbayID = mgr.GetFolderEbayIDFromDBID(x_FolderDBID.Value);
            // Neither a folder nor a read flag: nothing to change, 0.
            if (!x_FolderEbayID.HasValue && !x_Read.HasValue)
                return 0;
            // Only messages carrying eBay's MsgID are sent to eBay; messages without one are still
            // changed locally below.
            List<string> msgIds = mgr.LoadMessages(x_MemberMessageDBIDs).Where(m => !string.IsNullOrEmpty(m.MsgID)).Select(m => m.MsgID).ToList();
            if (msgIds.Count > 0)
            {
                eBay.Service.Core.Sdk.ApiContext context = ElviZa.BLL.Utilities.EBayUtils.CreateNewApiContext(EbaySessionMgr.EbayConfig.Environment, EbaySessionMgr.EbayConfig.DbUser, null);
                // Any error list means eBay refused, and nothing is changed locally.
                if (CallReviseMyMessages(context, msgIds, x_Read, x_FolderEbayID) != null)
                    return 0;
            }
            // A blank entity carries only the fields to set; e.g. x_Read true with no folder
            // changes only Read on the listed messages.
            MemberMessageEntity values = new MemberMessageEntity();
            if (x_Read.HasValue)
                values.Read = x_Read.Value;
            if (x_FolderEbayID.HasValue)
                values.FolderID = x_FolderEbayID.Value;
            // Applied to every DBID passed in, also those without an eBay MsgID; the manager's
            // count is the result.
            return mgr.UpdateMemberMessages(x_MemberMessageDBIDs, values, null);
        }

        public int UpdateMemberMessages()
        {
            // The members' questions to the session's DbUser from the newest one stored on (30
            // days back at first), whatever their status.
            EntityCollection<MemberMessageEntity> newest = new EntityCollection<MemberMessageEntity>();
            // At most one row: the DbUser's newest message with an eBay MsgID by DateCreated;
            // messages without a MsgID do not move the start.
            new ElviZa.DAL.DatabaseSpecific.DataAccessAdapter().FetchEntityCollection(newest,
                new RelationPredicateBucket(MemberMessageFields.DbUserID == EbaySessionMgr.EbayConfig.DbUser.User.ID & MemberMessageFields.MsgID != DBNull.Value),
                1, new SortExpression(MemberMessageFields.DateCreated | SortOperator.Descending));
            // The database keeps local times: back to UTC, as eBay reads a time without zone.
            DateTime from = DateTime.UtcNow.AddDays(-30);
            // The start is the newer of that message's creation time in UTC and 30 days ago: a
            // newest message 3 days old starts there, one 60 days old starts 30 days back.
            if (newest.Count > 0 && DateTime.SpecifyKind(newest[0].DateCreated, DateTimeKind.Local).ToUniversalTime() > from)
                from = DateTime.SpecifyKind(newest[0].DateCreated, DateTimeKind.Local).ToUniversalTime();
            eBay.Service.Core.Sdk.ApiContext context = ElviZa.BLL.Utilities.EBayUtils.CreateNewApiContext(EbaySessionMgr.EbayConfig.Environment, EbaySessionMgr.EbayConfig.DbUser, null);
            // Questions only (AskSellerQuestion); CustomCode leaves the status filter out so every
            // status comes back; log id 0.
            return UpdateMemberMessages(context, from, MessageTypeCodeType.AskSellerQuestion, MessageStatusTypeCodeType.CustomCode, 0);
        }

        public int UpdateMemberMessages(eBay.Service.Core.Sdk.ApiContext x_ApiContext, DateTime x_DateFrom,
            MessageTypeCodeType x_MessageTypes, MessageStatusTypeCodeType x_MessageStatus, int x_LogId)
        {
            // Each message eBay gives is stored once (by its message id). Returns their number.
            MemberMessageExchangeTypeCollection msgs = CallGetMemberMessages(x_ApiContext, x_DateFrom, x_MessageTypes, x_MessageStatus);
            int count = 0;
            // Counts only the messages the manager's Save reports as stored.
            foreach (MemberMessageExchangeType msg in msgs)
                if (EbaySessionMgr.MemberMsgMgr.Save(msg))
                    count++;
            return count;
        }

        /// <summary>
        /// Any other status gives its enum name, e.g. Answered gives "Answered".
        /// </summary>
        private string GetMemberMessageStatusDescr(MessageStatusTypeCodeType x_MessageStatus)
        {
            // CustomCode asks for every status.
            return x_MessageStatus == MessageStatusTypeCodeType.CustomCode ? "" : x_MessageStatus.ToString();
        }

        #endregion Ebay Member Messages


        /// <summary>
        /// Konvertiert FeedbackInfoType zu FeedbackTypeCode
        /// </summary>
        private DAL.TypeClasses.FeedbackTypeCode ConvertCommentTypeToInternalFeedbackTypeCode(
            FeedbackInfoType x_FeedbacInfo)
        {
            // No feedback (or another kind, e.g. a follow-up): Unknown, the member with value 0.
            if (x_FeedbacInfo == null || !x_FeedbacInfo.CommentTypeSpecified)
                return default(DAL.TypeClasses.FeedbackTypeCode);
            switch (x_FeedbacInfo.CommentType)
            {
                case CommentTypeCodeType.Positive: return DAL.TypeClasses.FeedbackTypeCode.Positive;
                case CommentTypeCodeType.Neutral: return DAL.TypeClasses.FeedbackTypeCode.Neutral;
                case CommentTypeCodeType.Negative: return DAL.TypeClasses.FeedbackTypeCode.Negative;
            }
            return default(DAL.TypeClasses.FeedbackTypeCode);
        }

        private void UpdateListingFeesForTransactions(Hashtable x_HtItemIds)
        {
        }

        public void GenerateOrders(ScheduledTaskOptionsBase x_TaskOptions, ScheduledTaskCancelObject x_CancelObj)
        {
            // The sales no order holds yet become orders (one per buyer, seller account, address and eBay order).
            if (x_CancelObj != null && x_CancelObj.Cancel)
                return;
            // The cancel flag is checked once before the work; setting it later does not stop
            // GenerateOrders.
            EbaySessionMgr.OrderMgr.GenerateOrders(null, -1);
        }
        /// <summary>
        /// Sync eBay Metadata
        /// </summary>
        public void SyncEbayMetadata()
        {
        }

        public int SynchronizeCategories(int siteID, bool ForceUpdate)
        {
            // eBay's categories of the site, as the session's DbUser, when their version differs from the one stored
            // (or ForceUpdate); they replace the stored ones and their version is kept. Returns their number (0: none fetched).
            eBay.Service.Core.Sdk.ApiContext context = ElviZa.BLL.Utilities.EBayUtils.CreateNewApiContext(EbaySessionMgr.EbayConfig.Environment, EbaySessionMgr.EbayConfig.DbUser, null);
            // The version is read first, with a call that returns no categories, so an unchanged
            // tree costs one small call.
            int version = CallGetCategoriesVersion(siteID, context);
            // ForceUpdate skips the comparison; otherwise CheckNeedForUpdate compares with the
            // version stored under CategoriesVersionKey.
            if (!ForceUpdate && !CheckNeedForUpdate(siteID, version))
                return 0;
            CategoryTypeCollection categories = CallGetCategories(siteID, context);
            // CallGetCategories returns an empty collection instead of null, so an empty answer
            // still replaces the stored categories, stores the version and returns 0.
            if (categories == null)
                return 0;
            int envId = EbaySessionMgr.EbayConfig.Environment.ID;
            EbaySessionMgr.CategoryMgr.SaveCategories(categories, envId, siteID);
            // A new settings row is prepared and replaced by the stored one when found, so each
            // environment and site keeps one row.
            AppsettingsEntity stored = new AppsettingsEntity { EnvironmentID = envId, SiteID = siteID, DataKey = CategoriesVersionKey };
            EntityCollection<AppsettingsEntity> rows = new EntityCollection<AppsettingsEntity>();
            using (ElviZa.DAL.DatabaseSpecific.DataAccessAdapter adapter = new ElviZa.DAL.DatabaseSpecific.DataAccessAdapter())
            {
                adapter.FetchEntityCollection(rows, new RelationPredicateBucket(AppsettingsFields.DataKey == CategoriesVersionKey & AppsettingsFields.EnvironmentID == envId & AppsettingsFields.SiteID == siteID), 1);
                if (rows.Count > 0)
                    stored = rows[0];
                // Stored as the version, ";" and the local time in sortable "s" format, e.g.
                // version 112 gives "112;" followed by that time; CheckNeedForUpdate reads the
                // part before ";".
                stored.DataValue = version + ";" + DateTime.Now.ToString("s");
                adapter.SaveEntity(stored);
            }
            return categories.Count;
        }

        /// <summary>The app setting (per environment and site) holding the stored categories' version and time: "version;time".</summary>
        private const string CategoriesVersionKey = "Categories";

        public int SynchroniseCategoryFeatures(eBay.Service.Core.Sdk.ApiContext x_Context, int x_SiteID,
            bool x_ForceUpdate, int x_LogId, int x_StartProgress, int x_EndProgress)
        {
            return 0;
        }


        public eBay.Service.Core.Soap.StoreType CallGetStore(eBay.Service.Core.Sdk.ApiContext x_ApiContext,
            eBay.Service.Core.Soap.SiteCodeType x_Site)
        {
            return null;
        }

        public void ImportSellerAccountsFromeBay(eBay.Service.Core.Sdk.ApiContext x_ApiContext)
        {
        }
        #region Import Single User

        // Kann von Idle Task aufgerufen werden
        public int ImportUserFromeBay(string userLogin, string itemId, bool x_IncludeExpressRequirements)
        {
            return 0;
        }

        // Kann von Idle Task aufgerufen werden
        public int ImportUserFromeBay(eBay.Service.Core.Sdk.ApiContext x_ApiContext, string userLogin, string itemId)
        {
            return 0;
        }

        #endregion Import Single User

        #region PayPal(seit 11.2013 nicht mehr über GARMENIX.Net, sondern über GARMENIX.DAL)

        /// <summary>
        /// Sends Batch payments to Paypal - V 59.0
        /// </summary>
        /// <remarks>Parameter "payments" kommen direkt aus Datenbank und nicht vom PayPal Adapter, um
        /// Schreibfunktionalität auf PayPal Adapter zurückzustellen.</remarks>
        public int SendPayPalPayments(PayPalApiSetting x_Settings,
            EntityCollection<ApPaymentsEntity> x_Payments, StatusPublisherHelper x_Sph)
        {
            return 0;
        }


        public int ImportPayPalPayments()
        {
            // Each active PayPal account of the PayPal API settings (BL_Paypal, setting "PayPalApiSettings"): its
            // transactions since the last import (never imported: all PayPal returns), each read in detail and
            // stored once as an incoming payment (ApPayments.Type 1, as the column describes) with its PayPal
            // transaction id. The details carry no transaction type (PaymentTransactionType) here: the
            // payment takes the search result's; a transaction whose details come back with an error is not stored.
            if (_IsPayPalImportRunning)
                return 0;
            // Set before the try; the finally below clears it on every way out, exceptions
            // included.
            _IsPayPalImportRunning = true;
            int imported = 0;
            try
            {
                // The start of the last run, stored by this method in round-trip ("o") format;
                // nothing stored yet gives DateTime.MinValue as the search start.
                string last = Settings.Instance.GetValue(KeysSettings.LastUpdatePayPalImport) as string;
                DateTime from = string.IsNullOrEmpty(last) ? DateTime.MinValue : DateTime.Parse(last, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.RoundtripKind);
                // Taken before any call, so transactions arriving while the run is busy lie after
                // the next start and are read next time.
                DateTime started = DateTime.Now;
                bool seriousError = false;
                // Only active settings whose provider is PayPal.
                foreach (PayPalApiSetting account in BLL.BL_Paypal.GetPayPalApiSettings().Where(a => a.Active && a.PaymentProvider == PaymentProviderType.PayPal))
                {
                    BLL.Web.PayPal.PayPalServiceWrapper wrapper = new BLL.Web.PayPal.PayPalServiceWrapper(account.Username, account.Password, account.Signature, "");
                    BLL.Web.PayPal.TransactionSearchResponseType search = wrapper.CallTransactionSearch(from, null);
                    // A failed search is traced and marks the run; the remaining accounts are
                    // still read.
                    if (search.Ack != BLL.Web.PayPal.AckCodeType.Success && search.Ack != BLL.Web.PayPal.AckCodeType.SuccessWithWarning)
                    {
                        Trace.TraceError(BLL.Web.PayPal.PayPalServiceWrapper.GetErrors(search, true, "\n"));
                        seriousError = true;
                        continue;
                    }
                    List<BLL.Web.PayPal.PaymentTransactionType> details;
                    string error = "";
                    List<string> failed = new List<string>();
                    bool serious = false;
                    // failed receives the ids whose details came back with an error; serious marks
                    // a failure that drops the whole account for this run.
                    wrapper.CallGetTransactionDetails(search.PaymentTransactions, out details, ref error, ref failed, ref serious);
                    if (serious)
                    {
                        Trace.TraceError(error);
                        seriousError = true;
                        continue;
                    }
                    // A search without transactions gives an empty array.
                    foreach (BLL.Web.PayPal.PaymentTransactionSearchResultType transaction in search.PaymentTransactions ?? new BLL.Web.PayPal.PaymentTransactionSearchResultType[0])
                    {
                        if (failed.Contains(transaction.TransactionID))
                            continue;
                        ApPaymentsEntity payment = new ApPaymentsEntity();
                        payment.ExternalTransactionID = transaction.TransactionID;
                        payment.IsNew = true;
                        // Looked up by ExternalTransactionID; a found row means imported before,
                        // so reruns over an overlapping window store nothing twice.
                        if (Helpers.Connectors.ApPaymentsEntitySelfServicing.Fetch(payment))
                            continue;
                        payment.Type = 1;
                        payment.ConnectorID = account.Key;
                        payment.PaymentType = DAL.TypeClasses.PaymentType.Paypal;
                        payment.Date = transaction.Timestamp;
                        payment.DateImported = DateTime.Now;
                        // GrossAmount comes as text and is parsed with the invariant culture, e.g.
                        // "12.50" gives 12.50; RemainingAmount starts at the full amount.
                        payment.Amount = decimal.Parse(transaction.GrossAmount.Value, System.Globalization.CultureInfo.InvariantCulture);
                        payment.RemainingAmount = payment.Amount;
                        payment.CurrencyString = transaction.GrossAmount.currencyID.ToString();
                        if (transaction.FeeAmount != null)
                            payment.PaymentFees = decimal.Parse(transaction.FeeAmount.Value, System.Globalization.CultureInfo.InvariantCulture);
                        payment.Name1 = transaction.PayerDisplayName;
                        payment.PayerPayPalEmail = transaction.Payer;
                        // Counted only when the save reports success.
                        if (Helpers.Connectors.ApPaymentsEntitySelfServicing.Save(payment))
                            imported++;
                    }
                }
                // One serious error in any account keeps the old start for all accounts, so the
                // next run reads them all again; transactions already stored are then skipped by
                // the lookup above.
                if (!seriousError)
                    Settings.Instance.SetValue(KeysSettings.LastUpdatePayPalImport, started.ToString("o", System.Globalization.CultureInfo.InvariantCulture));
            }
            finally
            {
                _IsPayPalImportRunning = false;
            }
            return imported;
        }

        private bool CheckNeedForUpdate(int siteId, int eBayLatestCategoriesVersion)
        {
            // True unless the categories stored for the site are of eBay's latest version.
            string stored = AppEngine.AppSettings.GetString(CategoriesVersionKey, "", EbaySessionMgr.EbayConfig.Environment.ID, (eBay.SDK.Model.SiteIdEnum)siteId);
            // Compares the part before ";" with eBay's version as text: stored "112;" plus a time
            // against 112 gives false; with no stored setting the default holds no version, so
            // true.
            return stored.Split(';')[0] != eBayLatestCategoriesVersion.ToString();
        }

        private eBay.Service.SDK.Integration.Item CreateNewLocalItem(eBay.Service.Core.Soap.ItemType itemType)
        {
            return null;
        }

        private void UpdateItemState(ItemsEntity x_Item, TransactionType x_Transaction,
            DateTime x_CurrentEbayTime)
        {
        }

        public eBay.Service.SDK.Integration.ItemDbStatus DetermineItemDbStatus(eBay.Service.Core.Soap.ItemType item)
        {
            return default(eBay.Service.SDK.Integration.ItemDbStatus);
        }

        public eBay.Service.SDK.Integration.ItemDbStatus DetermineItemDbStatus(ItemsEntity item)
        {
            return default(eBay.Service.SDK.Integration.ItemDbStatus);
        }
        
        private string GetItemTypeXml(ItemType item)
        {
            return null;
        }
        #endregion Paypal

        #region Status Update - Console output, GUI, Logging

        internal void UpdateStatusText(string message, int percent)
        {
        }
        internal void UpdateStatusText(string message, int percent, int id) 
        {
        }

        internal void UpdateStatusText(string message, Exception x_Ex, string servername, int percent, int id)
        {
        }

        internal void UpdateStatusText(string message, Exception x_Ex, string servername, int percent, StatusPublisherResult result, int id)
        {
        }

        internal void UpdateStatusText(string message, int percent, StatusPublisherResult result, int id)
        {
        }

        #endregion

        #region Helper methods

        private int GetRandomInt()
        {
            return 0;
        }

        #endregion

        #region Content Checks

        private static bool IsEmpty(eBay.Service.Core.Soap.ProductListingDetailsType x_Pld)
        {
            return true;
        }

        private static bool IsEmpty(AmountType x_Amount)
        {
            return true;
        }
        #endregion

        #region SOAP & API Call Management

        /// <summary>
        /// Creats a new ApiContext and sets alls properties required to run a ApiCall via API.
        /// Important: To call  a specific user we must set the required tokens. 
        /// </summary>
        internal eBayApiContext CloneApiContext(eBay.Service.Core.Sdk.ApiContext x_ApiContext)
        {
            return null;
        }
        #endregion SOAP & API Call Management


        public object Tag
        {
            get { return null; }
            set { }
        }

        public OptionsBase Options
        {
            get { return null; }
            set {  }
        }

        #region Calls Not Supporting OAuth

        public RecommendationsTypeCollection GetCategorySpecificsAsync(SiteCodeType x_Site, string x_CategoryID1, string x_CategoryID2, Utils.DataTypes.CancelableObject x_CancelObject)
        {
            return null;
        }


        public RecommendationsTypeCollection GetCategorySpecifics(SiteCodeType x_Site, string x_CategoryID1, string x_CategoryID2)
        {
            // eBay's recommended item specifics (names with their rules and values) of the category
            // and, when one is set, of the second category on x_Site, asked as the session's DbUser:
            // one RecommendationsType per category. A refusal of eBay is answered with null.
            eBay.Service.Core.Sdk.ApiContext context = ElviZa.BLL.Utilities.EBayUtils.CreateNewApiContext(EbaySessionMgr.EbayConfig.Environment, EbaySessionMgr.EbayConfig.DbUser, null);
            // The first category is always sent as given; the second only when not empty.
            StringCollection categoryIds = new StringCollection { x_CategoryID1 };
            if (!string.IsNullOrEmpty(x_CategoryID2))
                categoryIds.Add(x_CategoryID2);
            try
            {
                return new eBay.Service.Call.GetCategorySpecificsCall(context) { Site = x_Site }.GetCategorySpecifics(categoryIds);
            }
            catch (eBay.Service.Core.Sdk.ApiException ex)
            {
                // The exception goes to debug output and console; callers see only null.
                LogApiException(ex);
                return null;
            }
        }


        private RecommendationsType MapCategoryAspectsToRecommendation(string x_CategoryID, List<ElviZa.Web.eBayWebservice.EbayRestApiResponse.CategoryAspect> x_Aspects)
        {
            return null;
        }


        public OfferTypeCollection GetAllBiddersAsync(string x_ItemId, GetAllBiddersModeCodeType x_Mode)
        {
            return null;
        }

        public OfferTypeCollection GetAllBidders(string x_ItemId, GetAllBiddersModeCodeType x_Mode)
        {
            return null;
        }


        public SuggestedCategoryTypeCollection GetSuggestedCategoriesAsync(string x_ItemTitle)
        {
            return null;
        }

        public SuggestedCategoryTypeCollection GetSuggestedCategories(string x_ItemTitle)
        {
            // Runs on a context for the session's environment and DbUser.
            return GetSuggestedCategories(ElviZa.BLL.Utilities.EBayUtils.CreateNewApiContext(EbaySessionMgr.EbayConfig.Environment, EbaySessionMgr.EbayConfig.DbUser, null), x_ItemTitle);
        }

        public SuggestedCategoryTypeCollection GetSuggestedCategoriesAsync(eBay.Service.Core.Sdk.ApiContext ctx, string x_ItemTitle)
        {
            return null;
        }

        public SuggestedCategoryTypeCollection GetSuggestedCategories(eBay.Service.Core.Sdk.ApiContext ctx, string x_ItemTitle)
        {
            // eBay's suggested categories (GetSuggestedCategories) for the words of the title on the
            // context's site, asked as the context's user. A refusal of eBay is answered with null.
            try
            {
                // The site comes from the context, so the context decides which site's categories
                // answer.
                return new eBay.Service.Call.GetSuggestedCategoriesCall(ctx) { Site = ctx.Site }.GetSuggestedCategories(x_ItemTitle);
            }
            catch (eBay.Service.Core.Sdk.ApiException ex)
            {
                LogApiException(ex);
                return null;
            }
        }

        private int SuggestCategories(eBay.Service.Core.Sdk.ApiContext ctx, List<SuggestCategoriesData> x_List, StatusPublisherHelper x_Sph)
        {
            return 0;
        }

        public void SuggestCategoriesForStockItems(SiteCodeType x_Site, List<int> x_StockItemDBIDs, StatusPublisherHelper x_Sph)
        {
        }

        public void SuggestCategoriesForStockItems(SiteCodeType x_Site, StatusPublisherHelper x_Sph)
        {
        }
        public void SuggestCategoriesForStockItems(SiteCodeType x_Site, RelationPredicateBucket filter, StatusPublisherHelper x_Sph)
        {
        }

        public void SaveEbayDetailsToLogFile()
        {
        }

        public GeteBayDetailsResponseType GetEbayDetails()
        {
            return null;
        }

        /// <summary>
        /// Synchronize eBay Details
        /// </summary>
        public GeteBayDetailsResponseType GetEbayDetails(DetailNameCodeTypeCollection x_DetailNames)
        {
            return null;
        }

        public void SyncEbayDetails(eBay.Service.Core.Sdk.ApiContext ctx, int x_ProgressStart, int x_ProgressEnd, int x_LogId)
        {
        }

        #endregion

        #region Orders

        public bool SyncOrders(List<string> x_EbayOrderIds, ref int x_ImportedPayments)
        {
            return true;
        }

        private bool? CreateAndSavePayment(TransactionType transaction)
        {
            return null;
        }      
        
        private bool? CreateAndSavePayment(eBay.Service.Core.Soap.OrderType order)
        {
            // A paid order gives one incoming payment of the session's DbUser (paid time, amount,
            // buyer, the order id as its eBay id): true when stored, false when stored before,
            // null when the order is not paid.
            if (!order.PaidTimeSpecified || order.AmountPaid == null || order.AmountPaid.Value <= 0)
                return null;
            // The duplicate check is per DbUser: the same order id stored for another DbUser does
            // not count.
            int dbUserId = EbaySessionMgr.EbayConfig.DbUser.User.ID;
            ElviZa.DAL.DatabaseSpecific.DataAccessAdapter adapter = new ElviZa.DAL.DatabaseSpecific.DataAccessAdapter();
            EntityCollection<ApPaymentsEntity> stored = new EntityCollection<ApPaymentsEntity>();
            // At most one row, matched on ExternalPaymentID equal to the order id.
            adapter.FetchEntityCollection(stored, new RelationPredicateBucket(ApPaymentsFields.ExternalPaymentID == order.OrderID & ApPaymentsFields.DBUserID == dbUserId), 1);
            if (stored.Count > 0)
                return false;
            // Saved with refetch on (second argument), so the row's database values are read back
            // after the insert; the payment starts unassigned with its full amount remaining.
            adapter.SaveEntity(new ApPaymentsEntity
            {
                ExternalPaymentID = order.OrderID,
                Type = 1,
                Date = order.PaidTime,
                DateImported = DateTime.Now,
                Amount = (decimal)order.AmountPaid.Value,
                RemainingAmount = (decimal)order.AmountPaid.Value,
                CurrencyString = order.AmountPaid.currencyID.ToString(),
                EbayUser = order.BuyerUserID,
                DBUserID = dbUserId,
                State = (int)ElviZa.Config.Vars.PaymentAssignState.NotAssigned,
            }, true);
            return true;
        }
        
      


        private int CallGetOrders(DateTime x_FromDate, eBay.Service.Core.Sdk.ApiContext x_ApiContext, int x_ProcessStart, int x_ProcessEnd, int x_LogId, CallGetOrdersData x_Options)
        {
            // The orders created from x_FromDate until now, 100 a page.
            return CallGetOrdersInternal(x_ApiContext, x_FromDate, DateTime.UtcNow, 100, x_ProcessStart, x_ProcessEnd, x_LogId, x_Options);
        }

        /// <summary>
        /// x_CallData must be a CallGetOrdersData; anything else fails the cast before any call.
        /// </summary>
        private int CallGetOrdersInternal(eBay.Service.Core.Sdk.ApiContext x_ApiContext, DateTime x_From, DateTime x_To, int x_PageSize, int x_ProgressStart, int x_ProgressEnd, int x_LogId, object x_CallData)
        {
            // Page by page until eBay has no more; each page goes to the options' delegate.
            // Returns the number of orders eBay gave.
            CallGetOrdersData options = (CallGetOrdersData)x_CallData;
            // One call object serves every page; only PageNumber changes between executions.
            eBay.Service.Call.GetOrdersCall api = new eBay.Service.Call.GetOrdersCall(x_ApiContext);
            api.CreateTimeFrom = x_From;
            api.CreateTimeTo = x_To;
            api.OrderRole = options.OrderRole;
            api.OrderStatus = options.OrderStatus;
            // Details only when the call data asks for them.
            if (options.IncludeDetails)
                api.DetailLevelList.Add(DetailLevelCodeType.ReturnAll);
            api.Pagination = new PaginationType { EntriesPerPage = x_PageSize, PageNumber = 1 };
            int count = 0;
            do
            {
                // Execute is not wrapped: a refusal of eBay ends the loop and reaches the caller,
                // and pages handled before stay stored.
                api.Execute();
                if (api.OrderList != null)
                {
                    // Each page goes to the handler before the next one is fetched; a page without
                    // OrderList is skipped, but paging still follows HasMoreOrders.
                    options.ProcessOrdersDelegate(api.OrderList, options, x_LogId, x_ProgressStart, x_ProgressEnd);
                    // Counts orders eBay returned, whether the handler stores or skips them.
                    count += api.OrderList.Count;
                }
                api.Pagination.PageNumber++;
            } while (api.HasMoreOrders);
            return count;
        }

        private void ProcessImportedOrders(OrderTypeCollection x_Orders, CallGetOrdersData x_Options, int id, int x_StartProgress, int x_EndProgress)
        {
            // Each transaction of an order becomes a transaction of the session's DbUser (buyer
            // stored as eBay user, the order's shipping address as the buyer's, listing linked by
            // its item id, the order's paid and shipped time); one imported before (same eBay item and transaction id) is left as it is.
            TransactionManager transMgr = new TransactionManager(EbaySessionMgr);
            // Seller and environment are read once for all orders of the page.
            DbuserEntity seller = EbaySessionMgr.EbayConfig.DbUser.User;
            EnvironmentEntity env = EbaySessionMgr.EbayConfig.Environment;
            foreach (eBay.Service.Core.Soap.OrderType order in x_Orders)
            {
                // An order without transactions is skipped before the payment step, so it creates
                // no payment either.
                if (order.TransactionArray == null)
                    continue;
                foreach (TransactionType trans in order.TransactionArray)
                {
                    string itemId = trans.Item == null ? null : trans.Item.ItemID;
                    // Duplicate check on ItemID and TransactionID only; a known transaction is
                    // skipped, but the order's payment is still considered below.
                    if (transMgr.GetTransactionDBIDs(new RelationPredicateBucket(TransactionsFields.ItemID == itemId & TransactionsFields.TransactionID == trans.TransactionID)).Count > 0)
                        continue;
                    // New transactions belong to the session DbUser and environment, with the
                    // environment's home site code.
                    TransactionsEntity t = new TransactionsEntity { SourceType = TransactionSourceTypeCode.Ebay, EnvironmentID = env.ID, DbUserID = seller.ID, SiteCode = env.HomeSiteCode };
                    t.ItemID = itemId;
                    t.ItemTitle = trans.Item == null ? null : trans.Item.Title;
                    t.Sku = trans.Item == null ? null : trans.Item.SKU;
                    t.TransactionID = trans.TransactionID;
                    t.ExternalOrderID = order.OrderID;
                    // Creation time as eBay sends it; GetLastImportedOrderDate reads the newest of
                    // these to start the next run.
                    t.CreatedDate = trans.CreatedDate;
                    t.QuantityPurchased = trans.QuantityPurchased;
                    if (trans.TransactionPrice != null)
                    {
                        t.TransactionPrice = (decimal)trans.TransactionPrice.Value;
                        t.CurrencyCode = trans.TransactionPrice.currencyID;
                    }
                    if (trans.AmountPaid != null)
                        t.AmountPaid = (decimal)trans.AmountPaid.Value;
                    if (trans.Status != null)
                    {
                        t.ST_eBayPaymentStatus = trans.Status.eBayPaymentStatus;
                        t.ST_CompleteStatus = trans.Status.CompleteStatus;
                        t.ST_LastTimeModified = trans.Status.LastTimeModified;
                    }
                    if (order.PaidTimeSpecified)
                        t.SellerPaidDate = order.PaidTime;
                    if (order.ShippedTimeSpecified)
                        t.SellerShippedDate = order.ShippedTime;
                    // A missing Buyer becomes an empty user, and a missing UserID is filled from
                    // the order's BuyerUserID.
                    UserType buyer = trans.Buyer ?? new UserType();
                    buyer.UserID = buyer.UserID ?? order.BuyerUserID;
                    t.BuyerID = buyer.UserID;
                    t.BuyerDBID = SaveBuyer(buyer, seller.ID, env.ID, t.SiteID);
                    EntityCollection<ItemsEntity> items = new EntityCollection<ItemsEntity>();
                    // The listing is matched by eBay's ItemID alone, first row; when found, the
                    // sale takes its DBID and SiteID.
                    new ElviZa.DAL.DatabaseSpecific.DataAccessAdapter().FetchEntityCollection(items, new RelationPredicateBucket(ItemsFields.ItemID == itemId), 1);
                    if (items.Count > 0)
                    {
                        t.DbItemID = items[0].ID;
                        t.SiteID = items[0].SiteID;
                    }
                    // Stored for the buyer only when eBay sends an address; an equal stored
                    // address is reused.
                    if (order.ShippingAddress != null)
                        t.ShippingAddressID = SaveShippingAddress(order.ShippingAddress, t.BuyerDBID, env.ID, t.SiteID);
                    transMgr.SaveTransaction(t, true);
                }
                // Once per order, after its transactions: a new payment raises ImportedPayments,
                // one stored before raises SkippedOrdersWithPayments, an unpaid order changes
                // neither.
                bool? payment = CreateAndSavePayment(order);
                if (payment == true)
                    x_Options.ImportedPayments++;
                else if (payment == false)
                    x_Options.SkippedOrdersWithPayments++;
            }
        }

        /// <summary>The DbID of the DbUser's eBay user x_Buyer (taken into the stored one, or new as a buyer contact).</summary>
        private int SaveBuyer(UserType x_Buyer, int x_DbUserID, int x_EnvID, int x_SiteID)
        {
            EbayUserManager userMgr = new EbayUserManager(EbaySessionMgr);
            // Looked up by eBay user id, then narrowed to the given DbUser, so the same buyer
            // under another DbUser gets a row of its own.
            EbayuserEntity buyer = userMgr.LoadEbayUsersByUserId(new List<string> { x_Buyer.UserID }, new LoadEbayUserOptions(false)).FirstOrDefault(u => u.DbUserID == x_DbUserID);
            if (buyer == null)
            {
                // A new row is flagged BuyerContact; an existing one takes eBay's values through
                // TransferApiUserToExistingEbayUser.
                buyer = ConvertUserToEbayUserConverter.ConvertApiUserToEbayUserEntity(x_Buyer);
                buyer.EnvironmentID = x_EnvID;
                buyer.SiteID = x_SiteID;
                buyer.DbUserID = x_DbUserID;
                buyer.BuyerContact = true;
            }
            else
                ConvertUserToEbayUserConverter.TransferApiUserToExistingEbayUser(x_Buyer, buyer, null, null, null, false);
            // Saved in both cases; the ID is read after the save.
            userMgr.Save(buyer, true);
            return buyer.ID;
        }

        /// <summary>The DbID of the buyer's stored address equal to the eBay address (name, street, postal code, city), else of it stored new.</summary>
        private int SaveShippingAddress(AddressType x_Address, int x_BuyerDBID, int x_EnvID, int x_SiteID)
        {
            using (ElviZa.DAL.DatabaseSpecific.DataAccessAdapter adapter = new ElviZa.DAL.DatabaseSpecific.DataAccessAdapter())
            {
                EntityCollection<AddressEntity> stored = new EntityCollection<AddressEntity>();
                // Every stored address of the buyer is fetched and compared in memory.
                adapter.FetchEntityCollection(stored, new RelationPredicateBucket(AddressFields.EBayUserDBID == x_BuyerDBID));
                // Exact, case-sensitive match on name, street, postal code and city: "Main St 1"
                // and "Main st 1" give two addresses. Other fields such as Street2 are not
                // compared.
                AddressEntity address = stored.FirstOrDefault(a => a.Name == x_Address.Name && a.Street1 == x_Address.Street1 && a.PostalCode == x_Address.PostalCode && a.CityName == x_Address.CityName);
                if (address == null)
                {
                    address = new AddressEntity();
                    ElviZa.BLL.SdkUtils.Mapping.AddressMapper.mapToEntity(x_Address, address, x_EnvID, x_SiteID, x_BuyerDBID);
                    // Saved with refetch, so the new row's ID is there for the return.
                    adapter.SaveEntity(address, true);
                }
                return address.ID;
            }
        }

        #region Second Chance Offer

        /// <summary>
        /// Creating a Second Chance Offer manually - if eBay failed to create it
        /// </summary>
        public ItemsEntity AddSecondChanceOfferAsync(string x_ItemID, string x_BidderUserID, bool x_CopyEmail, ListingDurationCodeType x_Duration)
        {
            return null;
        }

        /// <summary>
        /// Creating a Second Chance Offer manually - if eBay failed to create it
        /// </summary>
        public ItemsEntity AddSecondChanceOffer(string x_ItemID, string x_BidderUserID, bool x_CopyEmail, ListingDurationCodeType x_Duration)
        {
            return null;
        }
        #endregion

        #region Add to Item Description

        public bool AddToItemDescriptionAsync(string x_ItemID, string x_Content)
        {
            return true;
        }


        public bool AddToItemDescription(string x_ItemID, string x_Content)
        {
            return true;
        }

        #endregion
        #endregion

        #region Disputes

        /// <summary>
        /// Creates and Execute Disputes for refunded orders which are not paypal payments.
        /// </summary>
        public void CreateEbayDisputesForTransactions()
        {
        }

        /// <summary>
        /// Creates and Execute Disputes for refunded orders which are not paypal payments.
        /// </summary>
        private void CreateEbayDisputesForTransactions(RelationPredicateBucket x_Filter, string x_StatusCaption,
            DisputeReasonCodeType x_Reason, DisputeExplanationCodeType x_Explanation, eBay.Service.Core.Sdk.ApiContext x_Ctx,
            bool x_OnlyIfCreditNoteExists = false)
        {
        }


        public string AddDisputeAsync(string x_OrderID, string x_ItemID, string x_TransactionID,
            DisputeReasonCodeType x_DisputeReason, DisputeExplanationCodeType x_DisputeExplanation, double x_Amount,
            CurrencyCodeType x_Currency, Utils.Sys.ThreadHelper x_Threadhelper)
        {
            return null;
        }

        public string AddDispute(string x_OrderID, string x_ItemID, string x_TransactionID, DisputeReasonCodeType x_DisputeReason, DisputeExplanationCodeType x_DisputeExplanation, double x_Amount, CurrencyCodeType x_Currency)
        {
            return null;
        }

        /// <summary>
        /// Opens a order dispute
        /// </summary>
        private string AddDispute(string x_OrderID, string x_ItemID, string x_TransactionID,
            DisputeReasonCodeType x_DisputeReason, DisputeExplanationCodeType x_DisputeExplanation, double x_Amount, CurrencyCodeType x_Currency, int x_iLogID, eBay.Service.Core.Sdk.ApiContext x_Ctx)
        {
            return null;
        }

        /// <summary>
        /// Maps dispute reason code types to refund reason text
        /// </summary>
        private string GetRefundReason(DisputeReasonCodeType x_DisputeReason)
        {
            return null;
        }
        #endregion

        #region End Item

        public bool EndItemAsync(string x_ItemID, EndReasonCodeType x_Reason, StatusPublisherHelper x_Sph)
        {
            return true;
        }

        public bool EndItem(string x_ItemID, EndReasonCodeType x_Reason, StatusPublisherHelper x_Sph)
        {
            // As the session's DbUser, on the Trading API of its environment.
            eBay.Service.Core.Sdk.ApiContext context = ElviZa.BLL.Utilities.EBayUtils.CreateNewApiContext(EbaySessionMgr.EbayConfig.Environment, EbaySessionMgr.EbayConfig.DbUser, null);
            // The hint "EndItem" starts each status line.
            return EndItem(context, x_ItemID, x_Reason, "EndItem", x_Sph);
        }

        public bool EndItem(eBay.Service.Core.Sdk.ApiContext x_ApiContext, string x_ItemID, EndReasonCodeType x_Reason,
            string x_InitiatorHint, StatusPublisherHelper x_Sph)
        {
            // One EndItem call for the listing; a refusal of eBay (already ended, ...) is reported
            // to the status and answered with false, not thrown.
            try
            {
                // Returns eBay's end time; nothing here changes the stored item, so its state is
                // left to a later import.
                DateTime endTime = new eBay.Service.Call.EndItemCall(x_ApiContext).EndItem(x_ItemID, x_Reason);
                // Success line: hint, ItemID and the end time; the helper may be null.
                x_Sph?.UpdateStatus(x_InitiatorHint + ": " + x_ItemID + " " + endTime, StatusPublisherResult.Ok);
                return true;
            }
            catch (eBay.Service.Core.Sdk.ApiException ex)
            {
                x_Sph?.UpdateStatus(x_InitiatorHint + ": " + x_ItemID + " " + ex.Message, StatusPublisherResult.Error);
                return false;
            }
        }

        /// <summary>
        /// Nur endeiten wenn keine bids vorhanden sind: Prüfung per API
        /// Ausgabe
        /// </summary>
        public bool EndItemSafe(eBay.Service.Core.Sdk.ApiContext ctx, ItemsEntity x_Item, EndReasonCodeType x_Reason, bool x_SkipItemsWithBids, ref string x_ResultMsg)
        {
            return true;
        }
        #endregion

        #region Revise Item


        public bool ReviseItemAsync(ItemsEntity x_Item, bool x_UseModifiedFieldsList, StatusPublisherHelper x_StatusPublisherHelper, ReviseItemOptions x_Options)
        {
            return true;
        }

        public bool ReviseItem(ItemsEntity x_Item, bool x_UseModifiedFieldsList, StatusPublisherHelper x_StatusPublisherHelper, ReviseItemOptions x_Options)
        {
            // As the session's DbUser, on the Trading API of its environment; eBay's refusal goes to the status.
            eBay.Service.Core.Sdk.ApiContext context = ElviZa.BLL.Utilities.EBayUtils.CreateNewApiContext(EbaySessionMgr.EbayConfig.Environment, EbaySessionMgr.EbayConfig.DbUser, null);
            string msg = null;
            // false for AlwaysReviseProductID and UpdateGPSRData, so this overload never sends
            // regulatory data; log id 0.
            bool revised = ReviseItem(context, x_Item, x_UseModifiedFieldsList, false, false, 0, ref msg);
            // Success shows the title, a refusal eBay's message, both after "ReviseItem: " and the
            // ItemID.
            x_StatusPublisherHelper?.UpdateStatus("ReviseItem: " + x_Item.ItemID + " " + (revised ? x_Item.Title : msg), revised ? StatusPublisherResult.Ok : StatusPublisherResult.Error);
            return revised;
        }

        public bool ReviseItem(eBay.Service.Core.Sdk.ApiContext ctx, ItemsEntity x_Item, bool x_UseModifiedFieldsList,
            bool x_AlwaysReviseProductID, bool x_UpdateGPSRData, int x_LogId, ref string x_ResultMsg)
        {
            // The listing's values under its ItemID in its format's revise call; a refusal of eBay is
            // answered with false and its message, not thrown.
            ItemType item = MapItemEntityToItemType(x_Item, null, ctx, null).ItemInfo;
            // The whole mapped listing is sent under the stored ItemID, not only changed fields.
            item.ItemID = x_Item.ItemID;
            // Regulatory data is dropped unless asked for, so a plain revise sends no regulatory
            // block.
            if (!x_UpdateGPSRData)
                item.Regulatory = null;
            try
            {
                if (EbaySessionMgr.ItemMgr.IsFixedPriceFormat(x_Item.ListingType))
                    new eBay.Service.Call.ReviseFixedPriceItemCall(ctx) { Site = item.Site }.ReviseFixedPriceItem(item);
                else
                    new eBay.Service.Call.ReviseItemCall(ctx) { Site = item.Site }.ReviseItem(item);
                return true;
            }
            catch (eBay.Service.Core.Sdk.ApiException ex)
            {
                // x_ResultMsg is written only on refusal; on success it keeps the caller's value.
                x_ResultMsg = ex.Message;
                return false;
            }
        }

        // Wird für einzelnen Variationslagerbestand benutzt in ItemStockImplService.SetVariationOnlineStock und erstellt passende Meldung an 'x_StatusPublisherHelper'
        public bool ReviseItem(eBay.Service.Core.Sdk.ApiContext x_Context, string x_ItemID, string x_VariationSku, int x_Quantity, int? x_CurrentQuantiySold, StatusPublisherHelper x_StatusPublisherHelper, ref string x_Error)
        {
            return true;
        }

        /// <summary>
        /// Revises Item Quantitys for Variations only (Item Stock)
        /// </summary>
        public bool ReviseItemVariations(eBay.Service.Core.Sdk.ApiContext x_Context, ItemsEntity x_Item)
        {
            return true;
        }

        public InventoryStatusTypeCollection ReviseInventoryStatus(eBay.Service.Core.Sdk.ApiContext x_Context, InventoryStatusTypeCollection x_InventoryList,
            StatusPublisherHelper x_StatusPublisherHelper, ref ErrorTypeCollection x_Errors)
        {
            return null;
        }
        #endregion

        #region Get User

        public UserType CallGetUser(string userLogin, bool x_bIgnoreUserLoginIfPossible, string itemId, bool x_IncludeExpressRequirements)
        {
            // As the session's DbUser.
            return CallGetUser(userLogin, x_bIgnoreUserLoginIfPossible, itemId, x_IncludeExpressRequirements,
                ElviZa.BLL.Utilities.EBayUtils.CreateNewApiContext(EbaySessionMgr.EbayConfig.Environment, EbaySessionMgr.EbayConfig.DbUser, null));
        }

        public UserType CallGetUserAsync(string userLogin, bool x_bIgnoreUserLoginIfPossible, string itemId,
            bool x_IncludeExpressRequirements, eBay.Service.Core.Sdk.ApiContext x_ApiContext)
        {
            return null;
        }

        public UserType CallGetUser(string userLogin, bool x_bIgnoreUserLoginIfPossible, string itemId,
            bool x_IncludeExpressRequirements, eBay.Service.Core.Sdk.ApiContext x_ApiContext)
        {
            // The user userLogin (left out when it may be ignored: the token's own user; with itemId: as a partner of
            // that item's sale) with all details eBay gives. The stand-in has no Express requirements to ask for.
            eBay.Service.Call.GetUserCall api = new eBay.Service.Call.GetUserCall(x_ApiContext);
            // Trace: x_bIgnoreUserLoginIfPossible false sets UserID; true without an itemId leaves
            // it unset; true with an itemId still sets it.
            if (!x_bIgnoreUserLoginIfPossible || !string.IsNullOrEmpty(itemId))
                api.UserID = userLogin;
            api.ApiRequest.ItemID = itemId;
            // ReturnAll asks for every detail eBay has.
            api.DetailLevelList.Add(DetailLevelCodeType.ReturnAll);
            return api.GetUser();
        }

        /// <summary>
        /// The DbUser's own eBay account as eBay describes it (GetUser with its token), taken into its eBay user (the
        /// one it links, else a new seller contact it then links). Returns that eBay user's DbID.
        /// </summary>
        public int UpdateDbUserDetails(DbuserEntity x_DbUser)
        {
            // The context is built for x_DbUser, not for the session's DbUser, so the call runs
            // for its account.
            eBay.Service.Core.Sdk.ApiContext context = ElviZa.BLL.Utilities.EBayUtils.CreateNewApiContext(EbaySessionMgr.EbayConfig.Environment, new ElviZa.BLL.Wrapper.DbUserWrapper(x_DbUser), null);
            // Ignoring the login with no item id leaves UserID unset, so eBay answers for the
            // context's account.
            UserType user = CallGetUser(x_DbUser.EBayUser, true, null, false, context);
            EbayUserManager userMgr = new EbayUserManager(EbaySessionMgr);
            // No linked id, or a linked id with no stored row, leads to a new row.
            EbayuserEntity account = x_DbUser.EBayUserDBID > 0 ? userMgr.LoadEbayUser(x_DbUser.EBayUserDBID) : null;
            if (account == null)
            {
                account = ConvertUserToEbayUserConverter.ConvertApiUserToEbayUserEntity(user);
                account.EnvironmentID = x_DbUser.EnvironmentID;
                // The new row takes x_DbUser's environment but the session environment's home
                // site.
                account.SiteID = EbaySessionMgr.EbayConfig.Environment.HomeSiteId;
                account.DbUserID = x_DbUser.ID;
                account.SellerContact = true;
            }
            else
                ConvertUserToEbayUserConverter.TransferApiUserToExistingEbayUser(user, account, null, null, null, false);
            userMgr.Save(account, true);
            // The DbUser is saved only when its link changes.
            if (x_DbUser.EBayUserDBID != account.ID)
            {
                x_DbUser.EBayUserDBID = account.ID;
                using (ElviZa.DAL.DatabaseSpecific.DataAccessAdapter adapter = new ElviZa.DAL.DatabaseSpecific.DataAccessAdapter())
                    adapter.SaveEntity(x_DbUser, true);
            }
            return account.ID;
        }
        #endregion

        #region Session and Token

        public string GetLoginSessionIdAsync()
        {
            return null;
        }

        public string GetLoginSessionId()
        {
            return null;
        }

        public FetchTokenResponseType CallFetchTokenExAsync(string x_SessionID, eBay.Service.Core.Sdk.ApiContext x_ApiContext)
        {
            return null;
        }

        public FetchTokenResponseType CallFetchTokenEx(string x_SessionID, eBay.Service.Core.Sdk.ApiContext x_ApiContext)
        {
            return null;
        }

        public string CallFetchToken(string x_SecretId, out DateTime x_ExpirationDate, eBay.Service.Core.Sdk.ApiContext x_ApiContext)
        {
            x_ExpirationDate = new DateTime();
            return null;
        }
        #endregion

        #region Get Account

        private AccountEntryTypeCollection CallGetAccount(eBay.Service.Core.Sdk.ApiContext x_Context, DateTime x_From,
            DateTime x_To, ref CurrencyCodeType x_Currency)
        {
            return null;
        }

        private AccountEntryTypeCollection CallSpcGetAccount(eBay.Service.Core.Sdk.ApiContext x_Context, DateTime x_From,
            DateTime x_To, ref CurrencyCodeType x_Currency)
        {
            return null;
        }

        private ElviZa.Connectors.SellingPlatforms.eBay.EbayClient GetSpcEbayClient(eBay.Service.Core.Sdk.ApiContext x_Context)
        {
            return null;
        }
        #endregion


        #region Verify Add Item (used for list price changes)

        /// <summary>
        /// Verify Add Item without real adding
        /// </summary>
        public bool CallVerifyAddItem(eBay.Service.SDK.Integration.IItem x_Item, ref decimal x_ListingFee)
        {
            return true;
        }

        #endregion

        #region Leave Feedback

        public bool CallLeaveFeedback(string x_EbayUserId, string x_ItemId, string x_TransactionId,
            CommentTypeCodeType x_CommentType,
            string x_Comment, ref string x_FeedbackId)
        {
            return CallLeaveFeedback(x_EbayUserId, x_ItemId, x_TransactionId, x_CommentType, x_Comment, ref x_FeedbackId,
                ElviZa.BLL.Utilities.EBayUtils.CreateNewApiContext(EbaySessionMgr.EbayConfig.Environment, EbaySessionMgr.EbayConfig.DbUser, null));
        }

        /// <summary>Leaves the feedback for x_EbayUserId on the sale; x_FeedbackId takes eBay's id of it. A refusal throws.</summary>
        private bool CallLeaveFeedback(string x_EbayUserId, string x_ItemId, string x_TransactionId,
            CommentTypeCodeType x_CommentType, string x_Comment, ref string x_FeedbackId, eBay.Service.Core.Sdk.ApiContext x_ApiContext)
        {
            eBay.Service.Call.LeaveFeedbackCall api = new eBay.Service.Call.LeaveFeedbackCall(x_ApiContext)
            {
                TargetUser = x_EbayUserId, ItemID = x_ItemId, TransactionID = x_TransactionId, CommentType = x_CommentType, CommentText = x_Comment
            };
            api.Execute();
            x_FeedbackId = api.FeedbackID;
            // The result is always true; a refusal reaches the caller as the ApiException thrown
            // by Execute.
            return true;
        }
        #endregion

        #region Find Products


        /// <param name="x_Manufacturer">Manufacturer's Name</param>
        /// <param name="x_ManufacturerPartNumber">Manufacturer's Part Number</param>
        /// <returns>The product ID if found, empty string if nothing was found.</returns>
        private string CallFindProductEPID(ElviZa.Web.eBayWebservice.eBayApiContext x_Context, string x_Manufacturer, string x_ManufacturerPartNumber)
        {
            return null;
        }

        public int Test_FindProductEPID()
        {
            return 0;
        }
        #endregion

        #region GetShippingRateOfSale

        public void GetShippingRateOfSale(int appSaleId)
        {
        }
        #endregion

        /// <summary>
        /// Note: Buyers can make second chance offers for 60 days (or longer if some special restrictions are applied) after the original listing has ended.
        /// </summary>
        /// <param name="recipientUserId">Bieter des vorangegangenen Angebots</param>
        public int MakeSecondChanceOffer(int appItemId, int duration, string recipientUserId,
            bool copyEmailToSeller, decimal buyItNowPrice)
        {
            return 0;
        }


        #region Services

        /// <summary>
        /// Get eBay Java API wrapper interface to pass eBay service type to Java API wrapper for native API call
        /// </summary>
        private eBay.Service.Core.Soap.eBayAPIInterfaceService CreateEbayApiServiceInterface(eBay.Service.Core.Sdk.ApiContext context, eBay.Service.Core.Sdk.ApiCall call)
        {
            return null;
        }

        #endregion SOAP & API Call Management

        #region GetCategories

        private eBay.Service.Core.Soap.CategoryTypeCollection CallGetCategories(int siteId, eBay.Service.Core.Sdk.ApiContext x_ApiContext)
        {
            // All categories of the site, with all their details.
            eBay.Service.Call.GetCategoriesCall api = new eBay.Service.Call.GetCategoriesCall(x_ApiContext);
            // Site and CategorySiteID are both set from the same site id; ViewAllNodes and
            // ReturnAll ask for the full tree with details.
            api.Site = ElviZa.BLL.SdkUtils.SiteUtility.GetSiteCodeType(siteId);
            api.CategorySiteID = siteId.ToString();
            api.ViewAllNodes = true;
            api.DetailLevelList.Add(DetailLevelCodeType.ReturnAll);
            // A null answer becomes an empty collection, so callers never get null.
            return api.GetCategories() ?? new CategoryTypeCollection();
        }

        private eBay.Service.Core.Soap.CategoryTypeCollection CallGetCategoriesSplited(int siteId, eBay.Service.Core.Sdk.ApiContext x_ApiContext)
        {
            return null;
        }

        private eBay.Service.Core.Soap.CategoryTypeCollection CallGetCategoriesAsync(int siteId, eBay.Service.Core.Sdk.ApiContext x_ApiContext)
        {
            return null;
        }

        private void GetCategoriesCallbackDummy(IAsyncResult arResult)
        {
        }


        private int CallGetCategoriesVersion(int siteId, eBay.Service.Core.Sdk.ApiContext x_ApiContext)
        {
            // Without a DetailLevel eBay answers only the version of the site's category tree.
            eBay.Service.Call.GetCategoriesCall api = new eBay.Service.Call.GetCategoriesCall(x_ApiContext);
            api.Site = ElviZa.BLL.SdkUtils.SiteUtility.GetSiteCodeType(siteId);
            api.CategorySiteID = siteId.ToString();
            // Execute is not caught: a refusal reaches SynchronizeCategories.
            api.Execute();
            int version;
            // A version that does not parse gives 0.
            int.TryParse(api.CategoryVersion, out version);
            return version;
        }
        #endregion GetCategories

        #region GetSellerEvents

        private eBay.Service.Core.Soap.ItemTypeCollection CallGetSellerEvents(int lookBackDays, eBay.Service.Core.Sdk.ApiContext x_ApiContext)
        {
            return null;
        }

        private eBay.Service.Core.Soap.ItemTypeCollection CallGetSellerEvents(DateTime x_ModTimeFrom, DateTime? x_ModTimeTo, eBay.Service.Core.Sdk.ApiContext x_ApiContext)
        {
            return null;
        }

        #endregion GetSellerEvents

        #region GetMemberMesages

        private eBay.Service.Core.Soap.MemberMessageExchangeTypeCollection CallGetMemberMessages(eBay.Service.Core.Sdk.ApiContext x_ApiContext,
            DateTime x_DateFrom, MessageTypeCodeType x_MessageTypes, MessageStatusTypeCodeType x_MessageStatus)
        {
            // The messages created from x_DateFrom until now, 100 a page; CustomCode: any status.
            eBay.Service.Call.GetMemberMessagesCall api = new eBay.Service.Call.GetMemberMessagesCall(x_ApiContext);
            api.MailMessageType = x_MessageTypes;
            // CustomCode sends no MessageStatus, so every status comes back.
            if (x_MessageStatus != MessageStatusTypeCodeType.CustomCode)
                api.MessageStatus = x_MessageStatus;
            api.StartCreationTime = x_DateFrom;
            // The end is now, in UTC.
            api.EndCreationTime = DateTime.UtcNow;
            // One call object for all pages; only PageNumber changes.
            api.Pagination = new PaginationType { EntriesPerPage = 100, PageNumber = 1 };
            MemberMessageExchangeTypeCollection all = new MemberMessageExchangeTypeCollection();
            do
            {
                // Not caught: a refusal reaches the caller, and the messages gathered so far are
                // not returned.
                api.Execute();
                // A page without a list is skipped, but HasMoreItems still decides whether to go
                // on.
                if (api.MemberMessageList != null)
                    all.AddRange(api.MemberMessageList);
                api.Pagination.PageNumber++;
            } while (api.HasMoreItems);
            return all;
        }

        private MyMessagesMessageTypeCollection CallGetMyMessages(eBay.Service.Core.Sdk.ApiContext x_ApiContext,
            DateTime x_DateFrom, bool x_ReturnOnlyHeader, List<string> x_MessageIDs, long? x_FolderID)
        {
            return null;
        }

        private MyMessagesSummaryType CallGetMyMessagesSummary(eBay.Service.Core.Sdk.ApiContext x_ApiContext)
        {
            return null;
        }

        private ErrorTypeCollection CallReviseMyMessages(eBay.Service.Core.Sdk.ApiContext x_ApiContext,
            List<string> x_MessageIDs, bool? x_Read, long? x_FolderID)
        {
            // null when eBay took it, else its errors.
            eBay.Service.Call.ReviseMyMessagesCall api = new eBay.Service.Call.ReviseMyMessagesCall(x_ApiContext);
            // All ids go in one call.
            api.MessageIDList = new StringCollection(x_MessageIDs);
            if (x_Read.HasValue)
                api.Read = x_Read.Value;
            if (x_FolderID.HasValue)
                api.FolderID = x_FolderID.Value;
            try
            {
                api.Execute();
                return null;
            }
            catch (eBay.Service.Core.Sdk.ApiException ex)
            {
                // eBay's errors are returned when present, else one error holding the exception
                // message, so a refusal never gives null; e.g. a refusal with no error list
                // returns one entry with LongMessage set.
                return ex.Errors != null && ex.Errors.Count > 0 ? ex.Errors : new ErrorTypeCollection { new ErrorType { LongMessage = ex.Message } };
            }
        }
        #endregion GetMemberMessages

        #region GetItemsAwaitingFeedback

        private PaginatedTransactionArrayType CallGetItemsAwaitingFeedback(eBay.Service.Core.Sdk.ApiContext x_ApiContext)
        {
            // All pages (200 sales a page) in one array.
            eBay.Service.Call.GetItemsAwaitingFeedbackCall api = new eBay.Service.Call.GetItemsAwaitingFeedbackCall(x_ApiContext);
            // One call object; PageNumber rises after each page.
            api.Pagination = new PaginationType { EntriesPerPage = 200, PageNumber = 1 };
            PaginatedTransactionArrayType all = new PaginatedTransactionArrayType { TransactionArray = new TransactionTypeCollection() };
            while (true)
            {
                api.Execute();
                PaginatedTransactionArrayType page = api.ItemsAwaitingFeedback;
                if (page != null && page.TransactionArray != null)
                    all.TransactionArray.AddRange(page.TransactionArray);
                // Keeps the last page's pagination result, so the array describes the whole set.
                all.PaginationResult = page?.PaginationResult;
                // Stops when eBay sends no pagination or the page read is the last:
                // TotalNumberOfPages 3 reads pages 1 to 3.
                if (all.PaginationResult == null || api.Pagination.PageNumber >= all.PaginationResult.TotalNumberOfPages)
                    return all;
                api.Pagination.PageNumber++;
            }
        }
        #endregion GetItemsAwaitingFeedback

        #region GetSellerTransactions

        private bool CheckGetSellerEventsCallExceptionForRetry(Exception x_Ex)
        {
            return true;
        }

        [Obsolete("Stattdessen EbayCallRetryMechanismHelper verwenden .Wird nur noch von CallGetSellerListInternal mit Rückgabewert ItemTypeCollection benötigt")]
        private bool CheckCallExceptionForRetryAndLog(string x_CallName, Exception x_Ex)
        {
            return true;
        }

        [Obsolete("Stattdessen EbayCallRetryMechanismHelper verwenden .Wird nur noch von CallGetSellerListInternal mit Rückgabewert ItemTypeCollection benötigt")]
        private bool AdjustIntervalList(string x_CallName, List<TimeIntervalRequestData> x_ListIntervalData, TimeIntervalRequestData x_IntervalData,
            SortOrderCodeType x_SortOrder, int iIntervalDivisorOnError, bool x_AddRetryToIntervallListOnEbayServerError, ref int x_ErrorsInARow, int x_LogId)
        {
            return true;
        }

        /// <summary>
        /// Gibt die Anzahl der am x_FromDate importierten items zurück
        /// </summary>
        private int CallGetSellerTransactions(DateTime x_FromDate, eBay.Service.Core.Sdk.ApiContext x_ApiContext, CallGetSellerTransactionData x_Options, int id, int x_ProgressStart, int x_ProgressEnd)
        {
            return 0;
        }

        private int CallGetSellerTransactionsInterval(eBay.Service.Core.Sdk.ApiContext x_ApiContext, DateTime x_FromDate, DateTime x_ToDate, int x_Pagesize,
            int x_ProgressStart, int x_ProgressEnd, int id, object x_CallData)
        {
            return 0;
        }
        #endregion GetSellerTransactions

        #region  GetSellerList

        private int CallGetSellerList(int lookBackDays, int lookForwardDays, CallGetSellerListData x_Options,
            eBay.Service.Core.Sdk.ApiContext x_ApiContext, int x_ProgressStart, int x_ProgressEnd, int x_LogId)
        {
            return 0;
        }

        private void SetApiCallPropertiesGetSellerList(eBay.Service.Call.GetSellerListCall api, bool x_bIncludeDetails)
        {
            // ReturnAll only with details; otherwise eBay's default level.
            if (x_bIncludeDetails)
                api.DetailLevelList.Add(DetailLevelCodeType.ReturnAll);
        }



        private int CallGetSellerList(List<string> x_ItemSKUsToImport, CallGetSellerListData x_Options,
            eBay.Service.Core.Sdk.ApiContext x_ApiContext, int x_ProgressStart, int x_ProgressEnd, int x_LogId)
        {
            return 0;
        }

        private int CallGetSellerList(DateTime x_EndTimeFrom, DateTime x_EndTimeTo, CallGetSellerListData x_Options,
            eBay.Service.Core.Sdk.ApiContext x_ApiContext, int x_ProgressStart, int x_ProgressEnd, int x_LogId)
        {
            // 200 listings a page.
            return CallGetSellerListInternal(x_ApiContext, x_EndTimeFrom, x_EndTimeTo, 200, x_ProgressStart, x_ProgressEnd, x_LogId, x_Options);
        }

        private int CallGetSellerListInternal(eBay.Service.Core.Sdk.ApiContext x_ApiContext,
            DateTime x_EndTimeFrom, DateTime x_EndTimeTo, int x_Pagesize, int x_ProgressStart, int x_ProgressEnd, int x_LogId, object x_CallData)
        {
            // The seller's listings ending in the window, page by page, each page to the call data's delegate;
            // eBay's refusal ends the run with its message in the call data. Returns the number of listings.
            CallGetSellerListData data = (CallGetSellerListData)x_CallData;
            int count = 0;
            // A new call per page.
            for (int page = 1; ; page++)
            {
                eBay.Service.Call.GetSellerListCall api = new eBay.Service.Call.GetSellerListCall(x_ApiContext);
                SetApiCallPropertiesGetSellerList(api, data.IncludeDetails);
                api.ApiRequest.EndTimeFrom = x_EndTimeFrom;
                api.ApiRequest.EndTimeTo = x_EndTimeTo;
                api.ApiRequest.Pagination = new PaginationType { EntriesPerPage = x_Pagesize, PageNumber = page };
                ItemTypeCollection items;
                try
                {
                    // A null page becomes empty and counts 0.
                    items = api.GetSellerList() ?? new ItemTypeCollection();
                }
                catch (eBay.Service.Core.Sdk.ApiException ex)
                {
                    // A refusal stores eBay's message in the call data and returns the count so
                    // far; earlier pages stay handled.
                    data.ErrorMsg = ex.Message;
                    return count;
                }
                count += items.Count;
                // Stops when the handler returns false, eBay sends no pagination, or the last page
                // is reached: 450 listings give pages of 200, 200 and 50 and a count of 450.
                if (!data.ProcessItemsDelegate(items, data, x_LogId, x_ProgressStart, x_ProgressEnd) || api.ApiResponse.PaginationResult == null || api.ApiResponse.PaginationResult.TotalNumberOfPages <= page)
                    return count;
            }
        }

        private ItemTypeCollection CallGetSellerList(int x_LookBackDays, int x_LookForwardDays, bool x_IncludeDetails, eBay.Service.Core.Sdk.ApiContext x_ApiContext, StatusPublisher x_StatusPublisher, int x_ProgressStart, int x_ProgressEnd, int x_LogId)
        {
            return null;
        }

        private eBay.Service.Core.Soap.ItemTypeCollection CallGetSellerList(DateTime x_From, DateTime x_To, bool x_IncludeDetails, eBay.Service.Core.Sdk.ApiContext x_ApiContext, StatusPublisher x_StatusPublisher, int x_ProgressStart, int x_ProgressEnd, int x_LogId)
        {
            return null;
        }

        private ItemTypeCollection CallGetSellerListInternal(DateTime x_From, DateTime x_To, bool x_IncludeDetails, eBay.Service.Core.Sdk.ApiContext x_ApiContext, StatusPublisher x_StatusPublisher, int x_ProgressStart, int x_ProgressEnd, int x_LogId)
        {
            return null;
        }

        #endregion GetSellerList

        #region GetMyeBaySelling

        private int CallGetMyEbaySelling(eBay.Service.Core.Sdk.ApiContext x_ApiContext, bool x_ProcessPaidState,
         bool x_ProcessShippedState, int x_DbUserID, StatusPublisher x_StatusPublisher, int x_ProgressStart, int x_ProgressEnd, int x_LogId, ref string x_ErrorMsg,
         ProcessMyEbaySellingsDelegate x_ProcessMyEbaySellingsDelegate)
        {
            // The three lists page by page (200 a page): the sales of the sold list go to the delegate, the unsold
            // listings are stored ended, the active ones listed (last, so that a fixed-price listing with sales that
            // still runs stays listed). Returns the number of sales and listings taken over.
            int count = 0;
            for (int page = 1; ; page++)
            {
                eBay.Service.Call.GetMyeBaySellingCall api = new eBay.Service.Call.GetMyeBaySellingCall(x_ApiContext);
                // All three lists are asked with the same page number, 200 entries each.
                api.ActiveList = new ItemListCustomizationType { Include = true, IncludeSpecified = true, Pagination = new PaginationType { EntriesPerPage = 200, PageNumber = page } };
                api.SoldList = new ItemListCustomizationType { Include = true, IncludeSpecified = true, Pagination = new PaginationType { EntriesPerPage = 200, PageNumber = page } };
                api.UnsoldList = new ItemListCustomizationType { Include = true, IncludeSpecified = true, Pagination = new PaginationType { EntriesPerPage = 200, PageNumber = page } };
                // Not caught: a refusal reaches the caller.
                api.GetMyeBaySelling();
                OrderTransactionTypeCollection sold = api.SoldListReturn?.OrderTransactionArray ?? new OrderTransactionTypeCollection();
                // A false from the handler stops before this page's sold entries are counted and
                // before its unsold and active lists are handled.
                if (!x_ProcessMyEbaySellingsDelegate(sold, x_ProcessPaidState, x_ProcessShippedState, ref x_ErrorMsg, x_DbUserID, x_LogId, x_ProgressStart, x_ProgressEnd))
                    return count;
                // Each sold-list entry counts once, whether a single sale or a whole order.
                count += sold.Count;
                // Each stored unsold or active listing adds 1; one not stored adds 0.
                foreach (ItemType item in api.UnsoldListReturn?.ItemArray ?? new ItemTypeCollection())
                    count += UpdateItemSellingState(item.ItemID, ItemStatusTypeCode.ItemEnded, item.SellingStatus?.CurrentPrice);
                foreach (ItemType item in api.ActiveListReturn?.ItemArray ?? new ItemTypeCollection())
                    count += UpdateItemSellingState(item.ItemID, ItemStatusTypeCode.ItemListed, item.SellingStatus?.CurrentPrice);
                // Goes on while any list has more pages: with 3 active pages, 1 sold and 2 unsold,
                // pages 1 to 3 are read.
                if (new[] { api.ActiveListReturn?.PaginationResult, api.SoldListReturn?.PaginationResult, api.UnsoldListReturn?.PaginationResult }.All(p => p == null || p.TotalNumberOfPages <= page))
                    return count;
            }
        }

        /// <summary>
        /// An entry with a Transaction is taken alone, otherwise the lines of its Order; lines
        /// without Item data are skipped. The handler returns true, so the paging in
        /// CallGetMyEbaySelling goes on.
        /// </summary>
        private bool ProcessMyEbaySellingsState(OrderTransactionTypeCollection sellings, bool x_ProcessPaidState,
            bool x_ProcessShippedState, ref string sErrorMsg, int x_DbUserID, int id, int x_StartProgress, int x_EndProgress)
        {
            // Each sold listing (a single sale or the lines of an order) is stored sold at its sale price.
            foreach (OrderTransactionType selling in sellings)
                foreach (TransactionType t in selling.Transaction != null ? new TransactionTypeCollection { selling.Transaction } : selling.Order?.TransactionArray ?? new TransactionTypeCollection())
                    if (t.Item != null)
                        UpdateItemSellingState(t.Item.ItemID, ItemStatusTypeCode.ItemSold, t.TransactionPrice);
            return true;
        }

        /// <summary>The stored item of eBay's x_ItemID gets state x_Status and (when given) current price x_Price; 1 when one is stored, else 0.</summary>
        private int UpdateItemSellingState(string x_ItemID, ItemStatusTypeCode x_Status, AmountType x_Price)
        {
            // An empty ItemID or one not stored gives 0 without any save.
            ItemsEntity item = string.IsNullOrEmpty(x_ItemID) ? null : EbaySessionMgr.ItemMgr.LoadItem(x_ItemID, ElviZa.BLL.IntegrationLibrary.LoadItemOptions.None);
            if (item == null)
                return 0;
            item.ItemStatus = x_Status;
            if (x_Price != null)
            {
                // Selling status is created when missing and its keys copied from the item, as for
                // listing details.
                if (item.Sellingstatus == null)
                    item.Sellingstatus = new SellingstatusEntity();
                item.Sellingstatus.EnvironmentID = item.EnvironmentID;
                item.Sellingstatus.SiteID = item.SiteID;
                item.Sellingstatus.ItemDBID = item.ID;
                item.Sellingstatus.ItemID = item.ItemID;
                item.Sellingstatus.CurrentPrice = (decimal)x_Price.Value;
            }
            // Saved even when no price is given, so the state change alone is stored.
            EbaySessionMgr.ItemMgr.SaveItem(item);
            return 1;
        }
        #endregion GetMyeBaySelling

        #region GetSellerListTest


        internal ItemTypeCollection CallGetSellerListTest(string x_eBayUsername, DateTime dtEndTimeFrom, DateTime dtEndTimeTo, bool x_bIncludeDetails, StatusPublisher x_StatusPublisher, int x_ProgressStart, int x_ProgressEnd, int x_LogId)
        {
            return null;
        }

        #endregion GetSellerListTest

        #region GetFeedbacks

        private FeedbackDetailTypeCollection CallGetFeedbacks(string x_EbayUser, DateTime x_TimeFrom, eBay.Service.Core.Sdk.ApiContext x_ApiContext)
        {
            // The feedback x_EbayUser received as a seller, newest first (200 a page), down to the first one older
            // than x_TimeFrom (UTC).
            eBay.Service.Call.GetFeedbackCall api = new eBay.Service.Call.GetFeedbackCall(x_ApiContext);
            api.UserID = x_EbayUser;
            // Only feedback received as a seller, with all details.
            api.FeedbackType = FeedbackTypeCodeType.FeedbackReceivedAsSeller;
            api.DetailLevelList.Add(DetailLevelCodeType.ReturnAll);
            api.Pagination = new PaginationType { EntriesPerPage = 200, PageNumber = 1 };
            FeedbackDetailTypeCollection all = new FeedbackDetailTypeCollection();
            while (true)
            {
                api.Execute();
                FeedbackDetailTypeCollection page = api.FeedbackList ?? new FeedbackDetailTypeCollection();
                // Entries at or after x_TimeFrom are kept, compared in UTC.
                all.AddRange(page.Where(f => f.CommentTime.ToUniversalTime() >= x_TimeFrom));
                // eBay sends newest first, so the first older entry on a page ends the search:
                // x_TimeFrom 10:00 UTC and a page from 12:00 down to 09:00 keeps the entries from
                // 12:00 to 10:00 and stops.
                if (page.Count == 0 || page.Any(f => f.CommentTime.ToUniversalTime() < x_TimeFrom)
                    || api.PaginationResult == null || api.Pagination.PageNumber >= api.PaginationResult.TotalNumberOfPages)
                    return all;
                api.Pagination.PageNumber++;
            }
        }
        #endregion GetFeedbacks

        #region GetItem

        private ItemType CallGetItem(string itemId, eBay.Service.Core.Sdk.ApiContext x_ApiContext)
        {
            eBay.Service.Call.GetItemCall api = new eBay.Service.Call.GetItemCall(x_ApiContext);
            // ReturnAll; a refusal is thrown to the caller.
            api.DetailLevelList.Add(DetailLevelCodeType.ReturnAll);
            return api.GetItem(itemId);
        }
        #endregion GetItem

        #region GetOfficialEbayTime;

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        public enum GetOfficialEBayTimeMode
        {
            DontCall,
            CallOnlyIfNecessary,
            ForceCall
        }

        public DateTime GetOfficialEbayTime(GetOfficialEBayTimeMode x_Mode = GetOfficialEBayTimeMode.CallOnlyIfNecessary)
        {
            return new DateTime();
        }

        public DateTime GetOfficialEbayTime(eBay.Service.Core.Sdk.ApiContext x_ApiContext)
        {
            return new DateTime();
        }

        public DateTime GetOfficialEbayTime(GetOfficialEBayTimeMode x_Mode, eBay.Service.Core.Sdk.ApiContext x_ApiContext)
        {
            return new DateTime();
        }

        #endregion GetOfficialEbayTime;

        #region API NTP Time

        /// <summary>
        /// Gets the time from time server.
        /// </summary>
        public DateTime GetNetworkTime()
        {
            return new DateTime();
        }


        /// <summary>
        /// Gets the current value from the NTP
        /// </summary>
        public static DateTime GetNetworkTime(string ntpServer)
        {
            return new DateTime();
        }

        /// <summary>
        /// Swaps the endianness.
        /// </summary>
        /// <param name="x">The x.</param>
        private static uint SwapEndianness(ulong x)
        {
            return 0;
        }

        #endregion



        /// <remarks>Copies implementation of CorePerformanceCounter.CreatePerformanceMetrics</remarks>
        private static void LogMetrics(eBay.Service.Core.Sdk.ApiCall x_ApiCall, eBay.Service.Core.Sdk.ApiContext x_Context)
        {
        }



        /// <summary>
        /// Zentrales Exception-Handling für EBaySync
        /// </summary>
        private void HandleException(Exception x_Ex, string x_Description, bool x_HandleAsTopLevelHandler)
        {
        }

        public string GetDisplayMessageFromException(Exception x_Ex)
        {
            return null;
        }

        public string GetDisplayMessageFromException(Exception x_Ex, string x_Servername)
        {
            return null;
        }

        public string GetLogMessageFromWebException(Exception x_Ex)
        {
            return null;
        }

        private string GetLastTrackingNumberFromOrder(ApOrdersEntity x_Order)
        {
            return null;
        }

        public static ShipmentType mapToShipmentType(ApOrdersEntity x_Order)
        {
            return null;
        }

        private bool IsAddressEmpty(AddressEntity x_Address)
        {
            return true;
        }


        /// <summary>
        /// Aufruf mit "this.LogPerfInfo(2 x_Text)" am Ende der Methode der Performance gemessen werden soll.
        /// </summary>
        private void LogPerfInfo(string x_Text)
        {
        }


        /// <remarks>Login is called within UI, a identification prefix was not supplied important for securing and 
        /// platform identification</remarks>
        private void SetApiCallProperties(eBay.Service.Core.Sdk.ApiCall x_ApiCall)
        {
        }

        private int GetResolvedProgress(int x_StartProgress, int x_EndProgress, int x_Progress)
        {
            return 0;
        }

        #region internal classes
        /// <summary>
        /// Page handler for the sold lists of CallGetMyEbaySelling; returning false stops the
        /// paging, and sErrorMsg is passed by reference for the handler to fill.
        /// </summary>
        private delegate bool ProcessMyEbaySellingsDelegate(OrderTransactionTypeCollection sellings, bool x_ProcessPaidState,
            bool x_ProcessShippedState, ref string sErrorMsg, int x_DbUserID, int id, int x_StartProgress, int x_EndProgress);

        private delegate int ProccessRetrievedTransactionsDelegate(eBay.Service.Core.Sdk.ApiContext x_ApiContext, TransactionTypeCollection transTypes,
            CallGetSellerTransactionData x_Options, int x_ProgressStart, int x_ProgressEnd, int id);

        /// <summary>
        /// Page handler for CallGetSellerListInternal; returning false stops the paging after that
        /// page.
        /// </summary>
        private delegate bool ProcessImportedItemsDelegate(ItemTypeCollection retItemTypes, CallGetSellerListData x_Options, int id, int x_StartProgress, int x_EndProgress);

        /// <summary>
        /// Page handler for CallGetOrdersInternal; it returns nothing, so only eBay's HasMoreOrders
        /// ends the paging.
        /// </summary>
        private delegate void ProcessImportedOrdersDelegate(OrderTypeCollection x_Orders, CallGetOrdersData x_Options, int id, int x_StartProgress, int x_EndProgress);

        private class CallGetSellerTransactionData
        {
            private UserType _Seller;
            private Hashtable _Buyers;
            private Hashtable _ItemIdsForFixListingFees;
            private AutoRelistManager _RelistHelper;
            private ArrayList _TransactionsIdsWithChangedShippingAddress;
            private List<string> _EbayOrderIdsToSync;
            private ProccessRetrievedTransactionsDelegate _ProcessTransactionsDelegate;
            public string ErrorMsg;

            public CallGetSellerTransactionData(AutoRelistManager x_RelistHelper,
                ProccessRetrievedTransactionsDelegate x_ProcessTransactionsDelegate)
            {
            }

            public UserType Seller
            {
                get { return null; }
                set {  }
            }

            public Hashtable Buyers
            {
                get { return null; }
                set {  }
            }

            public Hashtable ItemIdsForFixListingFees
            {
                get { return null; }
                set {  }
            }

            public AutoRelistManager RelistHelper
            {
                get { return null; }
                set {  }
            }

            public ArrayList TransactionsIdsWithChangedShippingAddress
            {
                get { return null; }
                set {  }
            }

            public List<string> EbayOrderIdsToSync
            {
                get { return null; }
                set {  }
            }

            public ProccessRetrievedTransactionsDelegate ProcessTransactionsDelegate
            {
                get { return null; }
                set {   }
            }
        }

        /// <summary>
        /// Carries one GetSellerList run: the DbUser for new listings, whether details are asked,
        /// the page handler, and ErrorMsg, which the paging sets on a refusal and callers read
        /// afterwards.
        /// </summary>
        private class CallGetSellerListData
        {
            private int _DbUserID;
            private bool _IncludeDetails;
            private AutoRelistManager _RelistHelper;
            private DateTime _DateImportedUntil;
            private Hashtable _EpsImages;
            private ProcessImportedItemsDelegate _ProcessItemsDelegate;
            public string ErrorMsg;

            public CallGetSellerListData(int x_DbUserID, bool x_IncludeDetails, AutoRelistManager x_RelistHelper,
                DateTime x_DateImportedUntil, Hashtable x_EpsImages, string x_ErrorMsg,
                ProcessImportedItemsDelegate x_ProcessItemsDelegate)
            {
                _DbUserID = x_DbUserID;
                _IncludeDetails = x_IncludeDetails;
                _RelistHelper = x_RelistHelper;
                _DateImportedUntil = x_DateImportedUntil;
                _EpsImages = x_EpsImages;
                ErrorMsg = x_ErrorMsg;
                _ProcessItemsDelegate = x_ProcessItemsDelegate;
            }

            /// <summary>
            /// Session form: the session DbUser's id, no relist helper, DateImportedUntil now, an
            /// empty image table and no error.
            /// </summary>
            public CallGetSellerListData(EbaySessionManager x_Esm, bool x_IncludeDetails,
                ProcessImportedItemsDelegate x_ProcessItemsDelegate)
                : this(x_Esm.EbayConfig.DbUser.User.ID, x_IncludeDetails, null, DateTime.Now, new Hashtable(), null, x_ProcessItemsDelegate)
            {
            }

            public int DbUserID
            {
                get { return _DbUserID; }
                set { _DbUserID = value; }
            }

            public bool IncludeDetails
            {
                get { return _IncludeDetails; }
                set { _IncludeDetails = value; }
            }

            public AutoRelistManager RelistHelper
            {
                get { return _RelistHelper; }
                set { _RelistHelper = value; }
            }

            public DateTime DateImportedUntil
            {
                get { return _DateImportedUntil; }
                set { _DateImportedUntil = value; }
            }

            public Hashtable EpsImages
            {
                get { return _EpsImages; }
                set { _EpsImages = value; }
            }

            public ProcessImportedItemsDelegate ProcessItemsDelegate
            {
                get { return _ProcessItemsDelegate; }
                set { _ProcessItemsDelegate = value; }
            }
        }

        /// <summary>
        /// Carries one GetOrders run: role, status, detail level and page handler go in;
        /// ImportedPayments and SkippedOrdersWithPayments come out, raised by
        /// ProcessImportedOrders.
        /// </summary>
        private class CallGetOrdersData
        {
            private TradingRoleCodeType _OrderRole;
            private OrderStatusCodeType _OrderStatus;
            private ProcessImportedOrdersDelegate _ProcessOrdersDelegate;

            private int _ImportedPayments;
            private bool _IncludeDetails;
            private int _SkippedOrdersWithPayments;
            public string ErrorMsg;
            private int _UpdatedAddresses;

            public CallGetOrdersData(TradingRoleCodeType x_OrderRole, OrderStatusCodeType x_OrderStatus,
                bool x_IncludeDetails, ProcessImportedOrdersDelegate x_ProcessOrdersDelegate)
            {
                _OrderRole = x_OrderRole;
                _OrderStatus = x_OrderStatus;
                _IncludeDetails = x_IncludeDetails;
                _ProcessOrdersDelegate = x_ProcessOrdersDelegate;
            }

            public TradingRoleCodeType OrderRole
            {
                get { return _OrderRole; }
                set { _OrderRole = value; }
            }

            public OrderStatusCodeType OrderStatus
            {
                get { return _OrderStatus; }
                set { _OrderStatus = value; }
            }

            public ProcessImportedOrdersDelegate ProcessOrdersDelegate
            {
                get { return _ProcessOrdersDelegate; }
                set { _ProcessOrdersDelegate = value; }
            }

            public bool IncludeDetails
            {
                get { return _IncludeDetails; }
                set { _IncludeDetails = value; }
            }

            public int ImportedPayments
            {
                get { return _ImportedPayments; }
                set { _ImportedPayments = value; }
            }

            public int SkippedOrdersWithPayments
            {
                get { return _SkippedOrdersWithPayments; }
                set { _SkippedOrdersWithPayments = value; }
            }

            public int UpdatedAddresses
            {
                get { return _UpdatedAddresses; }
                set { _UpdatedAddresses = value; }
            }
        }

        #endregion internal classes
    }
}
