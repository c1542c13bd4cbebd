/*
 * Runs one template output job over a queue of data containers copied from the constructor array.
 * ActivateNextDataContainer moves the next container into CurrentDataContainer, and FillDictionary
 * then wires the reporting callbacks onto a ListLabel instance and registers that container's data
 * under a source name picked by the notification e-mail category. JobStarted and JobFinished
 * report status through Program.PrintJobs under a lock on the job, and JobFinished marks the job
 * finished before telling its JobGroup and raising Finished. The private helpers read the
 * processed and failed container lists to build the result message, order id lists, history
 * entries and sent flags.
 */
using ElviZa.DAL.TypeClasses;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using HELPER = Utils.Helper;
using AC = ElviZa.Config;
using ElviZa.Helpers.TemplateEngine;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL.DatabaseSpecific;

namespace ElviZa.Helpers.PrintJobs;

/// <summary>
/// A single template output job. It dequeues data containers one at a time, counts errors, and on
/// finishing notifies its group and Finished subscribers.
/// </summary>
public partial class PrintJobBase
{
    /// <summary>
    /// JobFinished tells this group inside a try block, so anything the group throws is logged and
    /// not passed on to the caller.
    /// </summary>
    JobGroup _JobGroup;
    /// <summary>
    /// The constructor does not set this, so it keeps the enum's default value 0 until TemplateType
    /// is assigned. UpdateStatus_ShowResult and GetOrderIdArrayList compare it with Invoice.
    /// </summary>
    AC.TemplateType _TemplateType;
    TemplateProcessingInfo _TemplateInfo;
    /// <summary>
    /// This id is passed to every Program.PrintJobs.UpdateApplicationStatus call, so all status
    /// updates from this job carry the same id.
    /// </summary>
    int _LogID;
    /// <summary>
    /// It is true from JobStarted until JobFinished, and both write it while holding the lock on
    /// this job.
    /// </summary>
    bool _IsRunning;
    bool _Cancel;
    /// <summary>
    /// Only HandleError raises it, and nothing here resets it, so it counts every error over the
    /// job's life.
    /// </summary>
    int _ErrorCount;
    /// <summary>
    /// ActivateNextDataContainer empties it one container at a time, and dequeued containers are
    /// not put back.
    /// </summary>
    Queue<IListLabelDataClass> _DataContainerQueue;
    /// <summary>
    /// Processed and failed containers are kept in separate lists, and SuccessCount and the private
    /// helpers subtract the second from the first.
    /// </summary>
    List<IListLabelDataClass> _DataContainersProcessed;
    List<IListLabelDataClass> _DataContainersWithErrors;
    AC.TemplateOutput _Output;
    IListLabelDataClass _CurrentDataContainer;
    string m_PdfFilenamePattern;
    /// <summary>
    /// JobFinished sets it to true and nothing here clears it. JobGroup.JobFinished and
    /// WaitTillFinished read it.
    /// </summary>
    bool m_IsFinished;

