/*
 * Drives two program dialogs through their opening links by reflection and checks what they store.
 * RunDialog is the shared harness: it polls for the dialog that a link opens, runs the test's
 * actions inside it and hands back any exception, because anything thrown there can't surface
 * through the link call itself. The blacklist test first checks the manager's matching directly.
 * It then swaps the program's static session for its own, so the settings dialog edits the same
 * list. The overlay test round-trips serialized settings through the listing's template data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElviZa.BLL.Managers;
using ElviZa.Config;
using ElviZa.Config.Data;
using ElviZa.DAL.EntityClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using Utils.DataManipulation;
using Xunit;

namespace ElviZa.Tests.Forms
{
	/// <summary>
	/// The customer blacklist kept through the session's CustomerBlacklistManager and opened from the order
	/// settings' link, and the picture editor's overlay link.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class LinksTests : IClassFixture<FirebirdDatabase>
	{
		/// <summary>
		/// Private instance members: the link handlers and dialog fields the tests reach by
		/// reflection.
		/// </summary>
		const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
		private readonly FirebirdDatabase _db;
		/// <summary>
		/// xUnit builds a new instance for each test, so the database is handed to BllTestDatabase
		/// before every test.
		/// </summary>
		public LinksTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		/// <summary>Shows the dialog x_Open opens, runs x_OnDialog in it once it is up and returns its failure.</summary>
		private static Exception RunDialog(Type x_DialogType, Action x_Open, Action<Form> x_OnDialog)
		{
			Exception failure = null;
			// A Windows Forms timer ticks on the UI thread from the running message loop, so it
			// fires while x_Open is still inside the dialog's loop. Polling every 200 ms copes
			// with the dialog appearing some time after the click. Disposing the timer at the end
			// of the using stops the polling even if no dialog of that type ever appeared, in
			// which case null is returned.
			using (var timer = new Timer { Interval = 200 })
			{
				timer.Tick += (s, e) =>
				{
					Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType() == x_DialogType);
					if (dialog == null)
						return;
					// Stopped before acting, so the next tick can't enter a slow x_OnDialog a
					// second time.
					timer.Stop();
					// An exception would otherwise be raised inside the message loop, away from
					// the test. It is kept and the dialog closed, so x_Open returns and the test
					// can assert on it.
					try { x_OnDialog(dialog); }
					catch (Exception ex) { failure = ex; dialog.Close(); }
				};
				timer.Start();
				x_Open();
			}
			return failure;
		}

		[Fact]
		public void AnAddressOnTheSavedBlacklistIsFoundAndTheSettingsLinkShowsTheList()
		{
			var session = new EbaySessionManager(null, _db.ConnectionString, null, null);
			try
			{
				session.CustomerBlacklistManager.Save(new List<CustomerBlacklistEntry>
				{
					new CustomerBlacklistEntry { Name = "Hans Meier", Street = "Lindenweg", StreetNr = "12", PostalCode = "80331", CompareExact = true },
					new CustomerBlacklistEntry { Name = "Schmidt" },
				});
				List<CustomerBlacklistEntry> list = session.CustomerBlacklistManager.Load();

				// Expected matches: the exact entry despite other case and a doubled space in the
				// name, with street and number given together in Street1; the name-only entry for
				// a name that merely contains it. No match is expected once the house number
				// differs.
				Assert.True(session.CustomerBlacklistManager.IsAddressInBlacklist(new AddressEntity { Name = "HANS  MEIER", Street1 = "Lindenweg 12", PostalCode = "80331" }, list));
				Assert.True(session.CustomerBlacklistManager.IsAddressInBlacklist(new AddressEntity { Name = "Familie Schmidt", Street1 = "Am Markt 1", PostalCode = "10115" }, list));
				Assert.False(session.CustomerBlacklistManager.IsAddressInBlacklist(new AddressEntity { Name = "Hans Meier", Street1 = "Lindenweg 14", PostalCode = "80331" }, list));

				Assembly program = AuctionListTests.Program();
				Type settingsType = program.GetType("ElviZa.Controls.Admin.OrderSettings", true);
				Type dialogType = program.GetType("ElviZa.Forms.NonMDI.Edit.FCustomerBlacklistEditor", true);
				string[] shown = null;
				// The program's static session is swapped for this one so the dialog works on the
				// list saved above; the old value is put back before the asserts.
				PropertyInfo global = program.GetType("ElviZa.Global").GetProperty("EbaySessionMgr");
				object before = global.GetValue(null);
				global.SetValue(null, session);
				using (var settings = (Control)Activator.CreateInstance(settingsType))
				{
					Exception failure = RunDialog(dialogType,
						() => settingsType.GetMethod("lnkEditCustomerBlacklist_LinkClicked", Private).Invoke(settings, new object[] { null, null }),
						dialog =>
						{
							// Read before the edit. The expected names below show the two saved
							// entries plus a third, nameless entry, which is renamed next and then
							// saved by the OK handler.
							shown = ((IEnumerable<CustomerBlacklistEntry>)dialogType.GetField("_DataSource", Private).GetValue(dialog)).Select(x => x.Name).ToArray();
							((System.ComponentModel.BindingList<CustomerBlacklistEntry>)dialogType.GetField("_DataSource", Private).GetValue(dialog))[2].Name = "Neu";
							dialogType.GetMethod("btnOk_Click", Private).Invoke(dialog, new object[] { null, EventArgs.Empty });
						});
					Assert.Null(failure);
				}
				global.SetValue(null, before);
				// After OK the manager's stored list holds three names, with the trailing entry
				// now named.
				Assert.Equal(new[] { "Hans Meier", "Schmidt", null }, shown);
				Assert.Equal(new[] { "Hans Meier", "Schmidt", "Neu" }, session.CustomerBlacklistManager.Load().Select(x => x.Name));
			}
			finally { AppSettings.Instance.CustomerBlacklist = null; }
		}

		[Fact]
		public void TheOverlayLinkStoresTheEditedOverlayInTheListing()
		{
			// A gallery listing whose template data holds serialized overlay settings with only
			// the generation XML set.
			var listing = new ItemsEntity { PictureServiceType = ElviZa.DAL.TypeClasses.PictureServiceTypeCode.Gallery };
			listing.StockItemTemplateData = Serializer.Serialize(new ImageOverlaySettings { IatImageGenerationSettingsXml = "<settings/>" });

			Assembly program = AuctionListTests.Program();
			Type editorType = program.GetType("ElviZa.Controls.Items.PictureServiceOptionsEditor", true);
			Type dialogType = program.GetType("ElviZa.Forms.NonMDI.Edit.FImageOverlaySettingsEditor", true);
			using (var editor = (Control)Activator.CreateInstance(editorType))
			{
				editorType.GetMethod("Init").Invoke(editor, new object[] { listing });
				Exception failure = RunDialog(dialogType,
					() => editorType.GetMethod("lnkImageOverlay_LinkClicked", Private).Invoke(editor, new object[] { null, null }),
					dialog =>
					{
						object overlayEditor = dialogType.GetField("imageOverlaySettingsEditor1", Private).GetValue(dialog);
						((ComboBox)overlayEditor.GetType().GetField("cboHAlign", Private).GetValue(overlayEditor)).SelectedValue = ImageOverlaySettings.THAlign.Left;
						// Runs validation on the dialog's controls so the combo's new value is
						// committed before OK; Windows Forms bindings with the default update mode
						// write back on validation.
						dialog.ValidateChildren();
						dialogType.GetMethod("btnOK_Click", Private).Invoke(dialog, new object[] { null, EventArgs.Empty });
					});
				Assert.Null(failure);
			}

			// Reading the template data back checks that the chosen alignment was stored and that
			// the XML set before the edit survived.
			var stored = (ImageOverlaySettings)Serializer.Deserialize(listing.StockItemTemplateData, typeof(ImageOverlaySettings));
			Assert.Equal(ImageOverlaySettings.THAlign.Left, stored.HAlign);
			Assert.Equal("<settings/>", stored.IatImageGenerationSettingsXml);
		}

		[Fact]
		public void TheShippingCostSettingsLinkOpensTheShippingRateTable()
		{
			Assembly program = AuctionListTests.Program();
			Type settingsType = program.GetType("ElviZa.Controls.Admin.ShippingCostSettings", true);
			Type tableType = program.GetType("ElviZa.Forms.NonMDI.AuctionHandling.FEbayShippingRateTable", true);
			// The control is disposed right after the click. The rate table form stays open on its
			// own, and Single requires exactly one form of its type.
			using (var settings = (Control)Activator.CreateInstance(settingsType))
				settingsType.GetMethod("lnkEbayShippingRateTable_LinkClicked", Private).Invoke(settings, new object[] { null, null });
			Form table = Application.OpenForms.Cast<Form>().Single(f => f.GetType() == tableType);
			try
			{
				// Processes pending messages so the form has finished showing before Visible is
				// checked. The finally block closes and disposes the form so it doesn't stay in
				// OpenForms for later tests.
				Application.DoEvents();
				Assert.True(table.Visible);
			}
			finally { table.Close(); table.Dispose(); }
		}
	}
}
