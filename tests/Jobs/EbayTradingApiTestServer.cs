using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using ElviZa.BLL.Managers;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.TypeClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Xunit;

namespace ElviZa.Tests.Jobs
{
	/// <summary>
	/// What the eBay tests share: a Trading API answer on 127.0.0.1, a seller's environment in Firebird and a call of the
	/// program's EbaySynchronizer for its session (EbayOrderImportTests, MemberMessagesTests; CreateListingTests and EndListingTests use its server).
	/// </summary>
	internal static class EbayTradingApiTestServer
	{
		/// <summary>Runs x_Import x_Runs times against a Trading API on 127.0.0.1 that answers x_Answer; gives the requests it got.</summary>
		public static List<string> Serve(Func<string, string> x_Answer, int x_Runs, Action<string> x_Import)
		{
			TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			int port = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();
			var requests = new List<string>();
			using (HttpListener listener = new HttpListener())
			{
				listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
				listener.Start();
				Thread server = new Thread(() =>
				{
					try
					{
						while (true)
						{
							HttpListenerContext ctx = listener.GetContext();
							string request = ctx.Request.Url.Query + "\n" + new StreamReader(ctx.Request.InputStream).ReadToEnd();
							lock (requests) requests.Add(request);
							byte[] body = Encoding.UTF8.GetBytes(x_Answer(request));
							ctx.Response.ContentType = "text/xml; charset=utf-8";
							ctx.Response.OutputStream.Write(body, 0, body.Length);
							ctx.Response.Close();
						}
					}
					catch (HttpListenerException) { }
					catch (ObjectDisposedException) { }
				}) { IsBackground = true };
				server.Start();
				for (int i = 0; i < x_Runs; i++)
					x_Import("http://127.0.0.1:" + port + "/wsapi");
			}
			return requests;
		}

		/// <summary>
		/// Makes the program's EbayTasks for the environment's session (the seller x_EnvId names) against a Trading API on
		/// 127.0.0.1 answering x_Answer, queues through x_Queue (null: only the startup tasks) and runs the scheduler until
		/// x_Done and idle; gives the requests eBay got.
		/// </summary>
		public static List<string> RunTasks(string x_ConnectionString, int x_EnvId, Func<string, string> x_Answer, Action<dynamic> x_Queue, Func<bool> x_Done)
		{
			string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
			Assembly program = Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe"));
			return Serve(x_Answer, 1, url =>
			{
				var config = new EbayConfiguration();
				using (var adapter = new DataAccessAdapter(x_ConnectionString))
					Assert.True(config.LoadBasicConfiguration(x_EnvId, adapter));
				config.Environment.ApiServerUrl = url;
				Type global = program.GetType("ElviZa.Global");
				PropertyInfo session = global.GetProperty("EbaySessionMgr"), app = global.GetProperty("EbayApp");
				object sessionBefore = session.GetValue(null), appBefore = app.GetValue(null);
				session.SetValue(null, new EbaySessionManager(null, x_ConnectionString, config, null));
				app.SetValue(null, Activator.CreateInstance(program.GetType("ElviZa.Common.MyEbayApp")));
				ElviZa.Config.Settings.Instance.SetValue("UsingScheduler", "True");
				dynamic tasks = Activator.CreateInstance(program.GetType("ElviZa.EbayTasks", true));
				try
				{
					x_Queue?.Invoke(tasks);
					tasks.LaunchStartupTasks();
					for (int i = 0; i < 100 && (!x_Done() || !(bool)tasks.Scheduler.IsIdle); i++)
						Thread.Sleep(200);
				}
				finally
				{
					tasks.Unitialize();
					session.SetValue(null, sessionBefore);
					app.SetValue(null, appBefore);
				}
			});
		}

		/// <summary>An eBay environment with the seller x_EbayUser as its last DbUser.</summary>
		public static int NewSeller(string x_ConnectionString, string x_EbayUser, out int x_SellerId)
		{
			using (var adapter = new DataAccessAdapter(x_ConnectionString))
			{
				var env = new EnvironmentEntity { Name = "Production", ApiServerUrl = "http://127.0.0.1/", LastSiteId = 77, HomeSiteId = 77 };
				adapter.SaveEntity(env, true);
				var user = new DbuserEntity { EnvironmentID = env.ID, EBayUser = x_EbayUser, ApiToken = "AgAAAA**" + x_EbayUser + "-token" };
				adapter.SaveEntity(user, true);
				env.LastDbUserId = user.ID;
				adapter.SaveEntity(env, true);
				x_SellerId = user.ID;
				return env.ID;
			}
		}

		/// <summary>Calls x_Method of the program's EbaySynchronizer for the environment's session, its Trading API at x_Url.</summary>
		public static object Run(string x_ConnectionString, int x_EnvId, string x_Url, string x_Method, params object[] x_Args)
		{
			var config = new EbayConfiguration();
			using (var adapter = new DataAccessAdapter(x_ConnectionString))
				Assert.True(config.LoadBasicConfiguration(x_EnvId, adapter));
			config.Environment.ApiServerUrl = x_Url;
			string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
			Assembly program = Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe"));
			Type syncType = program.GetType("ElviZa.Common.EbaySynchronizer");
			object sync = Activator.CreateInstance(syncType, new object[] { new EbaySessionManager(null, x_ConnectionString, config, null) });
			return syncType.GetMethods().Single(m => m.Name == x_Method && m.GetParameters().Length == x_Args.Length).Invoke(sync, x_Args);
		}
	}
}
