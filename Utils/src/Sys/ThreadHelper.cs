using System;
using System.Threading;

namespace Utils.Sys
{
    public delegate ThreadResult ThreadHelperInvokeDelegate();

    /// <summary>
    /// What a ThreadHelper's work returned.
    /// </summary>
    public class ThreadResult
    {
        public object Result { get; set; }
    }

    /// <summary>
    /// Runs one piece of work on a background thread of its own and lets the caller wait for it
    /// and read its state.
    /// </summary>
    public class ThreadHelper
    {
        public delegate void DoWorker();

        public delegate bool WaitCallbackMethod();

        private readonly string _Name;
        private DoWorker _Worker;
        private ThreadHelperInvokeDelegate _Invoke;
        private Thread _Thread;
        // Signalled while no work runs, so waiting on a helper that never started returns at once.
        private readonly ManualResetEvent _Done = new ManualResetEvent(true);

        public ThreadHelper()
        {
            ApartmentState = ApartmentState.MTA;
        }

        public ThreadHelper(string x_Name)
            : this()
        {
            _Name = x_Name;
        }

        public ThreadHelper(DoWorker x_Worker)
            : this()
        {
            _Worker = x_Worker;
        }

        public ThreadHelper(ThreadHelperInvokeDelegate x_Invoke)
            : this()
        {
            _Invoke = x_Invoke;
        }

        public object UserObject { get; set; }

        public object[] Params { get; set; }

        public ApartmentState ApartmentState { get; set; }

        /// <summary>
        /// The work has ended, normally or with an exception.
        /// </summary>
        public bool IsDone { get; private set; }

        /// <summary>
        /// The work has ended without an exception.
        /// </summary>
        public bool IsFinished { get { return IsDone && !IsError; } }

        public bool IsError { get; private set; }

        public Exception Exception { get; private set; }

        public ThreadResult ThreadResult { get; private set; }

        public bool IsThreadRunning { get { return _Thread != null && _Thread.IsAlive; } }

        public bool ThreadIsAlive { get { return IsThreadRunning; } }

        public void Start()
        {
            Run(() =>
            {
                if (_Invoke != null)
                    ThreadResult = _Invoke();
                else if (_Worker != null)
                    _Worker();
            });
        }

        /// <summary>
        /// Runs x_Job's work on this helper, unless this helper's previous work still runs.
        /// </summary>
        public void Start(ThreadHelper x_Job)
        {
            if (IsThreadRunning)
                return;

            _Worker = x_Job._Worker;
            _Invoke = x_Job._Invoke;
            Start();
        }

        public void StartLongRunningTask()
        {
            Start();
        }

        /// <summary>
        /// Runs x_Method; its answer becomes ThreadResult.Result. The handle returned is signalled
        /// when the method has returned.
        /// </summary>
        public WaitHandle StartThread(WaitCallbackMethod x_Method)
        {
            Run(() => ThreadResult = new ThreadResult { Result = x_Method() });
            return _Done;
        }

        public bool WaitForThread(int x_WaitMs)
        {
            return _Done.WaitOne(x_WaitMs);
        }

        public void WaitForFinishing()
        {
            _Done.WaitOne();
        }

        public void WaitForResult()
        {
            _Done.WaitOne();
        }

        /// <summary>
        /// Forgets the last run's state and result; the work itself is kept for the next Start.
        /// </summary>
        public void Reset()
        {
            if (IsThreadRunning)
                return;

            _Thread = null;
            IsDone = false;
            IsError = false;
            Exception = null;
            ThreadResult = null;
        }

        private void Run(Action x_Work)
        {
            _Done.Reset();
            IsDone = false;
            IsError = false;
            Exception = null;

            _Thread = new Thread(() =>
            {
                try
                {
                    x_Work();
                }
                catch (Exception ex)
                {
                    Exception = ex;
                    IsError = true;
                    Logging.Log.Error("ThreadHelper " + _Name, ex);
                }
                finally
                {
                    IsDone = true;
                    _Done.Set();
                }
            });
            _Thread.IsBackground = true;
            if (_Name != null)
                _Thread.Name = _Name;
            _Thread.SetApartmentState(ApartmentState);
            _Thread.Start();
        }
    }
}
