using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace Utils.Sys
{
    /// <summary>
    /// helper class for the statuspublisher.
    /// used to manage progress status. like the root element AlnonoProzessCSH
    /// </summary>
    public partial class StatusPublisherHelper : IDisposable
    {
        private string _Username;
        private int _iProgressTotalCount;
        private int _iCurrentCount;
        private int _iEndProgress;
        private int _iStartProgress;
        private StatusPublisher _StatusPublisher;
        private int _LogId;
        private int _LastProgress;
        private Object _LockObject;

        /// <summary>
        /// Constructor
        /// </summary>
        public StatusPublisherHelper(StatusPublisher x_StatusPublisher = null, int x_LogId = -1, int x_StartProgress = 0, int x_EndProgress = 100)
        {
            // Progress is reported in the publisher's scale; local percentages are mapped into
            // StartProgress..EndProgress. StatusPublisher may be null here but must be set before
            // any update, since every publishing method calls it.
            _StatusPublisher = x_StatusPublisher;
            _LogId = x_LogId;
            _iStartProgress = x_StartProgress;
            _iEndProgress = x_EndProgress;
            // Upper bound for IncreaseProgress; CreateChildHelperForCount lowers it.
            _LastProgress = x_EndProgress;
            _LockObject = new Object();
        }

        /// <summary>
        /// A helper for the messages of x_SourceType that has no publisher yet: PublishStatus
        /// publishes nothing until StatusPublisher is set.
        /// </summary>
        public StatusPublisherHelper(Type x_SourceType)
            : this((StatusPublisher)null)
        {
            SourceType = x_SourceType;
        }

        /// <summary>
        /// A helper whose messages x_List shows (the older dialogs' helper of their status page); x_Owner is the
        /// reporting window.
        /// </summary>
        public StatusPublisherHelper(System.Windows.Forms.Control x_Owner, StatusMessageList x_List)
            : this(new StatusPublisher())
        {
            _StatusMessageList = x_List;
            _StatusPublisher.StatusChanged += x_List.UpdateStatus;
        }

        private StatusMessageList _StatusMessageList;

        private PropertyChangedTask _StatusTask;
        private PropertyChangedTask _FinishedTask;

        /// <summary>
        /// A helper of the worker thread x_Thread: its messages go to x_StatusTask; x_FinishedTask hears of the
        /// end of the work when the helper is disposed.
        /// </summary>
        public StatusPublisherHelper(Thread x_Thread, PropertyChangedTask x_StatusTask, PropertyChangedTask x_FinishedTask)
            : this(new StatusPublisher())
        {
            WorkerThread = x_Thread;
            _StatusTask = x_StatusTask;
            _FinishedTask = x_FinishedTask;
            _StatusPublisher.StatusChanged += new StatusChangedEventHandler(x_StatusTask);
        }

        /// <summary>The worker thread the helper reports for, where it was given.</summary>
        public Thread WorkerThread { get; private set; }

        /// <summary>
        /// Reports x_Msg as it is: to the helper's receiver where it has one, else through its publisher.
        /// </summary>
        public void UpdateStatus(StatusMessage x_Msg)
        {
            if (_StatusTask != null)
                _StatusTask(x_Msg);
            else
                StatusPublisher.Publish(x_Msg);
        }

        /// <summary>
        /// The messages of the finished work.
        /// </summary>
        public StatusMessageList Finished { get; set; }

        /// <summary>
        /// Ends the helper's work: its finish receiver hears of it (without a message).
        /// </summary>
        public void Dispose()
        {
            if (_FinishedTask != null)
                _FinishedTask(null);
        }

        /// <summary>
        /// Shows x_Text (at x_Progress) in the status.
        /// </summary>
        public void SetStatusText(string x_Text, int x_Progress)
        {
            UpdateStatus(x_Text, x_Progress);
        }

        /// <summary>
        /// Forgets the texts shown so far (and the list's, where the helper has one).
        /// </summary>
        public void ClearUpText()
        {
            _StatusPublisher.Clear();
            _StatusMessageList?.ClearLogs();
        }

        /// <summary>
        /// The class whose work this helper reports, where it was given.
        /// </summary>
        public Type SourceType { get; private set; }

        /// <summary>
        /// statuspublisher
        /// </summary>
        public StatusPublisher StatusPublisher
        {
            get { return _StatusPublisher; }
            set { _StatusPublisher = value; }
        }

        /// <summary>
        /// logid
        /// </summary>
        public int LogId
        {
            get { return _LogId; }
            set { _LogId = value; }
        }

        /// <summary>
        /// start progress
        /// </summary>
        public int StartProgress
        {
            get { return _iStartProgress; }
            set { _iStartProgress = value; }
        }

        /// <summary>
        /// end progressed
        /// </summary>
        public int EndProgress
        {
            get { return _iEndProgress; }
            set { _iEndProgress = value; }
        }

        /// <summary>
        /// overall count
        /// </summary>
        public int ProgressTotalCount
        {
            get { return _iProgressTotalCount; }
            set { _iProgressTotalCount = value; }
        }

        /// <summary>
        /// The count range of a transfer, one step per transferred record: MinValue is the count it
        /// starts from, MaxValue the overall count.
        /// </summary>
        public TransferRange TransferHelper
        {
            get { return new TransferRange(this); }
        }

        /// <summary>
        /// The count range of a StatusPublisherHelper (see TransferHelper).
        /// </summary>
        public class TransferRange
        {
            private readonly StatusPublisherHelper _Sph;

            internal TransferRange(StatusPublisherHelper x_Sph)
            {
                _Sph = x_Sph;
            }

            public int MinValue
            {
                get { return _Sph._iCurrentCount; }
                set { _Sph.UpdateProgress(value); }
            }

            public int MaxValue
            {
                get { return _Sph.ProgressTotalCount; }
                set { _Sph.ProgressTotalCount = value; }
            }
        }

        /// <summary>
        /// username
        /// </summary>
        public string Username
        {
            get { return _Username; }
            set { _Username = value; }
        }
      
        /// <summary>
        /// Increase the current count to the progress status
        /// </summary>
        public void IncreaseProgress(int x_IncreaseCount)
        {
            // The lock keeps the count update and its publish together for concurrent callers.
            lock (_LockObject)
            {
                _iCurrentCount += x_IncreaseCount;
                // Example: range 20–60, total 50, count 25 gives 50 %, reported as 20 + 40 × 50 /
                // 100 = 40. A total of 0 reports StartProgress.
                int iCurProgress = GetResolvedProgress(StartProgress, EndProgress, (int)Math.Round(ProgressTotalCount == 0 ? 0 : (_iCurrentCount * 100f / ProgressTotalCount)));

                // Counts past the total never report more than _LastProgress.
                StatusPublisher.UpdateStatus(string.Empty, iCurProgress > _LastProgress ? _LastProgress : iCurProgress, null, LogId);                
            }            
        }

        /// <summary>
        /// Setzt den Progress auf den angegeben Wert
        /// </summary>
        public void UpdateProgress(int x_CurrentCount)
        {
            // Sets the count without publishing; the next IncreaseProgress continues from it.
            _iCurrentCount = x_CurrentCount;
        }

        public void UpdateStatus(string x_Message)
        {
            UpdateStatus(x_Message, -1, null);
        }

        public void UpdateStatus(string x_Message, int x_Progress)
        {
            UpdateStatus(x_Message, x_Progress, null);
        }

        public void UpdateStatus(string x_Message, int x_Progress, StatusPublisherResult? x_Result)
        {
            x_Progress.IsPositive();
    
            // -1 means no progress value and passes through unmapped.
            int iCurProgress = x_Progress == -1 ? -1 : GetResolvedProgress(StartProgress, EndProgress, x_Progress);

            StatusPublisher.UpdateStatus(x_Message, iCurProgress, x_Result, LogId);            
        }
        
        public void UpdateStatus(string x_Message, StatusPublisherResult? x_Result)
        {
            UpdateStatus(x_Message, -1, x_Result);
        }

        /// <summary>
        /// Berechnet die Gesamtfortschritt
        /// </summary>
        private int GetResolvedProgress(int x_StartProgress, int x_EndProgress, int x_Progress)
        {
            // Math.Round rounds halves to even: range 0–5 at 50 % gives 2.5, reported as 2.
            return x_StartProgress + (int)Math.Round((x_EndProgress - x_StartProgress) * x_Progress / 100f);            
        }
        
        public StatusPublisherHelper CreateChildHelperForCount(int x_StartCount, int x_EndCount)
        {
            // Negative or reversed counts throw a plain Exception.
            if (x_StartCount < 0 || x_EndCount < 0)
                throw new Exception("Start- und EndCount dürfen nicht negativ sein!");

            if (x_StartCount > x_EndCount)
                throw new Exception("Der StartCount darf nicht größer als der EndCount sein!");

            // The constructor range is replaced below by this helper's StartProgress and
            // EndProgress.
            StatusPublisherHelper l_ChildHelper = new StatusPublisherHelper(this.StatusPublisher, this.LogId, 0, EndProgress - StartProgress);

            int iProgressTotal = _iProgressTotalCount;
            int iProgress = (int)Math.Round(iProgressTotal == 0 ? 0 : (x_StartCount * 100f / iProgressTotal));
            // With no total the child spans 0 % to 100 %.
            int iEndProgress = (int)Math.Round(iProgressTotal == 0 ? 100 : (x_EndCount * 100f / iProgressTotal));

            // Example: range 20–60, total 10, counts 2 to 6 give 20 % and 60 %, so the child
            // starts at 28 with _LastProgress 44 and total 16.
            l_ChildHelper._iCurrentCount = l_ChildHelper.GetResolvedProgress(StartProgress, EndProgress, iProgress);
            l_ChildHelper._LastProgress = l_ChildHelper.GetResolvedProgress(StartProgress, EndProgress, iEndProgress);
            l_ChildHelper._iProgressTotalCount = l_ChildHelper._LastProgress - l_ChildHelper._iCurrentCount;
            l_ChildHelper._iStartProgress = StartProgress;
            l_ChildHelper._iEndProgress = EndProgress;
            
            return l_ChildHelper;
        }

        /// <param name="x_ChildProgressTotalCount">Progressobjects in progress</param>
        public StatusPublisherHelper CreateChildHelper(int x_StartProgress, int x_EndProgress, int x_ChildProgressTotalCount = -1)
        {
            if (x_StartProgress == x_EndProgress)
            {
                Logging.Log.WarnFormat("Der StartProgress '{0}' und der EndProgress '{1}' dürfen nicht gleich sein! Änderung in '{2}' wurde nicht vollzogen.", x_StartProgress, x_EndProgress, x_StartProgress);

                // E.g. 40 and 40 become 40–41, so the child's range is never empty.
                x_EndProgress = x_StartProgress + 1; //muss mindestens um 1 abweichen
            }

            x_StartProgress.IsPositive(true);
            x_EndProgress.IsPositive(true);

            StatusPublisherHelper l_ChildHelper = new StatusPublisherHelper(this.StatusPublisher, this.LogId);
            // The bounds are absolute publisher values, not relative to this helper's range.
            l_ChildHelper.ProgressTotalCount = x_ChildProgressTotalCount;
            l_ChildHelper.StartProgress = x_StartProgress;
            l_ChildHelper.EndProgress = x_EndProgress;
            l_ChildHelper._LastProgress = x_EndProgress;
            return l_ChildHelper;
        }

        /// <summary>
        /// Result of the work so far; UpdateStatus() publishes it with StatusMessage.
        /// </summary>
        public StatusPublisherResult Result { get; set; }

        /// <summary>
        /// Text UpdateStatus() publishes.
        /// </summary>
        public string StatusMessage { get; set; }

        public StatusPublisherBarStyle BarStyle { get; set; }

        /// <summary>
        /// Steps done of BarMax; UpdateStatus() publishes them as a percentage.
        /// </summary>
        public int BarStatus { get; set; }

        public int BarMax { get; set; }

        /// <summary>
        /// Publishes StatusMessage and Result, with BarStatus of BarMax as progress.
        /// </summary>
        public void UpdateStatus()
        {
            UpdateStatus(StatusMessage ?? string.Empty, BarMax > 0 ? Math.Min(100, BarStatus * 100 / BarMax) : -1, Result);
        }

        /// <summary>
        /// Runs x_Action at once, one at a time with the other actions of this helper, so workers
        /// can change shared things through it.
        /// </summary>
        public void MethodSync(Action x_Action)
        {
            lock (_LockObject)
            {
                x_Action();
            }
        }

        private readonly Dictionary<int, Queue<Action>> _AsyncQueues = new Dictionary<int, Queue<Action>>();

        /// <summary>
        /// Runs x_Action later on a pool thread (one at a time, like MethodSync). Actions given
        /// the same x_QueueId run in the order they were given.
        /// </summary>
        public void MethodAsync(Action x_Action, int x_QueueId)
        {
            lock (_AsyncQueues)
            {
                Queue<Action> queue;
                if (_AsyncQueues.TryGetValue(x_QueueId, out queue))
                {
                    queue.Enqueue(x_Action);
                    return;
                }
                queue = new Queue<Action>();
                queue.Enqueue(x_Action);
                _AsyncQueues[x_QueueId] = queue;
            }
            ThreadPool.QueueUserWorkItem(_ => RunQueue(x_QueueId));
        }

        private void RunQueue(int x_QueueId)
        {
            while (true)
            {
                Action action;
                lock (_AsyncQueues)
                {
                    Queue<Action> queue = _AsyncQueues[x_QueueId];
                    if (queue.Count == 0)
                    {
                        _AsyncQueues.Remove(x_QueueId);
                        return;
                    }
                    action = queue.Dequeue();
                }
                try
                {
                    MethodSync(action);
                }
                catch (Exception ex)
                {
                    Logging.Log.Error("StatusPublisherHelper.MethodAsync", ex);
                }
            }
        }

        public void StatusBarUpdate(string x_Message)
        {
            UpdateStatus(x_Message, StatusPublisherResult.Information);
        }

        /// <summary>
        /// Like StatusBarUpdate; the text is published at once as well.
        /// </summary>
        public void StatusBarUpdateNoTimer(string x_Message)
        {
            UpdateStatus(x_Message, StatusPublisherResult.Information);
        }

        public void StatusBarWarning(string x_Message)
        {
            UpdateStatus(x_Message, StatusPublisherResult.Negative);
        }

        /// <summary>
        /// Adds a line to the message list, without progress.
        /// </summary>
        public void InsertStatusMessage(string x_Message)
        {
            UpdateStatus(x_Message, StatusPublisherResult.Information);
        }

        public void InsertStatusMessage(List<string> x_Messages)
        {
            if (x_Messages == null)
                return;
            foreach (string message in x_Messages)
                InsertStatusMessage(message);
        }

        /// <summary>
        /// Publishes a status text (x_Level, x_Context: what kind of text it is) with its progress.
        /// </summary>
        public void PublishStatus(string x_Message, enuBuildLevel x_Level, enuProgressContext x_Context, int x_Progress)
        {
            if (StatusPublisher != null)
                StatusPublisher.UpdateStatus(x_Message, x_Progress, StatusPublisherResult.Info, LogId);
        }

        /// <summary>
        /// The last status text set; setting it publishes it.
        /// </summary>
        public string Status
        {
            get { return _Status; }
            set
            {
                _Status = value;
                Publish(value);
            }
        }

        private string _Status;

        /// <summary>
        /// Publishes the current status text again (after a series of calls), if there is one.
        /// </summary>
        public void IntervalCheck()
        {
            if (!string.IsNullOrEmpty(_Status))
                Publish(_Status);
        }

        /// <summary>
        /// Publishes a text as information (nothing without a publisher).
        /// </summary>
        public void Publish(string x_Message)
        {
            if (StatusPublisher != null)
                UpdateStatus(x_Message, StatusPublisherResult.Information);
        }

        /// <summary>
        /// Publishes the error's message as an error (nothing without a publisher).
        /// </summary>
        public void Publish(Exception x_Exception)
        {
            if (StatusPublisher != null)
                UpdateStatus(x_Exception.Message, StatusPublisherResult.Error);
        }

        /// <summary>
        /// Publishes a text with the result its event type gives: an error, a warning (negative)
        /// or information. x_Id is not shown.
        /// </summary>
        public void SendStatus(TraceEventType x_Type, int x_Id, string x_Message)
        {
            if (StatusPublisher == null)
                return;
            UpdateStatus(x_Message, x_Type == TraceEventType.Error ? StatusPublisherResult.Error
                : x_Type == TraceEventType.Warning ? StatusPublisherResult.Negative
                : StatusPublisherResult.Information);
        }

        /// <summary>
        /// Publishes a status text with its result.
        /// </summary>
        public void PublishStatus(string x_Message, StatusPublisherResult x_Result)
        {
            UpdateStatus(x_Message, x_Result);
        }

        /// <summary>
        /// File name (under the application folder) that AddStatus also writes each status line to;
        /// null or empty writes none.
        /// </summary>
        public string ExclusiveSubProcess { get; set; }

        /// <summary>
        /// Publishes the progress (0..100 of this helper's range) with no text.
        /// </summary>
        public int Progress
        {
            get { return _Progress; }
            set
            {
                _Progress = value;
                UpdateStatus(string.Empty, value);
            }
        }

        private int _Progress;

        public void AddStatus(StatusPublisherResult x_Result, string x_Message)
        {
            UpdateStatus(x_Message, x_Result);
            if (!string.IsNullOrEmpty(ExclusiveSubProcess))
                Error.WriteLogFile(FileUtils.AppPath() + ExclusiveSubProcess, x_Message + Environment.NewLine, true);
        }

        public void AddStatus(Exception x_Ex, string x_Header)
        {
            AddStatus(StatusPublisherResult.Error, x_Header + x_Ex.Message);
        }

        /// <summary>
        /// Publishes x_Message, followed by x_Details when there are any, with the result matching x_Severity.
        /// </summary>
        public void AppendMessage(string x_Message, StatusMessageSeverities x_Severity, string x_Details = "")
        {
            StatusPublisherResult result = x_Severity == StatusMessageSeverities.Error ? StatusPublisherResult.Error
                : x_Severity == StatusMessageSeverities.Warning ? StatusPublisherResult.Negative
                : StatusPublisherResult.Information;
            UpdateStatus(string.IsNullOrEmpty(x_Details) ? x_Message : x_Message + Environment.NewLine + x_Details, result);
        }

        /// <summary>
        /// True when the user has aborted the work through the publisher (false without one).
        /// </summary>
        public bool IsAbortedCheckViaException()
        {
            return StatusPublisher != null && StatusPublisher.IsCanceled;
        }

        /// <summary>
        /// Counts the progress in x_Maximum steps from here on (the "Maybe" members act only when
        /// there is a publisher).
        /// </summary>
        public void SetMaximumMaybe(int x_Maximum)
        {
            if (StatusPublisher == null)
                return;
            lock (_LockObject)
            {
                ProgressTotalCount = x_Maximum;
                _iCurrentCount = 0;
            }
        }

        /// <summary>
        /// One step further, with the status text of that step.
        /// </summary>
        public void IncreaseMaybe(string status)
        {
            if (StatusPublisher == null)
                return;
            IncreaseProgress(1);
            if (!string.IsNullOrEmpty(status))
                UpdateStatus(status);
        }

        /// <summary>
        /// An item the connector could not finish: counts it among the errors and publishes its
        /// message as a warning.
        /// </summary>
        public void SetConnectorCurrentDoneMaximumOrWarnIfErrorLimitMaybe(string x_ErrorMsg)
        {
            if (StatusPublisher == null)
                return;
            ErrorCount++;
            UpdateStatus(x_ErrorMsg, StatusPublisherResult.Negative);
        }

        /// <summary>
        /// Number of items reported through SetConnectorCurrentDoneMaximumOrWarnIfErrorLimitMaybe.
        /// </summary>
        public int ErrorCount { get; private set; }

        public void InfoMaybe(string x_Message)
        {
            Publish(x_Message);
        }

        /// <summary>
        /// Publishes the task now being done (the two further values are not shown).
        /// </summary>
        public void SetCurrentTask(string x_Task, object x_Value1, object x_Value2)
        {
            Publish(x_Task);
        }

        /// <summary>
        /// True when the work reports to a publisher (a run a user watches).
        /// </summary>
        public bool PostStatus
        {
            get { return StatusPublisher != null; }
        }

        /// <summary>
        /// A finished background task to report: its title, state, caption and text, two values
        /// of its own, the error it ended with and what kind of detail it carries.
        /// </summary>
        public class RecordBackgroundTask
        {
            public RecordBackgroundTask(string x_Title, BackgroundTaskDetails.BackgroundTaskStatus x_Status, string x_Caption, string x_Text, object x_Value1, object x_Value2, Exception x_Exception, BackgroundTaskDetails.DetailTypes x_DetailType)
            {
                Title = x_Title;
                Status = x_Status;
                Caption = x_Caption;
                Text = x_Text;
                Value1 = x_Value1;
                Value2 = x_Value2;
                Exception = x_Exception;
                DetailType = x_DetailType;
            }

            public string Title { get; }
            public BackgroundTaskDetails.BackgroundTaskStatus Status { get; }
            public string Caption { get; }
            public string Text { get; }
            public object Value1 { get; }
            public object Value2 { get; }
            public Exception Exception { get; }
            public BackgroundTaskDetails.DetailTypes DetailType { get; }
        }

        /// <summary>
        /// A progress value that shows no percentage.
        /// </summary>
        public const int PERCENTAGE_UNDEFINED = -1;

        /// <summary>
        /// When the running send began (the helper's creation unless set).
        /// </summary>
        public DateTime SendStart { get; set; } = DateTime.Now;

        public void ReportProgress(string status)
        {
            UpdateStatus(status);
        }

        /// <summary>
        /// Publishes the progress in percent of this helper's range (PERCENTAGE_UNDEFINED: none).
        /// </summary>
        public void ReportProgress(int x_Percent)
        {
            UpdateStatus(string.Empty, x_Percent);
        }

        public void ReportStatus(string x_Text, bool x_IsError)
        {
            UpdateStatus(x_Text, x_IsError ? StatusPublisherResult.Error : StatusPublisherResult.Information);
        }

        public enum PublisherLoggingAction { ALL }

        public enum PublisherLoggingLevel { LOG_WARN }

        /// <summary>
        /// Publishes a log line of an item: "title: reference: message", a warning for LOG_WARN.
        /// </summary>
        public void UpdateLogAction(PublisherLoggingAction x_Action, string x_RefNr, PublisherLoggingLevel x_Level, string x_Message, string x_Title)
        {
            if (StatusPublisher == null)
                return;
            string text = string.Join(": ", new[] { x_Title, x_RefNr, x_Message }.Where(t => !string.IsNullOrEmpty(t)));
            UpdateStatus(text, x_Level == PublisherLoggingLevel.LOG_WARN ? StatusPublisherResult.Negative : StatusPublisherResult.Information);
        }

        public void CompleteProgress()
        {
            StatusPublisher.UpdateStatus(string.Empty, -1, null, LogId);
            // Ends at EndProgress, not _LastProgress, so a count-based child reports its parent's
            // end.
            StatusPublisher.UpdateStatus(string.Empty, EndProgress, null, LogId);
        }


        //Positive
       
        public void UpdateStatusFormatPositiv(string x_Format, params object[] x_Params)
        {
            // Translation comes first, so placeholders must be in the translated text; unlike
            // LocalisationManager.GetText, a format error throws here.
            string formatstringNeu = LocalizedString.GetText<string>(x_Format);

            string msg = string.Format(formatstringNeu, x_Params);
            StatusPublisher.UpdateStatus(msg, -1, StatusPublisherResult.Positive, LogId);
        }

       // Negativ

        public void UpdateStatusFormatNegativ(string x_Format, params object[] x_Params)
        {
            string formatstringNeu = LocalizedString.GetText<string>(x_Format);

            string msg = string.Format(formatstringNeu, x_Params);
            StatusPublisher.UpdateStatus(msg, -1, StatusPublisherResult.AlnonoError, LogId);
        }

        public void UpdateStatusFormatNeutral(string x_Format, params object[] x_Params)
        {
            string formatstringNeu = LocalizedString.GetText<string>(x_Format);

            string msg = string.Format(formatstringNeu, x_Params);
            StatusPublisher.UpdateStatus(msg, -1, StatusPublisherResult.Info, LogId);
        }

        /// <summary>
        /// Sends the text unchanged, without translation or formatting.
        /// </summary>
        public void UpdateStatusFormatPositiv(string x_Msg)
        {
            StatusPublisher.UpdateStatus(x_Msg, -1, StatusPublisherResult.Positive, LogId);
        }

        public void UpdateStatusFormatNegativ(string x_Msg)
        {
            StatusPublisher.UpdateStatus(x_Msg, -1, StatusPublisherResult.AlnonoError, LogId);
        }

        public void UpdateStatusFormatNeutral(string x_Msg)
        {
            StatusPublisher.UpdateStatus(x_Msg, -1, StatusPublisherResult.Info, LogId);
        }

     
    }

    /// <summary>
    /// The kinds a recorded background task is described by.
    /// </summary>
    public class BackgroundTaskDetails
    {
        public enum BackgroundTaskStatus { Error }

        public enum DetailTypes { Exception, Generic }
    }

    public static class StatusPublisherHelperExtensions
    {
        /// <summary>
        /// Publishes a recorded background task: "title: text", an error line for an error task.
        /// </summary>
        public static void RecordBackgroundTask(this StatusPublisherHelper x_Sph, StatusPublisherHelper.RecordBackgroundTask x_Task)
        {
            if (x_Sph.StatusPublisher == null || x_Task == null)
                return;
            string text = string.Join(": ", new[] { x_Task.Title, x_Task.Text }.Where(t => !string.IsNullOrEmpty(t)));
            x_Sph.UpdateStatus(text, x_Task.Status == BackgroundTaskDetails.BackgroundTaskStatus.Error ? StatusPublisherResult.Error : StatusPublisherResult.Information);
        }
    }

    public enum TraceEventType
    {
        Error,
        Warning,
        Information
    }

    /// <summary>
    /// How a progress bar shows BarStatus.
    /// </summary>
    public enum StatusPublisherBarStyle
    {
        Continuous
    }

    /// <summary>
    /// Kind of a published text.
    /// </summary>
    public enum StatusMessageSeverities
    {
        Information,
        Warning,
        Error
    }

    public enum enuBuildLevel
    {
        BWStatusText
    }

    /// <summary>
    /// What a published progress refers to.
    /// </summary>
    public enum enuProgressContext
    {
        nBWProgressContext
    }
}
