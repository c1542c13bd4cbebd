/*
 * Tests the copy dialog, the copy-field operation editor and the end-identical-items dialog, each
 * loaded by reflection from the program and driven by a WinForms Timer whose Tick runs inside the
 * modal dialog's loop. Each Tick waits for the dialog to open, stops itself, reads or sets private
 * controls, and ends the dialog by invoking its private OK handler or setting DialogResult.
 * Exceptions raised there are kept and asserted once the modal call returns. The
 * end-identical-items test stores four listings in the Firebird fixture. It then points a fresh
 * session at a local Trading API test server, swaps that session into the program's global slot
 * and restores the old one afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElviZa.BLL.IntegrationLibrary;
using ElviZa.Config;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.TypeClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using ElviZa.Tests.Jobs;
using eBay.Service.Core.Soap;
using Xunit;

namespace ElviZa.Tests.Forms
{
	/// <summary>
	/// Item and listing editors: the copy dialog FCopyItem (program assembly, Xvfb) shows the copy options
	/// it is given and, on OK, hands the commodity groups chosen in its group list back into them; the copy-field
	/// operation editor FCopyFileOperationEditor shows a setting's operation and writes the edited one back on OK;
	/// FEndIdenticalItems finds the listed fixed-price items that match in its checked criteria and ends all but the first of each group;
	/// its Selection tab loads the items off the window's thread and binds its grid on it.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class ItemEditorsTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		/// <summary>
		/// xUnit builds a new instance for each test, so the shared BLL database is set to this
		/// fixture before every test.
		/// </summary>
		public ItemEditorsTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

		/// <summary>
		/// Loads the program from ElviZa.dll, or from the .exe of the same name when no dll lies
		/// beside the tests.
		/// </summary>
		static Assembly Program()
		{
			string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
			return Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe"));
		}

		[Fact]
		public void TheCopyDialogShowsTheDestinationAndHandsBackTheGroupsOnOk()
		{
			Type dialogType = Program().GetType("ElviZa.Forms.NonMDI.FCopyItem", true);
			// DestinationFolder 1 must appear as option index 1, and the groups {7, 9} are what OK
			// must hand back.
			var options = new ItemManager.CopyItemOptions { DestinationFolder = 1, ItemCommodityGroups = new List<int> { 7, 9 } };
			int shownIndex = -1;
			Exception failure = null;
			DialogResult result;
			using (var timer = new Timer { Interval = 200 })
			{
				timer.Tick += (s, e) =>
				{
					Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType() == dialogType);
					if (dialog == null)
						return;
					timer.Stop();
					try
					{
						shownIndex = ((global::Infragistics.Win.UltraWinEditors.UltraOptionSet)dialogType.GetField("optDestination", Private).GetValue(dialog)).CheckedIndex;
						// Clearing the list while the dialog is open shows that OK writes the
						// dialog's own group list back, since afterwards it must again be {7, 9}.
						options.ItemCommodityGroups = null;
						// Pending window messages are processed before the result is set.
						Application.DoEvents();
						dialog.DialogResult = DialogResult.OK;
					}
					catch (Exception ex) { failure = ex; dialog.Close(); }
				};
				timer.Start();
				// ShowForm is static and blocks until the Tick sets DialogResult.OK.
				result = (DialogResult)dialogType.GetMethod("ShowForm").Invoke(null, new object[] { null, options, true });
			}

			Assert.Null(failure);
			Assert.Equal(DialogResult.OK, result);
			Assert.Equal(1, shownIndex);
			Assert.Equal(new List<int> { 7, 9 }, options.ItemCommodityGroups);
			// UpdateDatabase must stay false after OK.
			Assert.False(options.UpdateDatabase);
		}

		[Fact]
		public void TheCopyFieldOperationEditorWritesTheEditedReplacementOnOk()
		{
			Type dialogType = Program().GetType("ElviZa.Forms.NonMDI.Item.FCopyFileOperationEditor", true);
			// Starts from a text replacement of "Kessel" by "Topf", which the dialog must show.
			var setting = new CopyFieldSetting { Operation = CopyFieldOperation.ReplaceText, SearchReplaceSearch = "Kessel", SearchReplaceReplace = "Topf" };
			string shownSearch = null;
			object shownOperation = null;
			Exception failure = null;
			DialogResult result;
			using (var timer = new Timer { Interval = 200 })
			{
				timer.Tick += (s, e) =>
				{
					Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType() == dialogType);
					if (dialog == null)
						return;
					timer.Stop();
					try
					{
						var operation = (global::Infragistics.Win.UltraWinEditors.UltraComboEditor)dialogType.GetField("cboOperation", Private).GetValue(dialog);
						shownOperation = operation.SelectedItem.DataValue;
						// The search text appears in txtReplaceValue, and the new replacement
						// "Kanne" is typed into txtReplaceText.
						shownSearch = ((Control)dialogType.GetField("txtReplaceValue", Private).GetValue(dialog)).Text;
						((Control)dialogType.GetField("txtReplaceText", Private).GetValue(dialog)).Text = "Kanne";
						((CheckBox)dialogType.GetField("chkCopyIfToIsEmpty", Private).GetValue(dialog)).Checked = true;
						Application.DoEvents();
						// Invoking the private OK handler directly writes the controls back into
						// the setting and ends ShowDialog with OK.
						dialogType.GetMethod("btnOk_Click", Private).Invoke(dialog, new object[] { null, EventArgs.Empty });
					}
					catch (Exception ex) { failure = ex; dialog.Close(); }
				};
				timer.Start();
				// Selects the static overload with the parameters (Form, CopyFieldSetting, Type,
				// Type, string), here with no owner, two string types and an empty string.
				result = (DialogResult)dialogType.GetMethod("ShowDialog", new[] { typeof(Form), typeof(CopyFieldSetting), typeof(Type), typeof(Type), typeof(string) })
					.Invoke(null, new object[] { null, setting, typeof(string), typeof(string), "" });
			}

			Assert.Null(failure);
			Assert.Equal(DialogResult.OK, result);
			Assert.Equal(CopyFieldOperation.ReplaceText, shownOperation);
			Assert.Equal("Kessel", shownSearch);
			Assert.Equal(CopyFieldOperation.ReplaceText, setting.Operation);
			Assert.Equal("Kessel", setting.SearchReplaceSearch);
			Assert.Equal("Kanne", setting.SearchReplaceReplace);
			// The checkbox maps to OnlyCopyIfToIsEmpty.
			Assert.True(setting.OnlyCopyIfToIsEmpty);
		}

		[Fact]
		public void TheCopyFieldOperationEditorKeepsTheStoredImageFolderOnOk()
		{
			Type dialogType = Program().GetType("ElviZa.Forms.NonMDI.Item.FCopyFileOperationEditor", true);
			// A SaveImage operation with a stored folder, opened with ImageFile as the first type
			// argument below.
			var setting = new CopyFieldSetting { Operation = CopyFieldOperation.SaveImage, SaveImageBasePath = "/srv/bilder" };
			using (var timer = new Timer { Interval = 200 })
			{
				timer.Tick += (s, e) =>
				{
					Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType() == dialogType);
					if (dialog == null)
						return;
					timer.Stop();
					// Closing in finally makes sure the modal call returns whether or not the OK
					// handler throws.
					try { dialogType.GetMethod("btnOk_Click", Private).Invoke(dialog, new object[] { null, EventArgs.Empty }); }
					finally { dialog.Close(); }
				};
				timer.Start();
				dialogType.GetMethod("ShowDialog", new[] { typeof(Form), typeof(CopyFieldSetting), typeof(Type), typeof(Type), typeof(string) })
					.Invoke(null, new object[] { null, setting, Program().GetType("ElviZa.Controls.ImageFile", true), typeof(string), "" });
			}
			Assert.Equal(CopyFieldOperation.SaveImage, setting.Operation);
			// OK must leave the stored folder unchanged.
			Assert.Equal("/srv/bilder", setting.SaveImageBasePath);
		}

		[Fact]
		public void TheEndIdenticalItemsDialogGroupsTheListedFixedPriceItemsAndEndsAllButTheFirstOnOk()
		{
			// Four fixed-price rows are stored: two listed "Kupferkessel", one listed
			// "Messingkanne" and one ended "Kupferkessel". Only the first two match and are still
			// listed.
			var ids = new List<int>();
			int envId;
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				var env = new EnvironmentEntity { Name = "Production", ApiServerUrl = "http://127.0.0.1/", LastSiteId = 77 };
				adapter.SaveEntity(env, true);
				var user = new DbuserEntity { EnvironmentID = env.ID, EBayUser = "seller-identical", ApiToken = "identical-token" };
				adapter.SaveEntity(user, true);
				// The environment is saved again with the seller as its last user, so the
				// configuration loaded below uses this seller's token, which the request must
				// carry.
				env.LastDbUserId = user.ID;
				adapter.SaveEntity(env, true);
				envId = env.ID;
				foreach (var listing in new[] { Tuple.Create("Kupferkessel", ItemStatusTypeCode.ItemListed), Tuple.Create("Kupferkessel", ItemStatusTypeCode.ItemListed),
					Tuple.Create("Messingkanne", ItemStatusTypeCode.ItemListed), Tuple.Create("Kupferkessel", ItemStatusTypeCode.ItemEnded) })
				{
					// ItemID "11007788" + ids.Count gives 110077880 up to 110077883, in insertion
					// order.
					var item = new ItemsEntity { EnvironmentID = env.ID, DbUserID = user.ID, SiteID = 77, ItemID = "11007788" + ids.Count, Title = listing.Item1, StartPrice = 20m, Quantity = 3,
						ListingType = ListingTypeCodeType.FixedPriceItem, Duration = ListingDurationCodeType.Days_30, ItemStatus = listing.Item2 };
					adapter.SaveEntity(item, true);
					ids.Add(item.ID);
				}
			}
			Type dialogType = Program().GetType("ElviZa.Forms.NonMDI.Item.FEndIdenticalItems", true);
			List<List<int>> groups = null;
			Exception failure = null;
			// The server answers every request with a successful EndItem, runs the callback with
			// its url, and returns the request bodies it received.
			List<string> sent = EbayTradingApiTestServer.Serve(request => "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>"
				+ "<EndItemResponse xmlns=\"urn:ebay:apis:eBLBaseComponents\"><Ack>Success</Ack></EndItemResponse></soap:Body></soap:Envelope>", 1, url =>
			{
			// The configuration is loaded for this environment and then redirected to the test
			// server's url.
			var config = new ElviZa.BLL.Managers.EbayConfiguration();
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				Assert.True(config.LoadBasicConfiguration(envId, adapter));
			config.Environment.ApiServerUrl = url;
			// EbaySessionMgr is the program's static session. The old value is restored in
			// finally, even when the dialog run fails.
			PropertyInfo session = dialogType.Assembly.GetType("ElviZa.Global").GetProperty("EbaySessionMgr");
			object before = session.GetValue(null);
			session.SetValue(null, new ElviZa.BLL.Managers.EbaySessionManager(null, _db.ConnectionString, config, null));
			try
			{
			using (var timer = new Timer { Interval = 200 })
			{
				timer.Tick += (s, e) =>
				{
					Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType() == dialogType);
					if (dialog == null)
						return;
					timer.Stop();
					try
					{
						// The OK handler runs the search and ends the duplicates. Its search
						// options are then read to see which groups it found.
						dialogType.GetMethod("btnOK_Click", Private).Invoke(dialog, new object[] { null, EventArgs.Empty });
						var options = (ElviZa.BLL.Misc.DbUtilFb.GetIdenticalFixedPriceItemsOptions)dialogType.GetField("_SearchOptions", Private).GetValue(dialog);
						// Each group is reduced to this test's ids and empty groups are dropped,
						// so rows stored by other tests in the shared database don't count.
						groups = options.HashItems.Values.Select(g => g.Select(o => o.ID).Where(ids.Contains).ToList()).Where(g => g.Count > 0).ToList();
					}
					catch (Exception ex) { failure = ex; }
					// Processes pending messages before the dialog is closed.
					Application.DoEvents();
					dialog.Close();
				};
				timer.Start();
				dialogType.GetMethod("ShowDialog", new[] { typeof(Form) }).Invoke(null, new object[] { null });
			}
			}
			finally { session.SetValue(null, before); }
			});

			Assert.Null(failure);
			// Exactly one group is expected, holding the two listed "Kupferkessel" rows.
			Assert.Equal(new[] { new List<int> { ids[0], ids[1] } }, groups);
			string ended = Assert.Single(sent);
			// 110077881 is the second row's ItemID (ids.Count was 1), so the first of the group is
			// kept and only the second is ended.
			Assert.Contains("<ItemID>110077881</ItemID>", ended);
			Assert.Contains("identical-token", ended);
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				Assert.Equal("ItemListed ItemEnded", string.Join(" ", ids.Take(2).Select(id => { var item = new ItemsEntity(id); adapter.FetchEntity(item); return item.ItemStatus; })));
		}

		[Fact]
		public void TheEndIdenticalItemsSelectionTabBindsItsGridOnTheWindowsThread()
		{
			Type dialogType = Program().GetType("ElviZa.Forms.NonMDI.Item.FEndIdenticalItems", true);
			bool? boundOffThread = null;
			Exception failure = null;
			using (var timer = new Timer { Interval = 200 })
			{
				timer.Tick += (s, e) =>
				{
					Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType() == dialogType);
					if (dialog == null)
						return;
					timer.Stop();
					try
					{
						var grid = (global::Infragistics.Win.UltraWinGrid.UltraGrid)dialogType.GetField("ug", Private).GetValue(dialog);
						// InitializeLayout fires when the grid binds, and InvokeRequired is true
						// only when it fires off the window's thread.
						grid.InitializeLayout += (g, a) => boundOffThread = grid.InvokeRequired;
						var tabs = (global::Infragistics.Win.UltraWinTabControl.UltraTabControl)dialogType.GetField("tabControlMain", Private).GetValue(dialog);
						// Selecting the Selection tab starts the item load.
						tabs.SelectedTab = tabs.Tabs["tpSelection"];
						// Pumps messages for at most 200 × 50 ms, or about 10 seconds, until the
						// grid has bound.
						for (int i = 0; i < 200 && boundOffThread == null; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
					}
					catch (Exception ex) { failure = ex; }
					dialog.Close();
				};
				timer.Start();
				dialogType.GetMethod("ShowDialog", new[] { typeof(Form) }).Invoke(null, new object[] { null });
			}

			Assert.Null(failure);
			// Assert.False on a bool? also fails on null, so the grid must have bound, and done so
			// on the window's thread.
			Assert.False(boundOffThread);
		}
	}
}
