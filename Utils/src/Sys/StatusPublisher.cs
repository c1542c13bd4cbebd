using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace Utils.Sys
{
    /// <summary>
    /// Callback of a publisher: message, progress (-1 for none), result (null for none), log id.
    /// </summary>
    public delegate void StatusPublisherDelegate(string x_Msg, int x_Progress, StatusPublisherResult? x_Result, int x_LogId);

    /// <summary>
    /// Callback registered through AddCallBack; the same values in the order its callers use.
    /// </summary>
    public delegate void StatusPublisherCallBack(string x_Status, int x_Progress, int x_LogId, StatusPublisherResult? x_Result);

    public delegate void StatusChangedEventHandler(StatusMessage x_Msg);

    /// <summary>
    /// A receiver of status messages, handed to the workers that report them.
    /// </summary>
    public delegate void PropertyChangedTask(StatusMessage x_Msg);

    /// <summary>
    /// Passes status messages and progress from a worker to its subscribers (callbacks and the
    /// StatusChanged event). The subscribers run on the thread that publishes.
    /// </summary>
    public class StatusPublisher : IDisposable
    {
        private readonly object _LockObject = new object();
        private StatusPublisherDelegate _Callback;
        private StatusPublisherCallBack _CallBacks;
        private readonly List<StatusMessage> _Messages = new List<StatusMessage>();
        private readonly Stopwatch _Stopwatch = new Stopwatch();
        private int _EndProgress = 100;
        private int _LogId = -1;
        private int _LastMessageID;

        public event StatusChangedEventHandler StatusChanged;

        public StatusPublisher()
        {
        }

        public StatusPublisher(StatusPublisherDelegate x_Callback)
        {
            _Callback = x_Callback;
        }

        /// <summary>
        /// x_EndProgress is the value progress is capped at; x_LogId is used by Fire.
        /// </summary>
        public StatusPublisher(int x_EndProgress, int x_LogId)
        {
            _EndProgress = x_EndProgress;
            _LogId = x_LogId;
        }

        public StatusPublisherResult? Status { get; set; }

        public bool StopProcessing { get; set; }

        public bool IsCanceled
        {
            get { return StopProcessing || Status == StatusPublisherResult.Cancel || Status == StatusPublisherResult.Aborting; }
        }

        /// <summary>
        /// The messages published so far, oldest first.
        /// </summary>
        public List<StatusMessage> Messages
        {
            get { lock (_LockObject) return new List<StatusMessage>(_Messages); }
        }

        public TimeSpan Elapsed
        {
            get { return _Stopwatch.Elapsed; }
        }

        public void AddCallBack(StatusPublisherCallBack x_CallBack)
        {
            lock (_LockObject)
                _CallBacks += x_CallBack;
        }

        public void RemoveCallBack(StatusPublisherCallBack x_CallBack)
        {
            lock (_LockObject)
                _CallBacks -= x_CallBack;
        }

        public StatusPublisherHelper CreateStatusPublisherHelper()
        {
            return new StatusPublisherHelper(this, _LogId);
        }

        public void UpdateStatus(string x_Msg, int x_Progress)
        {
            UpdateStatus(x_Msg, x_Progress, null, _LogId);
        }

        public void UpdateStatus(string x_Msg, int x_Progress, StatusPublisherResult? x_Result, int x_LogId)
        {
            if (x_Progress > _EndProgress)
                x_Progress = _EndProgress;

            StatusMessage msg;
            StatusPublisherDelegate callback;
            StatusPublisherCallBack callBacks;
            lock (_LockObject)
            {
                msg = new StatusMessage(x_Msg, x_Progress, x_Result, x_LogId, ++_LastMessageID);
                _Messages.Add(msg);
                callback = _Callback;
                callBacks = _CallBacks;
            }

            callback?.Invoke(x_Msg, x_Progress, x_Result, x_LogId);
            callBacks?.Invoke(x_Msg, x_Progress, x_LogId, x_Result);
            StatusChanged?.Invoke(msg);
        }

        /// <summary>
        /// The least severity ReportStatus passes on.
        /// </summary>
        public Severities OutputSeverity { get; set; }

        /// <summary>
        /// Publishes x_Text (a successful step) when x_Severity reaches OutputSeverity; x_Sender is the reporting object.
        /// </summary>
        public void ReportStatus(object x_Sender, string x_Text, Severities x_Severity)
        {
            if (x_Severity >= OutputSeverity)
                UpdateStatus(x_Text, -1, StatusPublisherResult.Positive, _LogId);
        }

        public void Publish(StatusMessage x_Msg)
        {
            UpdateStatus(x_Msg.Message, x_Msg.Progress, x_Msg.Result, x_Msg.ID);
        }

        public void Fire(string x_Msg, int x_Progress)
        {
            UpdateStatus(x_Msg, x_Progress, null, _LogId);
        }

        public void Fire(string x_Msg, int x_Progress, StatusPublisherResult? x_Result, int x_LogId)
        {
            UpdateStatus(x_Msg, x_Progress, x_Result, x_LogId);
        }

        /// <summary>
        /// Forgets the published messages and the cancel state.
        /// </summary>
        public void Clear()
        {
            lock (_LockObject)
                _Messages.Clear();
            Status = null;
            StopProcessing = false;
        }

        public void StartTimer()
        {
            _Stopwatch.Restart();
        }

        public void StopTimer()
        {
            _Stopwatch.Stop();
        }

        public void Dispose()
        {
            StopTimer();
            lock (_LockObject)
            {
                _Callback = null;
                _CallBacks = null;
            }
            StatusChanged = null;
        }
    }

    /// <summary>
    /// Severity of a status reported through StatusPublisher.ReportStatus.
    /// </summary>
    public enum Severities
    {
        Success
    }

    /// <summary>
    /// Outcome of a status message.
    /// </summary>
    public enum StatusPublisherResult
    {
        Ok,
        Positive,
        Negative,
        Error,
        AlnonoError = Error,
        Information,
        Info = Information,
        INFORMATION = Information,
        Running,
        Cancel,
        Aborting
    }

    /// <summary>
    /// One published status message.
    /// </summary>
    public partial class StatusMessage
    {
        public enum StatusMessageType
        {
            Information,
            Error,
            ProgressIncType,
            ProgressEndType,
            Final
        }

        /// <summary>
        /// Property names, used as grid column keys.
        /// </summary>
        public static class PropertyNames
        {
            public const string Status = "Status";
            public const string Message = "Message";
            public const string Created = "Created";
            public const string TUpdate = "TUpdate";
            public const string Daemon = "Daemon";
            public const string Progress = "Progress";
            public const string Progressdesc = "Progressdesc";
        }

        public StatusMessage()
        {
            Created = DateTime.Now;
            TUpdate = Created;
            Progress = -1;
        }

        public StatusMessage(string x_Text, int x_LogId, StatusPublisherResult? x_Result)
            : this(x_Text, -1, x_Result, x_LogId, 0)
        {
        }

        public StatusMessage(string x_Text, StatusPublisherResult? x_Result, int x_LogId)
            : this(x_Text, -1, x_Result, x_LogId, 0)
        {
        }

        /// <summary>
        /// A message of the type x_Type; x_Details (a stack trace, the reporting class) goes with it.
        /// </summary>
        public StatusMessage(string x_Text, StatusMessageType x_Type, string x_Details)
            : this()
        {
            Message = x_Text;
            Status = x_Type;
            Details = x_Details;
            Result = x_Type == StatusMessageType.Error ? StatusPublisherResult.Error : StatusPublisherResult.Information;
        }

        /// <summary>Details of the message (a stack trace, the reporting class).</summary>
        [System.ComponentModel.Browsable(false)]
        public string Details { get; set; }

        public StatusMessage(string x_Text, int x_Percent, StatusPublisherResult? x_Result, int x_Id, int x_MessageID)
            : this()
        {
            Message = x_Text;
            Progress = x_Percent;
            Result = x_Result;
            ID = x_Id;
            MessageID = x_MessageID;
            Status = x_Result == StatusPublisherResult.Error || x_Result == StatusPublisherResult.Negative ? StatusMessageType.Error : StatusMessageType.Information;
        }

        public StatusMessageType Status { get; set; }
        public string Message { get; set; }
        public DateTime Created { get; set; }
        public DateTime TUpdate { get; set; }
        public string Daemon { get; set; }
        public int Progress { get; set; }
        public string Progressdesc { get; set; }

        [System.ComponentModel.Browsable(false)]
        public StatusPublisherResult? Result { get; set; }
        /// <summary>Log id of the message.</summary>
        [System.ComponentModel.Browsable(false)]
        public int ID { get; set; }
        [System.ComponentModel.Browsable(false)]
        public int MessageID { get; set; }
        [System.ComponentModel.Browsable(false)]
        public int GroupID { get; set; }

        [System.ComponentModel.Browsable(false)]
        public string Text { get { return Message; } set { Message = value; } }
        [System.ComponentModel.Browsable(false)]
        public int Percent { get { return Progress; } set { Progress = value; } }
        /// <summary>The progress under the name older forms read.</summary>
        public int Value { get { return Progress; } set { Progress = value; } }
        [System.ComponentModel.Browsable(false)]
        public DateTime DateCreated { get { return Created; } set { Created = value; } }

        public override string ToString()
        {
            return Message;
        }
    }
}
