/*
 * Runs a startup check on a worker thread created through a ThreadHelper, and lets callers wait
 * for it or reset it. Start marks the check as started, skips the run when the lowercased process
 * name contains devenv, and otherwise blocks for up to 30000 ms on the worker's handle. Finish
 * waits again only while IsRunning is true. Reset gives the worker up to 30000 ms through
 * WaitForThread, then clears the helper and the flag so the next Start runs again. The worker
 * calls CheckSettings, which reports whether DoStartupCheck returned a StartupCheck object.
 */
using System;
using System.Threading;
using System.Diagnostics;

namespace ElviZa.Web
{
	public class AsyncStartupCheck
	{
        private Utils.Sys.ThreadHelper _ThreadHelper = null;
        private bool _IsStarted = false;

        /// <summary>
        /// Default constructor
        /// </summary>
		public AsyncStartupCheck()
		{
		}

        /// <summary>
        /// Starts the check
        /// </summary>
        public void Start()
        { 
            this.Start(true);
        }
        public void Start(bool x_bOnlyIfNotAlreadyStarted)
        {
            // With the flag true, a second Start is ignored until Reset clears _IsStarted. Passing
            // false forces a new run and reuses any existing helper.
            if (_IsStarted == false || x_bOnlyIfNotAlreadyStarted == false)
            {
                // Set before the devenv test, so an early return there still leaves _IsStarted
                // true, and a later Start(true) does nothing until Reset.
                _IsStarted = true;

                Process AsCurrentProcess = Process.GetCurrentProcess();

                if (AsCurrentProcess.ProcessName.ToLower().IndexOf("devenv") >= 0)
                {
                    // Do not start the check when the process environent is visual studio. The deployment process is confused then because the singal file is updated again..
                    return;
                }
                if (_ThreadHelper == null)
                {
                    _ThreadHelper = new Utils.Sys.ThreadHelper();
                }
                Utils.Sys.ThreadHelper.WaitCallbackMethod CheckThreadCallback = new Utils.Sys.ThreadHelper.WaitCallbackMethod(this.CheckSettings);
                // The second handle is a new, unsignalled event, so this call returns when the
                // worker's handle signals or after 30000 ms, whichever comes first.
                WaitHandle.WaitAny(new WaitHandle[] { _ThreadHelper.StartThread(CheckThreadCallback), new System.Threading.ManualResetEvent(false) }, 30000, false);
            }
        }

        /// <summary>
        /// Waits until the check is finished
        /// </summary>
        public void Finish()
        {
            this.Finish(30000);
        }
        public void Finish(int x_WaitMs)
        { 
            // Before any Start, or after Reset, there is nothing to wait for.
            if (_IsStarted == false)
            {
                return;
            }

            if (this.IsRunning == true && _ThreadHelper != null)
            {
                _ThreadHelper.WaitForThread(x_WaitMs);
            }
        }

        public void Reset()
        { 
            // Leave the app 30sec to finish the check..
            if (_ThreadHelper != null)
            {
                _ThreadHelper.WaitForThread(30000);
            }
            
            // Clearing both lets the next Start(true) create a new helper and run the check again.
            _IsStarted = false;
            _ThreadHelper = null;
        }

        /// <summary>
        /// Returns true if check is still running
        /// </summary>
        public bool IsRunning
        {
            get
            {
                if (_ThreadHelper != null)
                {
                    return _ThreadHelper.IsThreadRunning;
                }

                return false;
            }
        }

        private bool CheckSettings()
        {
            StartupCheck AsStartupCheck = this.DoStartupCheck();

            if (AsStartupCheck != null)
            {
                return true;
            }

            return false;
        }

        private StartupCheck DoStartupCheck()
        {
            // An exception while building the result is caught and becomes a null return, which
            // CheckSettings reports as false.
            try
            {
                NotifyMessageCollection Notify = new NotifyMessageCollection();
                StartupCheck AsStartupCheck = new StartupCheck();

               return AsStartupCheck;
            }
            catch (Exception x_Ex)
            {
               
            }

            return null;
        }
	}
}
