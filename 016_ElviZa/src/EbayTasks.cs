using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ServiceProcess;
using System.Windows;


using Utils;

namespace ElviZa {
    /// <summary>
    /// Central hub for the recurring background jobs. It holds the task-name constants, the task
    /// table, the scheduler and mail engine, and the queue and status hooks. The class is sealed,
    /// so any new job must be added here rather than in a subclass.
    /// </summary>
    public sealed class EbayTasks {
        ///<summary>
        /// The default tasks.
        ///</summary>
        public const string TaskUpdateFees = "Update Fees";
        /// <summary>
        /// Each constant's string value is the task's name, not its identifier. Code that passes
        /// names as strings, such as QueueTask, depends on that exact text. Changing a value
        /// renames the task for every caller.
        /// </summary>
        public const string TaskUpdateUserDetails = "Send/Receive User Details";
        public const string TaskGetCategories = "Send/Receive Categories";
        public const string TaskListItems = "Send/Receive List/Relist";
        public const string TaskUpdatePrices = "Send/Receive Prices";
        public const string TaskUpdateSales = "Send/Receive Sales";
        public const string TaskGetFeedback = "Send/Receive Get Feedback";
        public const string TaskGenerateAndLeaveFeedback = "Generate and Leave Feedback";
        /// <summary>
        /// This value is German text while most others are English. Compare it as written;
        /// translating it changes the name.
        /// </summary>
        public const string TaskUpdateItemsAwaiting = "Ausstehende Bewertungen aktualisieren";
        public const string TaskLeaveFeedback = "Send/Receive Leave Feedback";
        public const string TaskAddOrders = "Send/Receive Add Orders";
        public const string TaskUpdateOrders = "Send/Receive Orders";
        public const string TaskSendEmails = "Send Emails";
        public const string TaskReceiveEmails = "Receive Emails";
        public const string TaskPublishResources = "PublishResources";
        /// <summary>
        /// The value's spelling is the name itself. Correcting it changes the string that callers
        /// must match.
        /// </summary>
        public const string TaskUpdateMemberMessages = "Receive Member Messges";
        public const string TaskSendMemberMessages = "Send Member Messages";
        public const string TaskImportItems = "Import Items";
        public const string TaskImportNewItems = "Import new Items";
        public const string TaskStartup = "StartupTasks";
        public const string TaskGetCategoriesForNewSites = "Get Categories for new sites";
        public const string TaskGenerateOrders = "Generate Orders";
        public const string TaskGenerateEmails = "Generate Emails";
        public const string TaskAssignStockItems = "Assign Stock Items";
        public const string TaskListItemScheduler = "ListItem Scheduler";
        public const string TaskImportPayPalPayments = "Import PayPal Payments";
        public const string TaskCleanDB = "Clean DB";
        public const string TaskAutoExtendListingDurations = "Auto extend listing durations";
        public const string TaskExtendListingDurations = "Extend listing durations";
        public const string TaskListPlannedItems = "List planned items";
        public const string TaskUpdateMyEbaySellings = "Update My eBay Sellings";
        public const string TaskApplyCostPricesFromStockItemsToTransactions = "ApplyCostPricesFromStockItemsToTransactions";
        public const string TaskSyncMissingResources = "Sync missing resources";
        public const string TaskUpdateExternalSales = "Update external Sales";
        public const string TaskImportHbciPayments = "Import HBCI Payments";
        public const string TaskAutoBackup = "AutoBackup";
        public const string TaskDailyTasks = "Daily Tasks";
        public const string TaskSyncStock = "SyncStock";
        public const string TaskSynchronizersUploadInvoices = "Synchronizers Upload invoices";

        /// <summary>
        /// Several values repeat the identifier without spaces, while others use spaced wording.
        /// There is no common pattern, so copy each value exactly.
        /// </summary>
        public const string TaskAutoUpdateEbayItemsFromStockItems = "AutoUpdateEbayItemsFromStockItems";