    /// <summary>
    /// A null x_DataContainers makes the Queue constructor throw ArgumentNullException. An empty
    /// array gives a job whose first ActivateNextDataContainer call returns false.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public PrintJobBase(AC.TemplateOutput x_Output, TemplateProcessingInfo x_TemplateInfo, JobGroup x_JobGroup, IListLabelDataClass[] x_DataContainers, int x_LogID, string x_PdfFilenamePattern = "")
    {
        PdfFilenamePattern = x_PdfFilenamePattern;
        _Output = x_Output;
        // No container is active until ActivateNextDataContainer is called. Every branch of the
        // category switch in FillDictionary dereferences the current container, so that call must
        // come first.
        _CurrentDataContainer = null;
        _JobGroup = x_JobGroup;
        _TemplateInfo = x_TemplateInfo;
        _LogID = x_LogID;
        // The queue is a copy of the array given, so callers can reuse the array.
        _DataContainerQueue = new Queue<IListLabelDataClass>(x_DataContainers);
        _IsRunning = false;
        _DataContainersProcessed = new List<IListLabelDataClass>();
        _DataContainersWithErrors = new List<IListLabelDataClass>();
    }
    public string PdfFilenamePattern
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get { return m_PdfFilenamePattern; }
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        set { m_PdfFilenamePattern = value; }
    }

    /// <summary>
    /// Replacing the queue through this setter changes which containers ActivateNextDataContainer
    /// hands out next.
    /// </summary>
    internal Queue<IListLabelDataClass> DataContainerQueue
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get { return this._DataContainerQueue; }
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        set { _DataContainerQueue = value; }
    }
    public List<IListLabelDataClass> DataContainersProcessed
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get { return _DataContainersProcessed; }
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        set { _DataContainersProcessed = value; }
    }
    public List<IListLabelDataClass> DataContainersWithErrors
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get { return _DataContainersWithErrors; }
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        set { _DataContainersWithErrors = value; }
    }
    /// <summary>
    /// Its TemplateOutput chooses the count line in UpdateStatus_ShowResult. Its
    /// NotificationEmailCategory chooses the data branch in FillDictionary and the status text in
    /// the history and sent-flag helpers.
    /// </summary>
    public TemplateProcessingInfo TemplateInfo
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get { return _TemplateInfo; }
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        set { _TemplateInfo = value; }
    }

    public AC.TemplateType TemplateType
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return _TemplateType; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { _TemplateType = value; }
    }

    public int LogID
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return _LogID; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { _LogID = value; }
    }


    /// <summary>
    /// It is read-only from outside, and HandleError is the only way to raise it.
    /// </summary>
    public int ErrorCount
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get { return _ErrorCount; }
    }
    public int SuccessCount
    {
        // Assumes each failed container was also added to DataContainersProcessed. For example, 10
        // processed with 3 errors gives 7.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get { return _DataContainersProcessed.Count - _ErrorCount; }
    }

    public bool Cancel
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return _Cancel; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            _Cancel = value;
        }
    }

    /// <summary>
    /// It is read without taking the job lock.
    /// </summary>
    public bool IsRunning
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get { return _IsRunning; }
    }


    /// <summary>
    /// The setter is private, so only JobFinished can mark the job finished.
    /// </summary>
    public bool IsFinished
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get { return m_IsFinished; }
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private set { m_IsFinished = value; }
    }
    /// <summary>
    /// This is kept apart from TemplateInfo.TemplateOutput. UpdateStatus_ShowResult picks its count
    /// line from the latter but its template hint from this value, and GetOrderIdArrayList checks
    /// this value.
    /// </summary>
    public AC.TemplateOutput Output
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get { return _Output; }
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        set { _Output = value; }
    }
    /// <summary>
    /// It stays null until the first call to ActivateNextDataContainer that returns true.
    /// </summary>
    public IListLabelDataClass CurrentDataContainer
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get { return _CurrentDataContainer; }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal bool ActivateNextDataContainer()
    {
        // Returns false once the queue is empty. CurrentDataContainer then keeps the last
        // container.
        if (_DataContainerQueue.Count == 0) return false;
        // With three queued containers, the first three calls return true and move each one here
        // in turn, and the fourth returns false. This step does not add the container to
        // DataContainersProcessed.
        _CurrentDataContainer = _DataContainerQueue.Dequeue();
        return true;
    }


    /// <summary>
    /// It takes the same lock as JobFinished, so a start and a finish on one job cannot interleave.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public virtual void JobStarted()
    {
        lock (this)
        {
            _IsRunning = true;
            // Reports status code 0 for this job's log id, while HandleError reports 2.
            Program.PrintJobs.UpdateApplicationStatus(_LogID, 0);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public virtual void JobFinished()
    {
        // IsFinished is set before the group is told. That order matters, because
        // JobGroup.JobFinished checks IsFinished on every job, this one included.
        lock (this)
        {
            // It is cleared before the status update and the PDF merge, so IsRunning is already
            // false while ConcatenatePdfFilesGerman runs.
            _IsRunning = false;
            Program.PrintJobs.UpdateApplicationStatus(_LogID, 0);

            // PDF merging runs for every output type, not only PDF.
            PdfManager.ConcatenatePdfFilesGerman();


            IsFinished = true;

            // Errors from group or event handlers are logged and not rethrown, so the job still
            // counts as finished.
            try
            {
                // The group checks IsFinished on all its jobs and may raise its own event from
                // here, while this job's lock is still held. If this call throws, OnFinished below
                // is skipped and the catch only logs the error.
                _JobGroup.JobFinished(this);
                // Subscribers run after the group has been told, and while the job lock is still
                // held.
                OnFinished(new EventArgs());
            }
            catch (Exception ex) { HELPER.ExceptionHelper.ProcessException(ex, false, false); }

        }
    }

    /// <summary>
    /// It only counts the error and reports status code 2 for the log id. It does not touch the
    /// error list, so DataContainersWithErrors matches ErrorCount only if the caller adds each
    /// failed container too.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal void HandleError(string x_Msg)
    {
        _ErrorCount++;
        Program.PrintJobs.UpdateApplicationStatus(_LogID, 2);
    }

    /// <summary>
    /// Builds one message from a count line, up to ten error lines, an e-mail notification note and
    /// a template hint, then shows it through Program.MainForm.ShowResult. For example, an e-mail
    /// job with 10 processed and 3 errors starts with "7 Email(s) sent successfully, 3 error(s)
    /// encountered."
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    void UpdateStatus_ShowResult()
    {
        // update status messages
        var message = new StringBuilder();
        // Outputs other than Email and Fax add no count line, so their message starts with the
        // error list or the hint, or is empty.
        switch (_TemplateInfo.TemplateOutput)
        {
            case AC.TemplateOutput.Preview:
            case AC.TemplateOutput.Printer:
            case AC.TemplateOutput.SaveAsPdfToFolder:
                break;

            case AC.TemplateOutput.Email:
                message.AppendLine($"{this.SuccessCount} Email(s) sent successfully, {_ErrorCount} error(s) encountered.");
                // Here and in the fax case, the status text is set before any error lines are
                // appended, so it carries only the count line.
                Program.MainForm.SetApplicationStatusText(message.ToString(), 10000);
                break;

            case AC.TemplateOutput.Fax:
                message.AppendLine($"{this.SuccessCount} fax(es) sent successfully, {_ErrorCount} error(s) encountered.");
                Program.MainForm.SetApplicationStatusText(message.ToString(), 10000);
                break;
        }

        // Error lines are added for every output type, not only e-mail and fax.
        if (DataContainersWithErrors.Count > 0)
        {
            message.AppendLine($"Errors encountered:");
            // Only the first 10 failures are listed. The casts assume e-mail jobs hold
            // ListLabelOrderInfo and fax jobs hold ListLabelFaxInfo.
            foreach (var dataContainer in DataContainersWithErrors.Take(10))
            {
                // Outputs other than Email and Fax fall to the last arm, which prints only the
                // send error.
                message.AppendLine(_TemplateInfo.TemplateOutput switch
                {
                    AC.TemplateOutput.Email => $"    Order {((ListLabelOrderInfo)(dataContainer)).ID}: {dataContainer.SendError}",
                    AC.TemplateOutput.Fax => $"    Fax #{((ListLabelFaxInfo)(dataContainer)).FaxNrInCommunication}: {dataContainer.SendError}",
                    _ => $":( {dataContainer.SendError}"
                });
            }
        }

        if (_TemplateInfo.TemplateOutput == AC.TemplateOutput.Email)
        {
            ElviZa.Config.EMailNotificationSent notif = new ElviZa.Config.EMailNotificationSent();
            // This loads the recently sent notifications, and an empty list adds a note to the
            // message.
            notif.LoadNatoifications();
            if (notif.lNotifications.Count == 0)
            {
                message.AppendLine($"No notifications sent recently. AuctionStudio doen't send any duplicate notifications by default.");
            }
        }

        // The "select another template" hint is suppressed only for non-invoice e-mail jobs in an
        // e-mail generation group.
        var acceptNoEmailJob = _TemplateType == AC.TemplateType.Invoice || _Output != AC.TemplateOutput.Email || _JobGroup is not JobGroupEmailGeneration;
        // For example, a printer job with no successes gets the hint, and so does an invoice
        // e-mail job. A non-invoice e-mail job in a JobGroupEmailGeneration group does not.
        if (SuccessCount == 0 && acceptNoEmailJob)
        {
            message.Append(" 8o Select another template, another email category, or check your filters.");
        }

        // The message is shown for every output type, even when it is empty.
        Program.MainForm.ShowResult(message.ToString()); ;
    }



    /// <summary>
    /// Returns the ids of the processed orders as an ArrayList. For example, processed A, B and C
    /// with B failed and x_SkipOrdersWithErrors set gives the ids of A and C. Except also drops
    /// duplicate containers.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    ArrayList GetOrderIdArrayList(bool x_SkipOrdersWithErrors, bool x_SkipOrdersWithoutAttachedInvoice = false)
    {
        var list = this.DataContainersProcessed;
        if (x_SkipOrdersWithErrors) { list = list.Except(this.DataContainersWithErrors).ToList(); }

        if (x_SkipOrdersWithoutAttachedInvoice)
        {
            // The filter is rejected only when the job is neither an invoice nor an e-mail job.
            if (_TemplateType != AC.TemplateType.Invoice && _Output != AC.TemplateOutput.Email) {
                throw new InvalidOperationException($"invalid situation: Filter('{nameof(x_SkipOrdersWithoutAttachedInvoice)}') is allowed only for 'AC.TemplateType.Invoice' only.");
            }
            // One HasInvoiceFile lookup runs for each remaining order. The cast inside runs during
            // ToList, so any non-order container throws InvalidCastException there.
            list = list.Where(x => {
                var _IsExportElseEmail = _TemplateInfo.NotificationIncludeInvoice;
                var hasInvoice = OrdersAccess.HasInvoiceFile(((ListLabelOrderInfo)x).ID);
                // Keeps orders whose invoice file existence matches NotificationIncludeInvoice.
                return hasInvoice == _IsExportElseEmail;
            }).ToList();
        }

        // Each container is cast to ListLabelOrderInfo when ToArray enumerates, so a container of
        // another type throws at that point.
        var idList = list.Select(x => ((ListLabelOrderInfo)x).ID);
        return new ArrayList(idList.ToArray());
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    List<ListLabelOrderInfo> GetOrderInfoList(bool x_IncludeOrdersWithInvoice = false, bool x_IncludeOrdersWithPossibleInvoice = false,
                                          bool x_IncludeOtherOrders = false, bool x_SkipOrdersWithErrors = true)
    {
        // The include flags are ignored. It returns the processed containers, minus failed ones by
        // default, and throws if any is not a ListLabelOrderInfo.
        var processedDataContainers = x_SkipOrdersWithErrors ? this.DataContainersProcessed.Except(this.DataContainersWithErrors) : this.DataContainersProcessed;
        // Except drops duplicate containers, but the path that keeps failed containers keeps
        // duplicates too. Cast throws InvalidCastException at the first non-order container during
        // ToList.
        return processedDataContainers.Cast<ListLabelOrderInfo>().ToList();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void CreateHistoryEntries()
    {
        string x_Status = "Nachricht gesendet";
        // Categories without a case keep the generic "Nachricht gesendet" status.
        switch (_TemplateInfo.NotificationEmailCategory)
        {

            case AC.EmailCategory.ItemReceived:
                {
                    x_Status = "Empfangsbestätigung";
                    break;
                }

            case AC.EmailCategory.Confirmation:
                {
                    x_Status = "Bestätigung";
                    break;
                }
            case AC.EmailCategory.Rating:
                {
                    x_Status = "Bewertung";
                    break;
                }
        }
        // One history entry is written per order that succeeded, and failed orders are skipped.
        foreach (ListLabelOrderInfo x_OrderInfo in GetOrderInfoList())
        {
            // It is reset to 0 for each order and passed by ref, and whatever the call writes into
            // it is not read afterwards. DateTime.Now is read separately for each of the three
            // time arguments.
            long x_ViHistId = 0;
            OrdersAccess.InsertOrderHistoryEntry(Database.AgentID, Database.UserID, true, ref x_ViHistId, Database.LangId1, Database.PosId1
                                          , Database.MarketplaceID, x_OrderInfo.ID,
                DateTime.Now, x_Status, 1, x_OrderInfo.Comment, DateTime.Now, DateTime.Now, Database.UserID, Database.UserID);
        }
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    void Update_NotificationSentState()
    {
        // Only Confirmation and NoFeedback record a sent flag, set to -1 on each order that
        // succeeded.
        switch (_TemplateInfo.NotificationEmailCategory)
        {

            // ItemReceived and Rating record nothing. Categories without a case, such as User or
            // PayPalRequest, leave the switch without any change.
            case AC.EmailCategory.ItemReceived:
                {
                }
                break;

            case AC.EmailCategory.Confirmation:
                {
                    foreach (ListLabelOrderInfo x_OrderInfo in GetOrderInfoList())
                    {
                        using DataAccessAdapter x_Adapter = new DataAccessAdapter();
                        // The entity is built from the order id and fetched before the flag is
                        // set. Each order therefore costs a fetch and a save on its own adapter,
                        // which the using declaration disposes at the end of the loop body.
                        DocumentEntity x_ViaOrdersEntity = new DocumentEntity(x_OrderInfo.ID);
                        x_Adapter.FetchEntity(x_ViaOrdersEntity);
                        // The Access flag's -1 is true.
                        x_ViaOrdersEntity.AppOrderConfirmationSent = true;
                        x_Adapter.SaveEntity(x_ViaOrdersEntity);
                    }
                }
                break;

            case AC.EmailCategory.Rating:
                {
                }
                break;

            case AC.EmailCategory.NoFeedback:
                {
                    foreach (ListLabelOrderInfo x_OrderInfo in GetOrderInfoList())
                    {



                        using DataAccessAdapter x_Adapter = new DataAccessAdapter();
                        DocumentEntity x_ViaOrdersEntity = new DocumentEntity(x_OrderInfo.ID);
                        x_Adapter.FetchEntity(x_ViaOrdersEntity);
                        // The Access flag's -1 is true.
                        x_ViaOrdersEntity.AppFeedbackReminderSent = true;
                        x_Adapter.SaveEntity(x_ViaOrdersEntity);
                    }
                }
                break;
        }
    }

    /// <summary>
    /// FillDictionary hooks this field definition callback to FieldHelpTextRequest. It expects a
    /// container in ExpressionParameters[0], and for anything else it returns after setting only
    /// the access mode.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void DefineFields(object sender, combit.Reporting.DefineElementsEventArgs e)
    {
        e.ListLabel.DictionaryAccessMode = combit.Reporting.DictionaryAccessMode.ExternalFunction;
        IListLabelDataClass x_CurrentListLabelInfo = e.ExpressionParameters[0] as IListLabelDataClass;
        if (x_CurrentListLabelInfo == null) return;
        Hashtable x_HT = x_CurrentListLabelInfo.GetDictionary();
        // Every dictionary key becomes a field, and DefineVariables below registers the same keys
        // as variables.
        foreach (DictionaryEntry x_DE in x_HT) e.ListLabel.Fields.Add((string)x_DE.Key);

    }
    /// <summary>
    /// It works like DefineFields but for variables. FillDictionary hooks it to
    /// VariableHelpTextRequest next to VariableHelpText.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void DefineVariables(object sender, combit.Reporting.DefineElementsEventArgs e)
    {
        e.ListLabel.DictionaryAccessMode = combit.Reporting.DictionaryAccessMode.ExternalFunction;
        IListLabelDataClass x_CurrentListLabelInfo = e.ExpressionParameters[0] as IListLabelDataClass;
        if (x_CurrentListLabelInfo == null) return;
        Hashtable x_HT = x_CurrentListLabelInfo.GetDictionary();
        foreach (DictionaryEntry x_DE in x_HT) e.ListLabel.Variables.Add((string)x_DE.Key);
    }
    /// <summary>
    /// Scans the container's dictionary for a key equal to VariableName and uses its value as help
    /// text. A non-string value gives null, and no match leaves HelpText unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void VariableHelpText(object sender, combit.Reporting.VariableHelpTextEventArgs e)
    {
        e.ListLabel.DictionaryAccessMode = combit.Reporting.DictionaryAccessMode.ExternalFunction;
        IListLabelDataClass x_CurrentListLabelInfo = e.ExpressionParameters[0] as IListLabelDataClass;
        if (x_CurrentListLabelInfo == null) return;
        Hashtable x_HT = x_CurrentListLabelInfo.GetDictionary();
        foreach (DictionaryEntry x_DE in x_HT)
        {
            if ((string)x_DE.Key == e.VariableName)
            {
                e.HelpText = x_DE.Value as string;
                break;
            }
        }
    }


    /// <summary>
    /// Wires the reporting callbacks and then registers one data source for the current container,
    /// chosen by NotificationEmailCategory. The source is "ORDERS" with the container's dataset, or
    /// a "NODATA" placeholder when the container has no usable data. Several branches also add a
    /// key to the container's dictionary.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void FillDictionary(combit.Reporting.ListLabel x_LL)
    {
        // Only the external function handlers differ by expression language. The help text events
        // are wired the same in both branches.
        if (x_LL.ExpressionLanguage == combit.Reporting.ExpressionLanguage.VBNet)
        {
            // The VB.NET expression language gets SetVariable and GetVariable, and any other
            // language gets the _CS variants.
            x_LL.ExternalFunctions += CLR_Interface.ListLabelHandler.SetVariable;
            x_LL.ExternalFunctions += CLR_Interface.ListLabelHandler.GetVariable;
            // FillDictionary adds these handlers every time it is called, so calling it twice on
            // one ListLabel instance doubles the handlers.
            x_LL.VariableHelpTextRequest += DefineVariables;
            x_LL.FieldHelpTextRequest += DefineFields;
            x_LL.VariableHelpTextRequest += VariableHelpText;
        }
        else
        {
            x_LL.ExternalFunctions += CLR_Interface.ListLabelHandler.SetVariable_CS;
            x_LL.ExternalFunctions += CLR_Interface.ListLabelHandler.GetVariable_CS;
            x_LL.VariableHelpTextRequest += DefineVariables;
            x_LL.FieldHelpTextRequest += DefineFields;
            x_LL.VariableHelpTextRequest += VariableHelpText;
        }


        switch (_TemplateInfo.NotificationEmailCategory)
        {
            case AC.EmailCategory.User:
            case AC.EmailCategory.Confirmation:
                {
                    string s = "ORDERS";
                    DataSet ds = null;

                    ShippingProvidersEntity shippingProviderEntity;
                    // Matching on the type name means subclasses of these container types fall
                    // into the NODATA default.
                    switch (_CurrentDataContainer.GetType().Name)
                    {

                        // Only these two container types give a dataset and an order-level
                        // shipping provider. Any other type gets the placeholder and no provider.
                        case "ListLabelOrderInfo":
                            {
                                ds = CurrentDataContainer.GetDataSetWithChildTables("");
                                shippingProviderEntity = ((ListLabelOrderInfo)(CurrentDataContainer)).ShippingProviderId;
                                break;
                            }
                        case "ListLabelFeedbackInfo":
                            {
                                ds = CurrentDataContainer.GetDataSetWithChildTables("");
                                shippingProviderEntity = ((ListLabelFeedbackInfo)(CurrentDataContainer)).ShippingProviderId;
                                break;
                            }
                        default:
                            {
                                s = "NODATA";
                                // The table is built from the column names notedata and valid and
                                // the values s and "0", and the source name is now "NODATA".
                                ds = HELPER.ConvertingHelper.CreateDataTable(new string[] { "notedata", "valid" }, new Type[] { typeof(string), typeof(int) }, new string[] { s, "0" }).DataSet;
                                shippingProviderEntity = null;
                                break;
                            }
                    }

                    string shippingProvider;
                    if (shippingProviderEntity == null)
                    {
                        ShippingProvidersAccess shippingProvidersAccess = new ShippingProvidersAccess();
                        var shippingProvidersResult = shippingProvidersAccess.GetAll();
                        // With no provider on the order, the one flagged as internal default is
                        // used, otherwise the first. First() throws when no providers exist.
                        shippingProviderEntity = shippingProvidersResult.FirstOrDefault(e => e.SppFlagInternDefault == 1) ?? shippingProvidersResult.First();
                    }
                    if (shippingProviderEntity != null)
                    {
                        // The provider's shortcut picks the shipping-time warning policy URL,
                        // which is then passed on to GetPolicyPageLinkList.
                        shippingProvider = ConfigAccess.GetShippingProviderPolicyURL(shippingProviderEntity.SppShortcut, ElviZa.Config.PolicyPageType.ShippingTimeWarning);
                    }
                    else
                    {
                        // should not be called because we guarantee to have one default entry
                        shippingProvider = "-invalid shipping provider-";
                    }
                    ConfigAccess cfgAccess = new ConfigAccess();
                    // The link list is built from that URL and the store countries. Its text form
                    // goes into the container's dictionary under ShippingTime_Hint before the data
                    // source is registered.
                    var linkList = cfgAccess.GetPolicyPageLinkList(false, shippingProvider, Stores.GetCountries());
                    // Dictionary.Add throws if the key is already present, for example when the
                    // same container is filled twice.
                    CurrentDataContainer.GetDictionary().Add("ShippingTime_Hint", linkList.ListAsString);
                    // The dataset is registered under the name s, which is "ORDERS" or "NODATA".
                    x_LL.RegisterData(ds, s);
                    break;
                }
            case AC.EmailCategory.PayPalRequest:
                {
                    var s = "ORDERS";
                    // The order dataset is read before the type check, and it is replaced by the
                    // placeholder when the container is not a ListLabelOrderInfo.
                    var ds = CurrentDataContainer.GetDataSetWithChildTables("");

                    string paypallink;
                    ShopsEntity shop;
                    // Only order containers get a link and shop. Anything else registers the
                    // NODATA placeholder table.
                    if (CurrentDataContainer is ListLabelOrderInfo i)
                    {
                        AuctionsAccess auctionAccess = new AuctionsAccess();
                        // The auction's buy URL and shop feed PaypalRequest3 below.
                        var auctionEntity = auctionAccess.GetEntity(i.AuctionID);
                        paypallink = auctionEntity.AuiBuyOnEBayItemURL;
                        shop = auctionEntity.ShopId;
                    }
                    else
                    {
                        paypallink = "";
                        shop = null;
                        s = "NODATA";
                        ds = HELPER.ConvertingHelper.CreateDataTable(new string[] { "notedata", "valid" }, new Type[] { typeof(string), typeof(int) }, new string[] { s, "0" }).DataSet;
                    }


                    // Non-order containers still get a paypal.link entry, built from an empty link
                    // and a null shop.
                    CurrentDataContainer.GetDictionary().Add("paypal.link", ebay.ApiServices.APIs.PaypalRequest3(paypallink, null, shop));
                    x_LL.RegisterData(ds, s);


                    break;

                }
            case AC.EmailCategory.Shortcut1:
                {
                    var s = "ORDERS";
                    var ds = CurrentDataContainer.GetDataSetWithChildTables("");

                    AuctionsAccess auctionAccess = new AuctionsAccess();
                    // The Shortcut categories cast straight to ListLabelOrderInfo, so other
                    // container types throw here.
                    var auctionEntity = auctionAccess.GetEntity(((ListLabelOrderInfo)(CurrentDataContainer)).AuctionID);

                    // Shortcut1 and Shortcut2 differ only in the first argument to CreateShortUrl,
                    // 1 or 2. The result goes into the dictionary under shorturl.
                    var url = AuctionStudioUtils.CreateShortUrl(1, auctionEntity.AuiBuyOnEBayItemURL);
                    CurrentDataContainer.GetDictionary().Add("shorturl", url);
                    x_LL.RegisterData(ds, s);

                    break;
                }
            case AC.EmailCategory.Shortcut2:
                {
                    var s = "ORDERS";
                    var ds = CurrentDataContainer.GetDataSetWithChildTables("");

                    AuctionsAccess auctionAccess = new AuctionsAccess();
                    var auctionEntity = auctionAccess.GetEntity(((ListLabelOrderInfo)(CurrentDataContainer)).AuctionID);

                    var url = AuctionStudioUtils.CreateShortUrl(2, auctionEntity.AuiBuyOnEBayItemURL);
                    // Both shortcut branches register the container's dataset as it is, with no
                    // null check and no placeholder.
                    CurrentDataContainer.GetDictionary().Add("shorturl", url);
                    x_LL.RegisterData(ds, s);
                    break;
                }

            default:
                {
                    var s = "ORDERS";
                    DataSet ds;
                    ds = CurrentDataContainer.GetDataSetWithChildTables("");
                    // A container with no dataset falls back to a one-row NODATA table, so
                    // templates always receive a source.
                    if (ds == null)
                    {
                        s = "NODATA";
                        ds = HELPER.ConvertingHelper.CreateDataTable(new string[] { "notedata", "valid" }, new Type[] { typeof(string), typeof(int) }, new string[] { s, "0" }).DataSet;
                    }

                    x_LL.RegisterData(ds, s);
                    break;
                }
        }
    }

    /// <summary>
    /// Blocks the calling thread, polling every 100 ms, with no timeout. Calling it on the thread
    /// that would finish the job never returns.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void WaitTillFinished()
    {
        while (IsFinished == false) Thread.Sleep(100);
    }


    /// <summary>
    /// Each JobFinished call raises it, after IsFinished is set and the group has been told.
    /// </summary>
    public event EventHandler<EventArgs> Finished;

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected virtual void OnFinished(EventArgs e)
    {
        // When there are no subscribers, the null-conditional call does nothing.
        Finished?.Invoke(this, e);
    }
}
