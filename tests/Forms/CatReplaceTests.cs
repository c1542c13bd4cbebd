/*
 * Saves one listed item with an old category, then opens the category replacement dialog through
 * reflection with a single old-to-new pair and drives it from a UI-thread timer, because the
 * static ShowForm call returns only when the dialog closes. On the first tick that finds the
 * dialog, the timer records the grid's row count and clicks the command link once. Later ticks
 * wait until the link reads "Save Changes & Close" or 100 ticks pass, then record the selected tab
 * and the status messages and click the link again to close. The test-mode setting is raised only
 * around the dialog and cleared in finally.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElviZa.Config;
using ElviZa.Config.Data;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.TypeClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using Xunit;

namespace ElviZa.Tests.Forms
{
	/// <summary>
	/// The category replacement FCategoryReplace (program assembly, Xvfb) over the listings of the database.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class CatReplaceTests : IClassFixture<FirebirdDatabase>
	{
		/// <summary>
		/// Non-public instance members, used to reach the dialog's designer fields and its link
		/// handler.
		/// </summary>
		const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
		private readonly FirebirdDatabase _db;
		public CatReplaceTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		/// <summary>
		/// Saves a listed item in environment 1, site 77 with the given primary category;
		/// SaveEntity with refetch set fills in the generated ID that is returned.
		/// </summary>
		private int NewListing(string x_Category)
		{
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				var item = new ItemsEntity { EnvironmentID = 1, SiteID = 77, Title = "Vase", ItemStatus = ItemStatusTypeCode.ItemListed, PrimaryCategory = x_Category };
				adapter.SaveEntity(item, true);
				return item.ID;
			}
		}

		private ItemsEntity Reload(int x_ItemDBID)
		{
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				var item = new ItemsEntity(x_ItemDBID);
				Assert.True(adapter.FetchEntity(item));
				return item;
			}
		}

		/// <summary>
		/// ShowForm lists the replacements; Save &amp; Execute runs them on the result tab and, on a test system, reports its
		/// end and leaves the listings as they are; the link then closes the dialog with OK.
		/// </summary>
		[Fact]
		public void TheReplacementOnATestSystemReportsAndLeavesTheListing()
		{
			int id = NewListing("93551");
			Type formType = AuctionListTests.Program().GetType("ElviZa.Forms.NonMDI.Item.FCategoryReplace", true);
			var data = new List<CategoryReplaceData> { new CategoryReplaceData { CatIdOld = "93551", CatIdNew = "171486" } };
			Exception failure = null;
			// rows stays -1 until the first phase has run; ticks counts only the waiting ticks of
			// the second phase, so 100 ticks at 200 ms cap the wait at about 20 seconds.
			int rows = -1, ticks = 0;
			bool resultShown = false;
			List<string> report = null;
			Settings.Instance.SetValue("Application_InAbsTestMode", bool.TrueString);
			try
			{
				// A Windows Forms timer ticks on the UI thread through the modal dialog's own
				// message loop, so the handler runs while ShowForm blocks below.
				using (var timer = new Timer { Interval = 200 })
				{
					timer.Tick += (s, e) =>
					{
						Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType() == formType);
						if (dialog == null)
							return;
						// Any reflection or cast failure is kept for the assertions, and the
						// dialog is closed so ShowForm returns instead of hanging.
						try
						{
							Control link = (Control)formType.GetField("lnkCmd", Private).GetValue(dialog);
							if (rows < 0)
							{
								rows = ((global::Infragistics.Win.UltraWinGrid.UltraGrid)formType.GetField("ug", Private).GetValue(dialog)).Rows.Count;
								formType.GetMethod("lnkCmd_LinkClicked", Private).Invoke(dialog, new object[] { null, null });
								return;
							}
							// Short-circuit: ticks grows only while the link text differs; at 100
							// the handler stops waiting, and the assertion on ticks reports the
							// timeout.
							if (link.Text != "Save Changes & Close" && ++ticks < 100)
								return;
							timer.Stop();
							var tabs = (global::Infragistics.Win.UltraWinTabControl.UltraTabControl)formType.GetField("tCmd", Private).GetValue(dialog);
							resultShown = tabs.SelectedTab.TabPage == formType.GetField("tabPageResult", Private).GetValue(dialog);
							object list = formType.GetField("statusMessageList1", Private).GetValue(dialog);
							report = ((System.ComponentModel.BindingList<global::Utils.Sys.StatusMessage>)list.GetType().GetField("_StatusMessageList", Private).GetValue(list)).Select(m => m.Message).ToList();
							formType.GetMethod("lnkCmd_LinkClicked", Private).Invoke(dialog, new object[] { null, null });
						}
						catch (Exception ex) { failure = ex; timer.Stop(); dialog.Close(); }
					};
					timer.Start();
					formType.GetMethod("ShowForm", new[] { typeof(Form), typeof(List<CategoryReplaceData>) }).Invoke(null, new object[] { null, data });
				}
			}
			finally { Settings.Instance.SetValue("Application_InAbsTestMode", null); }

			Assert.Null(failure);
			Assert.Equal(1, rows);
			Assert.True(ticks < 100);
			Assert.True(resultShown);
			Assert.Contains("OPERATION_SUCCESFUL_COMPLETED", report);
			Assert.Equal("93551", Reload(id).PrimaryCategory);
		}
	}
}