        public const string TaskGenerateAndSendSupplierOrders = "GenerateAndSendSupplierOrders";
        public const string TaskSendHbciPayments = "Send HBCI Payments";
        public const string TaskSendPaypalPayments = "Send Paypal Payments";
        public const string TaskUpdateGarmenixWebLoginActionCache = "Update GarmenixWeb LoginActionCache";
        public const string TaskGenerateFollowingDocuments = "GenerateFollowingDocuments";
        public const string TaskStockConnectorsAutoSend = "TaskStockConnectorsAutoSend";
        public const string TaskProcessIntervalOrderRules = "ProcessIntervalOrderRules";
        /// <summary>
        /// One record per task in the task table. It is a struct, so assigning or passing a node
        /// copies it, and a change made to a copy does not reach the array element.
        /// </summary>
        private struct TaskInfoNode {
            ///<summary>The name of the task.</summary>
            public string Name;
            ///<summary>The caption of the task.</summary>
            public string Caption;
            ///<summary>The callback delegated of the task.</summary>
            public BLL.TaskBase.TaskDelegate Entry;
            /// <summary>
            /// The constructor's default for this field is true.
            /// </summary>
            public bool ShowInList;
            /// <summary>
            /// The constructor's default for this field is 0.
            /// </summary>
            public int FeatureID;
            /// <summary>
            /// The constructor's default for this field is 0.
            /// </summary>
            public int MinIntervalInMinutes;
            public string ToolTip;

            ///<summary>Create new TaskNode instance of the specified parameters.</summary>
            ///<param name="x_Name">The name of the task.</param>
            ///<param name="x_Caption">The caption of the task.</param>
            ///<param name="x_Entry">The callback delegate to the entry function to execute the task.</param>
            public TaskInfoNode(
                string x_Name,
                string x_Caption,
                BLL.TaskBase.TaskDelegate x_Entry,
                bool x_ShowInList = true,
                int x_FeatureId = 0,
                int x_MinIntervalInMinutes = 0,
                string x_ToolTip = ""
            ) : this() {
            }

        }
        /// <summary>
        /// Static, so there is one shared reference for the whole process. Each new EbayTasks
        /// overwrites it in the constructor.
        /// </summary>
        private static EbayTasks        _Instance;
        /// <summary>
        /// Static flag, so it is shared by every instance rather than kept per object.
        /// </summary>
        private static bool             _IsPublishingResources          = false;
        private TaskInfoNode[]          _TaskInfo;
        private BLL.TScheduler          _Scheduler;
        private BLL.MailEngine          _MailEngine;
        private System.Diagnostics.TraceSwitch  _TraceItemScheduler;
        private System.Diagnostics.TraceSwitch  _TraceFtp;
        private System.Diagnostics.TraceSwitch  _TraceExtendListingDurations;
        /// <summary>
        /// A single lock object shared by the sales and external-sales paths. Both paths must lock
        /// this same object for their import-done flags to stay consistent.
        /// </summary>
        private object                  _UpdateSalesOrExternalSalesLockObject       = new object();
        /// <summary>
        /// Paired with the flag below and guarded by the lock above.
        /// </summary>
        private bool                    _TaskUpdateSalesImportOrdersDone            = false;
        private bool                    _TaskUpdateExternalSalesImportOrdersDone    = false;
        /// <summary>
        /// Backing delegate for the Progress event.
        /// </summary>
        private ProgressEventHandler    ProgressEventHandlerDelegate;

        #region Constructor, Init
        ///<summary>
        /// The <see cref="Init()"/> method is private and is intended to be called from within
        /// the constructor.
        ///</summary>
        public EbayTasks() {
            // _Instance is assigned before Init runs. Code reached from Init can therefore already
            // see this object through the static field.
            _Instance     = this;
            this.Init();
        }
        private void Init() {
            _MailEngine = new BLL.MailEngine();
            _MailEngine.StatusChanged += _MailEngine_StatusChanged;
            _MailEngine.SmtpError += _MailEngine_SmtpError;
            _MailEngine.MailSent += _MailEngine_MailSent;
        }

        public void Unitialize() {
        }
        #endregion Constructor

        #region Private Methods
        private void InitTaskInfo() {
        }	
        ///<summary>
        /// TScheduler.StopTask event handler.
        ///</summary>
        ///<param name="source">The firing object</param>
        ///<param name="e">A TaskEventArgs object, containing the task.</param>
        private void OnStopTask(object source, BLL.TaskEventArgs e) {
        }
        ///<summary>
        /// TScheduler.TaskError event handler.
        ///</summary>
        ///<param name="source">The firing object</param>
        ///<param name="e">A TaskEventArgs object, containing the task and exception.</param>
        private void OnTaskError(object source, BLL.TaskEventArgs e) {
        }

