using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinSchedule;
using ElviZa.BLL;
using ElviZa.BLL.Data.DataClasses;
using ElviZa.BLL.Utilities;

using ElviZa.Config;
using ElviZa.Config.Data;
using ElviZa.Controls;
using ElviZa.Controls.Misc;
using ElviZa.Forms.NonMDI.Admin;
using ElviZa.Forms;
using ElviZa.Forms.WPFBase;
using System.Threading;

using ElviZa.DAL;
using ElviZa.DAL.DatabaseSpecific;
using System.Data.Common;

using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.TypeClasses;

using eBay.SDK.Model;
using eBay.Service.Core.Sdk;
using eBay.Service.Core.Soap;

using SD.LLBLGen.Pro.ORMSupportClasses;

using Utils;
using Utils.Sys;

using NVelocity;
using NVelocity.App;

using FirebirdSql.Data.FirebirdClient;

using Microsoft.Win32;

using System.IO;
using ElviZa.Remoting.Client;
using ElviZa.Remoting.Server;
using ElviZa.Properties;
using System.Diagnostics;

using ElviZa.Web;
using ElviZa.Web.WSData;
using ElviZa.Web.eBayWebservice;
using ElviZa.BLL.Managers;
using combit.Reporting;
using AE = ElviZa.AppEngine;

namespace ElviZa.Common
{
	public delegate void AppUsersChangedEventHandler(object sender, EventArgs e);

	/// <summary>
	/// Summary description for MyEbayApp.
	/// </summary>
	public partial class MyEbayApp
	{
		#region Settings and Member variables

		private int _MaxNCls;

		private RemotingClient _RemotingClient;
		private RemotingServer _RemotingServer;

		private EbayConfiguration _EbayConfig;

		private EntityCollection _DbUserList;

		private static MyEbayApp _Instance;

		private StatusPublisher _StatusPublisher;

		private TaskbarNotifier _TaskbarNotifier;

		/// <summary>
		/// Last time the app-server warning popup appeared; used to show it at most once per hour
		/// unless forced.
		/// </summary>
		private DateTime _dtLastNotifyAppServerConnectionError;
		private int _AppServerLogId;

		private ChangeNotificationListener _ChangeNotificationListener;
		private TraceSwitch _TraceChangeNotification;

		private ObjectLockManager _ObjectLockMgr;

		private bool _AppInstallationIsBrokenMsgShown;

		/// <summary>
		/// Usernames that already got the expired-login dialog in this session, so each user is
		/// told only once.
		/// </summary>
		private List<string> _TokenWarningsDisplayedForUsers;

		/// <summary>
		/// Time of the last once-a-day notice; null means none has been shown yet.
		/// </summary>
		private DateTime? _LastNotificationWithAppServerConnectionError;

		#endregion

		/// <summary>
		/// Constructor
		/// </summary>
		public MyEbayApp()
		{
			// The single instance Instance hands out (Global makes it once at the start).
			_Instance = this;
			_AppServerLogId = 0;
			// Starting one hour in the past makes the first app-server warning eligible
			// immediately.
			_dtLastNotifyAppServerConnectionError = DateTime.Now.AddHours(-1);

			// Defaults to Error level, so the info trace in ChangeNotification stays silent unless
			// the switch is raised in configuration.
			_TraceChangeNotification = new TraceSwitch("TraceChangeNotification", "tracing of ChangeNotification") { Level = TraceLevel.Error };
			_ChangeNotificationListener = new ChangeNotificationListener();

			_ObjectLockMgr = new ObjectLockManager();
		}

		/// <summary>
		/// Do the initialization work for MyEbayApp (<see cref="Microsoft.VisualBasic.WindowsFormsApplicationBase.CreateSplashScreen"/> is ok)
		/// </summary>
		public void Init()
		{
			// Must run before any UpdateStatus call; until then the UpdateStatus overloads
			// silently do nothing.
			_StatusPublisher = new StatusPublisher(100, -1);

			SystemEvents.PowerModeChanged += SystemEvents_PowerModeChanged;
		}

		/// <summary>
		/// Initializes a remoting client (connection to AuctionStudioCore.exe)
		/// </summary>
		public void InitRemotingClient(string x_ServerAddress, int x_Port, int x_CallbackPort, bool x_ConnectToLocalServer)
		{
			// Only the first call creates the client; later calls with other addresses or ports
			// are ignored.
			if (RemotingClient == null)
			{
				RemotingClient = new RemotingClient(x_ServerAddress, x_Port, x_CallbackPort);
				RemotingClient.ConnectionStatusChanged += RemotingClient_ConnectionStatusChanged;
				if (x_ConnectToLocalServer)
					RemotingClient.ConnectToLocalServer();
			}
		}

		/// <summary>
		/// Initialize the remoting server
		/// </summary>
		public void InitRemotingServer(int x_Port)
		{
			// Only the first call creates the server; a second call with another port has no
			// effect.
			if (RemotingServer == null)
			{
				RemotingServer = new RemotingServer(x_Port);
				RemotingServer.ChangeNotificationRaised += ChangeNotification;
			}
		}

		/// <summary>
		/// Event handler that watches for changes in connection state on the RemotingClient.
		/// Gets called when the RemotingClient connects or disconnects.
		/// </summary>
		private void RemotingClient_ConnectionStatusChanged(object sender, RemotingClientBase.ConnectionStatusChangedEventArgs args)
		{
			// hook up event handler if RemotingClient connects
			if (args.Status == RemotingClientBase.ConnectionStatus.Connected)
			{
				// The status listener only exists once connected, so the handler is attached on
				// each Connected event and removed on Disconnected to avoid duplicate
				// subscriptions.
				RemotingClient.StatusListenerLogger.StatusListenerAPI.StatusChanged += new StatusChangedEventHandler(this.LogStatus);
				return;
			}

			// unhook event handler if RemotingClient disconnects
			if (args.Status == RemotingClientBase.ConnectionStatus.Disconnected)
			{
				// StatusListenerLogger can already be gone on disconnect, hence the null check
				// before unhooking.
				if (RemotingClient.StatusListenerLogger != null)
				{
					RemotingClient.StatusListenerLogger.StatusListenerAPI.StatusChanged -= new StatusChangedEventHandler(this.LogStatus);
				}
			}
		}

		/// <summary>
		/// Broadcasts a StatusMessage to all RemotingClient subscribers. Also logs it to StatusFile.
		/// </summary>
		private void LogStatusToRemotingClients(StatusMessage x_Msg)
		{
			// create copy of x_Msg, but set MessageID to dummy value. NOTES:
			// * This avoids timing issues that would occur if x_Msg was used directly.
			// * Other RemotingClients will not receive the MessageID due to this change. This should not be a problem because the MessageID should not mean anything outside of this scope.
			StatusMessage msg = new StatusMessage(x_Msg.Text, x_Msg.Percent, x_Msg.Result, x_Msg.ID, 0);

			// Without a running remoting server the message is dropped.
			if (RemotingServer != null)
				RemotingServer.SendToClients(msg);
		}

		/// <summary>
		/// Remoting status event handler. Broadcasts status message to RemotingClients (also logs it to StatusFile).
		/// </summary>
		private void LogStatusToRemotingClients(string strMessage, int percent, StatusPublisherResult result, int id)
		{
			// log it to RemotingClients
			LogStatusToRemotingClients(new StatusMessage(strMessage, percent, result, id, 0));
		}

		/// <summary>
		/// Status handler of the remoting client's status listener: publishes the server's status message here.
		/// </summary>
		private void LogStatus(StatusMessage x_Msg)
		{
			UpdateStatus(x_Msg.Text, x_Msg.Percent, x_Msg.Result ?? StatusPublisherResult.Ok, x_Msg.ID);
		}

