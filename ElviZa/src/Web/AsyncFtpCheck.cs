/*
 * Runs DoCheck on an MTA worker thread through a ThreadHelper. Start sets the started flag and
 * launches the long-running task only when CheckSettings returns false. Finish blocks until the
 * thread's result is ready and returns it. Reset clears both the flag and the helper.
 */
using Utils.Sys;


namespace ElviZa.Web
{
	public class AsyncFtpCheck
	{
		private ThreadHelper _ThreadHelper;
		private bool _IsStarted = false;
	
		public AsyncFtpCheck()
		{
			_ThreadHelper = new Utils.Sys.ThreadHelper(new Utils.Sys.ThreadHelperInvokeDelegate(DoCheck));
			_ThreadHelper.ApartmentState = System.Threading.ApartmentState.MTA;
		}
		
		public void Start()
		{
			_IsStarted = true;

			if (CheckSettings())
			{
				return;
			}

			_ThreadHelper.StartLongRunningTask();
		}
		
		/// <summary>
		/// With true, repeat calls do nothing until Reset clears the started flag.
		/// </summary>
		public void Start(bool x_bOnlyIfNotAlreadyStarted)
		{
			if (_IsStarted && x_bOnlyIfNotAlreadyStarted)
			{
				return;
			}

			Start();
		}

		public ThreadResult Finish()
		{
			_ThreadHelper.WaitForResult();
			return _ThreadHelper.ThreadResult;
		}

		public void Reset()
		{
			_IsStarted = false;
			_ThreadHelper.Reset();
		}

		public bool IsRunning
		{
			get
			{
				return _ThreadHelper.ThreadIsAlive;
			}
		}

		private bool CheckSettings()
		{
			return true;
		}

		private ThreadResult DoCheck()
		{
			return null;
		}
	}
}