        /// <summary>
        /// Overload that takes a task name and an exception directly, for callers that have no
        /// TaskEventArgs.
        /// </summary>
        private void OnTaskError(string x_sTaskname, Exception ex) {
        }

        #endregion Private Methods

        #region Public Functions

        /// <summary>
        /// This getter always returns true, whatever state Init or Unitialize has left.
        /// </summary>
        public bool IsInitialized {
            get {
                return true;
            }
        }		
        public void LaunchStartupTasks() {
        }

        private void Task_UpdateExternalSales(string name, object refConst ,Config.Data.ScheduledTaskOptionsBase options, Config.Data.ScheduledTaskCancelObject cancelObj) {
        }

        ///<param name="name">The task name</param> 
        ///<param name="options">Options</param>
        ///<param name="refConst">optional reference data</param>
        ///<param name="cancelObj">A reference object for notification when
        /// the task is cancelled.</param>
        private void Task_SendEmails(string name, object refConst, Config.Data.ScheduledTaskOptionsBase options, Config.Data.ScheduledTaskCancelObject cancelObj) {
            // The outbox goes out over the default account (else the first one).
            Config.EmailAccount account = BLL.MailEngine.GetDefaultAccount(BLL.MailEngine.LoadAccounts());
            if (account != null) {
                _MailEngine.SendMails(account);
            }
        }
        ///<param name="name">The task name</param> 
        ///<param name="options">Options</param>
        ///<param name="refConst">optional reference data</param>
        ///<param name="cancelObj">A reference object for notification when
        /// the task is cancelled.</param>
        private void Task_ReceiveEmails(string name, object refConst, Config.Data.ScheduledTaskOptionsBase options, Config.Data.ScheduledTaskCancelObject cancelObj) {
            foreach (Config.EmailAccount account in BLL.MailEngine.LoadAccounts()) {
                if (!string.IsNullOrEmpty(account.Pop3Server)) {
                    _MailEngine.ReceiveMails(account);
                }
            }
        }
        ///<param name="name">The task name</param> 
        ///<param name="options">Options</param>
        ///<param name="refConst">optional reference data</param>
        ///<param name="cancelObj">A reference object for notification when
        /// the task is cancelled.</param>
        private void Task_UpdateUserDetails(string name, object refConst, Config.Data.ScheduledTaskOptionsBase options, Config.Data.ScheduledTaskCancelObject cancelObj) {
        }
        ///<param name="name">The task name</param> 
        ///<param name="options">Options</param>
        ///<param name="refConst">optional reference data</param>
        ///<param name="cancelObj">A reference object for notification when
        /// the task is cancelled.</param>
        private void Task_SendPayPalPayments(string name, object refConst, Config.Data.ScheduledTaskOptionsBase options, Config.Data.ScheduledTaskCancelObject cancelObj) {
        }

        ///<param name="name">The task name</param> 
        ///<param name="options">Options</param>
        ///<param name="refConst">optional reference data</param>
        ///<param name="cancelObj">A reference object for notification when
        /// the task is cancelled.</param>
        private void Task_ImportPayPalPayments(string name, object refConst, Config.Data.ScheduledTaskOptionsBase options, Config.Data.ScheduledTaskCancelObject cancelObj) {
        }

        ///<param name="name">The task name</param> 
        ///<param name="options">Options</param>
        ///<param name="refConst">optional reference data</param>
        ///<param name="cancelObj">A reference object for notification when
        /// the task is cancelled.</param>
        private void Task_SendHbciPayments(string name, object refConst, Config.Data.ScheduledTaskOptionsBase options, Config.Data.ScheduledTaskCancelObject cancelObj) {
        }

        ///<param name="name">The task name</param> 
        ///<param name="options">Options</param>
        ///<param name="refConst">optional reference data</param>
        ///<param name="cancelObj">A reference object for notification when
        /// the task is cancelled.</param>
        private void Task_ImportHbciPayments(string name, object refConst, Config.Data.ScheduledTaskOptionsBase options, Config.Data.ScheduledTaskCancelObject cancelObj) {
        }
        ///<param name="name">The task name</param> 
        ///<param name="options">Options</param>
        ///<param name="refConst">optional reference data</param>
        ///<param name="cancelObj">A reference object for notification when
        /// the task is cancelled.</param>
        private void Task_GenerateAndSendSupplierOrders(string name, object refConst, Config.Data.ScheduledTaskOptionsBase options, Config.Data.ScheduledTaskCancelObject cancelObj) {
        }