		private void SystemEvents_PowerModeChanged(object sender, PowerModeChangedEventArgs e)
		{
			// After the machine wakes, a synthetic "SystemOnResume" change is pushed through the
			// same path as remote notifications so listeners can refresh.
			if (e.Mode == PowerModes.Resume)
			{
				ChangeNotification(new ChangeNotification("SystemOnResume"));
			}
		}

		/// <summary>
		/// Handle the change notification on the admin side (from the remote server)
		/// </summary>
		private void ChangeNotification(ChangeNotification x_ChangeNotification)
		{
			if (_TraceChangeNotification.TraceInfo)
				Console.Out.WriteLine("---[AdminClient.ChangeNotification] " + x_ChangeNotification.ChangedObject + ", thread: " + Thread.CurrentThread.GetHashCode());

			// Called both from remoting threads and from the power event, so the listener must
			// tolerate calls from any thread.
			_ChangeNotificationListener.Notify(x_ChangeNotification);
		}

		/// <summary>
		/// Uninitialize the application
		/// </summary>
		public void Uninitialize()
		{
			if (RemotingClient != null)
			{
				RemotingClient.Disconnect();
			}

			if (RemotingServer != null)
			{
				RemotingServer.StopListening();
			}

		}

		/// <summary>
		/// Load the EbayConfiguration for the last environment, used
		/// </summary>
		public static bool LoadConfig()
		{
			// Also records the loaded environment as both previous and current in AppSettings.
			return LoadConfig(LoadLastEnviornment());
		}

		public static bool LoadConfig(EnvironmentEntity x_Env)
		{
			// The loaded configuration is assigned even when loading failed, so
			// Instance.EbayConfig may then hold a partly loaded configuration.
			bool result = LoadConfig(x_Env, out EbayConfiguration config);

			if (Instance != null)
			{
				Instance.EbayConfig = config;

				// A loaded configuration's environment and DbUser become the session's (as its Init takes
				// them), so switching the environment switches the session's too.
				EbaySessionManager session = Instance.EbaySessionMgr;
				if (result && session != null)
				{
					session.EbayConfig = config;
					session.EnvironmentMgr.EnvironmentItem = config.Environment;
					if (config.DbUser != null)
						session.ActiveDBUserID = config.DbUser.User.ID;
				}
			}

			return result;
		}

		private static bool LoadConfig(EnvironmentEntity x_Env, out EbayConfiguration x_EbayConfig)
		{
			using (DataAccessAdapter adapter = new DataAccessAdapter())
			{
				// Concurrency checking is switched on for everything read through this adapter
				// while the configuration loads.
				adapter.EnableConcurrency = true;

				x_EbayConfig = new EbayConfiguration();
				if (x_EbayConfig.LoadBasicConfiguration(x_Env.ID, adapter) == false)
					return false;

				// Automatic order generation is only set up after the basic configuration loaded
				// successfully.
				OrderAutoGeneration.InitAutomaticOrderGeneration(adapter);

				return true;
			}
		}

		/// <summary>
		/// To save memory, it is not needed to hold in memory the unneded data from the database.
		/// update the config from database
		/// </summary>
		public bool UpdateConfig()
		{
			using (DataAccessAdapter adapter = new DataAccessAdapter())
			{
				EnvironmentEntity env = new EnvironmentEntity(EbaySessionMgr.EnvId);
				adapter.FetchEntity(env);
				// If the current environment no longer exists in the database, this falls back to
				// the last used environment.
				if (env.IsNew)
					return LoadConfig();
				else
					return LoadConfig(env);
			}
		}

		public void RefreshDbUserList()
		{
			RelationPredicateBucket filterDbUser = new RelationPredicateBucket();
			// Only non-deleted users of the current environment are loaded (a user whose flag was never
			// set counts as not deleted); the result replaces DbUserList.
			filterDbUser.PredicateExpression.Add(DbuserFields.EnvironmentID == EbaySessionMgr.EnvId);
			filterDbUser.PredicateExpression.Add(DbuserFields.IsDeleted == false | DbuserFields.IsDeleted == DBNull.Value);
			EntityCollection users = new EntityCollection(new ElviZa.DAL.FactoryClasses.DbuserEntityFactory());
			using (DataAccessAdapter adapter = new DataAccessAdapter())
				adapter.FetchEntityCollection(users, filterDbUser);
			DbUserList = users;
		}

		/// <summary>
		/// Update the status
		/// </summary>
		/// <param name="x_sText"></param>
		/// <param name="percent"></param>
		public void UpdateStatus(string x_sText, int percent)
		{
			if (_StatusPublisher != null)
				_StatusPublisher.Fire(x_sText, percent);
		}

		/// <summary>
		/// Update the status, with an log id for use with AppServerLog
		/// </summary>
		public void UpdateStatus(string x_sText, int percent, int x_LogID)
		{
			if (_StatusPublisher != null)
			{
				// The log id is stored before firing so that handlers reading _AppServerLogId see
				// the id of this message.
				_AppServerLogId = x_LogID;
				_StatusPublisher.Fire(x_sText, percent);
			}
		}

		/// <summary>
		/// Update the status, with an error result and an log id for use with AppServerLog
		/// </summary>
		public void UpdateStatus(string x_sText, int percent, StatusPublisherResult x_Result, int x_LogID)
		{
			if (_StatusPublisher != null)
			{
				_AppServerLogId = x_LogID;
				_StatusPublisher.Fire(x_sText, percent, x_Result, 0);
			}
		}

		private static EnvironmentEntity LoadLastEnviornment()
		{
			EnvironmentEntity env = Global.EbaySessionMgr.EnvironmentMgr.LoadDefaultEnvironment();
			// save last used environment
			Properties.Settings.Default.PreviousEnvironmentId = env.ID;
			Properties.Settings.Default.CurrentEnvironmentId = env.ID;
			Properties.Settings.Default.Save();

			return env;

		}

		#region Observer methods and Events

		public event AppUsersChangedEventHandler AppUsersChanged;

		protected virtual void OnAppUsersChanged(EventArgs e)
		{
			if (AppUsersChanged != null)
				AppUsersChanged(this, e);
		}

		public virtual void OnAppUsersChanged()
		{
			OnAppUsersChanged(EventArgs.Empty);
		}

		#endregion

		/// <summary>
		/// Switch the user.
		/// </summary>
		public void SwitchUser(int appUserId)
		{
			// save last used user id
			Properties.Settings.Default.PreviousUserId = EbaySessionMgr.ActiveDBUserID;
			Properties.Settings.Default.Save();

			// and save current: user id AND environment
			Properties.Settings.Default.CurrentUserId = appUserId;
			// Keeps the stored environment in step with the configuration, so the next start
			// restores this user in the right environment.
			if (Properties.Settings.Default.CurrentEnvironmentId != EbaySessionMgr.EnvId)
				Properties.Settings.Default.CurrentEnvironmentId = EbaySessionMgr.EnvId;

			Properties.Settings.Default.Save();

			EbaySessionMgr.SwitchUser(appUserId);
		}

		/// <summary>
		/// Switch the environment.
		/// </summary>
		/// <returns>Indicates success or failure of operation.</returns>
		public bool SwitchEnviornment(int x_EnvId)
		{
			bool result = false;
			// Current settings are saved before the switch so they are not lost when the new
			// environment's configuration replaces them.
			MyEbayApp.Instance.SaveCurrentSettings();

			EnvironmentEntity env = EbaySessionMgr.EnvironmentMgr.LoadEnvironment(x_EnvId);

			if (MyEbayApp.LoadConfig(env))
			{
				MyEbayApp.Instance.EbayConfig.UpdateAppSettings();
				StatusPanel.GetInstance().SetActiveLocation();
				OnRefresh();

				result = true;
			}
			else
			{
				// On failure the old configuration object is already replaced inside LoadConfig,
				// so callers should treat the app state as uncertain.
				string sMsg = "Failed loading environment '" + env.Description + "'.";
				MessageBox.Show(sMsg);
				UpdateStatus(sMsg, 0);
			}

			return result;
		}

