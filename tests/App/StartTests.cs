using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElviZa.Config;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using FirebirdSql.Data.FirebirdClient;
using Infragistics.Win.UltraWinTabControl;
using Utils.DataManipulation;
using Xunit;

namespace ElviZa.Tests.App
{
	/// <summary>
	/// The start (StartUp.Main's path): Global.ApplicationOnStart reads this computer's settings file, checks the
	/// database, makes the session in the last (default) environment as its DbUser, and builds the main window,
	/// which StartUp then runs; with the database settings' API port it serves the API (job 38).
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class StartTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		public StartTests(FirebirdDatabase db) { _db = db; }

		[Fact]
		public void TheStartMakesTheSessionInTheDefaultEnvironmentBuildsTheMainWindowAndServesTheApi()
		{
			int envId, userId;
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				var env = new EnvironmentEntity { Name = "Shop", ApiServerUrl = "", EnvironmentType = 0, Production = false, IsDefaultEnvironment = true };
				adapter.SaveEntity(env, true);
				envId = env.ID;
				var user = new DbuserEntity { EBayUser = "anna", ApiTokenBasevalue = "t1", EnvironmentID = envId };
				adapter.SaveEntity(user, true);
				userId = user.ID;
				adapter.SaveEntity(new AppUsersEntity { Username = "start-admin", IsActive = true, IsAdmin = true, Password = ElviZa.BLL.Managers.AppUsersManager.EncryptPasswort("pw") }, true);
				adapter.SaveEntity(new ApOrdersEntity { OrderNr = "7201", BuyerDbID = 1, DbUserID = userId, EnvID = envId, CurrencyCode = "EUR" }, true);
			}
			string home = Path.Combine(Path.GetTempPath(), "elviza-start-" + Guid.NewGuid().ToString("N"));
			int port = WriteSettings(_db.ConnectionString, home);
			string oldConfig = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME"), oldData = Environment.GetEnvironmentVariable("XDG_DATA_HOME");
			Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(home, "config"));
			Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(home, "data"));
			try
			{
				// The start runs on a thread of its own, as on the program's main thread: under Mono, opening the host leaves that thread
				// an ambient transaction which the host's Stop completes, so that no later test may run on it.
				Exception failure = null;
				var start = new System.Threading.Thread(() =>
				{
					try
					{
						string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.exe");
						Assembly program = Assembly.LoadFrom(File.Exists(exe) ? exe : Path.ChangeExtension(exe, ".dll"));
						Type global = program.GetType("ElviZa.Global");
						global.GetMethod("ApplicationOnStart").Invoke(null, new object[] { new string[0] });

						var session = (ElviZa.BLL.Managers.EbaySessionManager)global.GetProperty("EbaySessionMgr").GetValue(null);
						Assert.Equal(envId, session.EnvId);
						Assert.Equal(userId, session.ActiveDBUserID);

						var main = (Form)program.GetType("ElviZa.Forms.FMdiMain").GetMethod("GetInstance", new[] { typeof(bool) }).Invoke(null, new object[] { true });
						Assert.NotNull(main);
						Assert.True(main.IsMdiContainer);
						var tabs = (UltraTabControl)main.Controls.Find("tabMainMenu", true).Single();
						Assert.Equal("MainMenu", tabs.SelectedTab.Key);
						main.Close();

						// Two calls on new connections (as when the pool's have expired): the second is answered only while the adapters
						// still have their connection string. They are made off this thread, whose message loop runs the host's calls as the program's does.
						FbConnection.ClearAllPools();
						string first = null, second = null;
						var calls = new System.Threading.Thread(() => { first = GetOrder(port); second = GetOrder(port); });
						calls.Start();
						while (!calls.Join(10))
							Application.DoEvents();
						Assert.Contains("<OrderNr>7201</OrderNr>", first);
						Assert.Contains("<OrderNr>7201</OrderNr>", second);
					}
					catch (Exception exc) { failure = exc; }
					finally { ElviZa.BLL.Api.EvretroApiHost.Instance?.Stop(); }
				});
				start.SetApartmentState(System.Threading.ApartmentState.STA);
				start.Start();
				start.Join();
				if (failure != null)
					System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(failure).Throw();
			}
			finally
			{
				Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", oldConfig);
				Environment.SetEnvironmentVariable("XDG_DATA_HOME", oldData);
				try { Directory.Delete(home, true); } catch (IOException) { }
				FbConnection.ClearAllPools();
			}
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

		private static string GetOrder(int x_Port)
		{
			var client = new System.Net.WebClient();
			client.Headers[System.Net.HttpRequestHeader.Authorization] = "Basic " + Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes("start-admin:pw"));
			try { return client.DownloadString("http://localhost:" + x_Port + "/api/rest/v1/orders/7201"); }
			catch (System.Net.WebException exc) { return exc.Message; }
		}
	}

	[Collection(BllTestDatabase.Collection)]
	public class ProgramStartTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		public ProgramStartTests(FirebirdDatabase db) { _db = db; }

		/// <summary>The program itself (StartUp.Main, as `mono ElviZa.exe` runs it): it gets past its WPF lines and the lock, starts and serves the API, and keeps running its main window.</summary>
		[Fact]
		public void TheProgramStartsServesTheApiAndKeepsRunning()
		{
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				var env = new EnvironmentEntity { Name = "Main", ApiServerUrl = "", EnvironmentType = 0, Production = false, IsDefaultEnvironment = true };
				adapter.SaveEntity(env, true);
				adapter.SaveEntity(new DbuserEntity { EBayUser = "main", ApiTokenBasevalue = "t2", EnvironmentID = env.ID }, true);
				adapter.SaveEntity(new AppUsersEntity { Username = "main-admin", IsActive = true, IsAdmin = true, Password = ElviZa.BLL.Managers.AppUsersManager.EncryptPasswort("pw") }, true);
			}
			string home = Path.Combine(Path.GetTempPath(), "elviza-main-" + Guid.NewGuid().ToString("N"));
			int port = StartTests.WriteSettings(_db.ConnectionString, home);

			var info = new System.Diagnostics.ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.exe") + "\"") { UseShellExecute = false };
			info.EnvironmentVariables["XDG_CONFIG_HOME"] = Path.Combine(home, "config");
			info.EnvironmentVariables["XDG_DATA_HOME"] = Path.Combine(home, "data");
			using (var program = System.Diagnostics.Process.Start(info))
			{
				try
				{
					string answer = null;
					var client = new System.Net.WebClient();
					client.Headers[System.Net.HttpRequestHeader.Authorization] = "Basic " + Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes("main-admin:pw"));
					for (int i = 0; i < 240 && answer == null && !program.HasExited; i++)
					{
						try { answer = client.DownloadString("http://localhost:" + port + "/api/rest/v1/orders"); }
						catch (System.Net.WebException) { System.Threading.Thread.Sleep(500); }
					}
					Assert.NotNull(answer);
					Assert.False(program.WaitForExit(3000));
				}
				finally
				{
					if (!program.HasExited) program.Kill();
					try { Directory.Delete(home, true); } catch (IOException) { }
				}
			}
		}
	}
}