        ///<param name="name">The task name</param> 
        ///<param name="options">Options</param>
        ///<param name="refConst">optional reference data</param>
        ///<param name="cancelObj">A reference object for notification when
        /// the task is cancelled.</param>
        private void Task_GenerateOrders(string name, object refConst, Config.Data.ScheduledTaskOptionsBase options, Config.Data.ScheduledTaskCancelObject cancelObj) {
        }

        ///<param name="options">Options</param>
        ///<param name="name">The task name</param> 
        ///<param name="refConst">optional reference data</param>
        ///<param name="cancelObj">A reference object for notification when
        /// the task is cancelled.</param>
        private void Task_ApplyCostPricesFromStockItemsToTransactions(string name, object refConst, Config.Data.ScheduledTaskOptionsBase options, Config.Data.ScheduledTaskCancelObject cancelObj) {
        }
        ///<param name="name">The task name</param> 
        ///<param name="options">Options</param>
        ///<param name="refConst">optional reference data</param>
        ///<param name="cancelObj">A reference object for notification when
        /// the task is cancelled.</param>
        private void Task_CleanDatabase(string name, object refConst, Config.Data.ScheduledTaskOptionsBase options, Config.Data.ScheduledTaskCancelObject cancelObj) {
        }


        ///<param name="name">The task name</param> 
        ///<param name="options">Options</param>
        ///<param name="refConst">optional reference data</param>
        ///<param name="cancelObj">A reference object for notification when
        /// the task is cancelled.</param>
        private void Task_GenerateEmails(string name, object refConst, Config.Data.ScheduledTaskOptionsBase options, Config.Data.ScheduledTaskCancelObject cancelObj) {
        }

        ///<param name="name">The task name</param> 
        ///<param name="options">Options</param>
        ///<param name="refConst">optional reference data</param>
        ///<param name="cancelObj">A reference object for notification when
        /// the task is cancelled.</param>
        private void Task_AssignStockItems(string name, object refConst, Config.Data.ScheduledTaskOptionsBase options, Config.Data.ScheduledTaskCancelObject cancelObj) {
        }


        private void Task_StartUpTasksThreadProc(string name, object refConst, Config.Data.ScheduledTaskOptionsBase options, Config.Data.ScheduledTaskCancelObject cancelObj) {
        }


        /// <summary>
        /// Static, so it can run against any synchronizer without the shared instance. As shown, it
        /// always returns true.
        /// </summary>
        public static bool SyncFullCategories(Common.EbaySynchronizer es, int siteId) {
            return true;
        }

        ///<param name="name">The task name</param> 
        ///<param name="options">Options</param>
        ///<param name="refConst">optional reference data</param>
        ///<param name="cancelObj">A reference object for notification when
        /// the task is cancelled.</param>
        private void Task_SyncCategories(string name, object refConst, Config.Data.ScheduledTaskOptionsBase options, Config.Data.ScheduledTaskCancelObject cancelObj) {
        }
        private void Task_SyncCategoriesForNewSites(string name, object refConst, Config.Data.ScheduledTaskOptionsBase options, Config.Data.ScheduledTaskCancelObject cancelObj) {
        }
        ///<param name="name">The task name</param> 
        ///<param name="options">Options</param>
        ///<param name="refConst">optional reference data</param>
        ///<param name="cancelObj">A reference object for notification when
        /// the task is cancelled.</param>
        private void Task_SyncMissingResources(string name, object refConst, Config.Data.ScheduledTaskOptionsBase options, Config.Data.ScheduledTaskCancelObject cancelObj) {
        }
        ///<param name="name">The task name</param> 
        ///<param name="options">Options</param>
        ///<param name="refConst">optional reference data</param>
        ///<param name="cancelObj">A reference object for notification when
        /// the task is cancelled.</param>
        private void Task_ListPlannedItems(string name, object refConst, Config.Data.ScheduledTaskOptionsBase options, Config.Data.ScheduledTaskCancelObject cancelObj) {
        }