		public void SwitchSite(SiteIdEnum siteId)
		{
			// save last used user id
			Properties.Settings.Default.PreviousUserId = EbaySessionMgr.ActiveDBUserID;
			Properties.Settings.Default.Save();

			// and save current: user id AND environment
			Properties.Settings.Default.CurrentUserId = EbaySessionMgr.ActiveDBUserID;
			Properties.Settings.Default.CurrentSiteId = siteId;
			Properties.Settings.Default.Save();

			EbayConfig.SetCurrentSite(siteId);
		}

		/// <summary>
		/// Get the eBay UserId for the DataBase user
		/// </summary>
		/// <param name="x_DBUserDBID"></param>
		/// <returns></returns>
		public int GetEbayUserDBID(int x_DBUserDBID)
		{
			foreach (DbuserEntity user in DbUserList)
			{
				if (user.ID == x_DBUserDBID)
				{
					// Returns 0 both for an unknown database user and for a user without a linked
					// eBay user.
					return (user.EBayUserDBID != null) ? (int)user.EBayUserDBID : 0;
				}
			}

			return 0;
		}

		/// <summary>
		/// Get the SellerName (UserName) by database UserId
		/// </summary>
		public string GetSellerName(int x_DBUserDBID)
		{
			foreach (DbuserEntity user in DbUserList)
			{
				if (user.ID == x_DBUserDBID)
				{
					return user.EBayUser;
				}
			}

			// "?" is returned for an unknown user id instead of null, so callers can display it
			// directly.
			return "?";
		}

		public DbuserEntity GetDbUser(string x_EbayUserID)
		{
			foreach (DbuserEntity user in DbUserList)
			{
				// Usernames are compared case-insensitively; the first match in UserList wins.
				if (String.Compare(user.EBayUser, x_EbayUserID, true) == 0)
				{
					return user;
				}
			}
			return null;
		}

		public DbuserEntity GetDbUser(int x_DbUserID)
		{
			foreach (DbuserEntity user in DbUserList)
			{
				if (user.ID == x_DbUserID)
				{
					return user;
				}
			}
			return null;
		}

		public DbuserEntity GetDbUserByEbayUserDBID(int x_EbayUserDBID)
		{
			foreach (DbuserEntity user in DbUserList)
			{
				// Users without a linked eBay user have a null EBayUserDBID and never match.
				if (user.EBayUserDBID == x_EbayUserDBID)
				{
					return user;
				}
			}
			return null;
		}

		/// <summary>
		/// Retrieves the additional database user data for the given dbUserId from the db
		/// </summary>
		/// <param name="x_DbUserID"></param>
		/// <returns></returns>
		public DbUserAdditionalData GetDbUserAdditionalData(int x_DbUserID)
		{
			return EbaySessionMgr.DbUserMgr.LoadDbUser(x_DbUserID).GetDbUserAdditionalData();
		}

		#region Convert Stuff

		public SearchResultFilterData GetSearchResultFilterDataFromEntityFilter(RelationPredicateBucket x_EntityFilter, Form _DataSourceForm, ref string x_HintMessage)
		{
			var bucket = x_EntityFilter;
			var borderFormItem = _DataSourceForm as ElviZa.Forms.FBaseMdiList;
			// Assumes the form is an FBaseMdiList (the program's data view base); any other form gives a NullReferenceException
			// here.
			return borderFormItem.CreateSearchResultFilterDataFromEntityFilter(bucket, out x_HintMessage);

		}

		#endregion

		/// <summary>
		/// Show a message box, but only if the app is not quitting because of a known problem. Catch known errors and offer instructions for resolution.
		/// </summary>
		public void ShowErrorMsgBox(string x_Message, Exception x_Exception)
		{
			// Nothing is shown while the app is closing, to avoid message boxes during shutdown.
			if (Global.IsAppShuttingDown == false)
			{
				ApiException eBayException = x_Exception as ApiException;

				// Every error goes through the once-a-day notice, so after the first one further
				// errors within 24 hours show no popup.
				ShowNotificationOnceADay("Error Message from " + Application.ProductName + " distribution ID: " + MyEbayApp.Instance.EbayConfig.EbayUser.DbUser.DistributionId, x_Message, 9000);

				if (eBayException != null)
				{
					bool bTokenExpired = eBayException.IsOAuthTokenExpired();

					if (bTokenExpired)
					{
						if (_TokenWarningsDisplayedForUsers == null)
							_TokenWarningsDisplayedForUsers = new List<string>();

						// The username comes from the OAuth data, then the session info, and
						// finally the active user, so a warning is always keyed by some name.
						string username = eBayException.GetOAuthUsername() ?? eBayException.GetSessionInfoUsername() ?? EbaySessionMgr.EbayUserID;
						if (!_TokenWarningsDisplayedForUsers.Contains(username))
						{
							_TokenWarningsDisplayedForUsers.Add(username);
							ShowTokenExpiredWarningForUser(username);
						}
					}
				}
			}
		}

		/// <summary>
		/// Opens a window that would help the user to solve a problem
		/// </summary>
		public void ShowHelp(AppHelpTopics x_Topic)
		{
			Helpers.Misc.HelpLauncher.Instance.LaunchHelp(null, x_Topic.ToString());
		}

		/// <summary>
		/// Save current settings and updates them in the database
		/// </summary>
		public void SaveCurrentSettings()
		{
			_EbayConfig.UpdateAppSettings();
		}

		/// <summary>
		/// refresh environment and environment dependant caches
		/// </summary>
		public void OnRefresh()
		{
			OnRefresh(true);
		}

		/// <summary>
		/// refresh environment and environment dependant caches, possibly also refresh windows that manage just 
		/// refreshing without users or environment
		/// </summary>
		public void OnRefresh(bool x_bRefreshAllMdiChildWindows)
		{
			AE.BCHelper.CurrDbUser = EbayConfig.DbUser;
			AE.MessageCountUpdate(false);
			AE.StatusPanelsImageStatesUpdate();

			// Caches are also reloaded without a full refresh when MakeUpToDateCount reports
			// pending updates.
			if (x_bRefreshAllMdiChildWindows || AE.MakeUpToDateCount > 0)
			{
				AeEntityCollections.CleanAndLoadCaches(true);
			}

			if (x_bRefreshAllMdiChildWindows)
			{
				foreach (Form frm in AppEngine.GetMainForm().MdiChildren)
				{
					// Hidden MDI children are skipped; they are refreshed when they are next
					// shown.
					if (frm.Visible)
					{
						if (frm is IRefreshContent)
						{
							(frm as IRefreshContent).RefreshContent(false);
						}
						if (frm is FMdiAppOrders)
						{
							(frm as FMdiAppOrders).FMdiAppOrders_SelectionChanged(this, null);
							(frm as FMdiAppOrders).UpdateToolsForActiveForm(true); // Update buttons after refresh
						}
					}
				}
			}

			EventMessages.FireEvent(EventMessages.DataChangedQuickNoticeMessage);
		}

		/// <summary>
		/// Fires an event named x_Event in DLL (and External Application) to update the caches (if any)
		/// </summary>
		/// <param name="x_Event"></param>
		/// <param name="x_IDs"></param>
		public void FireEvent(ApplicationDataChangedEvent x_Event, List<int> x_IDs)
		{
			EventMessages.FireEvent(x_Event, x_IDs);
		}

		/// <summary>
		/// Check if we have enough memory to work asynchronically
		/// </summary>
		/// <returns></returns>
		public static bool ShouldSaveMemory()
		{
			return true;
		}


