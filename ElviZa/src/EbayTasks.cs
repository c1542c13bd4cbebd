using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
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
                Name = x_Name;
                Caption = x_Caption;
                Entry = x_Entry;
                ShowInList = x_ShowInList;
                FeatureID = x_FeatureId;
                MinIntervalInMinutes = x_MinIntervalInMinutes;
                ToolTip = x_ToolTip;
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
            InitTaskInfo();
            _Scheduler = new BLL.TScheduler();
            _Scheduler.OnTaskStop += OnStopTask;
            _Scheduler.OnTaskError += OnTaskError;
            // The automatic backup with its entry, once CreateAutoBackupTask makes one.
            BLL.ScheduleTask autoBackup = CreateAutoBackupTask();
            if (autoBackup != null)
                _Scheduler.AutoBackupTask = autoBackup;
            // The listed tasks with their stored switch, schedule and last run: the scheduler starts each at its time.
            foreach (TaskInfoNode info in _TaskInfo.Where(t => t.ShowInList))
                _Scheduler.AddScheduleTask(LoadScheduleTask(info.Name == TaskAutoBackup ? autoBackup : CreateScheduleTask(info.Name)));
            _MailEngine = new BLL.MailEngine();
            _MailEngine.StatusChanged += _MailEngine_StatusChanged;
            _MailEngine.SmtpError += _MailEngine_SmtpError;
            _MailEngine.MailSent += _MailEngine_MailSent;
        }

        public void Unitialize() {
            _Scheduler.Stop();
        }
        #endregion Constructor

        #region Private Methods
        private void InitTaskInfo() {
            _TaskInfo = new TaskInfoNode[] {
                Node(TaskUpdateFees, Task_UpdateFees),
                Node(TaskUpdateUserDetails, Task_UpdateUserDetails),
                Node(TaskGetCategories, Task_SyncCategories),
                Node(TaskListItems, Task_ListRelistItem),
                Node(TaskUpdatePrices, Task_UpdatePrices),
                Node(TaskUpdateSales, Task_UpdateSales),
                Node(TaskGetFeedback, Task_GetFeedback),
                Node(TaskGenerateAndLeaveFeedback, Task_LeaveFeedbackAutomated),
                Node(TaskUpdateItemsAwaiting, Task_UpdateItemsAwaitingFeedback),
                Node(TaskLeaveFeedback, Task_LeaveFeedback),
                Node(TaskAddOrders, Task_AddOrders),
                Node(TaskSendEmails, Task_SendEmails),
                Node(TaskReceiveEmails, Task_ReceiveEmails),
                Node(TaskPublishResources, Task_PublishResources),
                Node(TaskUpdateMemberMessages, Task_UpdateMemberMessages),
                Node(TaskSendMemberMessages, Task_SendMemberMessages),
                Node(TaskImportItems, Task_ImportItems),
                Node(TaskImportNewItems, Task_ImportNewItems),
                Node(TaskStartup, Task_StartUpTasksThreadProc),
                Node(TaskGetCategoriesForNewSites, Task_SyncCategoriesForNewSites),
                Node(TaskGenerateOrders, Task_GenerateOrders),
                Node(TaskGenerateEmails, Task_GenerateEmails),
                Node(TaskAssignStockItems, Task_AssignStockItems),
                Node(TaskListItemScheduler, Task_ListItemScheduler),
                Node(TaskImportPayPalPayments, Task_ImportPayPalPayments),
                Node(TaskCleanDB, Task_CleanDatabase),
                Node(TaskAutoExtendListingDurations, Task_AutoExtendListingDurations),
                Node(TaskExtendListingDurations, Task_AutoExtendListingDurations),
                Node(TaskListPlannedItems, Task_ListPlannedItems),
                Node(TaskUpdateMyEbaySellings, Task_UpdateMyEbaySellings),
                Node(TaskApplyCostPricesFromStockItemsToTransactions, Task_ApplyCostPricesFromStockItemsToTransactions),
                Node(TaskSyncMissingResources, Task_SyncMissingResources),
                Node(TaskUpdateExternalSales, Task_UpdateExternalSales),
                Node(TaskImportHbciPayments, Task_ImportHbciPayments),
                Node(TaskAutoBackup, Task_AutoBackup),
                Node(TaskDailyTasks, Task_DailyTasks),
                Node(TaskSyncStock, Task_SyncStock),
                Node(TaskSynchronizersUploadInvoices, Task_SynchronizerUploadInvoices),
                Node(TaskAutoUpdateEbayItemsFromStockItems, Task_AutoUpdateEbayItemsFromStockItems),
                Node(TaskGenerateAndSendSupplierOrders, Task_GenerateAndSendSupplierOrders),
                Node(TaskSendHbciPayments, Task_SendHbciPayments),
                Node(TaskSendPaypalPayments, Task_SendPayPalPayments),
                Node(TaskUpdateGarmenixWebLoginActionCache, Task_UpdateGarmenixWebLoginActionCacheTask),
                Node(TaskGenerateFollowingDocuments, Task_GenerateFollowingDocuments),
                Node(TaskStockConnectorsAutoSend, Task_StockConnectorsAutoExecute),
                Node(TaskProcessIntervalOrderRules, Task_ProcessIntervalOrderRules),
            };
        }

        /// <summary>The shape of the Task_* entries: the task's name, reference data, options and cancel object.</summary>
        private delegate void TaskEntry(string name, object refConst, Config.Data.ScheduledTaskOptionsBase options, Config.Data.ScheduledTaskCancelObject cancelObj);

        /// <summary>
        /// A table row whose caption is the task's name; its entry hands the running task's name,
        /// reference data, options and cancel object (made when the task has none) to x_Entry.
        /// </summary>
        private static TaskInfoNode Node(string x_Name, TaskEntry x_Entry) {
            return new TaskInfoNode(x_Name, x_Name, (ref BLL.ThreadWithParameter td) => {
                BLL.TaskBase task = td.Task;
                if (task.CancelObject == null)
                    task.CancelObject = new Config.Data.ScheduledTaskCancelObject();
                x_Entry(task.Name, td.RefConst, task.Options ?? new Config.Data.ScheduledTaskOptionsBase(), task.CancelObject);
            });
        }

        /// <summary>The table row of the task x_Name; a row with no entry when the name is not in the table.</summary>
        private TaskInfoNode GetTaskInfo(string x_Name) {
            return Array.Find(_TaskInfo, t => t.Name == x_Name);
        }

        /// <summary>Queues the task x_Name with x_RefConst once (not while one of that name is queued); false when it is not.</summary>
        private bool QueueTaskByName(string x_Name, object x_RefConst = null) {
            TaskInfoNode info = GetTaskInfo(x_Name);
            return info.Entry != null && _Scheduler.QueueOnceTask(x_Name, info.Caption, info.Entry, x_RefConst);
        }

        /// <summary>x_Task with what SchedulerConfig keeps of it (switch, send/receive part, schedule, last run).</summary>
        private static BLL.ScheduleTask LoadScheduleTask(BLL.ScheduleTask x_Task) {
            BLL.ScheduleTask stored = BLL.SchedulerConfig.Load(x_Task.Name);
            if (stored != null) {
                x_Task.Enabled = stored.Enabled;
                x_Task.ParticipateSendReceive = stored.ParticipateSendReceive;
                x_Task.Schedule = stored.Schedule;
                x_Task.LastRunTime = stored.LastRunTime;
            }
            return x_Task;
        }

        /// <summary>A schedule task of the table row x_Name (entry, caption, tooltip, listed or not).</summary>
        private BLL.ScheduleTask CreateScheduleTask(string x_Name) {
            TaskInfoNode info = GetTaskInfo(x_Name);
            return new BLL.ScheduleTask(x_Name) { Entry = info.Entry, DisplayName = info.Caption, ToolTip = info.ToolTip, ShowInList = info.ShowInList };
        }
        ///<summary>
        /// TScheduler.StopTask event handler.
        ///</summary>
        ///<param name="source">The firing object</param>
        ///<param name="e">A TaskEventArgs object, containing the task.</param>
        private void OnStopTask(object source, BLL.TaskEventArgs e) {
            UpdateStatus(e.Task.DisplayName, -1);
        }
        ///<summary>
        /// TScheduler.TaskError event handler.
        ///</summary>
        ///<param name="source">The firing object</param>
        ///<param name="e">A TaskEventArgs object, containing the task and exception.</param>
        private void OnTaskError(object source, BLL.TaskEventArgs e) {
            OnTaskError(e.Task.Name, new Exception(e.Task.LastError));
        }

        /// <summary>
        /// Overload that takes a task name and an exception directly, for callers that have no
        /// TaskEventArgs.
        /// </summary>
        private void OnTaskError(string x_sTaskname, Exception ex) {
            System.Diagnostics.Trace.TraceError(x_sTaskname + ": " + ex.Message);
            UpdateStatus(x_sTaskname + ": " + ex.Message, -1);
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
            _Scheduler.Start();
            QueueTaskByName(TaskStartup);
        }

        private void Task_UpdateExternalSales(string name, object refConst ,Config.Data.ScheduledTaskOptionsBase options, Config.Data.ScheduledTaskCancelObject cancelObj) {
            // Receive: the orders of each active synchronizer's shop as sales (post-processed where it asks for it).
            Utils.Sys.StatusPublisherHelper sph = new Utils.Sys.StatusPublisherHelper(Global.EbayApp?.StatusPublisher ?? new Utils.Sys.StatusPublisher());
            lock (_UpdateSalesOrExternalSalesLockObject) {
                foreach (Helpers.Synchronizers.SynchronizerBase sync in Helpers.Synchronizers.SynchronizerFactory.CreateActive(Global.EbaySessionMgr)) {
                    if (cancelObj != null && cancelObj.Cancel)
                        return;
                    sync.RetrieveSales(sph);
                    if (sync.MustPostProcessSales)
                        sync.PostProcessSales(sph);
                }
                _TaskUpdateExternalSalesImportOrdersDone = true;
            }
            // Send: what the imported sales changed.
            AfterUpdateSalesOrExternalSales(false, null);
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
            // The eBay account data (GetUser) of the session's DbUser, or (true) of each real eBay DbUser of the environment.
            Common.EbaySynchronizer es = CreateNewEbaySynchronizer();
            if (es == null || Global.EbaySessionMgr.EbayConfig.DbUser == null) {
                return;
            }
            IEnumerable<DAL.EntityClasses.DbuserEntity> users = refConst is bool && (bool)refConst
                ? Global.EbaySessionMgr.DbUserMgr.LoadUsers(true).Cast<DAL.EntityClasses.DbuserEntity>()
                : new[] { Global.EbaySessionMgr.EbayConfig.DbUser.User };
            foreach (DAL.EntityClasses.DbuserEntity user in users) {
                es.UpdateDbUserDetails(user);
            }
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
            // The session's EbaySynchronizer imports the payments of each active PayPal account the PayPal API
            // settings keep (setting "PayPalApiSettings").
            Common.EbaySynchronizer es = CreateNewEbaySynchronizer();
            if (es != null) {
                es.ImportPayPalPayments();
            }
        }

        ///<param name="name">The task name</param> 
        ///<param name="options">Options</param>
        ///<param name="refConst">optional reference data</param>
        ///<param name="cancelObj">A reference object for notification when
        /// the task is cancelled.</param>
        private void Task_SendHbciPayments(string name, object refConst, Config.Data.ScheduledTaskOptionsBase options, Config.Data.ScheduledTaskCancelObject cancelObj) {
            // Each active account the HBCI settings pane keeps puts its approved outgoing payments into a pain.001 file
            // (HBciFinCmdConnector.SendPayments writes it; nothing goes to the bank).
            string xml = Config.Settings.Instance.GetValue("HbciBankAccounts") as string;
            if (string.IsNullOrEmpty(xml)) {
                return;
            }
            foreach (Config.Data.HbciBankAccountSetting account in Utils.DataManipulation.SerializeHelper.FromString<List<Config.Data.HbciBankAccountSetting>>(xml).Where(a => a.IsActive)) {
                new Helpers.Connectors.HBciFinCmdConnector(account, Global.EbaySessionMgr).SendApprovedPayments(new Utils.Sys.StatusPublisherHelper());
            }
        }

        ///<param name="name">The task name</param> 
        ///<param name="options">Options</param>
        ///<param name="refConst">optional reference data</param>
        ///<param name="cancelObj">A reference object for notification when
        /// the task is cancelled.</param>
        private void Task_ImportHbciPayments(string name, object refConst, Config.Data.ScheduledTaskOptionsBase options, Config.Data.ScheduledTaskCancelObject cancelObj) {
            // Each active account the HBCI settings pane keeps (setting "HbciBankAccounts"), from its last sync date on
            // (never synced: all the backend returns); the accounts are stored again with the dates the import saved.
            string xml = Config.Settings.Instance.GetValue("HbciBankAccounts") as string;
            if (string.IsNullOrEmpty(xml)) {
                return;
            }
            List<Config.Data.HbciBankAccountSetting> accounts = Utils.DataManipulation.SerializeHelper.FromString<List<Config.Data.HbciBankAccountSetting>>(xml);
            foreach (Config.Data.HbciBankAccountSetting account in accounts.Where(a => a.IsActive)) {
                new Helpers.Connectors.HBciFinCmdConnector(account, Global.EbaySessionMgr).ImportPayments(account, account.LastSyncDate, true, new Utils.Sys.StatusPublisherHelper());
            }
            Config.Settings.Instance.SetValue("HbciBankAccounts", Utils.DataManipulation.SerializeHelper.ToString(accounts));
        }
        ///<param name="name">The task name</param> 
        ///<param name="options">Options</param>
        ///<param name="refConst">optional reference data</param>
        ///<param name="cancelObj">A reference object for notification when
        /// the task is cancelled.</param>
        private void Task_GenerateAndSendSupplierOrders(string name, object refConst, Config.Data.ScheduledTaskOptionsBase options, Config.Data.ScheduledTaskCancelObject cancelObj) {
            // The supplier orders of the stock items below their minimum stock, numbered and saved; the quantity options
            // come with the task's reference data (none: back to the minimum stock). Each supplier with pending supplier
            // orders (not sent yet, those of this run and those made before, e.g. in FGenerateSupplierOrders) then gets
            // them through the connector SupplierConnectorFactory picks by the supplier's connector type (e-mail, or
            // Bratavan's order file).
            if (Global.EbaySessionMgr != null) {
                Global.EbaySessionMgr.OrderMgr.GenerateSupplierOrders(true, refConst as Config.Data.SupplierOrdersGenerationOptions, true);
                DAL.HelperClasses.EntityCollection<DAL.EntityClasses.DocumentEntity> orders = new DAL.HelperClasses.EntityCollection<DAL.EntityClasses.DocumentEntity>();
                using (DAL.DatabaseSpecific.DataAccessAdapter adapter = new DAL.DatabaseSpecific.DataAccessAdapter()) {
                    adapter.FetchEntityCollection(orders, new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket(DAL.HelperClasses.DocumentFields.DocumentType == (short)Config.DocumentType.SupplierOrder
                        & DAL.HelperClasses.DocumentFields.TransferedToSupplierDate == DBNull.Value));
                }
                foreach (int supplierDBID in orders.Select(o => o.BuyerDbID).Distinct()) {
                    DAL.EntityClasses.EbayuserEntity supplier = new DAL.EntityClasses.EbayuserEntity(supplierDBID);
                    bool found;
                    using (DAL.DatabaseSpecific.DataAccessAdapter adapter = new DAL.DatabaseSpecific.DataAccessAdapter()) {
                        found = adapter.FetchEntity(supplier);
                    }
                    if (found) {
                        Helpers.SupplierConnectors.SupplierConnectorFactory.Create(supplier, Helpers.SupplierConnectors.SupplierConnectorSettingsFactory.GetSupplierConnectorType(supplier), new Utils.Sys.StatusPublisherHelper()).SendPendingSupplierOrders();
                    }
                }
            }
        }

        ///<param name="name">The task name</param> 
        ///<param name="options">Options</param>
        ///<param name="refConst">optional reference data</param>
        ///<param name="cancelObj">A reference object for notification when
        /// the task is cancelled.</param>
        private void Task_GenerateOrders(string name, object refConst, Config.Data.ScheduledTaskOptionsBase options, Config.Data.ScheduledTaskCancelObject cancelObj) {
            // The imported sales no order holds yet become orders.
            Common.EbaySynchronizer es = CreateNewEbaySynchronizer();
            if (es != null) {
                es.GenerateOrders(options, cancelObj);
            }
        }

        ///<param name="options">Options</param>
        ///<param name="name">The task name</param> 
        ///<param name="refConst">optional reference data</param>
        ///<param name="cancelObj">A reference object for notification when
        /// the task is cancelled.</param>
        private void Task_ApplyCostPricesFromStockItemsToTransactions(string name, object refConst, Config.Data.ScheduledTaskOptionsBase options, Config.Data.ScheduledTaskCancelObject cancelObj) {
            // The transactions with a stock item and no cost price take the stock item's.
            if (Global.EbaySessionMgr != null) {
                int count = Global.EbaySessionMgr.StockItemMgr.ApplyStockItemCostPriceToTransactions(true);
                UpdateStatus(name + ": " + count, -1);
            }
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
            // The confirmation mails the settings choose, for the orders of all users, into the outbox.
            BLL.ConfirmationMailGenerator.GenerateAsConfigured(null);
        }

        ///<param name="name">The task name</param> 
        ///<param name="options">Options</param>
        ///<param name="refConst">optional reference data</param>
        ///<param name="cancelObj">A reference object for notification when
        /// the task is cancelled.</param>
        private void Task_AssignStockItems(string name, object refConst, Config.Data.ScheduledTaskOptionsBase options, Config.Data.ScheduledTaskCancelObject cancelObj) {
            // The transactions with no stock item yet get the one of their SKU (or their listing's).
            if (Global.EbaySessionMgr != null) {
                Global.EbaySessionMgr.StockItemAssignmentMgr.AssignStockItemsToAllTransactions(Global.EbayApp?.StatusPublisher, -1);
            }
        }


        private void Task_StartUpTasksThreadProc(string name, object refConst, Config.Data.ScheduledTaskOptionsBase options, Config.Data.ScheduledTaskCancelObject cancelObj) {
            // Once at start: the session's configuration into the log; the environment's sites without categories get theirs.
            LogConfig();
            QueueTaskSyncCategoriesForNewSites();
        }


        /// <summary>
        /// Static, so it can run against any synchronizer without the shared instance. False when eBay
        /// gave no categories.
        /// </summary>
        public static bool SyncFullCategories(Common.EbaySynchronizer es, int siteId) {
            // All of eBay's categories of the site, whatever version is stored; false when eBay gave none.
            return es.SynchronizeCategories(siteId, true) > 0;
        }

        /// <summary>The eBay site ids the session's environment lists (its selected sites).</summary>
        private static List<int> GetEnvironmentSiteIds() {
            DAL.HelperClasses.EntityCollection<DAL.EntityClasses.SiteEntity> sites = new DAL.HelperClasses.EntityCollection<DAL.EntityClasses.SiteEntity>();
            using (DAL.DatabaseSpecific.DataAccessAdapter adapter = new DAL.DatabaseSpecific.DataAccessAdapter()) {
                adapter.FetchEntityCollection(sites, new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket(DAL.HelperClasses.SiteFields.EnvironmentID == Global.EbaySessionMgr.EbayConfig.Environment.ID));
            }
            return sites.Select(s => s.SiteId).Distinct().ToList();
        }

        ///<param name="name">The task name</param> 
        ///<param name="options">Options</param>
        ///<param name="refConst">optional reference data</param>
        ///<param name="cancelObj">A reference object for notification when
        /// the task is cancelled.</param>
        private void Task_SyncCategories(string name, object refConst, Config.Data.ScheduledTaskOptionsBase options, Config.Data.ScheduledTaskCancelObject cancelObj) {
            // The categories of the site named (a site code), of the current site (true), else of the environment's
            // sites (none listed: the current one); each only when eBay's version differs from the one stored.
            Common.EbaySynchronizer es = CreateNewEbaySynchronizer();
            if (es == null) {
                return;
            }
            List<int> siteIds = refConst is eBay.Service.Core.Soap.SiteCodeType
                ? new List<int> { BLL.SdkUtils.SiteUtility.GetSiteID((eBay.Service.Core.Soap.SiteCodeType)refConst) }
                : refConst is bool && (bool)refConst ? new List<int>() : GetEnvironmentSiteIds();
            if (siteIds.Count == 0) {
                siteIds.Add((int)Global.EbaySessionMgr.EbayConfig.CurrentSite);
            }
            foreach (int siteId in siteIds) {
                UpdateStatus(name + ": " + siteId + " (" + es.SynchronizeCategories(siteId, false) + ")", -1);
            }
        }
        private void Task_SyncCategoriesForNewSites(string name, object refConst, Config.Data.ScheduledTaskOptionsBase options, Config.Data.ScheduledTaskCancelObject cancelObj) {
            // The environment's selected sites that hold no categories yet get all of theirs.
            Common.EbaySynchronizer es = CreateNewEbaySynchronizer();
            if (es == null) {
                return;
            }
            int envId = Global.EbaySessionMgr.EbayConfig.Environment.ID;
            foreach (int siteId in GetEnvironmentSiteIds()) {
                if (Global.EbaySessionMgr.SiteMgr.GetCategoriesCount(envId, siteId, null) == 0) {
                    SyncFullCategories(es, siteId);
                }
            }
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
            // The items of today's listing plan whose time has come.
            Common.EbaySynchronizer es = CreateNewEbaySynchronizer();
            if (es != null) {
                es.ListPlannedItems();
            }
        }

        private void Task_ListItemScheduler(string name, object refConst, Config.Data.ScheduledTaskOptionsBase options, Config.Data.ScheduledTaskCancelObject cancelObj) {
            // The session's scheduled items whose time has come.
            Common.EbaySynchronizer es = CreateNewEbaySynchronizer();
            if (es != null) {
                es.ListPendingItemsToEBay(Common.EbaySynchronizer.ListPendingItemsType.ListScheduled);
            }
        }
        private void Task_ListRelistItem(string name, object refConst, Config.Data.ScheduledTaskOptionsBase options, Config.Data.ScheduledTaskCancelObject cancelObj) {
            // The session's items marked for listing.
            Common.EbaySynchronizer es = CreateNewEbaySynchronizer();
            if (es != null) {
                es.ListPendingItemsToEBay(Common.EbaySynchronizer.ListPendingItemsType.List);
                // Relist: the ended ones marked for relisting.
                es.ListPendingItemsToEBay(Common.EbaySynchronizer.ListPendingItemsType.Relist);
            }
        }
        ///<param name="name">The task name</param> 
        ///<param name="options">Options</param>
        ///<param name="refConst">optional reference data</param>
        ///<param name="cancelObj">A reference object for notification when
        /// the task is cancelled.</param>
        private void Task_AutoExtendListingDurations(string name, object refConst, Config.Data.ScheduledTaskOptionsBase options, Config.Data.ScheduledTaskCancelObject cancelObj) {
        }
        private void Task_UpdateSales(string name, object refConst, Config.Data.ScheduledTaskOptionsBase options, Config.Data.ScheduledTaskCancelObject cancelObj) {
            // Receive: the eBay orders (and their transactions) of the session's seller.
            Common.EbaySynchronizer es = CreateNewEbaySynchronizer();
            if (es == null) {
                return;
            }
            lock (_UpdateSalesOrExternalSalesLockObject) {
                es.UpdateTransactionsFromEBay(options, cancelObj);
                _TaskUpdateSalesImportOrdersDone = true;
            }
            // Send: the paid/shipped state of the seller's orders to eBay.
            es.UploadPaidAndOrShippedStateToEbay(false, null, null);
        }
        private void Task_UpdateMyEbaySellings(string name, object refConst, Config.Data.ScheduledTaskOptionsBase options, Config.Data.ScheduledTaskCancelObject cancelObj) {
            // The listings' state from My eBay; queued with { paid, shipped } the sales' states go to eBay too.
            bool[] sync = refConst as bool[];
            Common.EbaySynchronizer es = CreateNewEbaySynchronizer();
            if (es != null) {
                es.UpdateMyEbaySellings(sync != null && sync[0], sync != null && sync[1], 0);
            }
        }


        ///<param name="name">The task name</param> 
        ///<param name="options">Options</param>
        ///<param name="refConst">optional reference data</param>
        ///<param name="cancelObj">A reference object for notification when
        /// the task is cancelled.</param>
        private void Task_UpdateFees(string name, object refConst, Config.Data.ScheduledTaskOptionsBase options, Config.Data.ScheduledTaskCancelObject cancelObj) {
            // The fees eBay booked on the session's account in the last 24 hours, onto its stored sales.
            Common.EbaySynchronizer es = CreateNewEbaySynchronizer();
            if (es != null) {
                es.UpdateFees();
            }
        }
        private void Task_UpdatePrices(string name, object refConst, Config.Data.ScheduledTaskOptionsBase options, Config.Data.ScheduledTaskCancelObject cancelObj) {
            // Receive: the current prices of the session's listings from eBay (those ended in the last 30 days too).
            Common.EbaySynchronizer es = CreateNewEbaySynchronizer();
            if (es != null) {
                es.UpdatePricesFromEBay(30);
            }
        }
        ///<param name="name">The task name</param> 
        ///<param name="options">Options</param>
        ///<param name="refConst">optional reference data</param>
        ///<param name="cancelObj">A reference object for notification when
        /// the task is cancelled.</param>
        private void Task_UpdateMemberMessages(string name, object refConst, Config.Data.ScheduledTaskOptionsBase options, Config.Data.ScheduledTaskCancelObject cancelObj) {
            // The members' questions from eBay into the database.
            Common.EbaySynchronizer es = CreateNewEbaySynchronizer();
            if (es != null) {
                es.UpdateMemberMessages();
            }
        }
        ///<param name="name">The task name</param> 
        ///<param name="options">Options</param>
        ///<param name="refConst">optional reference data</param>
        ///<param name="cancelObj">A reference object for notification when
        /// the task is cancelled.</param>
        private void Task_SendMemberMessages(string name, object refConst, Config.Data.ScheduledTaskOptionsBase options, Config.Data.ScheduledTaskCancelObject cancelObj) {
            // The answers written here to eBay.
            Common.EbaySynchronizer es = CreateNewEbaySynchronizer();
            if (es != null) {
                es.SendMemberMessages();
            }
        }
        ///<param name="name">The task name</param> 
        ///<param name="options">Options</param>
        ///<param name="refConst">optional reference data</param>
        ///<param name="cancelObj">A reference object for notification when
        /// the task is cancelled.</param>
        private void Task_UpdateItemsAwaitingFeedback(string name, object refConst, Config.Data.ScheduledTaskOptionsBase options, Config.Data.ScheduledTaskCancelObject cancelObj) {
            // The session's sales eBay lists as awaiting feedback take the feedback each side has left.
            Common.EbaySynchronizer es = CreateNewEbaySynchronizer();
            if (es != null) {
                es.UpdateItemsAwaitingFeedback();
            }
        }
        ///<param name="name">The task name</param> 
        ///<param name="options">Options</param>
        ///<param name="refConst">optional reference data</param>
        ///<param name="cancelObj">A reference object for notification when
        /// the task is cancelled.</param>
        private void Task_ImportItems(string name, object refConst, Config.Data.ScheduledTaskOptionsBase options, Config.Data.ScheduledTaskCancelObject cancelObj) {
            // The session's listings ending from 30 days back to 120 days ahead (eBay's longest window) from eBay.
            Common.EbaySynchronizer es = CreateNewEbaySynchronizer();
            if (es != null) {
                es.ImportDataFromEBay(30, 120, refConst is bool && (bool)refConst);
            }
        }
        ///<param name="name">The task name</param> 
        ///<param name="options">Options</param>
        ///<param name="refConst">optional reference data</param>
        ///<param name="cancelObj">A reference object for notification when
        /// the task is cancelled.</param>
        private void Task_ImportNewItems(string name, object refConst, Config.Data.ScheduledTaskOptionsBase options, Config.Data.ScheduledTaskCancelObject cancelObj) {
            // As Task_ImportItems, only the listings not stored yet.
            Common.EbaySynchronizer es = CreateNewEbaySynchronizer();
            if (es != null) {
                es.ImportNewItemsFromEBay(30, 120, false, false);
            }
        }
        ///<param name="name">The task name</param> 
        ///<param name="options">Options</param>
        ///<param name="refConst">optional reference data</param>
        ///<param name="cancelObj">A reference object for notification when
        /// the task is cancelled.</param>
        private void Task_GetFeedbackEx(string name, object refConst, Config.Data.ScheduledTaskOptionsBase options, Config.Data.ScheduledTaskCancelObject cancelObj) {
            // The feedback received, then the sales still awaiting feedback.
            Task_GetFeedback(name, refConst, options, cancelObj);
            Task_UpdateItemsAwaitingFeedback(name, refConst, options, cancelObj);
        }
        ///<param name="name">The task name</param> 
        ///<param name="options">Options</param>
        ///<param name="refConst">optional reference data</param>
        ///<param name="cancelObj">A reference object for notification when
        /// the task is cancelled.</param>
        private void Task_GetFeedback(string name, object refConst, Config.Data.ScheduledTaskOptionsBase options, Config.Data.ScheduledTaskCancelObject cancelObj) {
            // The feedback the session's seller received, stored once with its sale.
            Common.EbaySynchronizer es = CreateNewEbaySynchronizer();
            if (es != null) {
                es.GetFeedback(false, 0);
            }
        }

        ///<param name="name">The task name</param> 
        /// <param name="options">Options</param>
        ///<param name="refConst">optional reference data</param>
        ///<param name="cancelObj">A reference object for notification when
        /// the task is cancelled.</param>
        private void Task_LeaveFeedbackAutomated(string name, object refConst, Config.Data.ScheduledTaskOptionsBase options, Config.Data.ScheduledTaskCancelObject cancelObj) {
            // The feedback automation's conditions, kept under the names of their Behaviour properties (none stored: on),
            // pick the sales that get the positive feedback text; then all pending feedback goes to eBay.
            Common.EbaySynchronizer es = CreateNewEbaySynchronizer();
            if (es == null) {
                return;
            }
            es.EbaySessionMgr.FeedbackMgr.GenerateFeedbacks(BLL.ConfirmationMailGenerator.IsOn(nameof(Config.Behaviour.FeedbackGen_AutoGenerateFeedbacksForPayedSales)),
                BLL.ConfirmationMailGenerator.IsOn(nameof(Config.Behaviour.FeedbackGen_AutoGenerateFeedbacksForOrdersWhereBuyerHasLeftPositiveFeedback)),
                BLL.ConfirmationMailGenerator.IsOn(nameof(Config.Behaviour.FeedbackGen_AutoGenerateFeedbacksForShippedSales)));
            es.LeaveFeedback(0);
        }

        ///<param name="name">The task name</param> 
        ///<param name="options">Options</param>
        ///<param name="refConst">optional reference data</param>
        ///<param name="cancelObj">A reference object for notification when
        /// the task is cancelled.</param>
        private void Task_LeaveFeedback(string name, object refConst, Config.Data.ScheduledTaskOptionsBase options, Config.Data.ScheduledTaskCancelObject cancelObj) {
            // The feedback written here (pending) to eBay.
            Common.EbaySynchronizer es = CreateNewEbaySynchronizer();
            if (es != null) {
                es.LeaveFeedback(0);
            }
        }

        private void Task_AddOrders(string name, object refConst, Config.Data.ScheduledTaskOptionsBase options, Config.Data.ScheduledTaskCancelObject cancelObj) {
            // The sales the sales tasks imported become orders.
            Common.EbaySynchronizer es = CreateNewEbaySynchronizer();
            if (es == null) {
                return;
            }
            lock (_UpdateSalesOrExternalSalesLockObject) {
                es.GenerateOrders(options, cancelObj);
            }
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
            // The invoices of the orders each active synchronizer's shop is waiting for.
            Utils.Sys.StatusPublisherHelper sph = new Utils.Sys.StatusPublisherHelper(Global.EbayApp?.StatusPublisher ?? new Utils.Sys.StatusPublisher());
            foreach (Helpers.Synchronizers.SynchronizerBase sync in Helpers.Synchronizers.SynchronizerFactory.CreateActive(Global.EbaySessionMgr)) {
                if (x_CancelObject != null && x_CancelObject.Cancel)
                    return;
                sync.UploadInvoices(false, sph, null);
            }
        }
        ///<param name="name">The task name</param> 
        ///<param name="options">Options</param>
        ///<param name="refConst">optional reference data</param>
        ///<param name="cancelObj">A reference object for notification when
        /// the task is cancelled.</param>
        private void Task_SyncStock(string name, object refConst, Config.Data.ScheduledTaskOptionsBase options, Config.Data.ScheduledTaskCancelObject cancelObj) {
            // The auto-import settings that run before a stock sync first, then the changed stock to the shops of the active synchronizers.
            Modules.AutoImport.AutoImportEngine.Instance.ExecuteAutoImport_BeforeStockSync(Global.EbayApp?.StatusPublisher ?? new Utils.Sys.StatusPublisher());
            UpdateModifiedStock(false, true, -1, null);
        }
        ///<param name="name">The task name</param> 
        ///<param name="options">Options</param>
        ///<param name="refConst">optional reference data</param>
        ///<param name="cancelObj">A reference object for notification when
        /// the task is cancelled.</param>
        private void Task_AutoBackup(string name, object refConst, Config.Data.ScheduledTaskOptionsBase options, Config.Data.ScheduledTaskCancelObject cancelObj) {
            // The auto-backup settings, kept under the names of their Behaviour properties; no folder, no backup.
            string folder = (string)Config.Settings.Default.GetValue(nameof(Config.Behaviour.AutoBackupFolder));
            if (string.IsNullOrEmpty(folder)) {
                return;
            }
            int numberToKeep;
            int.TryParse((string)Config.Settings.Default.GetValue(nameof(Config.Behaviour.AutoBackupNumberOfAutoBackupsToKeep)), out numberToKeep);
            Helpers.BackupHelper backup = new Helpers.BackupHelper(folder, numberToKeep, Global.EbayApp?.StatusPublisher, -1);
            if (!backup.CreateAutoBackup()) {
                throw new Exception(string.Join(Environment.NewLine, backup._ListBackupErrors));
            }
        }

        private void Task_UpdateGarmenixWebLoginActionCacheTask(string name, object refConst, Config.Data.ScheduledTaskOptionsBase options, Config.Data.ScheduledTaskCancelObject cancelObj) {
            // The vendor's cached login answers asked of its service again (no answer: nothing is granted).
            Web.GarmenixMgr.UpdateCachedLoginActions(Global.EbaySessionMgr);
        }

        private void Task_DailyTasks(string name, object refConst, Config.Data.ScheduledTaskOptionsBase options, Config.Data.ScheduledTaskCancelObject cancelObj) {
        }

        public void Task_ProcessIntervalOrderRules(string name, object refConst, Config.Data.ScheduledTaskOptionsBase options, Config.Data.ScheduledTaskCancelObject cancelObj) {
            // The order rules that are due apply their update to the orders they select; the mails a rule names are
            // generated for its orders.
            if (Global.EbaySessionMgr != null) {
                foreach (KeyValuePair<Config.Data.OrderRuleSetting, List<int>> run in BLL.Misc.OrderRuleManager.ProcessDueRules(Global.EbaySessionMgr.OrderMgr, DateTime.Now)) {
                    if (run.Key.UpdateData != null && run.Key.UpdateData.GenerateMail && run.Value.Count > 0)
                        BLL.ConfirmationMailGenerator.Generate(run.Key.UpdateData.GenerateMailType, run.Value);
                    UpdateStatus(name + ": " + run.Key.DisplayText + ": " + run.Value.Count, -1);
                }
            }
        }
        
        public void Task_GenerateFollowingDocuments(string name, object refConst, Config.Data.ScheduledTaskOptionsBase options, Config.Data.ScheduledTaskCancelObject cancelObj) {
            // The approved returned orders get their credit note or exchange delivery order.
            if (Global.EbaySessionMgr != null) {
                BLL.Managers.GenerateReturnedOrderFollowingDocumentsResult result = Global.EbaySessionMgr.OrderMgr.GenerateFollowingDependentDocumentsForReturnedOrders(new Utils.Sys.StatusPublisherHelper(Global.EbayApp?.StatusPublisher ?? new Utils.Sys.StatusPublisher()));
                UpdateStatus(name + ": " + result.CreatedCreditNotesCount + " / " + result.CreatedExchangeDeliveryOrdersCount, -1);
            }
        }
        public void Task_StockConnectorsAutoExecute(string name, object refConst, Config.Data.ScheduledTaskOptionsBase options, Config.Data.ScheduledTaskCancelObject cancelObj) {
            // The connector of each stock (made for its type) that is active and due sends the stock's pending shipping
            // notes; a stock's failure is reported and the others go on.
            Utils.Sys.StatusPublisherHelper sph = new Utils.Sys.StatusPublisherHelper(Global.EbayApp?.StatusPublisher ?? new Utils.Sys.StatusPublisher());
            DAL.HelperClasses.EntityCollection<DAL.EntityClasses.StockEntity> stocks = new DAL.HelperClasses.EntityCollection<DAL.EntityClasses.StockEntity>();
            using (DAL.DatabaseSpecific.DataAccessAdapter adapter = new DAL.DatabaseSpecific.DataAccessAdapter())
                adapter.FetchEntityCollection(stocks, null);
            foreach (DAL.EntityClasses.StockEntity stock in stocks) {
                if (cancelObj.Cancel)
                    break;
                Helpers.StockConnectors.StockConnectorBase connector = Helpers.StockConnectors.StockConnectorFactory.Create(stock, sph);
                if (connector == null)
                    continue;
                try {
                    if (connector.Active && connector.ShouldAutoExecute)
                        UpdateStatus(name + ": " + stock.Name + ": " + connector.SendPendingShippingNotes(), -1);
                } catch (Exception ex) {
                    UpdateStatus(name + ": " + stock.Name + ": " + ex.Message, -1);
                }
            }
        }
        #endregion Public Functions

        #region Public Queue-Create Methods

        /// <summary>
        /// The tasks are passed as an untyped ArrayList, so element types are not checked at
        /// compile time.
        /// </summary>
        public void RunTasksOneByOne(ArrayList tasks, bool x_AllEbayAccounts) {
            QueueTask(tasks.OfType<string>().ToList(), x_AllEbayAccounts ? null : Global.EbayUserID);
        }


        /// <summary>
        /// Takes task names as strings, so they must match the constant values above exactly.
        /// </summary>
        public void QueueTask(List<string> x_TaskNames, string x_eBayUser) {
            // Names not in the task table are skipped; the eBay user goes with the task as its reference data.
            foreach (string name in x_TaskNames)
                QueueTaskByName(name, x_eBayUser);
        }

        public BLL.TaskBase CreateListItemsSchedulerTask() {
	        return CreateScheduleTask(TaskListItemScheduler);
        }
        public BLL.TaskBase CreateListPlannedItemsTask()
        {
            return CreateScheduleTask(TaskListPlannedItems);
        }
        public BLL.QueueTask CreateSyncStockTask() {
            return new BLL.QueueTask(TaskSyncStock, GetTaskInfo(TaskSyncStock).Caption, GetTaskInfo(TaskSyncStock).Entry, null);
        }
        public  BLL.QueueTask CreateAutoUpdateEbayItemsFromStockItemsTask() {
            return new BLL.QueueTask(TaskAutoUpdateEbayItemsFromStockItems, GetTaskInfo(TaskAutoUpdateEbayItemsFromStockItems).Caption, GetTaskInfo(TaskAutoUpdateEbayItemsFromStockItems).Entry, null);
        }

        private BLL.ScheduleTask CreateAutoBackupTask() {
            BLL.ScheduleTask task = null;
            task = CreateScheduleTask(TaskAutoBackup);
            task.eSingleUserMode = BLL.TaskBase.SingleUserMode.AloneWithNothing;
            return task;
        }

        public BLL.ScheduleTask CreateGenerateFollowingDocumentsTask() {
            return CreateScheduleTask(TaskGenerateFollowingDocuments);
        }
        public BLL.ScheduleTask CreateProcessIntervalOrderRulesTask() {
            return CreateScheduleTask(TaskProcessIntervalOrderRules);
        }
        public BLL.ScheduleTask CreateStockConnectorsAutoSendTask() {
            return CreateScheduleTask(TaskStockConnectorsAutoSend);
        }
        public BLL.ScheduleTask CreateDailyTasksTask() {
            return CreateScheduleTask(TaskDailyTasks);
        }

        public BLL.ScheduleTask CreateUpdateGarmenixWebLoginActionCacheTask() {
            return CreateScheduleTask(TaskUpdateGarmenixWebLoginActionCache);
        }

        public void QueueTaskSendEmails() {
            QueueTaskByName(TaskSendEmails);
        }
        public void QueueTaskLeaveFeedback() {
            QueueTaskByName(TaskLeaveFeedback);
        }

        public void QueueTaskUpdateExternalSales() {
            QueueTaskByName(TaskUpdateExternalSales);
        }
        public void QueueTaskReceiveEmails() {
            QueueTaskByName(TaskReceiveEmails);
        }
        public void QueueTaskUpdateUserDetails(bool x_bUpdateAllUsers) {
            QueueTaskByName(TaskUpdateUserDetails, x_bUpdateAllUsers);
        }

        public void QueueTaskSynchronizersUploadInvoices() {
            QueueTaskByName(TaskSynchronizersUploadInvoices);
        }

        public void QueueTaskSyncStock() {
            QueueTaskByName(TaskSyncStock);
        }
        public void QueueTaskAutoUpdateEbayItemsFromStockItems() {
            QueueTaskByName(TaskAutoUpdateEbayItemsFromStockItems);
        }
        public void QueueTaskSyncCategoriesForNewSites() {
            QueueTaskByName(TaskGetCategoriesForNewSites);
        }
        public void QueueTaskCleanDB() {
            QueueTaskByName(TaskCleanDB);
        }

        public void QueueTaskSyncCategories(bool x_bOnlyForCurrentSite) {
            QueueTaskByName(TaskGetCategories, x_bOnlyForCurrentSite);
        }
        /// <summary>
        /// Overload keyed by an eBay SDK site code, as opposed to the bool overload above.
        /// </summary>
        public void QueueTaskSyncCategories(eBay.Service.Core.Soap.SiteCodeType x_Site) {
            QueueTaskByName(TaskGetCategories, x_Site);
        }
        public void QueueTaskSyncMissingResources() {
            QueueTaskByName(TaskSyncMissingResources);
        }
        public void QueueTaskPublishResources() {
            QueueTaskByName(TaskPublishResources);
        }
        public void QueueTaskListRelistItems() {
            QueueTaskByName(TaskListItems);
        }
        public void QueueTaskUpdatePrices() {
            QueueTaskByName(TaskUpdatePrices);
        }
        public void QueueTaskUpdateFees() {
            QueueTaskByName(TaskUpdateFees);
        }
        public void QueueTaskUpdateMyEbaySellings() {
            QueueTaskByName(TaskUpdateMyEbaySellings);
        }
        /// <summary>
        /// Overload with separate switches for syncing the paid state and the shipped state.
        /// </summary>
        public void QueueTaskUpdateMyEbaySellings(bool x_SyncPaidSate, bool x_SyncShippedState) {
            QueueTaskByName(TaskUpdateMyEbaySellings, new[] { x_SyncPaidSate, x_SyncShippedState });
        }
        public void QueueTaskUpdateMemberMessages() {
            QueueTaskByName(TaskUpdateMemberMessages);
        }
        public void QueueTaskSendMemberMessages() {
            QueueTaskByName(TaskSendMemberMessages);
        }
        public void QueueTaskGetFeedbacks() {
            QueueTaskByName(TaskGetFeedback);
        }

		public void QueueTaskUpdateItemsAwaitingFeedback() {
			QueueTaskByName(TaskUpdateItemsAwaiting);
		}
		public void QueueTaskUpdateTransactions() {
			QueueTaskByName(TaskUpdateSales);
		}
		public void QueueTaskImportItems() {
			QueueTaskByName(TaskImportItems);
		}
		/// <summary>
		/// Overload with a switch for importing EPS images.
		/// </summary>
		public void QueueTaskImportItems(bool x_ImportEpsImages) {
			QueueTaskByName(TaskImportItems, x_ImportEpsImages);
		}

		public void QueueTaskGenerateOrders() {
			QueueTaskByName(TaskGenerateOrders);
		}
		public  void QueueTaskApplyCostPricesFromStockItemsToTransactions() {
			QueueTaskByName(TaskApplyCostPricesFromStockItemsToTransactions);
		}

		public void QueueTaskAssignStockItems() {
			QueueTaskByName(TaskAssignStockItems);
		}

		/// <summary>
		/// The extension length is passed in as a TimeSpan.
		/// </summary>
		public void QueueTaskExtendListingDurations(TimeSpan x_TimeSpanForExtention) {
            QueueTaskByName(TaskExtendListingDurations, x_TimeSpanForExtention);
        }

		public void AfterUpdateSalesOrExternalSales(bool bOnlyForCurrentUser,Common.EbaySynchronizer es) {
			// The synchronizers whose setting asks for it get the stock the sales changed; each sends its orders'
			// shipped state when its setting allows it (SynchronizerCore.IsShippedStateUploadAllowed).
			Utils.Sys.StatusPublisherHelper sph = new Utils.Sys.StatusPublisherHelper(Global.EbayApp?.StatusPublisher ?? new Utils.Sys.StatusPublisher());
			foreach (Helpers.Synchronizers.SynchronizerBase sync in Helpers.Synchronizers.SynchronizerFactory.CreateActive(Global.EbaySessionMgr)) {
				if (bOnlyForCurrentUser && Global.EbaySessionMgr != null && sync.Core.Settings.DBUserID != Global.EbaySessionMgr.ActiveDBUserID)
					continue;
				if (sync.Core.Settings.TransfereStockAfterUpdateExternalSales)
					sync.UploadModifiedStocks(sph);
				sync.UploadModifiedShippedState(sph);
			}
		}

        public void UpdateModifiedStock(bool x_UpdateEbayStock,bool x_UpdateSynchronizersStock,int x_LogID,Common.EbaySynchronizer x_Es){
            // The changed stock to eBay (through x_Es, else the session's synchronizer) and/or to the active synchronizers' shops.
            Utils.Sys.StatusPublisherHelper sph = new Utils.Sys.StatusPublisherHelper(Global.EbayApp?.StatusPublisher ?? new Utils.Sys.StatusPublisher(), x_LogID);
            if (x_UpdateEbayStock) {
                Common.EbaySynchronizer es = x_Es ?? CreateNewEbaySynchronizer();
                if (es != null)
                    es.UpdateModifiedStocks(sph);
            }
            if (x_UpdateSynchronizersStock) {
                foreach (Helpers.Synchronizers.SynchronizerBase sync in Helpers.Synchronizers.SynchronizerFactory.CreateActive(Global.EbaySessionMgr))
                    sync.UploadModifiedStocks(sph);
            }
        }


        /// <summary>
        /// The session's synchronizer (Global.EbayApp); null while the application has none.
        /// </summary>
        public Common.EbaySynchronizer CreateNewEbaySynchronizer() {
            Common.EbaySynchronizer ret = Global.EbayApp?.CreateSynchronizer();
            return ret;
        }

		public void SaveSchedulerAsync() {
			System.Threading.ThreadPool.QueueUserWorkItem(state => SaveScheduler());
		}
		public void SaveScheduler() {
			foreach (BLL.ScheduleTask task in _Scheduler.List)
				task.Save(false);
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
            add { ProgressEventHandlerDelegate += value; }
            remove { ProgressEventHandlerDelegate -= value; }
		}
		protected void OnProgress(ProgressEventArgs e) {
			ProgressEventHandlerDelegate?.Invoke(this, e);
		}
		#endregion 

		#region User Status Updates
		private void UpdateStatusForUser(DAL.EntityClasses.DbuserEntity appUser, string message, int percent) {
			UpdateStatus(message, percent);
		}
		/// <summary>
		/// This overload also carries a publisher result, besides the message, percent and log id.
		/// </summary>
		public  void UpdateStatusText(string message, int percent, Utils.Sys.StatusPublisherResult result, int x_LogID) {
			OnProgress(new ProgressEventArgs(message, percent));
		}
		public void UpdateStatusText(string message, int percent, int x_LogID) {
			OnProgress(new ProgressEventArgs(message, percent));
		}

		public void UpdateStatus(string message, int percent) {
			OnProgress(new ProgressEventArgs(message, percent));
		}
		public void UpdateStatus(string message, int percent, int id) {
			OnProgress(new ProgressEventArgs(message, percent));
		}

		#endregion User Status Updates

		#region TScheduler Set and Get Properties
		public BLL.TScheduler Scheduler {
			get {
				return _Scheduler;
			}
			set {
				_Scheduler = value;
			}
		}
		public BLL.MailEngine MailEngine {
			get { return _MailEngine; }
		}
		/// <summary>
		/// The EbayTasks made last (null until one is made).
		/// </summary>
		public static EbayTasks Instance {
			get {
				return _Instance;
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
			// The session's environment, site and eBay user into the trace log (nothing while there is no session).
			var config = Global.EbaySessionMgr?.EbayConfig;
			if (config?.Environment != null) {
				System.Diagnostics.Trace.TraceInformation("Environment: " + config.Environment.Name + ", site: " + config.CurrentSite + ", eBay user: " + config.DbUser?.User.EBayUser);
			}
		}
		private void CheckOrderCurrencyRatesOnceNoWait() {
		}
	}
}