        private void Task_ListItemScheduler(string name, object refConst, Config.Data.ScheduledTaskOptionsBase options, Config.Data.ScheduledTaskCancelObject cancelObj) {
        }
        private void Task_ListRelistItem(string name, object refConst, Config.Data.ScheduledTaskOptionsBase options, Config.Data.ScheduledTaskCancelObject cancelObj) {
        }
        ///<param name="name">The task name</param> 
        ///<param name="options">Options</param>
        ///<param name="refConst">optional reference data</param>
        ///<param name="cancelObj">A reference object for notification when
        /// the task is cancelled.</param>
        private void Task_AutoExtendListingDurations(string name, object refConst, Config.Data.ScheduledTaskOptionsBase options, Config.Data.ScheduledTaskCancelObject cancelObj) {
        }
        private void Task_UpdateSales(string name, object refConst, Config.Data.ScheduledTaskOptionsBase options, Config.Data.ScheduledTaskCancelObject cancelObj) {
            // The eBay orders (and their transactions) of the session's seller.
            Common.EbaySynchronizer es = CreateNewEbaySynchronizer();
            if (es == null) {
                return;
            }
            lock (_UpdateSalesOrExternalSalesLockObject) {
                es.UpdateTransactionsFromEBay(options, cancelObj);
                _TaskUpdateSalesImportOrdersDone = true;
            }
        }
        private void Task_UpdateMyEbaySellings(string name, object refConst, Config.Data.ScheduledTaskOptionsBase options, Config.Data.ScheduledTaskCancelObject cancelObj) {
        }


        ///<param name="name">The task name</param> 
        ///<param name="options">Options</param>
        ///<param name="refConst">optional reference data</param>
        ///<param name="cancelObj">A reference object for notification when
        /// the task is cancelled.</param>
        private void Task_UpdateFees(string name, object refConst, Config.Data.ScheduledTaskOptionsBase options, Config.Data.ScheduledTaskCancelObject cancelObj) {
        }
        private void Task_UpdatePrices(string name, object refConst, Config.Data.ScheduledTaskOptionsBase options, Config.Data.ScheduledTaskCancelObject cancelObj) {
        }
        ///<param name="name">The task name</param> 
        ///<param name="options">Options</param>
        ///<param name="refConst">optional reference data</param>
        ///<param name="cancelObj">A reference object for notification when
        /// the task is cancelled.</param>
        private void Task_UpdateMemberMessages(string name, object refConst, Config.Data.ScheduledTaskOptionsBase options, Config.Data.ScheduledTaskCancelObject cancelObj) {
        }
        ///<param name="name">The task name</param> 
        ///<param name="options">Options</param>
        ///<param name="refConst">optional reference data</param>
        ///<param name="cancelObj">A reference object for notification when
        /// the task is cancelled.</param>
        private void Task_SendMemberMessages(string name, object refConst, Config.Data.ScheduledTaskOptionsBase options, Config.Data.ScheduledTaskCancelObject cancelObj) {
        }
        ///<param name="name">The task name</param> 
        ///<param name="options">Options</param>
        ///<param name="refConst">optional reference data</param>
        ///<param name="cancelObj">A reference object for notification when
        /// the task is cancelled.</param>
        private void Task_UpdateItemsAwaitingFeedback(string name, object refConst, Config.Data.ScheduledTaskOptionsBase options, Config.Data.ScheduledTaskCancelObject cancelObj) {
        }
        ///<param name="name">The task name</param> 
        ///<param name="options">Options</param>
        ///<param name="refConst">optional reference data</param>
        ///<param name="cancelObj">A reference object for notification when
        /// the task is cancelled.</param>
        private void Task_ImportItems(string name, object refConst, Config.Data.ScheduledTaskOptionsBase options, Config.Data.ScheduledTaskCancelObject cancelObj) {
        }
        ///<param name="name">The task name</param> 
        ///<param name="options">Options</param>
        ///<param name="refConst">optional reference data</param>
        ///<param name="cancelObj">A reference object for notification when
        /// the task is cancelled.</param>
        private void Task_ImportNewItems(string name, object refConst, Config.Data.ScheduledTaskOptionsBase options, Config.Data.ScheduledTaskCancelObject cancelObj) {
        }
        ///<param name="name">The task name</param> 
        ///<param name="options">Options</param>
        ///<param name="refConst">optional reference data</param>
        ///<param name="cancelObj">A reference object for notification when
        /// the task is cancelled.</param>
        private void Task_GetFeedbackEx(string name, object refConst, Config.Data.ScheduledTaskOptionsBase options, Config.Data.ScheduledTaskCancelObject cancelObj) {
        }
        ///<param name="name">The task name</param> 
        ///<param name="options">Options</param>
        ///<param name="refConst">optional reference data</param>
        ///<param name="cancelObj">A reference object for notification when
        /// the task is cancelled.</param>
        private void Task_GetFeedback(string name, object refConst, Config.Data.ScheduledTaskOptionsBase options, Config.Data.ScheduledTaskCancelObject cancelObj) {
        }

