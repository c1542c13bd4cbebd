/*
 * Drives the program's number range pane through reflection against the shared test database,
 * using the process-wide Settings singleton and the static SessionManager property of
 * ElviZa.Web.GlobalApp as shared state. The first test resets the order counter, configures the
 * order and invoice ranges and draws one order number so that only the order range counts as used.
 * It then checks the grid and that saving does not restart the counter. The second test adds a
 * range through the pane's link handler, persists it with Global.SaveSettings, discards the
 * in-memory settings and loads them anew. Both restore settings and static properties in finally,
 * since other tests in the collection share them.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using eBay.Service.Core.Soap;
using ElviZa.BLL.Managers;
using ElviZa.Config;
using ElviZa.Config.Data;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace ElviZa.Tests.Controls
{
	/// <summary>
	/// Settings panes; the startup wizard's number range page: NumberRangeList, from the program
	/// assembly, shows the range documents already drew numbers from disabled with its first number
	/// locked and the others editable, and saving the list keeps the range's last drawn number.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class NumberRangeListTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		public NumberRangeListTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		[Fact]
		public void UsedRangeIsDisabledWithItsFirstNumberLockedAndSavingKeepsItsLastNumber()
		{
			Settings s = Settings.Instance;
			// Settings key holding the last drawn order number for user -1 and country CustomCode;
			// cleared here and in finally.
			const string lastOrderNr = "RobustNumberRange_NumberRangeTypeOrderNr_-1_CustomCode_Last";
			// The stored range list and the order counter are both cleared, so the first draw
			// below starts from an empty state.
			s.NumberRangesAsXml = null;
			s.SetValue(lastOrderNr, null);
			s.SetValue("NumberRangePrefix", "NRB4"); s.SetValue("NumberRangePostfix", ""); s.SetValue("NumberRangeBorders", "4"); s.SetValue("NumberRangeUseYearMonth", "False");
			// The invoice range is configured as well, but no number is drawn from it, so it
			// serves as the unused range in the checks below.
			s.SetValue("InvoiceRangePrefix", "IV"); s.SetValue("InvoiceRangePostfix", ""); s.SetValue("InvoiceRangeBorders", "4"); s.SetValue("InvoiceRangeUseYearMonth", "False");
			var esm = new EbaySessionManager(null, _db.ConnectionString, null, null);
			// Drawing the first number marks the order range as used; "NR0001" is the value it is
			// expected to yield.
			Assert.Equal("NR0001", esm.NumberRangeMgr.GetNextNumber(-1, CountryCodeType.CustomCode, NumberRangeType.OrderNr));

			// This file tries the .dll first and falls back to .exe.
			string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
			Assembly program = Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe"));
			// SessionManager is a non-public static property; it is set so the pane works against
			// this test's session.
			program.GetType("ElviZa.Web.GlobalApp").GetProperty("SessionManager", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, esm);
			Type listType = program.GetType("ElviZa.Controls.Admin.NumberRangeList");
			try
			{
				using (var form = new Form())
				{
					var list = (UserControl)Activator.CreateInstance(listType);
					form.Controls.Add(list);
					form.Show();
					// Init is invoked after the form is shown and before the private grid is read.
					listType.GetMethod("Init").Invoke(list, null);
					var grid = (UltraGrid)listType.GetField("ugrid", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(list);
					// Finds the one grid row bound to the range of type t. Single throws if that
					// type is missing or appears twice.
					Func<NumberRangeType, NumberRangeSetting> range = t => grid.Rows.Select(r => (NumberRangeSetting)r.ListObject).Single(x => x.Type == t);
					Assert.True(range(NumberRangeType.OrderNr).Disabled);
					Assert.False(range(NumberRangeType.Invoice).Disabled);
					// Activates the FirstNumber cell and tries to enter edit mode. PerformAction
					// returns whether edit mode was entered, so false means the cell is locked.
					Func<NumberRangeType, bool> editFirstNumber = t => { grid.ActiveCell = grid.Rows.Single(r => r.ListObject == range(t)).Cells["FirstNumber"]; return grid.PerformAction(UltraGridAction.EnterEditMode); };
					Assert.False(editFirstNumber(NumberRangeType.OrderNr));
					Assert.True(editFirstNumber(NumberRangeType.Invoice));

					// Save returns true when the list was stored.
					Assert.True((bool)listType.GetMethod("Save").Invoke(list, null));
				}
				// After saving, the next draw is "NR0002", not "NR0001" again, so saving the
				// disabled range kept its last drawn number.
				Assert.Equal("NR0002", esm.NumberRangeMgr.GetNextNumber(-1, CountryCodeType.CustomCode, NumberRangeType.OrderNr));
			}
			finally
			{
				s.NumberRangesAsXml = null;
				s.SetValue(lastOrderNr, null);
				program.GetType("ElviZa.Web.GlobalApp").GetProperty("SessionManager", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
			}
		}

		/// <summary>
		/// A range added in the pane (its link and grid cell) and saved is stored in the database's app settings
		/// (Global.SaveSettings) and is there again when a new session loads the settings (Global.LoadSettings).
		/// </summary>
		[Fact]
		public void ARangeAddedInThePaneIsThereAgainAfterTheSettingsAreLoadedAnew()
		{
			string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
			Assembly program = Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe"));
			Type global = program.GetType("ElviZa.Global"), listType = program.GetType("ElviZa.Controls.Admin.NumberRangeList");
			PropertyInfo session = program.GetType("ElviZa.Web.GlobalApp").GetProperty("SessionManager", BindingFlags.Static | BindingFlags.NonPublic);
			// Builds a fresh session, assigns it to both Global.EbaySessionMgr and
			// GlobalApp.SessionManager, then invokes the named static method on Global.
			// LoadSettings is resolved by its single int parameter and called with 0; any other
			// name is resolved with no parameters.
			Action<string> newSession = x_Method =>
			{
				var esm = new EbaySessionManager(null, _db.ConnectionString, null, null);
				global.GetProperty("EbaySessionMgr").SetValue(null, esm);
				session.SetValue(null, esm);
				global.GetMethod(x_Method, x_Method == "LoadSettings" ? new[] { typeof(int) } : Type.EmptyTypes).Invoke(null, x_Method == "LoadSettings" ? new object[] { 0 } : null);
			};
			// Creates and initialises a pane without hosting it; callers add it to a form
			// themselves.
			Func<UserControl> openPane = () =>
			{
				var list = (UserControl)Activator.CreateInstance(listType);
				listType.GetMethod("Init").Invoke(list, null);
				return list;
			};
			// Handle to Settings' private _EnvironmentId field; it is set to null below and again
			// in finally.
			FieldInfo environment = typeof(Settings).GetField("_EnvironmentId", BindingFlags.Instance | BindingFlags.NonPublic);
			Func<UserControl, UltraGrid> gridOf = x_List => (UltraGrid)listType.GetField("ugrid", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(x_List);
			try
			{
				newSession("LoadSettings");
				using (var form = new Form())
				{
					UserControl list = openPane();
					form.Controls.Add(list);
					form.Show();
					// Simulates a click on the "Add" link by invoking the private handler with
					// link-click arguments naming "Add"; the new range appears as the last grid
					// row.
					listType.GetMethod("lnkCmd_LinkClicked", BindingFlags.Instance | BindingFlags.NonPublic)
						.Invoke(list, new object[] { null, new global::Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs("Add", null) });
					// A distinct prefix identifies the added row after the reload.
					gridOf(list).Rows.Last().Cells["Prefix"].Value = "H45-";
					Assert.True((bool)listType.GetMethod("Save").Invoke(list, null));
					// The pane's Save is followed by Global.SaveSettings, which writes the
					// settings to the database.
					global.GetMethod("SaveSettings").Invoke(null, null);
				}

				// The process ends: the settings held in memory are gone.
				environment.SetValue(Settings.Instance, null);
				// The range list is cleared too, so after reloading it can only come from the
				// database.
				Settings.Instance.NumberRangesAsXml = null;
				newSession("LoadSettings");
				using (var form = new Form())
				{
					UserControl list = openPane();
					form.Controls.Add(list);
					// This pane is never shown; Init alone has filled the grid when the assertion
					// runs.
					Assert.Contains(gridOf(list).Rows, r => ((NumberRangeSetting)r.ListObject).Prefix == "H45-");
				}
			}
			finally
			{
				Settings.Instance.NumberRangesAsXml = null;
				environment.SetValue(Settings.Instance, null);
				global.GetProperty("EbaySessionMgr").SetValue(null, null);
				session.SetValue(null, null);
			}
		}
	}
}
