using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using ElviZa.BLL.Managers;
using ElviZa.Config;
using ElviZa.Config.Data;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using Infragistics.Win.UltraWinEditors;
using Xunit;

namespace ElviZa.Tests.Controls
{
	/// <summary>
	/// Settings kept: what the order settings pane saves, a synchronizer setting added in its pane and an
	/// e-mail rule added in the rule list (FMdiMain's e-mail rules screen) are stored in the database's app settings
	/// and are there again, and shown again, when a new session loads the settings (Global.LoadSettings, as the next
	/// start does).
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class SettingsPanesTests : IClassFixture<FirebirdDatabase>
	{
		const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;
		private readonly FirebirdDatabase _db;
		public SettingsPanesTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		/// <summary>
		/// GetField returns null for an unknown name, so a misspelt field fails here with a
		/// NullReferenceException.
		/// </summary>
		static object Field(object x_Owner, string x_Name) => x_Owner.GetType().GetField(x_Name, Private).GetValue(x_Owner);

		/// <summary>
		/// Invokes the private btnAdd_Click of the pane's list editor with a null sender and empty
		/// arguments, as a button click would.
		/// </summary>
		static void ClickAdd(object x_Pane) => typeof(global::Utils.Controls.SettingListEditor).GetMethod("btnAdd_Click", Private).Invoke(Field(x_Pane, "settingListEditor1"), new object[] { null, EventArgs.Empty });

		[Fact]
		public void ValuesSetInThePanesAreThereAgainAfterTheSettingsAreLoadedAnew()
		{
			string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
			Assembly program = Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe"));
			Type global = program.GetType("ElviZa.Global");
			PropertyInfo session = program.GetType("ElviZa.Web.GlobalApp").GetProperty("SessionManager", BindingFlags.Static | BindingFlags.NonPublic);
			FieldInfo environment = typeof(Settings).GetField("_EnvironmentId", Private);
			// Singleton whose SynchronizerSettings property is read after the reload.
			object synchLog = program.GetType("ElviZa.Helpers.Synchronizers.Amazon.AppendSynchLog").GetProperty("Instance").GetValue(null);
			// GetType is called with throwOnError true, so an unknown pane type fails at once
			// instead of yielding null.
			Func<string, UserControl> pane = x_Type => (UserControl)Activator.CreateInstance(program.GetType(x_Type, true));
			Action newSession = () =>
			{
				var esm = new EbaySessionManager(null, _db.ConnectionString, null, null);
				global.GetProperty("EbaySessionMgr").SetValue(null, esm);
				session.SetValue(null, esm);
				global.GetMethod("LoadSettings", new[] { typeof(int) }).Invoke(null, new object[] { 0 });
			};
			try
			{
				newSession();
				using (var form = new Form())
				{
					UserControl orders = pane("ElviZa.Controls.Admin.OrderSettings"), synchronizers = pane("ElviZa.Controls.Admin.SynchronizerSettings"), rules = pane("ElviZa.Controls.Lists.EmailRuleList");
					// The second argument, 7, reappears below as the DBUserID of the reloaded
					// synchronizer setting.
					synchronizers.GetType().GetMethod("Init").Invoke(synchronizers, new object[] { null, 7 });
					form.Controls.AddRange(new Control[] { orders, synchronizers, rules });
					form.Show();
					((UltraCheckEditor)Field(orders, "chkAutoApproveAllNewOrders")).Checked = true;
					orders.GetType().GetMethod("Save").Invoke(orders, null);
					ClickAdd(synchronizers);
					// The rule list has no Save call; the added rule is persisted by the
					// SaveSettings call that follows.
					synchronizers.GetType().GetMethod("Save").Invoke(synchronizers, null);
					ClickAdd(rules);
					global.GetMethod("SaveSettings").Invoke(null, null);
				}

				// The process ends: the settings held in memory are gone.
				environment.SetValue(Settings.Instance, null);
				newSession();
				// The synchronizer setting saved for user 7 must be among those loaded in the new
				// session.
				Assert.Contains((List<SynchronizerSetting>)synchLog.GetType().GetProperty("SynchronizerSettings").GetValue(synchLog), s => s.DBUserID == 7);
				// Single requires exactly one rule, so a rule saved twice would also fail.
				Assert.Single(ElviZa.BLL.Engines.EmailRuleEngine.LoadRules());
				using (var form = new Form())
				{
					UserControl orders = pane("ElviZa.Controls.Admin.OrderSettings");
					form.Controls.Add(orders);
					form.Show();
					// A fresh order pane must show the box checked, read back from the reloaded
					// settings.
					Assert.True(((UltraCheckEditor)Field(orders, "chkAutoApproveAllNewOrders")).Checked);
				}
			}
			finally
			{
				// Every key the test wrote is reset to null before the environment id and the
				// session properties are cleared.
				foreach (string key in new[] { nameof(Behaviour.AutoApproveAllNewOrders), "SynchronizerSettings", ElviZa.BLL.Engines.EmailRuleEngine.RulesSettingKey })
					Settings.Instance.SetValue(key, null);
				environment.SetValue(Settings.Instance, null);
				global.GetProperty("EbaySessionMgr").SetValue(null, null);
				session.SetValue(null, null);
			}
		}

		/// <summary>
		/// The scheduler's settings pane (tool DoShowScheduler) keeps its run switch as set: cleared and saved, the
		/// scheduler is off ("UsingScheduler" false) for the next start.
		/// </summary>
		[Fact]
		public void TheSchedulerPaneKeepsItsRunSwitchCleared()
		{
			string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
			Assembly program = Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe"));
			// The type is resolved with throwOnError true, so a missing pane type fails here.
			Type paneType = program.GetType("ElviZa.Controls.Admin.SchedulerSettings", true);
			try
			{
				using (var form = new Form())
				{
					var pane = (UserControl)Activator.CreateInstance(paneType);
					form.Controls.Add(pane);
					form.Show();
					paneType.GetMethod("Init").Invoke(pane, null);
					var run = (UltraCheckEditor)Field(pane, "chkRunScheduler");
					// The run switch is expected to be on when the pane opens.
					Assert.True(run.Checked);
					run.Checked = false;
					paneType.GetMethod("Save").Invoke(pane, null);
				}
				// After Save the stored value must read back as the text "False".
				Assert.Equal("False", Convert.ToString(Settings.Instance.GetValue("UsingScheduler")));
			}
			finally
			{
				// Resets the key so later tests start without a stored scheduler setting.
				Settings.Instance.SetValue("UsingScheduler", null);
			}
		}
	}
}