        ///<param name="name">The task name</param> 
        /// <param name="options">Options</param>
        ///<param name="refConst">optional reference data</param>
        ///<param name="cancelObj">A reference object for notification when
        /// the task is cancelled.</param>
        private void Task_LeaveFeedbackAutomated(string name, object refConst, Config.Data.ScheduledTaskOptionsBase options, Config.Data.ScheduledTaskCancelObject cancelObj) {
        }

        ///<param name="name">The task name</param> 
        ///<param name="options">Options</param>
        ///<param name="refConst">optional reference data</param>
        ///<param name="cancelObj">A reference object for notification when
        /// the task is cancelled.</param>
        private void Task_LeaveFeedback(string name, object refConst, Config.Data.ScheduledTaskOptionsBase options, Config.Data.ScheduledTaskCancelObject cancelObj) {
        }

        private void Task_AddOrders(string name, object refConst, Config.Data.ScheduledTaskOptionsBase options, Config.Data.ScheduledTaskCancelObject cancelObj) {
        }

        ///<param name="name">The task name</param> 
        ///<param name="options">Options</param>
        ///<param name="refConst">optional reference data</param>
        ///<param name="cancelObj">A reference object for notification when
        /// the task is cancelled.</param>
        private void Task_PublishResources(string name, object refConst, Config.Data.ScheduledTaskOptionsBase options, Config.Data.ScheduledTaskCancelObject cancelObj) {
        }

        ///<param name="name">The task name</param> 
        ///<param name="options">Options</param>
        ///<param name="refConst">optional reference data</param>
        ///<param name="cancelObj">A reference object for notification when
        /// the task is cancelled.</param>
        private void Task_AutoUpdateEbayItemsFromStockItems(string name, object refConst,Config.Data.ScheduledTaskOptionsBase options , Config.Data.ScheduledTaskCancelObject cancelObj) {
        }
                
        ///<param name="x_Name">The task name</param> 
        ///<param name="x_Options">Options</param>
        ///<param name="x_RefConst">optional reference data</param>
        ///<param name="x_CancelObject">A reference object for notification when
        /// the task is cancelled.</param>
        private void Task_SynchronizerUploadInvoices(string x_Name, object x_RefConst, Config.Data.ScheduledTaskOptionsBase x_Options, Config.Data.ScheduledTaskCancelObject x_CancelObject) {
        }
        ///<param name="name">The task name</param> 
        ///<param name="options">Options</param>
        ///<param name="refConst">optional reference data</param>
        ///<param name="cancelObj">A reference object for notification when
        /// the task is cancelled.</param>
        private void Task_SyncStock(string name, object refConst, Config.Data.ScheduledTaskOptionsBase options, Config.Data.ScheduledTaskCancelObject cancelObj) {
        }
        ///<param name="name">The task name</param> 
        ///<param name="options">Options</param>
        ///<param name="refConst">optional reference data</param>
        ///<param name="cancelObj">A reference object for notification when
        /// the task is cancelled.</param>
        private void Task_AutoBackup(string name, object refConst, Config.Data.ScheduledTaskOptionsBase options, Config.Data.ScheduledTaskCancelObject cancelObj) {
        }

        private void Task_UpdateGarmenixWebLoginActionCacheTask(string name, object refConst, Config.Data.ScheduledTaskOptionsBase options, Config.Data.ScheduledTaskCancelObject cancelObj) {
        }

        private void Task_DailyTasks(string name, object refConst, Config.Data.ScheduledTaskOptionsBase options, Config.Data.ScheduledTaskCancelObject cancelObj) {
        }

