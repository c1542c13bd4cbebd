using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElviZa.Config;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using FirebirdSql.Data.FirebirdClient;
using Infragistics.Win.UltraWinTabControl;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Utils.DataManipulation;
using Xunit;

namespace ElviZa.Tests.App
{
	/// <summary>
	/// The start as StartUp.Main runs it, once per test run (its engines start once per process): Global.ApplicationOnStart on
	/// a thread of its own with the API on a free port, then the main window's message loop on that thread.
	/// </summary>
	public sealed class StartedProgram : IDisposable
	{
		public readonly FirebirdDatabase Db = new FirebirdDatabase();
		public readonly int EnvId, UserId, Port;
		public Assembly Program;
		public ElviZa.BLL.Managers.EbaySessionManager Session;
		public Form Main;
		/// <summary>The startup wizard opened during the start (its don't-show setting unset); it is closed at once.</summary>
		public bool WizardOpened;
		private readonly string _Home = Path.Combine(Path.GetTempPath(), "elviza-start-" + Guid.NewGuid().ToString("N"));
		private readonly string _OldConfig = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME"), _OldData = Environment.GetEnvironmentVariable("XDG_DATA_HOME");
		private readonly System.Threading.Thread _Thread;

		public StartedProgram()
		{
			using (var adapter = new DataAccessAdapter(Db.ConnectionString))
			{
				var env = new EnvironmentEntity { Name = "Shop", ApiServerUrl = "", EnvironmentType = 0, Production = false, IsDefaultEnvironment = true };
				adapter.SaveEntity(env, true);
				EnvId = env.ID;
				var user = new DbuserEntity { EBayUser = "anna", ApiTokenBasevalue = "t1", EnvironmentID = EnvId };
				adapter.SaveEntity(user, true);
				UserId = user.ID;
				adapter.SaveEntity(new AppUsersEntity { Username = "start-admin", IsActive = true, IsAdmin = true, Password = ElviZa.BLL.Managers.AppUsersManager.EncryptPasswort("pw") }, true);
				adapter.SaveEntity(new AppUsersEntity { Username = "desk", IsActive = true, AutoLoggedIn = true }, true);
				adapter.SaveEntity(new ApOrdersEntity { OrderNr = "7201", BuyerDbID = 1, DbUserID = UserId, EnvID = EnvId, CurrencyCode = "EUR" }, true);
			}
			Port = StartTests.WriteSettings(Db.ConnectionString, _Home);
			Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(_Home, "config"));
			Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(_Home, "data"));
			Exception failure = null;
			var ready = new System.Threading.ManualResetEventSlim();
			_Thread = new System.Threading.Thread(() =>
			{
				try
				{
					string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.exe");
					Program = Assembly.LoadFrom(File.Exists(exe) ? exe : Path.ChangeExtension(exe, ".dll"));
					Type global = Program.GetType("ElviZa.Global");
					EventHandler closeWizard = (sender, e) =>
					{
						foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "FStartupWizzard" && f.Visible).ToList())
						{
							WizardOpened = true;
							f.Close();
						}
					};
					Application.Idle += closeWizard;
					global.GetMethod("ApplicationOnStart").Invoke(null, new object[] { new string[0] });
					Application.Idle -= closeWizard;
					Session = (ElviZa.BLL.Managers.EbaySessionManager)global.GetProperty("EbaySessionMgr").GetValue(null);
					Main = (Form)Program.GetType("ElviZa.Forms.FMdiMain").GetMethod("GetInstance", new[] { typeof(bool) }).Invoke(null, new object[] { true });
					Application.Idle += (sender, e) => ready.Set();
					Application.Run(Main);
				}
				catch (Exception exc) { failure = exc; ready.Set(); }
			});
			_Thread.SetApartmentState(System.Threading.ApartmentState.STA);
			_Thread.Start();
			if (!ready.Wait(60000)) throw new TimeoutException("start");
			if (failure != null)
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(failure).Throw();
		}

		/// <summary>Runs x_Action on the main window's thread.</summary>
		public void OnMainThread(Action x_Action) => Main.Invoke(x_Action);

		public void Dispose()
		{
			if (Main != null && Main.IsHandleCreated)
				OnMainThread(() => { ElviZa.BLL.Api.EvretroApiHost.Instance?.Stop(); Main.Close(); });
			_Thread.Join();
			Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", _OldConfig);
			Environment.SetEnvironmentVariable("XDG_DATA_HOME", _OldData);
			try { Directory.Delete(_Home, true); } catch (IOException) { }
			Db.Dispose();
		}
	}

	/// <summary>
	/// The start (StartUp.Main's path): Global.ApplicationOnStart reads this computer's settings file, checks the
	/// database, makes the session in the last (default) environment as its DbUser, and builds the main window,
	/// which StartUp then runs; the auto-login user with no password is logged in; with the database settings' API port it
	/// serves the API.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class StartTests : IClassFixture<StartedProgram>
	{
		private readonly StartedProgram _Program;
		public StartTests(StartedProgram x_Program) { _Program = x_Program; }

		[Fact]
		public void TheStartMakesTheSessionInTheDefaultEnvironmentBuildsTheMainWindowAndServesTheApi()
		{
			Assert.Equal(_Program.EnvId, _Program.Session.EnvId);
			Assert.Equal(_Program.UserId, _Program.Session.ActiveDBUserID);
			Assert.Equal("desk", _Program.Session.AppUsersMgr.CurrentUserName);
			_Program.OnMainThread(() =>
			{
				Assert.True(_Program.Main.IsMdiContainer);
				var tabs = (UltraTabControl)_Program.Main.Controls.Find("tabMainMenu", true).Single();
				Assert.Equal("MainMenu", tabs.SelectedTab.Key);
			});

			// Two calls on new connections (as when the pool's have expired): the second is answered only while the adapters
			// still have their connection string.
			FbConnection.ClearAllPools();
			Assert.Contains("<OrderNr>7201</OrderNr>", Request(_Program.Port, "/api/rest/v1/orders/7201", null));
			Assert.Contains("<OrderNr>7201</OrderNr>", Request(_Program.Port, "/api/rest/v1/orders/7201", null));
		}

		/// <summary>The start opens the startup wizard while its don't-show setting is unset.</summary>
		[Fact]
		public void TheStartOpensTheStartupWizard()
		{
			Assert.True(_Program.WizardOpened);
		}

		/// <summary>A status message of the application's publisher (as tasks and connectors report) shows in the main window's status bar.</summary>
		[Fact]
		public void TheApplicationsStatusMessagesShowInTheMainWindow()
		{
			object app = _Program.Program.GetType("ElviZa.Global").GetProperty("EbayApp", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).GetValue(null);
			var publisher = (global::Utils.Sys.StatusPublisher)app.GetType().GetProperty("StatusPublisher").GetValue(app);
			publisher.UpdateStatus("DPD: Sendung abgelehnt", -1, global::Utils.Sys.StatusPublisherResult.Error, 0);
			string shown = null;
			for (int i = 0; i < 50 && shown != "DPD: Sendung abgelehnt"; i++)
			{
				System.Threading.Thread.Sleep(100);
				_Program.OnMainThread(() => shown = ((StatusStrip)_Program.Main.Controls.Find("sb", true).Single()).Items[0].Text);
			}
			Assert.Equal("DPD: Sendung abgelehnt", shown);
		}

		/// <summary>The main window's toolbar stands in a row of its top dock area: its tools (those that fit; the others in its overflow menu) side by side, none over another or out of the area.</summary>
		[Fact]
		public void TheMainWindowsToolbarStandsInARowOfItsDockArea()
		{
			_Program.OnMainThread(() =>
			{
				Control area = _Program.Main.Controls.Find("_FMdiMain_Toolbars_Dock_Area_Top", false).Single();
				var tools = area.Controls.OfType<ToolStrip>().SelectMany(strip => strip.Items.Cast<ToolStripItem>()
					.Where(i => i.Available && !(i is ToolStripSeparator) && i.Placement == ToolStripItemPlacement.Main)
					.Select(i => new { i.Text, Bounds = new System.Drawing.Rectangle(strip.Left + i.Bounds.X, strip.Top + i.Bounds.Y, i.Width, i.Height) })).ToList();
				Assert.Contains(tools, t => t.Text == "DoCreateNewItemForm");
				foreach (var tool in tools)
				{
					Assert.True(area.ClientRectangle.Contains(tool.Bounds), tool.Text + " " + tool.Bounds + " out of " + area.ClientRectangle);
					Assert.DoesNotContain(tools, t => t != tool && t.Bounds.IntersectsWith(tool.Bounds));
				}
			});
		}

		/// <summary>The main window's new-item tool opens the item form with its title, price and quantity fields on top, where they are typed into.</summary>
		[Fact]
		public void TheNewItemToolOpensTheItemFormWithItsFieldsOnTop()
		{
			_Program.OnMainThread(() =>
			{
				MainWindowCommandsTests.Tool(_Program.Main, "DoCreateNewItemForm").PerformClick();
				Form item = Application.OpenForms.Cast<Form>().Single(f => f.GetType().Name == "FNewItem");
				try
				{
					Application.DoEvents();
					foreach (string field in new[] { "txtTitle", "txtStartPrice", "txtQuantity" })
						Assert.True(IsOnTop(item, (Control)item.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(item)), field);
				}
				finally
				{
					item.Close();
					item.Dispose();
				}
			});
		}

		/// <summary>The stock items folder opens the stock list with its grid's rows beside the edit pane and its buttons, in the list's right pane.</summary>
		[Fact]
		public void TheStockListShowsItsGridBesideTheEditPane()
		{
			using (var adapter = new DataAccessAdapter(_Program.Db.ConnectionString))
				adapter.SaveEntity(new StockItemEntity { EnvID = _Program.EnvId, RefCode = "SKU-BESIDE", Title = "Wandlampe", Stock = 1 }, true);
			_Program.OnMainThread(() =>
			{
				Form stock = MainWindowFolderTests.Click(_Program.Main, "StockItems", "tvPurchasing", nameof(AuctionFolders.StockItems_Items));
				try
				{
					Application.DoEvents();
					Func<Type, string, Control> field = (type, name) => (Control)type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(stock);
					Control right = field(stock.GetType().BaseType, "pnlRight");
					Assert.Contains(MainWindowFolderTests.Rows(stock), r => (string)r["RefCode"] == "SKU-BESIDE");
					Assert.True(IsOnTop(stock, field(stock.GetType().BaseType, "ugLeft")));
					Assert.True(right.Contains(field(stock.GetType(), "stockItemDetails1")));
					Assert.True(right.Contains(field(stock.GetType(), "ultraPanel1")));
				}
				finally
				{
					stock.Close();
					var tabs = (UltraTabControl)_Program.Main.Controls.Find("tabMainMenu", true).Single();
					tabs.SelectedTab = tabs.Tabs["MainMenu"];
				}
			});
		}

		/// <summary>Whether a click in the middle of x_Control reaches it (or a control inside it), no other control of x_Form lying over it.</summary>
		internal static bool IsOnTop(Form x_Form, Control x_Control)
		{
			System.Drawing.Point point = x_Control.PointToScreen(new System.Drawing.Point(x_Control.Width / 2, x_Control.Height / 2));
			Control at = x_Form;
			for (Control child; (child = at.GetChildAtPoint(at.PointToClient(point), GetChildAtPointSkip.Invisible)) != null; )
				at = child;
			return at == x_Control || x_Control.Contains(at);
		}

		/// <summary>A save on the main window's thread is stored while the API is served.</summary>
		[Fact]
		public void ASaveOnTheMainWindowsThreadWorksWithTheApiServed()
		{
			_Program.OnMainThread(() => _Program.Session.AppUsersMgr.SaveUser(new AppUsersEntity { Username = "clerk", IsActive = true }, true));
			using (var adapter = new DataAccessAdapter(_Program.Db.ConnectionString))
				Assert.False(adapter.FetchNewEntity<AppUsersEntity>(new RelationPredicateBucket(AppUsersFields.Username == "clerk")).IsNew);
		}

		/// <summary>An order update over the served API (its calls run on the main window's thread) stores the order's new status.</summary>
		[Fact]
		public void AnOrderUpdateOverTheApiIsStored()
		{
			string answer = Request(_Program.Port, "/api/rest/v1/orders/7201",
				"<OrderUpdateData><OrderStatus><Comment>api</Comment><StatusCode>Completed</StatusCode></OrderStatus></OrderUpdateData>");
			Assert.DoesNotContain("(500)", answer);
			using (var adapter = new DataAccessAdapter(_Program.Db.ConnectionString))
				Assert.Equal(ElviZa.DAL.TypeClasses.OrderStatusTypeCode.Completed,
					adapter.FetchNewEntity<ApOrdersEntity>(new RelationPredicateBucket(ApOrdersFields.OrderNr == "7201")).OrderStatus);
		}

		/// <summary>Writes this computer's settings file under x_Home (the test database, the API on a free port) and returns the port.</summary>
		internal static int WriteSettings(string x_ConnectionString, string x_Home)
		{
			var probe = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
			probe.Start();
			int port = ((System.Net.IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();
			var cs = new FbConnectionStringBuilder(x_ConnectionString);
			var settings = new GlobalSettings();
			settings.DbSettings.DatabaseFile = cs.Database;
			settings.DbSettings.DbServerAddress = "127.0.0.1";
			settings.DbSettings.DbServerPort = 3050;
			settings.DbSettings.DbServerUsername = cs.UserID;
			settings.DbSettings.DbServerPassword = cs.Password;
			settings.DbSettings.EvretroApiPort = port;
			string oldConfig = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
			Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(x_Home, "config"));
			string file = new Files().GlobalSettings;
			Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", oldConfig);
			Directory.CreateDirectory(Path.GetDirectoryName(file));
			SerializeHelper.Save(file, settings);
			return port;
		}

		/// <summary>Gets the path from the API as the start's admin app user, or posts x_Body (XML) to it.</summary>
		private static string Request(int x_Port, string x_Path, string x_Body)
		{
			var client = new System.Net.WebClient();
			client.Headers[System.Net.HttpRequestHeader.Authorization] = "Basic " + Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes("start-admin:pw"));
			string url = "http://localhost:" + x_Port + x_Path;
			if (x_Body != null)
				client.Headers[System.Net.HttpRequestHeader.ContentType] = "application/xml";
			try { return x_Body == null ? client.DownloadString(url) : client.UploadString(url, x_Body); }
			catch (System.Net.WebException exc) { return exc.Message; }
		}
	}

	[Collection(BllTestDatabase.Collection)]
	public class ProgramStartTests
	{
		/// <summary>
		/// The one start command (start.sh) for a new user: the program writes the settings file (the password only encrypted),
		/// the database is made from the schema script with the default environment, a seller and the auto-login user Admin,
		/// and ElviZa.exe (StartUp.Main) gets past its WPF lines and the lock, serves the API to Admin and keeps running.
		/// </summary>
		[Fact]
		public void TheStartCommandPreparesANewUsersStartAndRunsTheProgram()
		{
			string home = Path.Combine(Path.GetTempPath(), "elviza-main-" + Guid.NewGuid().ToString("N"));
			var probe = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
			probe.Start();
			int port = ((System.Net.IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();
			var info = new System.Diagnostics.ProcessStartInfo("bash", "\"" + Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "start.sh")) + "\"") { UseShellExecute = false };
			info.EnvironmentVariables["XDG_CONFIG_HOME"] = Path.Combine(home, "config");
			info.EnvironmentVariables["XDG_DATA_HOME"] = Path.Combine(home, "data");
			info.EnvironmentVariables["ELVIZA_DB"] = home + ".fdb";
			info.EnvironmentVariables["ELVIZA_API_PORT"] = port.ToString();
			string settingsFile = Path.Combine(home, "config", "Remotesoft", "settings.conf");
			using (var program = System.Diagnostics.Process.Start(info))
			{
				try
				{
					string answer = null;
					var client = new System.Net.WebClient();
					client.Headers[System.Net.HttpRequestHeader.Authorization] = "Basic " + Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes("Admin:"));
					for (int i = 0; i < 240 && answer == null && !program.HasExited; i++)
					{
						try { answer = client.DownloadString("http://localhost:" + port + "/api/rest/v1/orders"); }
						catch (System.Net.WebException) { System.Threading.Thread.Sleep(500); }
					}
					Assert.NotNull(answer);
					Assert.False(program.WaitForExit(3000));

					GlobalDbSettings db = SerializeHelper.FromFile<GlobalSettings>(settingsFile).DbSettings;
					Assert.NotEmpty(db.DbServerPassword);
					Assert.DoesNotContain(db.DbServerPassword, File.ReadAllText(settingsFile));
					using (var adapter = new DataAccessAdapter(db.GetResolvedConnectionString()))
					{
						var env = adapter.FetchNewEntity<EnvironmentEntity>(new RelationPredicateBucket(EnvironmentFields.IsDefaultEnvironment == true));
						Assert.Equal(0, env.EnvironmentType);
						Assert.False(env.Production);
						Assert.Equal(1, adapter.GetDbCount(new ElviZa.DAL.FactoryClasses.DbuserEntityFactory().CreateFields(), null));
					}
				}
				finally
				{
					if (!program.HasExited) program.Kill();
					program.WaitForExit();
					FbConnection.ClearAllPools();
					if (File.Exists(settingsFile))
						try { FbConnection.DropDatabase(SerializeHelper.FromFile<GlobalSettings>(settingsFile).DbSettings.GetResolvedConnectionString()); } catch (FbException) { }
					try { Directory.Delete(home, true); } catch (IOException) { }
				}
			}
		}
	}
}