		/// <summary>
		/// when appSetting not exists, query it from last usage in appOrder(by user only!?)
		/// </summary>
		private void CheckAppSettings(string x_sKey, int x_iEnvId, SiteIdEnum x_SiteId, int x_UserId, DateTime x_MinDate)
		{
			// If this setting is already filled, nothing is looked up or written for x_sKey.
			string value = AE.AppSettings.GetString(OrderAutoGeneration.AsPython);

			if (String.IsNullOrEmpty(value))
			{
				value = AE.AppSettings.GetString(x_sKey, "",
					x_iEnvId, x_SiteId);

				// Only the newest order since x_MinDate with a path name is used to seed the
				// missing setting.
				if (String.IsNullOrEmpty(value))
				{
					// ok, it is realy empty, perhaps the client is new or the database not filled, try set it from last known appOrder
					RelationPredicateBucket filter = new RelationPredicateBucket();
					filter.PredicateExpression.Add(ApOrdersFields.DbUserID == x_UserId);
					filter.PredicateExpression.Add(ApOrdersFields.PathName != DBNull.Value);
					filter.PredicateExpression.Add(ApOrdersFields.DateCreated >= x_MinDate);

					SortExpression sort = new SortExpression();
					sort.Add(ApOrdersFields.DateCreated | SortOperator.Descending);

					PrefetchPath2 prefetch = new PrefetchPath2((int)EntityType.ApOrdersEntity);
					prefetch.Add(ApOrdersEntity.PrefetchPathApOrderFullFillmentDetails);


					EntityCollection<ApOrdersEntity> orders = new EntityCollection<ApOrdersEntity>();
					using (DataAccessAdapter adapter = new DataAccessAdapter())
					{
						adapter.FetchEntityCollection(orders, filter, 0, sort, prefetch);
						if (orders != null && orders.Count > 0)
						{
							// Sorted by creation date descending, so index 0 is the newest order.
							ApOrderFullFillmentDetailsEntity detail = orders[0].ApOrderFullFillmentDetails; // first one the youngest

							// Only these two keys are seeded; for any other key the method returns
							// without writing.
							if (x_sKey == AppConstants.AskForTrackingNumber)
								value = detail.PostalCode;
							else if (x_sKey == AppConstants.ForceValidationShippingAddress)
								value = detail.FFCity;
							else
								return;

							// An empty value taken from the order falls back to the
							// tracking-number default, whichever key is being seeded.
							if (String.IsNullOrEmpty(value))
								value = AppConstants.AskForTrackingNumberDefault;

							AppsettingsEntity appSetting = new AppsettingsEntity { DataKey = x_sKey, DataValue = value, DbUserID = x_UserId, EnvironmentID = x_iEnvId, SiteID = (int)x_SiteId };
							adapter.SaveEntity(appSetting);
							return;
						}
					}
				}
			}
		}

		/// <summary>
		/// downloads the log file from server and shows it
		/// </summary>
		public static void UpdateUsedLogFile(ApiContext x_Ctx, string x_LogFile)
		{
			if (!String.IsNullOrEmpty(x_LogFile))
			{
				BinaryData data = x_Ctx.Operation.RetrieveBinaryData(x_LogFile);

				try
				{
					string fName = AE.BuildPath(AppConstants.FolderLog, Path.GetFileName(data.Filename));
					// FileMode.CreateNew fails if the file already exists; the empty catch then
					// leaves it and does not open it.
					FileStream stream = new FileStream(fName, FileMode.CreateNew, FileAccess.ReadWrite);
					stream.Write(data.Data, 0, data.Data.Length);
					stream.Close();
					AE.FileManager.ShowFile(fName);
				}
				catch
				{ }
			}
		}


		/// <summary>
		/// Create a new Context, used for logging!
		/// </summary>
		internal static ApiContext CreateNewApiContext(EnvironmentEntity x_Env)
		{
			// Switches the active environment as a side effect before building the context.
			Instance.SwitchEnviornment(x_Env.ID);
			return EBayUtils.CreateNewApiContext(x_Env, Instance.EbayConfig.DbUser, Instance.EbayConfig.EbayUser);
		}

		/// <summary>
		/// Set the retry behaviour for the API calls of the context
		/// </summary>
		internal static void SetCallRetry(ApiContext ctx, bool x_MuchRetries)
		{
			if (x_MuchRetries == true)
			{
				EBayUtils.InitApiCallRetry(ctx);
			}
			else
			{
				// Limited retry: 5 attempts with 10000 ms between them, presumably; the other
				// branch uses the helper's defaults.
				EBayUtils.InitApiCallRetry(ctx, 5, 10000);
			}
		}

		#region Properties

		/// <summary>
		/// << Singleton >> Get the single instance of MyEbayApp.
		/// </summary>
		public static MyEbayApp Instance
		{
			get
			{
				return _Instance;
			}
		}

		public static bool HasInstance
		{
			get
			{
				return _Instance != null;
			}
		}

		/// <summary>
		/// Eabay configuration and resources
		/// </summary>
		public EbayConfiguration EbayConfig
		{
			get
			{
				return _EbayConfig;
			}
			set
			{
				_EbayConfig = value;
			}
		}

		public EbaySessionManager EbaySessionMgr
		{
			get
			{
				return Global.EbaySessionMgr;
			}
		}

		/// <summary>
		/// Retrieve the <see cref="StatusListener"/>, which listens for events on <see cref="StatusPublisher"/> and publishes them on the <see cref="NotifyWindow"/> and in the application.
		/// </summary>
		public StatusListener StatusListenerListLabel
		{
			get
			{
				return CLR_Interface.ListLabelHandler._ListLabelStatusListener;
			}
		}

		/// <summary>
		/// the LLBLGen Pro Collection of DbUser
		/// </summary>
		public EntityCollection DbUserList
		{
			get
			{
				return _DbUserList;
			}
			set
			{
				_DbUserList = value;
			}
		}

		/// <summary>
		/// the remoting (to AuctionStudioCoreService) server
		/// </summary>
		public RemotingServer RemotingServer
		{
			get
			{
				return _RemotingServer;
			}
			set
			{
				_RemotingServer = value;
			}
		}

		/// <summary>
		/// the remorting client for connection to AuctionServiceCore
		/// </summary>
		public RemotingClient RemotingClient
		{
			get
			{
				return _RemotingClient;
			}
			set
			{
				_RemotingClient = value;
			}
		}

		/// <summary>
		/// since when is the app running
		/// </summary>
		public DateTime AppStart { get; set; }

		/// <summary>
		/// Maximum total eBay API calls, as specified in user settings / or as a precentage of the NCLS (new in version 21)
		/// </summary>
		public int MaxNCls
		{
			get
			{
				// A positive per-user ApiNclLimit overrides the value set through SetMaxNCls; zero
				// or null falls back to _MaxNCls.
				if (EbayConfig != null && EbayConfig.EbayUser != null && EbayConfig.EbayUser.DbUser != null && EbayConfig.EbayUser.DbUser.ApiNclLimit.HasValue && EbayConfig.EbayUser.DbUser.ApiNclLimit.Value > 0)
				{
					return EbayConfig.EbayUser.DbUser.ApiNclLimit.Value;
				}
				return _MaxNCls;
			}
			set
			{
				_MaxNCls = value;
				// Setting the limit raises AppUsersChanged so subscribers can react to the new
				// value.
				OnAppUsersChanged();
			}
		}

		/// <summary>
		/// A "Paying Customer" has more API-call Credits and runs background calls at a higher rate.
		/// This might go away with next version
		/// </summary>
		public bool IsPayingCustomer { get; set; }