        public void Task_ProcessIntervalOrderRules(string name, object refConst, Config.Data.ScheduledTaskOptionsBase options, Config.Data.ScheduledTaskCancelObject cancelObj) {
        }
        
        public void Task_GenerateFollowingDocuments(string name, object refConst, Config.Data.ScheduledTaskOptionsBase options, Config.Data.ScheduledTaskCancelObject cancelObj) {
        }
        public void Task_StockConnectorsAutoExecute(string name, object refConst, Config.Data.ScheduledTaskOptionsBase options, Config.Data.ScheduledTaskCancelObject cancelObj) {
        }
        #endregion Public Functions

        #region Public Queue-Create Methods

        /// <summary>
        /// The tasks are passed as an untyped ArrayList, so element types are not checked at
        /// compile time.
        /// </summary>
        public void RunTasksOneByOne(ArrayList tasks, bool x_AllEbayAccounts) {
        }


        /// <summary>
        /// Takes task names as strings, so they must match the constant values above exactly.
        /// </summary>
        public void QueueTask(List<string> x_TaskNames, string x_eBayUser) {
        }

        public BLL.TaskBase CreateListItemsSchedulerTask() {
	        return null;
        }
        public BLL.TaskBase CreateListPlannedItemsTask()
        {
            return null;
        }
        public BLL.QueueTask CreateSyncStockTask() {
            return null;
        }
        public  BLL.QueueTask CreateAutoUpdateEbayItemsFromStockItemsTask() {
            return null;
        }

        private BLL.ScheduleTask CreateAutoBackupTask() {
            BLL.ScheduleTask task = null;
            return task;
        }

        public BLL.ScheduleTask CreateGenerateFollowingDocumentsTask() {
            return null;
        }
        public BLL.ScheduleTask CreateProcessIntervalOrderRulesTask() {
            return null;
        }
        public BLL.ScheduleTask CreateStockConnectorsAutoSendTask() {
            return null;
        }
        public BLL.ScheduleTask CreateDailyTasksTask() {
            return null;
        }

        public BLL.ScheduleTask CreateUpdateGarmenixWebLoginActionCacheTask() {
            return null;
        }

        public void QueueTaskSendEmails() {
        }
        public void QueueTaskLeaveFeedback() {
        }

        public void QueueTaskUpdateExternalSales() {
        }
        public void QueueTaskReceiveEmails() {
        }
        public void QueueTaskUpdateUserDetails(bool x_bUpdateAllUsers) {
        }

        public void QueueTaskSynchronizersUploadInvoices() {
        }

        public void QueueTaskSyncStock() {
        }
        public void QueueTaskAutoUpdateEbayItemsFromStockItems() {
        }
        public void QueueTaskSyncCategoriesForNewSites() {
        }
        public void QueueTaskCleanDB() {
        }

        public void QueueTaskSyncCategories(bool x_bOnlyForCurrentSite) {
        }
        /// <summary>
        /// Overload keyed by an eBay SDK site code, as opposed to the bool overload above.
        /// </summary>
        public void QueueTaskSyncCategories(eBay.Service.Core.Soap.SiteCodeType x_Site) {
        }
        public void QueueTaskSyncMissingResources() {
        }
        public void QueueTaskPublishResources() {
        }
        public void QueueTaskListRelistItems() {
        }
        public void QueueTaskUpdatePrices() {
        }
        public void QueueTaskUpdateFees() {
        }
        public void QueueTaskUpdateMyEbaySellings() {
        }
        /// <summary>
        /// Overload with separate switches for syncing the paid state and the shipped state.
        /// </summary>
        public void QueueTaskUpdateMyEbaySellings(bool x_SyncPaidSate, bool x_SyncShippedState) {
        }
        public void QueueTaskUpdateMemberMessages() {
        }
        public void QueueTaskSendMemberMessages() {
        }
        public void QueueTaskGetFeedbacks() {
        }

		public void QueueTaskUpdateItemsAwaitingFeedback() {
		}
		public void QueueTaskUpdateTransactions() {
		}
		public void QueueTaskImportItems() {
		}
		/// <summary>
		/// Overload with a switch for importing EPS images.
		/// </summary>
		public void QueueTaskImportItems(bool x_ImportEpsImages) {
		}

