/*
 * Checks order rules three ways against the Firebird fixture. The first test adds a rule through
 * the rule list's add handler while a 200 ms timer fills in the filter dialog and the rule editor
 * as each becomes visible. It then drops the settings held in memory, rebuilds the session, and
 * checks the stored rule, its test run and what the queued task ProcessIntervalOrderRules changes.
 * The other two tests write a serialized rule straight under OrderRuleManager.RulesSettingKey,
 * then call ProcessDueRules or run the task. Each test clears that setting in a finally block,
 * because Settings.Instance is static and outlives the test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElviZa.BLL.Managers;
using ElviZa.Config;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using Infragistics.Win.UltraWinEditors;
using LLBLGenFilterOperator = Utils.LLBLGenFilterOperator;
using Xunit;

namespace ElviZa.Tests.Jobs
{
	/// <summary>
	/// The order rules: a rule added in the order rule list (FMdiMain's DoShowOrderRulesSettings pane: its filter in
	/// the filter dialog, name, active, interval, days and new shipping costs in the rule editor) is stored and there
	/// again when a new session loads the settings; its test run lists the order it selects; the task
	/// "ProcessIntervalOrderRules" gives that order the shipping costs and leaves the other alone.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class OrderRulesTests : IClassFixture<FirebirdDatabase>
	{
		const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;
		private readonly FirebirdDatabase _db;
		public OrderRulesTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		/// <summary>
		/// Reads a private instance field through the object's runtime type. A name that lookup
		/// doesn't find gives a null FieldInfo, and the call then throws NullReferenceException.
		/// </summary>
		static object Field(object x_Owner, string x_Name) => x_Owner.GetType().GetField(x_Name, Private).GetValue(x_Owner);

		[Fact]
		public void ARuleMadeInTheListIsKeptListsItsOrderInTheTestRunAndTheTaskChangesIt()
		{
			string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
			// The .dll next to the tests is tried first, then the .exe of the same name; LoadFrom
			// throws if neither is there.
			Assembly program = Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe"));
			Type global = program.GetType("ElviZa.Global");
			// Nulling this field on Settings.Instance drops the environment the settings were
			// loaded for, so the second newSession cannot reuse what the first one held.
			FieldInfo environment = typeof(Settings).GetField("_EnvironmentId", Private);
			int envId = EbayTradingApiTestServer.NewSeller(_db.ConnectionString, "seller58", out int sellerId);
			// The environment's basic configuration must load, a new session manager goes into the
			// static Global.EbaySessionMgr, and Global.LoadSettings(0) runs. This is called before
			// the list is shown and again after the reset.
			Action newSession = () =>
			{
				var config = new EbayConfiguration();
				using (var adapter = new DataAccessAdapter(_db.ConnectionString))
					Assert.True(config.LoadBasicConfiguration(envId, adapter));
				global.GetProperty("EbaySessionMgr").SetValue(null, new EbaySessionManager(null, _db.ConnectionString, config, null));
				global.GetMethod("LoadSettings", new[] { typeof(int) }).Invoke(null, new object[] { 0 });
			};
			// Fetches the order on its own adapter each time, so every call sees what the task has
			// written by then.
			Func<string, ApOrdersEntity> order = x_Nr =>
			{
				var stored = new ApOrdersEntity(new ElviZa.BLL.Managers.OrderManager(null).GetDocumentDBID(x_Nr));
				using (var adapter = new DataAccessAdapter(_db.ConnectionString))
					adapter.FetchEntity(stored);
				return stored;
			};
			// Both orders start with shipping costs of 1. Only R-1001 matches the filter entered
			// below, so R-1002 must still be at 1 after the task.
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				foreach (string nr in new[] { "R-1001", "R-1002" })
					adapter.SaveEntity(new ApOrdersEntity { OrderNr = nr, ShippingCost = 1m, BuyerDbID = 1, DbUserID = sellerId, EnvID = envId }, true);
			try
			{
				newSession();
				// The add handler blocks in modal dialogs, whose message loop keeps delivering
				// this WinForms timer's ticks. That is why the timer is started before the handler
				// is invoked.
				using (var timer = new Timer { Interval = 200 })
				using (var form = new Form())
				{
					timer.Tick += (s, e) =>
					{
						// Application.OpenForms keeps forms in opening order, so LastOrDefault
						// picks the newest visible dialog of the two names. While none is up, the
						// tick returns and the next tick tries again.
						Form open = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && (f.Name == "SearchFilterForm" || f.Name == "FOrderRuleEditor"));
						if (open == null)
							return;
						Button ok = (Button)program.GetType("ElviZa.Forms.FBaseDialog").GetField("btnOk", Private).GetValue(open);
						if (open.Name == "SearchFilterForm")
							((DataGridView)Field(open, "dgvFilter")).Rows.Add("OrderNr", LLBLGenFilterOperator.Equal, "R-1001");
						else
						{
							// After the editor's OK no further dialog is handled, so the filter
							// dialog has to be filled on an earlier tick.
							timer.Stop();
							((Control)Field(open, "txtName")).Text = "Porto";
							((UltraCheckEditor)Field(open, "chkActive")).Checked = true;
							((UltraComboEditor)Field(open, "cboProcessTime")).Value = ElviZa.Config.Data.OrderRuleProcessTimeType.Interval;
							// All seven day boxes are ticked, so the rule is due whichever day the
							// task runs.
							object schedule = Field(open, "scheduleSettingsEditor1");
							foreach (string day in new[] { "Monday", "Tuesday", "Wednesday", "Thursday", "Friday", "Saturday", "Sunday" })
								((UltraCheckEditor)Field(schedule, "chkSchedule" + day)).Checked = true;
							// Only shipping costs are switched on in the multiple-edit pane, set
							// to 4.95; dynamic reaches MoneyValue without naming the editor's
							// type.
							object pane = Field(open, "ordersMultipleEditPane1");
							((UltraCheckEditor)Field(pane, "chkShippingCosts")).Checked = true;
							((dynamic)Field(pane, "txtShippingCosts")).MoneyValue = 4.95m;
						}
						ok.PerformClick();
					};
					timer.Start();
					var list = (UserControl)Activator.CreateInstance(program.GetType("ElviZa.Controls.Lists.OrderRuleList", true));
					form.Controls.Add(list);
					form.Show();
					// Invokes the private click handler of the list's SettingListEditor with no
					// sender. It returns once the dialogs are confirmed, and the using blocks then
					// dispose the timer and the form.
					typeof(global::Utils.Controls.SettingListEditor).GetMethod("btnAdd_Click", Private).Invoke(Field(list, "settingListEditor1"), new object[] { null, EventArgs.Empty });
				}

				// The process ends: the settings held in memory are gone.
				environment.SetValue(Settings.Instance, null);
				newSession();
				// The fresh session must find exactly one rule, named Porto. Its test run reports
				// R-1001 but changes nothing, so R-1001 is still at 1.
				var rule = Assert.Single(ElviZa.BLL.Misc.OrderRuleManager.LoadRules());
				Assert.Equal("Porto", rule.DisplayText);
				Assert.Equal("R-1001", ElviZa.BLL.Misc.OrderRuleManager.TestRun(rule.ID));
				Assert.Equal(1m, order("R-1001").ShippingCost);

				// The last argument checks whether R-1001's cost has moved off 1.
				EbayTradingApiTestServer.RunTasks(_db.ConnectionString, envId, r => "", tasks => tasks.QueueTask(new List<string> { "ProcessIntervalOrderRules" }, null),
					() => order("R-1001").ShippingCost != 1m);
				Assert.Equal(4.95m, order("R-1001").ShippingCost);
				Assert.Equal(1m, order("R-1002").ShippingCost);
				Assert.NotEqual(DateTime.MinValue, Assert.Single(ElviZa.BLL.Misc.OrderRuleManager.LoadRules()).LastExecution);
			}
			finally
			{
				// Removes the rule, the in-memory environment and the global session, so later
				// tests in the collection start without them.
				Settings.Instance.SetValue(ElviZa.BLL.Misc.OrderRuleManager.RulesSettingKey, null);
				environment.SetValue(Settings.Instance, null);
				global.GetProperty("EbaySessionMgr").SetValue(null, null);
			}
		}

		// An interval rule with ExecuteOnlyOnce changes an order it selects once: the next run finds it done.
		[Fact]
		public void ARuleToRunOnlyOnceDoesNotChangeTheSameOrderAgain()
		{
			int orderId;
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				var stored = new ApOrdersEntity { OrderNr = "R-2001", ShippingCost = 1m, BuyerDbID = 1, DbUserID = 1, EnvID = 1 };
				adapter.SaveEntity(stored, true);
				orderId = stored.ApAppId;
			}
			var filter = new global::Utils.LLBLGenFilterList();
			filter.Add(new global::Utils.LLBLGenFilter("ApOrdersEntity", "OrderNr", LLBLGenFilterOperator.Equal, "R-2001"));
			var rule = new ElviZa.Config.Data.OrderRuleSetting { ID = 3, Active = true, ExecuteOnlyOnce = true, FilterList = filter, ScheduleIntervalInMinutes = 5,
				ProcessTimeType = ElviZa.Config.Data.OrderRuleProcessTimeType.Interval, ScheduleDOW = (ElviZa.Config.Data.ScheduleDayOfWeek)127,
				UpdateData = new OrdersMultipleEditData { UpdateShippingCosts = true, UpdateShippingCostsValue = 2m } };
			Settings.Instance.SetValue(ElviZa.BLL.Misc.OrderRuleManager.RulesSettingKey, global::Utils.DataManipulation.SerializeHelper.ToString(new List<ElviZa.Config.Data.OrderRuleSetting> { rule }));
			try
			{
				var orders = new EbaySessionManager(null, _db.ConnectionString, null, null).OrderMgr;
				// Run now, the rule changes R-2001 and reports its id under the rule's one entry.
				// Ten minutes later, past the five-minute interval, the rule runs again but
				// returns no order.
				Assert.Equal(new[] { orderId }, ElviZa.BLL.Misc.OrderRuleManager.ProcessDueRules(orders, DateTime.Now).Values.Single());
				Assert.Empty(ElviZa.BLL.Misc.OrderRuleManager.ProcessDueRules(orders, DateTime.Now.AddMinutes(10)).Values.Single());
			}
			finally
			{
				Settings.Instance.SetValue(ElviZa.BLL.Misc.OrderRuleManager.RulesSettingKey, null);
			}
		}

		// The task runs a rule giving shipping costs and adjustment amount the main line's VAT rate (the line of the
		// largest amount, not of the highest price) and making a credit note with a copy of the order; "R-3001-1" is taken.
		[Fact]
		public void TheTaskGivesTheShippingCostsTheMainLinesVatAndMakesACreditNoteWithANumberedOrderCopy()
		{
			int envId = EbayTradingApiTestServer.NewSeller(_db.ConnectionString, "seller65", out int sellerId), orderId;
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				// Cups are 10 × 5 = 50 at 7 % and the pot is 1 × 30 = 30 at 19 %. The cups have
				// the larger amount and the pot the higher price, so 7 % on shipping costs and
				// adjustment shows that the amount decides.
				var stored = new ApOrdersEntity { OrderNr = "R-3001", ShippingCost = 4m, VatPercentShippingCosts = 19, BuyerDbID = 1, DbUserID = sellerId, EnvID = envId };
				adapter.SaveEntity(stored, true);
				orderId = stored.ApAppId;
				adapter.SaveEntity(new TransactionsEntity { OrderDBID = orderId, ItemTitle = "Cups", QuantityPurchased = 10, TransactionPrice = 5m, VATPercent = 7, EnvironmentID = envId, SiteID = 77 }, true);
				adapter.SaveEntity(new TransactionsEntity { OrderDBID = orderId, ItemTitle = "Pot", QuantityPurchased = 1, TransactionPrice = 30m, VATPercent = 19, EnvironmentID = envId, SiteID = 77 }, true);
				// R-3001-1 is already taken, so the copy made with the credit note is expected as
				// R-3001-2.
				adapter.SaveEntity(new ApOrdersEntity { OrderNr = "R-3001-1", BuyerDbID = 1, DbUserID = sellerId, EnvID = envId }, true);
			}
			var filter = new global::Utils.LLBLGenFilterList();
			filter.Add(new global::Utils.LLBLGenFilter("ApOrdersEntity", "OrderNr", LLBLGenFilterOperator.Equal, "R-3001"));
			var rule = new ElviZa.Config.Data.OrderRuleSetting { ID = 4, Active = true, FilterList = filter, ScheduleIntervalInMinutes = 5,
				ProcessTimeType = ElviZa.Config.Data.OrderRuleProcessTimeType.Interval, ScheduleDOW = (ElviZa.Config.Data.ScheduleDayOfWeek)127,
				UpdateData = new OrdersMultipleEditData { UpdateVatPercentShippingCostAndAdjustmentAmountByHauptleistung = true, CreateCreditNote = true, CreateCreditNoteWithOrderCopy = true } };
			Settings.Instance.SetValue(ElviZa.BLL.Misc.OrderRuleManager.RulesSettingKey, global::Utils.DataManipulation.SerializeHelper.ToString(new List<ElviZa.Config.Data.OrderRuleSetting> { rule }));
			var orders = new OrderManager(null);
			try
			{
				EbayTradingApiTestServer.RunTasks(_db.ConnectionString, envId, r => "", tasks => tasks.QueueTask(new List<string> { "ProcessIntervalOrderRules" }, null),
					() => orders.GetDocumentDBID("R-3001-2") > 0);
			}
			finally
			{
				Settings.Instance.SetValue(ElviZa.BLL.Misc.OrderRuleManager.RulesSettingKey, null);
			}
			ApOrdersEntity order = orders.LoadOrder(orderId, true), copy = orders.LoadOrder(orders.GetDocumentDBID("R-3001-2"), true);
			Assert.Equal(7, order.VatPercentShippingCosts);
			Assert.Equal(7, order.VatPercentAdjustmentAmount);
			Assert.Single(orders.GetRelatedDocumentDBIDs(orderId, DocumentsRelationType.CreditOrder));
			Assert.Equal(new[] { "Cups", "Pot" }, copy.Transactions.Select(t => t.ItemTitle).OrderBy(t => t));
			Assert.Equal(7, copy.VatPercentShippingCosts);
		}
	}
}