		/// <summary>
		/// the publisher of the status messages of the application
		/// </summary>
		public StatusPublisher StatusPublisher
		{
			get
			{
				return _StatusPublisher;
			}
		}
		#endregion

		/// <summary>
		/// Set the value for MaxCls. Might e.g. me set to max_ncl (as returned from eBay).
		/// </summary>
		public void SetMaxNCls(int x_NClCount)
		{
			MaxNCls = x_NClCount;
		}

		/// <summary>
		/// Check if there are processed orders and generate orders if needed
		/// </summary>
		public void ExecuteGenerateOrders()
		{
			if (OrderAutoGeneration.GetInstance().ExecuteGenerateOrders())
			{
				// The order cache is only cleared when new orders were actually generated.
				EntityCollectionBase.Clean<ApOrdersEntity>();
			}
		}

		/// <summary>
		/// Load Caches and re-registrate for events
		/// </summary>
		public void ReloadCache()
		{
			EntityCollectionBase.Clean<ApOrdersEntity>();
		}

		/// <summary>
		/// Show a popup with the title and content, which the Core Service sends as notification, the second
		/// is for general usage
		/// </summary>
		/// <param name="x_Notifications"></param>
		public void ShowAsServerNotifications(List<Notification> x_Notifications)
		{
			foreach (Notification notification in x_Notifications)
			{
				UpdateStatus(notification.Subject + ":" + notification.Content, 0);
			}
		}

		public void ShowAsServerNotificationMessages(NotifyMessageCollection x_Messages)
		{
			foreach (NotifyMessage notification in x_Messages)
			{
				UpdateStatus(notification.Message, 0);
			}
		}

		public void ShowNotification(string x_Title, string x_Content)
		{
			// Uses a 15000 ms display time; DefaultStayTime is shared, so it also applies to later
			// popups that do not set it.
			NotifyWindow.DefaultStayTime = 15000;
			NotifyWindow.ShowWindow(x_Title, x_Content);
		}

		public void ShowNotification(string x_Title, string x_Content, int x_TimeToStay)
		{
			NotifyWindow.DefaultStayTime = x_TimeToStay;
			NotifyWindow.ShowWindow(x_Title, x_Content);
		}

		/// <summary>
		/// limits some communication with the server for some specific reasons, others are done:
		/// 1) you are not the server
		/// 2) not the first location that should be active is displayed
		/// 3) the core service is currently not running
		/// </summary>
		/// <param name="x_Force"></param>
		public void ShowNotificationLimitedCommunicationWithAppServer(bool x_Force)
		{
			// The warning is limited to installations where the first location is not active.
			if (EbayConfig.LocationFirstIsActive == false)
			{
				// At most one popup per hour, e.g. after one at 10:00 the next unforced one comes
				// after 11:00.
				if (x_Force || _dtLastNotifyAppServerConnectionError.AddHours(1) < DateTime.Now)
				{
					// A new notifier is created each time; the previous reference is replaced.
					_TaskbarNotifier = new TaskbarNotifier();
					AppUser.LoadTaskbarNotification(_TaskbarNotifier);
					_TaskbarNotifier.SetText(EbaySessionMgr.GetResourceString("AppServer-WarningTitle"),
						EbaySessionMgr.GetResourceString("AppServer-Warning"));
					_TaskbarNotifier.ShowHyperLinkText = false;
					_TaskbarNotifier.AnimateSpeed = 500;
					_TaskbarNotifier.Show();

					_dtLastNotifyAppServerConnectionError = DateTime.Now;
				}
			}
		}

		private DateTime lastTime;

		public void ShowTokenExpiredWarningForUser(string x_Username)
		{
			// Debounced to one dialog per 10 seconds across all users, so a second user's warning
			// inside that window is dropped.
			if (DateTime.Now > lastTime.AddSeconds(10))
			{
				lastTime = DateTime.Now;
				// BeginInvoke moves the modal WPF dialog onto the MDI parent's UI thread, since
				// this may be called from a background thread.
				AppEngine.GetMainForm().BeginInvoke((MethodInvoker)(() =>
				{
					System.Windows.Window window = new WHelpNeedOAuthLogin(x_Username);
					window.ShowDialog();

				}));
			}
		}

		public void ShowNotificationOnceADay(string x_Title, string x_Content, int x_TimeToStay)
		{
			// Shown at most once per 24 hours; the first call always shows.
			if (_LastNotificationWithAppServerConnectionError == null ||
				(((DateTime)_LastNotificationWithAppServerConnectionError).AddDays(1) < DateTime.Now))
			{
				NotifyWindow.DefaultStayTime = x_TimeToStay;
				NotifyWindow.ShowWindow(x_Title, x_Content);

				_LastNotificationWithAppServerConnectionError = DateTime.Now;
			}
		}

		/// <summary>
		/// create a new direct object access instance to the eBay REST API for the active user
		/// </summary>
		public EbayRestApiClient CreateRestClient(SiteCodeType x_Site = (SiteCodeType)24)
		{
			SellerPermissions x_Permissions = EbayConfig.EbayUser.DbUser.EbayPermissions;
			return new EbayRestApiClient(x_Permissions.AuthToken, x_Site, x_Permissions.RuName, x_Permissions.ClientId, x_Permissions.ClientSecret);
		}


		/// <summary>
		/// Create a new synchronizer instance used to sync data with eBay 
		/// </summary>
		/// <returns></returns>
		internal EbaySynchronizer CreateSynchronizer()
		{
			return new EbaySynchronizer(EbaySessionMgr);
		}

		/// <summary>
		/// Create a new synchronizer instance used to sync data with eBay 
		/// </summary>
		/// <returns></returns>
		internal EbaySynchronizer CreateIndependentSynchronizer()
		{
			return new EbaySynchronizer(EbaySessionMgr);
		}

		/// <summary>
		/// Create a new <see cref="EbaySessionManager"/> instance used to manage session tokens with eBay 
		/// </summary>
		/// <returns></returns>
		internal EbaySessionManager CreateEbaySessionManager()
		{
			return new EbaySessionManager();
		}

		/// <summary>
		/// Lock an object for editing
		/// </summary>
		public void LockObject(string x_ObjectName, string x_Source, int x_Id, RemotingClient.LockObjectCallbackDelegate x_Callback)
		{
			_ObjectLockMgr.LockObject(x_ObjectName, x_Source, x_Id);
			x_Callback?.Invoke(true, x_ObjectName, x_Source, x_Id, null, null);
		}

		/// <summary>
		/// Unlock an object that was locked for editing
		/// </summary>
		public void UnlockObject(string x_ObjectName, string x_Source, int x_Id, bool x_UnlockOnlyLocal)
		{
			_ObjectLockMgr.UnlockObject(x_ObjectName, x_Source, x_Id);
		}

