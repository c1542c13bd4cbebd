/*
 * Keeps requesting URLs from a list in round-robin order, one per timer tick, and discards the
 * responses and any errors. The shared instance from Instance holds the list, the interval and the
 * running flag. Start builds a Windows Forms timer whose Tick hands LoadNextUrl to a ThreadHelper,
 * and Stop halts that timer and clears the flag, which LoadNextUrl checks first. RunOnceSync and
 * RunOnceAsync send one request through a short-lived timer, and they likewise do nothing while
 * the keeper is stopped.
 */
using System;
using System.Net;
using System.Windows.Forms;
using System.Collections.Specialized;
using Utils.DataTypes;
using Utils.Sys;

namespace Utils.Web
{
	public class ConnectionKeeper
	{
		private bool _IsRunning = false;
		/// <summary>
		/// Minutes between requests; Start reads 0 as one second instead.
		/// </summary>
		private int _Interval = 1;
		private StringCollection _Urls = new StringCollection();

		private static ConnectionKeeper _Instance = null;
		private Timer _Timer = null;
		private ThreadHelper _ThreadHelper = null;
		/// <summary>
		/// Index of the URL requested last; it starts at -1 so that the first request takes index
		/// 0.
		/// </summary>
		private int _LastUrlIndex = -1;

		private ConnectionKeeper()
		{

		}

		public void Start()
		{
			if (this._IsRunning == false)
			{
				this._IsRunning = true;

				this._ThreadHelper = new ThreadHelper();

				this._Timer = new Timer();

				if (this._Interval == 0)
				{
					this._Timer.Interval = 1000;
				}
				else
				{
					// Example: an Interval of 5 gives 5 * 60 * 1000 = 300000 ms.
					this._Timer.Interval = ((this.Interval * 60) * 1000);
				}

				this._Timer.Tick += new EventHandler(this._Timer_Tick);
				this._Timer.Start();
			}
		}
		public void ForceStart()
		{
			if (this._IsRunning == false)
			{
				this._IsRunning = true;

				this._Timer.Start();
			}
		}

		public void Stop()
		{
			this._IsRunning = false;
			this._Timer.Stop();
		}

		public void RunOnceSync()
		{
			System.Windows.Forms.Timer tmpTimer = new Timer();
			tmpTimer.Interval = 1;
			tmpTimer.Tick += new EventHandler((sender, e) =>
			{
				((Timer)sender).Stop();
				this.LoadNextUrl();
			});
			tmpTimer.Start();

			// The tick handler stops the timer and then runs LoadNextUrl on this thread inside
			// DoEvents, so the loop ends only after that request has returned.
			while (tmpTimer.Enabled)
			{
				System.Threading.Thread.Sleep(10);
				System.Windows.Forms.Application.DoEvents();
			}
		}

		public void RunOnceAsync()
		{
			System.Windows.Forms.Timer tmpTimer = new Timer();
			tmpTimer.Interval = 1;
			tmpTimer.Tick += new EventHandler((sender, e) =>
			{
				((Timer)sender).Stop();
				this.LoadNextUrl();
			});
			tmpTimer.Start();
		}

		#region Properties

		public static ConnectionKeeper Instance
		{
			get
			{
				if (_Instance == null)
				{
					_Instance = new ConnectionKeeper();
				}

				return _Instance;
			}
		}

		public StringCollection Urls
		{
			get { return _Urls; }
			set { _Urls = value; }
		}
		public int Interval
		{
			get { return _Interval; }
			set { _Interval = value; }
		}
		public bool IsRunning
		{
			get { return _IsRunning; }
			set { _IsRunning = value; }
		}
		#endregion

		private void _Timer_Tick(object sender, EventArgs e)
		{
			this._ThreadHelper.Start(new ThreadHelper(this.LoadNextUrl));

			System.Threading.Thread.Sleep(10);
			Application.DoEvents();
		}

		private void LoadNextUrl()
		{
			if (this._IsRunning == false)
				return;

			// Round robin: with three URLs the index goes 0, 1, 2 and then wraps to 0; with no
			// URLs it becomes 0 and the check below skips the request.
			if ((this._Urls.Count - 1) > this._LastUrlIndex)
			{
				this._LastUrlIndex++;
			}
			else
			{
				this._LastUrlIndex = 0;
			}

			if (this._Urls.Count > 0)
			{
				try
				{
					string sUrl = this._Urls[this._LastUrlIndex];

					WebClientEx wc = new WebClientEx();
					string result = wc.DownloadString(sUrl);
				}
				catch (Exception ex)
				{
				}

				
			}
		}

		private bool WebFileExists(string sUrl, int x_TimeoutMs)
		{
			HttpWebRequest request =
			  (HttpWebRequest)HttpWebRequest.Create(sUrl);

			request.AllowAutoRedirect = true;
			request.UserAgent = "Mozilla/5.0 (Windows; U; MSIE 9.0; Windows NT 9.0; en-US)";

			request.Timeout = x_TimeoutMs;
			try
			{
				HttpWebResponse response = null;

				response = (HttpWebResponse)request.GetResponse();

				response.Close();

				request = null;
				response = null;

				return true;
			}
			catch (TimeoutException ex)
			{
				request.Abort();
				return false;
			}
			catch (Exception ex)
			{
				request.Abort();
				return false;
			}
		}
	}
}
