using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using ElviZa.Tests.Jobs;
using Xunit;

namespace ElviZa.Tests.App
{
	/// <summary>
	/// More of the scheduler's tasks queued by name (016 EbayTasks): "Update GarmenixWeb LoginActionCache"
	/// (Task_UpdateGarmenixWebLoginActionCacheTask) asks the vendor's service again for its cached login answers.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class Tasks2Tests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		public Tasks2Tests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		private static Assembly Program()
		{
			string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
			return Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe"));
		}

		[Fact]
		public void TheLoginCacheTaskAsksTheVendorAgainAndWithoutAnAnswerNothingIsGranted()
		{
			int envId = EbayTradingApiTestServer.NewSeller(_db.ConnectionString, "seller91", out _);
			Assembly program = Program();
			object accounts = program.GetType("ElviZa.Web.GarmenixVars").GetField("GarmenixAccounts").GetValue(null);
			accounts.GetType().GetField("EbayUsername").SetValue(accounts, "seller");
			accounts.GetType().GetField("EbayPassword").SetValue(accounts, "secret");
			FieldInfo loginUser = accounts.GetType().GetField("GarmenixUsername");
			loginUser.SetValue(accounts, null);

			EbayTradingApiTestServer.RunTasks(_db.ConnectionString, envId, r => "",
				tasks => tasks.QueueTask(new List<string> { "Update GarmenixWeb LoginActionCache" }, null), () => loginUser.GetValue(accounts) != null);

			// The vendor login was made (as the eBay account) and its service, which answers nothing here, granted nothing.
			Assert.Equal("seller", loginUser.GetValue(accounts));
			object terminalServer = Enum.Parse(program.GetType("ElviZa.Web.LoginAction"), "TerminalServer");
			MethodInfo check = program.GetType("ElviZa.Web.GarmenixMgr").GetMethod("CheckGarmenixLogin", new[] { terminalServer.GetType() });
			Assert.False((bool)check.Invoke(null, new[] { terminalServer }));
		}
	}
}