		/// <summary>
		/// Check whether the provided exception is a bigger problem (Microsoft activation error)
		/// </summary>
		/// <param name="e"></param>
		/// <remarks>
		/// see http://support.microsoft.com/kb/899782#appliesto
		/// </remarks>
		public void CheckExceptionForApplicationInstallState(Exception e, int x_LogId)
		{
			if (!_AppInstallationIsBrokenMsgShown)
			{
				string sMessage = e.Message;
				string sReason = e.InnerException?.Message;

				if (sReason != null && sReason.Contains("Exception from HRESULT: 0xC004"))
				{
					int codeIndex = sReason.IndexOf("0xC004");
					string reason = "error code: 0x" + sReason.Substring(codeIndex + 2, Math.Min(8, sReason.Length - codeIndex - 2));

					// HACK for test system f.e.
					EbaySessionMgr.AppUsersMgr.Login(AppConstants.UserNameAdmin, AppConstants.Password000);

					// Admins may open the credentials editor; afterwards all windows close and
					// other instances are told to close as well.
					if (EbaySessionMgr.AppUsersMgr.IsAdmin(EbaySessionMgr.AppUsersMgr.CurrentUser))
					{
						if (MessageBox.Show(EbaySessionMgr.GetResourceString("MSGE0062-Error connecting server"), Application.ProductName + "-Error", MessageBoxButtons.YesNo) == DialogResult.Yes)
						{
							// The using block disposes the cached credentials form, which leaves a
							// disposed instance in the FormMgr cache.
							using (FMgrCredentials frm = FormMgr.Instance.GetForm(typeof(FMgrCredentials)) as FMgrCredentials)
							{
								if (frm != null)
									frm.SetError(EbaySessionMgr.GetResourceString("MSGE0062-Error connecting server") + " (" + sMessage + ")");
							}

							AppUser.EditUsers(EbaySessionMgr.ActiveDBUserID);
							AE.AppCloseAll();
							AppAlert.SendToAll(CommandTypes.CloseApplication);
						}
					}
					else
					{
						string sMsg = EbaySessionMgr.GetResourceString("MSGE0062-Error connecting server");
						// This one code gets its own token-expired message instead of the generic
						// server-connection message.
						if (reason == "error code: 0xC0040012")
							sMsg = EbaySessionMgr.GetResourceString("MSGE0063-Security Token not valid or has expired");
						MessageBox.Show(sMsg, Application.ProductName + "-Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
					}

					// Set after either branch so the dialog appears only once.
					_AppInstallationIsBrokenMsgShown = true;
				}
				else
				{
					if (sMessage.Contains("connection with the server was terminated abnormally"))
					{
						sMessage = $"{EbaySessionMgr.GetResourceString("MSGE5531")}\n\n ID: {x_LogId}";
						MessageBox.Show(sMessage);
					}
				}
			}
		}

		/// <summary>
		/// For each template mapping that points to a template number but maps to CombitNone,
		/// recomputes printed page counts of orders using that template and then adds or adjusts a
		/// follow-up mapping.
		/// </summary>
		public void FixTemplateInfo()
		{
			string[] cth;
			RelationPredicateBucket filter = new RelationPredicateBucket();
			filter.PredicateExpression.Add(TemplateMapsFields.TemplateNumber != DBNull.Value);
			// Only mappings not yet redirected to an output template are processed.
			filter.PredicateExpression.Add(TemplateMapsFields.MappedTemplateNumber == (int)TemplateType.CombitNone);
			EntityCollection<TemplateMapsEntity> maps = new EntityCollection<TemplateMapsEntity>();
			using (DataAccessAdapter adapter = new DataAccessAdapter())
			{
				adapter.FetchEntityCollection(maps, filter);
				foreach (TemplateMapsEntity map in maps)
				{
					filter = new RelationPredicateBucket();
					filter.PredicateExpression.Add(ApOrderFullFillmentDetailsFields.TemplateUsed == map.TemplateNumber);

					EntityCollection<ApOrderFullFillmentDetailsEntity> fd = new EntityCollection<ApOrderFullFillmentDetailsEntity>();
					adapter.FetchEntityCollection(fd, filter);
					if (fd != null)
					{
						foreach (ApOrderFullFillmentDetailsEntity field in fd)
						{
							TemplateInfoEntry templateInfoEntry = TemplateInfoEntry.LoadFromApOrderFulfillment(field);
							Listlabel listLabel = new Listlabel();

							// Position-moveable print types also need the reference number and
							// sent-to position variables before rendering.
							if (ElviZa.Forms.Documents.CombitPrintOptions.IsPrintType_With_PositionMoveable((TemplateType)templateInfoEntry.TemplateTypeId))
							{
								listLabel.Variables.Set(ListLabelProjectVariables.BILL_TO_REF_NO, templateInfoEntry.BillToRefNo.ToString());
								listLabel.Variables.Set(ListLabelProjectVariables.POS_SENT_TO, templateInfoEntry.SendToPos == true ? "1" : "0");
							}
							listLabel.ECLFile = field.FileUsed;
							if (!String.IsNullOrEmpty(field.FileUsed))
							{
								// The first string from the hash key of the file name is used as
								// the database field that receives the order id.
								Infragistics.Shared.HashSortKey hash = new Infragistics.Shared.HashSortKey(field.FileUsed, false);
								cth = hash.GetStrings();
								listLabel.DatabaseFields[0].Fields[cth[0]].Value = field.ApOrderId;
								listLabel.ExecuteToList();
								// The row count of the rendered first table is stored as the
								// number of pages printed.
								field.PagesPrinted = listLabel.Tables[0].RowCount;
								adapter.SaveEntity(field);
							}
						}
					}
					filter = new RelationPredicateBucket();
					filter.PredicateExpression.Add(TemplateMapsFields.OrderBy == map.OrderBy);
					filter.PredicateExpression.Add(TemplateMapsFields.MappedTemplateNumber == map.MappedTemplateNumber);
					filter.PredicateExpression.Add(TemplateMapsFields.ActionTypeApplied == map.ActionTypeApplied);
					filter.PredicateExpression.Add(TemplateMapsFields.MinPagesCount == map.MinPagesCount);
					filter.PredicateExpression.Add(TemplateMapsFields.MaxPagesCount == map.MaxPagesCount);
					filter.PredicateExpression.Add(TemplateMapsFields.MinAmount == map.MinAmount);
					filter.PredicateExpression.Add(TemplateMapsFields.MaxAmount == map.MaxAmount);
					filter.PredicateExpression.Add(TemplateMapsFields.CostPerStampUsd == map.CostPerStampUsd);
					filter.PredicateExpression.Add(TemplateMapsFields.CostPerStampUkl == map.CostPerStampUkl);
					filter.PredicateExpression.Add(TemplateMapsFields.CostPerStampUd == map.CostPerStampUd);
					filter.PredicateExpression.Add(TemplateMapsFields.TemplateNumber == DBNull.Value);
					// A mapping without a template number and equal rules already exists, so none
					// is added; this makes repeated runs idempotent for these rules.
					if (adapter.GetDbCount(new EntityCollection<TemplateMapsEntity>(), filter) > 0)
						continue;
					TemplateMapsEntity mapNew = new TemplateMapsEntity();
					switch (map.MappedTemplateNumber)
					{
						//Best outputs
						case (int)TemplateType.BestLetterA4: //add output destination
							mapNew.MappedTemplateNumber = (int)TemplateType.CombitUsRecomLetter_20GM;

							// The three cost fields are chained assignments, so USD, UKL and UD
							// all end up with the same number.
							if (map.CostPerStampUd != 0)
								mapNew.CostPerStampUsd = (mapNew.CostPerStampUkl = (mapNew.CostPerStampUd = map.CostPerStampUd));

							mapNew.TemplateActionType = 1;

							mapNew.OrderBy = map.OrderBy;
							mapNew.ActionTypeApplied = map.ActionTypeApplied;
							mapNew.MinPagesCount = map.MinPagesCount;
							mapNew.MaxPagesCount = map.MaxPagesCount;
							mapNew.MinAmount = map.MinAmount;
							mapNew.MaxAmount = map.MaxAmount;
							mapNew.IsDeleted = false;
							mapNew.IsAuctionStudioData = false;

							adapter.SaveEntity(mapNew);
							break;
						case (int)TemplateType.BestLetterA5: //add output destination
							mapNew = new TemplateMapsEntity()
							{
								MappedTemplateNumber = (int)TemplateType.CombitUsLetterA4,
								TemplateActionType = 1
							};
							// The fixed cost is only copied when the source mapping has a non-zero
							// cost; otherwise the new mapping keeps its default costs.
							if (map.CostPerStampUd != 0)
							{
								mapNew.CostPerStampUsd = (mapNew.CostPerStampUkl = (mapNew.CostPerStampUd = 1.78));
							}

							mapNew.OrderBy = map.OrderBy;
							mapNew.ActionTypeApplied = map.ActionTypeApplied;
							mapNew.MinPagesCount = map.MinPagesCount;
							mapNew.MaxPagesCount = map.MaxPagesCount;
							mapNew.MinAmount = map.MinAmount;
							mapNew.MaxAmount = map.MaxAmount;
							mapNew.IsDeleted = false;
							mapNew.IsAuctionStudioData = false;

							adapter.SaveEntity(mapNew);
							break;
						case (int)TemplateType.BestLetterA5_NoLogo: //add output destination
							mapNew = new TemplateMapsEntity()
							{
								MappedTemplateNumber = (int)TemplateType.CombitLetterA5,
								TemplateActionType = 1
							};
							if (map.CostPerStampUd != 0)
							{
								mapNew.CostPerStampUsd = (mapNew.CostPerStampUkl = (mapNew.CostPerStampUd = 1.78));
							}

							mapNew.OrderBy = map.OrderBy;
							mapNew.ActionTypeApplied = map.ActionTypeApplied;
							mapNew.MinPagesCount = map.MinPagesCount;
							mapNew.MaxPagesCount = map.MaxPagesCount;
							mapNew.MinAmount = map.MinAmount;
							mapNew.MaxAmount = map.MaxAmount;
							mapNew.IsDeleted = false;
							mapNew.IsAuctionStudioData = false;

							adapter.SaveEntity(mapNew);
							break;
						case (int)TemplateType.BestLetter_NoLogo: //add output destination
							mapNew = new TemplateMapsEntity()
							{
								MappedTemplateNumber = (int)TemplateType.CombitLetterA4,
								TemplateActionType = 1
							};
							if (map.CostPerStampUd != 0)
							{
								mapNew.CostPerStampUsd = (mapNew.CostPerStampUkl = (mapNew.CostPerStampUd = 1.99));
							}

							mapNew.OrderBy = map.OrderBy;
							mapNew.ActionTypeApplied = map.ActionTypeApplied;
							mapNew.MinPagesCount = map.MinPagesCount;
							mapNew.MaxPagesCount = map.MaxPagesCount;
							mapNew.MinAmount = map.MinAmount;
							mapNew.MaxAmount = map.MaxAmount;
							mapNew.IsDeleted = false;
							mapNew.IsAuctionStudioData = false;

							adapter.SaveEntity(mapNew);
							break;
						case (int)TemplateType.BFN0035_5164360_Mp_J1: //add output destination
							mapNew = new TemplateMapsEntity()
							{
								MappedTemplateNumber = (int)TemplateType.BFN0035_5164360_Mp_J0,
								TemplateActionType = 1
							};
							if (map.CostPerStampUd != 0)
							{
								mapNew.CostPerStampUsd = (mapNew.CostPerStampUkl = (mapNew.CostPerStampUd = 1.99));
							}

							mapNew.OrderBy = map.OrderBy;
							mapNew.ActionTypeApplied = map.ActionTypeApplied;
							mapNew.MinPagesCount = map.MinPagesCount;
							mapNew.MaxPagesCount = map.MaxPagesCount;
							mapNew.MinAmount = map.MinAmount;
							mapNew.MaxAmount = map.MaxAmount;
							mapNew.IsDeleted = false;
							mapNew.IsAuctionStudioData = false;

							adapter.SaveEntity(mapNew);
							break;
						case (int)TemplateType.BFN0035_5164360_Mp_J4: //add output destination
							mapNew = new TemplateMapsEntity()
							{
								MappedTemplateNumber = (int)TemplateType.BFN0035_5164360_Mp_J0,
								TemplateActionType = 1
							};
							if (map.CostPerStampUd != 0)
							{
								mapNew.CostPerStampUsd = (mapNew.CostPerStampUkl = (mapNew.CostPerStampUd = 1.99));
							}

							mapNew.OrderBy = map.OrderBy;
							mapNew.ActionTypeApplied = map.ActionTypeApplied;
							mapNew.MinPagesCount = map.MinPagesCount;
							mapNew.MaxPagesCount = map.MaxPagesCount;
							mapNew.MinAmount = map.MinAmount;
							mapNew.MaxAmount = map.MaxAmount;
							mapNew.IsDeleted = false;
							mapNew.IsAuctionStudioData = false;

							adapter.SaveEntity(mapNew);
							break;
						case (int)TemplateType.BFN0035_5539475_Mp_J0: //add output destination
							mapNew = new TemplateMapsEntity()
							{
								MappedTemplateNumber = (int)TemplateType.BFN0035_5164360_Mp_J0,
								TemplateActionType = 1
							};
							if (map.CostPerStampUd != 0)
							{
								mapNew.CostPerStampUsd = (mapNew.CostPerStampUkl = (mapNew.CostPerStampUd = 1.99));
							}

							mapNew.OrderBy = map.OrderBy;
							mapNew.ActionTypeApplied = map.ActionTypeApplied;
							mapNew.MinPagesCount = map.MinPagesCount;
							mapNew.MaxPagesCount = map.MaxPagesCount;
							mapNew.MinAmount = map.MinAmount;
							mapNew.MaxAmount = map.MaxAmount;
							mapNew.IsDeleted = false;
							mapNew.IsAuctionStudioData = false;

							adapter.SaveEntity(mapNew);
							break;
						case (int)TemplateType.BFN0035_5539475_Mp_J1: //add output destination
							mapNew = new TemplateMapsEntity()
							{
								MappedTemplateNumber = (int)TemplateType.BFN0035_5164360_Mp_J0,
								TemplateActionType = 1
							};
							if (map.CostPerStampUd != 0)
							{
								mapNew.CostPerStampUsd = (mapNew.CostPerStampUkl = (mapNew.CostPerStampUd = 1.99));
							}

							mapNew.OrderBy = map.OrderBy;
							mapNew.ActionTypeApplied = map.ActionTypeApplied;
							mapNew.MinPagesCount = map.MinPagesCount;
							mapNew.MaxPagesCount = map.MaxPagesCount;
							mapNew.MinAmount = map.MinAmount;
							mapNew.MaxAmount = map.MaxAmount;
							mapNew.IsDeleted = false;
							mapNew.IsAuctionStudioData = false;

							adapter.SaveEntity(mapNew);
							break;
						case (int)TemplateType.BFN0035_5539475_Mp_J4: //add output destination
							mapNew = new TemplateMapsEntity()
							{
								MappedTemplateNumber = (int)TemplateType.BFN0035_5164360_Mp_J0,
								TemplateActionType = 1
							};
							if (map.CostPerStampUd != 0)
							{
								mapNew.CostPerStampUsd = (mapNew.CostPerStampUkl = (mapNew.CostPerStampUd = 1.99));
							}

							mapNew.OrderBy = map.OrderBy;
							mapNew.ActionTypeApplied = map.ActionTypeApplied;
							mapNew.MinPagesCount = map.MinPagesCount;
							mapNew.MaxPagesCount = map.MaxPagesCount;
							mapNew.MinAmount = map.MinAmount;
							mapNew.MaxAmount = map.MaxAmount;
							mapNew.IsDeleted = false;
							mapNew.IsAuctionStudioData = false;

							adapter.SaveEntity(mapNew);
							break;
						case (int)TemplateType.CombitAU5164_Monarch: //add output destination
							mapNew = new TemplateMapsEntity()
							{
								MappedTemplateNumber = (int)TemplateType.CombitAU5164_A5,
								TemplateActionType = 1
							};
							if (map.CostPerStampUd != 0)
							{
								mapNew.CostPerStampUsd = (mapNew.CostPerStampUkl = (mapNew.CostPerStampUd = 1.87));
							}

							mapNew.OrderBy = map.OrderBy;
							mapNew.ActionTypeApplied = map.ActionTypeApplied;
							mapNew.MinPagesCount = map.MinPagesCount;
							mapNew.MaxPagesCount = map.MaxPagesCount;
							mapNew.MinAmount = map.MinAmount;
							mapNew.MaxAmount = map.MaxAmount;
							// These three lines overwrite the 1.87 just set, so the new mapping
							// ends up with the source mapping's costs.
							mapNew.CostPerStampUsd = map.CostPerStampUsd;
							mapNew.CostPerStampUkl = map.CostPerStampUkl;
							mapNew.CostPerStampUd = map.CostPerStampUd;
							mapNew.IsDeleted = false;
							mapNew.IsAuctionStudioData = false;

							adapter.SaveEntity(mapNew);
							break;
						// For the numeric cases the existing mapping is changed in place rather
						// than a new one added; map.Save after the switch persists it.
						case 305:
							if (map.CostPerStampUd != 0)
							{
								// Amount bands: below 125 gives cost 1.78 and range 0 to 125;
								// otherwise cost 3.56 and range 125.01 to 250.
								if (map.MinAmount < 125)  // in EUR
								{
									map.CostPerStampUsd = (map.CostPerStampUkl = (map.CostPerStampUd = 1.78));

									map.MinAmount = 0.0;
									map.MaxAmount = 125.0;
								}
								else
								{
									map.CostPerStampUsd = (map.CostPerStampUkl = (map.CostPerStampUd = 3.56));

									map.MinAmount = 125.01;
									map.MaxAmount = 250.0;
								}
							}
							break;
						case 403:
							if (map.CostPerStampUd != 0)
							{
								if (map.MinAmount < 125)  // in USD
								{
									map.CostPerStampUsd = (map.CostPerStampUkl = (map.CostPerStampUd = 1.78));

									map.MinAmount = 0.0;
									map.MaxAmount = 125.0;
								}
								else
								{
									map.CostPerStampUsd = (map.CostPerStampUkl = (map.CostPerStampUd = 3.56));

									map.MinAmount = 125.01;
									map.MaxAmount = 250.0;
								}
							}
							break;
						//Premium outputs
						case 505:
							if (map.CostPerStampUd != 0)
							{
								// Three bands by MinAmount: below 450 gives 4.58, below 500 gives
								// 9.6, otherwise 19.19 with an open upper bound of 999999.
								if (map.MinAmount < 450.0)  // in EUR
								{
									map.CostPerStampUsd = (map.CostPerStampUkl = (map.CostPerStampUd = 4.58));

									map.MinAmount = 0.0;
									map.MaxAmount = 450.0;
								}
								else if (map.MinAmount < 500.0)
								{
									map.CostPerStampUsd = (map.CostPerStampUkl = (map.CostPerStampUd = 9.6));

									map.MinAmount = 451.0;
									map.MaxAmount = 500.0;
								}
								else
								{
									map.CostPerStampUsd = (map.CostPerStampUkl = (map.CostPerStampUd = 19.19));

									map.MinAmount = 501.0;
									map.MaxAmount = 999999;
								}
							}
							break;
						case 609: //Premium
							if (map.CostPerStampUd != 0)
							{
								// Mappings with MinAmount of 327.9 or more fall through both
								// branches and are left as they are.
								if (map.MinAmount < 288.01)  // in GBP
								{
									map.CostPerStampUsd = (map.CostPerStampUkl = (map.CostPerStampUd = 5.08));

									map.MinAmount = 0.0;
									map.MaxAmount = 288.0;
								}
								else if (map.MinAmount < 327.9)
								{
									map.CostPerStampUsd = (map.CostPerStampUkl = (map.CostPerStampUd = 8.16));

									map.MinAmount = 288.01;
									map.MaxAmount = 327.9;
								}
							}
							break;
						//Postcard outputs
						case (int)TemplateType.BFNB0132_A2144360_Mp_J0: //add output destination
							mapNew = new TemplateMapsEntity()
							{
								MappedTemplateNumber = (int)TemplateType.BFNB0132_A2144360_Mp_J1,
								TemplateActionType = 1
							};
							if (map.CostPerStampUd != 0)
							{
								mapNew.CostPerStampUsd = (mapNew.CostPerStampUkl = (mapNew.CostPerStampUd = 0.45));
							}

							mapNew.OrderBy = map.OrderBy;
							mapNew.ActionTypeApplied = map.ActionTypeApplied;
							mapNew.MinPagesCount = map.MinPagesCount;
							mapNew.MaxPagesCount = map.MaxPagesCount;
							mapNew.MinAmount = map.MinAmount;
							mapNew.MaxAmount = map.MaxAmount;
							mapNew.IsDeleted = false;
							mapNew.IsAuctionStudioData = false;

							adapter.SaveEntity(mapNew);
							break;
						case (int)TemplateType.BFNB0132_B2144386_Mp_B1: //add output destination
							mapNew = new TemplateMapsEntity()
							{
								MappedTemplateNumber = (int)TemplateType.BFNB0132_A2144360_Mp_J1,
								TemplateActionType = 1
							};
							if (map.CostPerStampUd != 0)
							{
								mapNew.CostPerStampUsd = (mapNew.CostPerStampUkl = (mapNew.CostPerStampUd = 0.45));
							}

							mapNew.OrderBy = map.OrderBy;
							mapNew.ActionTypeApplied = map.ActionTypeApplied;
							mapNew.MinPagesCount = map.MinPagesCount;
							mapNew.MaxPagesCount = map.MaxPagesCount;
							mapNew.MinAmount = map.MinAmount;
							mapNew.MaxAmount = map.MaxAmount;
							mapNew.IsDeleted = false;
							mapNew.IsAuctionStudioData = false;

							adapter.SaveEntity(mapNew);
							break;
						case (int)TemplateType.BFNB0132_A2144303_Mp_J0: //add output destination
							mapNew = new TemplateMapsEntity()
							{
								MappedTemplateNumber = (int)TemplateType.BFNB0132_A2144303_Mp_J1,
								TemplateActionType = 1
							};
							if (map.CostPerStampUd != 0)
							{
								mapNew.CostPerStampUsd = (mapNew.CostPerStampUkl = (mapNew.CostPerStampUd = 0.35));
							}

							mapNew.OrderBy = map.OrderBy;
							mapNew.ActionTypeApplied = map.ActionTypeApplied;
							mapNew.MinPagesCount = map.MinPagesCount;
							mapNew.MaxPagesCount = map.MaxPagesCount;
							mapNew.MinAmount = map.MinAmount;
							mapNew.MaxAmount = map.MaxAmount;
							mapNew.IsDeleted = false;
							mapNew.IsAuctionStudioData = false;

							adapter.SaveEntity(mapNew);
							break;
						case 1008:  //PostcardCombitDL
							if (map.CostPerStampUd != 0)
							{
								// Checked from the highest threshold down: MinAmount 125.45 or
								// more gives cost 0, 125.10 or more gives 1.55, anything lower
								// gives 1.385.
								if (map.MinAmount >= 125.45)  // in EUR, 154.9% of 1
								{
									map.CostPerStampUsd = (map.CostPerStampUkl = (map.CostPerStampUd = 0));
								}
								else if (map.MinAmount >= 125.10)  // in EUR, 50.5% of 0.95
								{
									map.CostPerStampUsd = (map.CostPerStampUkl = (map.CostPerStampUd = 1.55));
								}
								else
								{
									map.CostPerStampUsd = (map.CostPerStampUkl = (map.CostPerStampUd = 1.385));
								}
							}
							break;
					}
					// Saves the source mapping in every case, even when the switch did not change
					// it.
					adapter.SaveEntity(map);
				}
			}
		}
	}
}
