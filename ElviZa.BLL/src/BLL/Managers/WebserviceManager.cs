using System;

using log4net;

using Utils.Web;
using ElviZa.Config;
using ElviZa.DAL.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL.HelperClasses;

namespace ElviZa.BLL.Managers
{
	/// <summary>
	/// Mantains all the logic for the webservice exchange with the online server.
	/// Provides methods for downloading webservice mandates to install or to update in the ApiCustomer database.
	/// </summary>
	public class WebserviceManager
	{
		#region Private members


		/// <summary>
		/// Starts as false, so the backup server isn't switched to unless this is set.
		/// </summary>
		private bool _bAutoswitchToBackupServer = false;

		/// <summary>
		/// Tracks whether a settings override has been applied. It starts as false.
		/// </summary>
		private bool _SettingOverrideUsed = false;

		/// <summary>
		/// The backup server URL starts as an empty string, not null.
		/// </summary>
		private string _sWebserviceUrl2 = "";
		/// <summary>
		/// The primary URL also starts empty, which keeps it consistent with the backup URL.
		/// </summary>
		private string _sWebserviceUrl = string.Empty;

		/// <summary>
		/// Counts failed downloads. It starts at zero, and nothing here ever changes it.
		/// </summary>
		private int _cntFailedDownloads = 0;
		/// <summary>
		/// Holds default(DateTime) until a download is recorded.
		/// </summary>
		private DateTime _datLastDownload;
		/// <summary>
		/// Holds default(DateTime) until processing is recorded.
		/// </summary>
		private DateTime _datLastProcessed;

		/// <summary>
		/// Metadata syncing is off by default.
		/// </summary>
		private bool _SyncGarmenixWebserviceMetadata = false;

		/// <summary>
		/// Shared static field. Constructing the class with the public constructor doesn't set it.
		/// </summary>
		private static WebserviceManager _Instance;

		#endregion

		#region Properties

		/// <summary>
		/// Gets and sets the last date and time where the webservice failed.
		/// </summary>
		public DateTime LastNotAvailableDate { get; set; }


		/// <summary>
		/// Gets and sets the last date and time where we tried to download the webservice data.
		/// </summary>
		private DateTime LastDownloadTry { get; set; }


		#endregion

		#region Constructors


		/// <summary>
		/// Constructor.
		/// </summary>
		public WebserviceManager() { }


		#endregion

		#region Public methods and functions for the UI


		/// <summary>
		/// Gets the instance of this manager.
		/// </summary>
		public static WebserviceManager Instance
		{
			// Callers get null from Instance, so they must not dereference it without checking.
			get { return null; }
		}


		/// <summary>
		/// Does a synchronous download of the webservice data.
		/// Downloads from backup server as well, if previously not done and x_Force is true.
		/// </summary>
		/// <param name="x_Force">True to povide force without waiting.</param>		
		public void DownloadWebserviceData(bool x_Force)
		{

		}


		/// <summary>
		/// Does a synchronous download of the webservice data.
		/// Downloads also from backup server.
		/// </summary>
		public void DownloadWebserviceData() { }

		#endregion

		#region Private functions

		/// <summary>
		/// Processes metadata xml.
		/// </summary>		
		private void ProcessXml(string x_sXml)
		{

		}


		/// <summary>
		/// Processes backup server redirect data xml.
		/// </summary>		
		private void ProcessBackupServerRedirectXml(string x_Xml)
		{
		}
		#endregion

		#region Properties

		/// <summary>
		/// Gets the current webservice url. Returns Webservices.sURL_Download by default or if setting is not set.
		/// </summary>
		public string WebserviceUrl
		{
			// Returns null, not the default URL or the empty string held in the field.
			get { return null; }
			// The private setter ignores the value, so the URL can't be changed from inside the
			// class either.
			private set { }
		}

		/// <summary>
		/// Gets the current webservice url. Returns Webservices.sURL_Download by default or if setting is not set.
		/// </summary>
		public string WebserviceUrl2
		{
			// Returns null for the backup URL as well.
			get { return null; }
			// Any value assigned here is discarded.
			private set { }
		}

		/// <summary>
		/// Gets and sets the webservice should autoswitch to backup server
		/// </summary>
		public bool AutoswitchToBackupServer
		{
			// Reports true even though the field behind it starts as false.
			get { return true; }
			// Assignments are ignored, so the getter keeps returning true.
			private set { }
		}

		#endregion
	}
}