		public void QueueTaskGenerateOrders() {
		}
		public  void QueueTaskApplyCostPricesFromStockItemsToTransactions() {
		}

		public void QueueTaskAssignStockItems() {
		}

		/// <summary>
		/// The extension length is passed in as a TimeSpan.
		/// </summary>
		public void QueueTaskExtendListingDurations(TimeSpan x_TimeSpanForExtention) {
        }

		public void AfterUpdateSalesOrExternalSales(bool bOnlyForCurrentUser,Common.EbaySynchronizer es) {
		}

        public void UpdateModifiedStock(bool x_UpdateEbayStock,bool x_UpdateSynchronizersStock,int x_LogID,Common.EbaySynchronizer x_Es){
        }


        /// <summary>
        /// As shown, this returns null, so callers must handle a null synchronizer.
        /// </summary>
        public Common.EbaySynchronizer CreateNewEbaySynchronizer() {
            Common.EbaySynchronizer ret = null;
            return ret;
        }

		public void SaveSchedulerAsync() {
		}
		public void SaveScheduler() {
		}
		#endregion Public Methods

		#region Delegates and Events
		///<summary>The EbayTasks ProgressStart event handler.</summary>
		public delegate void ProgressEventHandler(EbayTasks sender, ProgressEventArgs e);
		/// <summary>
		/// Immutable payload: both fields are readonly and set only in the constructor.
		/// </summary>
		public class ProgressEventArgs:EventArgs {
			///<summary>The reason for the state change e.g Contacting Ebay, Inserting Log Entries.</summary>
			public readonly string Message;
			///<summary>Indicates the progress when one is available, e.g 3 of 50 Log Entries inserted.</summary>
			public readonly int    Percent;
			///<summary>Create a new ProgressEventArgs instance with the specified parameters.</summary>
			///<param name="strMessage">The message</param>
			///<param name="intPercent">The percentage complete. Use -1 to indiciate indefinite progress.</param>
			public ProgressEventArgs(string strMessage, int intPercent) : base () {
				// The message is stored as given; null is not rejected.
				Message = strMessage;
				// The value is stored unchecked, so values outside 0 to 100, including -1, reach
				// handlers unchanged.
				Percent = intPercent;
			}
		}
		/// <summary>
		/// Explicit accessors. Adding or removing a handler goes through these accessors, not a
		/// compiler-generated field.
		/// </summary>
		public event ProgressEventHandler Progress {
            add { }
            remove { }
		}
		protected void OnProgress(ProgressEventArgs e) {
		}
		#endregion 

		#region User Status Updates
		private void UpdateStatusForUser(DAL.EntityClasses.DbuserEntity appUser, string message, int percent) {
		}
		/// <summary>
		/// This overload also carries a publisher result, besides the message, percent and log id.
		/// </summary>
		public  void UpdateStatusText(string message, int percent, Utils.Sys.StatusPublisherResult result, int x_LogID) {
		}
		public void UpdateStatusText(string message, int percent, int x_LogID) {

		}

		public void UpdateStatus(string message, int percent) {
		}
		public void UpdateStatus(string message, int percent, int id) {
		}

		#endregion User Status Updates

		#region TScheduler Set and Get Properties
		public BLL.TScheduler Scheduler {
			get {
				return null;
			}
			set {
			}
		}
		public BLL.MailEngine MailEngine {
			get { return _MailEngine; }
		}
		/// <summary>
		/// As shown, this getter returns null rather than _Instance.
		/// </summary>
		public static EbayTasks Instance {
			get {
				return null;
			}
		}
		#endregion TScheduler Set properties
		#region Mail Engine Event Handlers
		private void _MailEngine_StatusChanged(object sender, BLL.MailEngine.StatusChangedEventArgs args) {
			UpdateStatus(args.Status, -1);
		}
		private void _MailEngine_SmtpError(object sender, BLL.MailEngine.SmtpErrorEventArgs args) {
			OnTaskError(TaskSendEmails, new Exception(args.Error));
		}
		private void _MailEngine_MailSent(object sender, BLL.MailEngine.MailSentEventArgs args) {
			UpdateStatus(args.Mail.Subject, -1);
		}
		#endregion Mail Engine Event Handlers
		public void LogConfig() {
		}
		private void CheckOrderCurrencyRatesOnceNoWait() {
		}
	}
}
