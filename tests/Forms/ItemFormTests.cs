/*
 * Drives FNewItem through reflection on a new or stored fixed-price item, with a test session from
 * ScheduleTests.NewSession put into the program's global session slot for the form's lifetime.
 * Commands run either by invoking the form's private methods or by clicking buttons in its
 * barMenu. Message boxes are answered by an Application.Idle handler that sets DialogResult on
 * each visible, unanswered MessageBoxForm. eBay calls go to EbayTradingApiTestServer through the
 * environment's ApiServerUrl, with success envelopes built by Answer. Stored results are checked
 * by reading back all items of the test's environment.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using eBay.Service.Core.Soap;
using ElviZa.BLL.Managers;
using ElviZa.Config;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.TypeClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using ElviZa.Tests.Jobs;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Xunit;

namespace ElviZa.Tests.Forms
{
	/// <summary>
	/// In the item form (FNewItem as FMdiMain.CreateItemForm opens it, or on a stored item): closing with changes asks to
	/// save them, "save and new" / "save as template", the fee check (eBay's VerifyAdd*), relisting an ended listing, and the
	/// form's menu: listing refuses what the fields can't send, the pictures item shows the picture pane, whose address is listed.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class ItemFormTests : IClassFixture<FirebirdDatabase>
	{
		private const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;
		private readonly FirebirdDatabase _db;
		public ItemFormTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		/// <summary>Runs x_Act on the item form opened on x_ItemDBID (0: a new fixed-price item) with x_Session as the program's session.</summary>
		private static void RunInItemForm(EbaySessionManager x_Session, int x_ItemDBID, Action<Form> x_Act)
		{
			// Loads the program assembly from the same location as the other form tests.
			Assembly program = AuctionListTests.Program();
			PropertyInfo global = program.GetType("ElviZa.Global").GetProperty("EbaySessionMgr");
			object before = global.GetValue(null);
			// The form reads the global session, so the given one is swapped in and the previous
			// value is restored afterwards.
			global.SetValue(null, x_Session);
			try
			{
				// The constructor takes the item id, NewItem for 0 and EditExisting otherwise, and
				// the listing type. The form is disposed once x_Act returns.
				using (var form = (Form)Activator.CreateInstance(program.GetType("ElviZa.Forms.FNewItem"),
					new object[] { x_ItemDBID, x_ItemDBID == 0 ? ItemOpenMode.NewItem : ItemOpenMode.EditExisting, ListingTypeCodeType.FixedPriceItem }))
					x_Act(form);
			}
			finally
			{
				// Runs even when x_Act throws, so later tests see the original session.
				global.SetValue(null, before);
			}
		}

		private static object Field(object x_Owner, string x_Name)
		{
			return x_Owner.GetType().GetField(x_Name, Private).GetValue(x_Owner);
		}

		private static void Run(Form x_Form, string x_Command)
		{
			x_Form.GetType().GetMethod(x_Command, Private).Invoke(x_Form, null);
		}

		private static string Answer(string x_Call, string x_Extra)
		{
			// For example, Answer("AddFixedPriceItem", "<ItemID>…</ItemID>") yields an
			// AddFixedPriceItemResponse envelope with Ack Success followed by the extra elements.
			return "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body><" + x_Call + "Response xmlns=\"urn:ebay:apis:eBLBaseComponents\">"
				+ "<Ack>Success</Ack>" + x_Extra + "</" + x_Call + "Response></soap:Body></soap:Envelope>";
		}

		private EntityCollection<ItemsEntity> ItemsOf(int x_EnvId)
		{
			var items = new EntityCollection<ItemsEntity>();
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.FetchEntityCollection(items, new RelationPredicateBucket(ItemsFields.EnvironmentID == x_EnvId));
			return items;
		}

		[Fact]
		public void ClosingTheChangedFormAsksAndSavesTheItemOnYes()
		{
			EbaySessionManager session = ScheduleTests.NewSession(_db.ConnectionString, "seller-itemform-close", out int envId);
			int asked = 0;
			// Counts and answers Yes for each visible message box still without a result. The None
			// check stops the same box from being counted again on a later idle event.
			EventHandler idle = (s, e) =>
			{
				foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
					if (f.GetType().Name == "MessageBoxForm" && f.Visible && f.DialogResult == DialogResult.None)
					{
						asked++;
						f.DialogResult = DialogResult.Yes;
					}
			};
			Application.Idle += idle;
			try
			{
				RunInItemForm(session, 0, form =>
				{
					form.Show();
					Application.DoEvents();
					((Control)Field(form, "txtTitle")).Text = "Pendeluhr Nussbaum";
					// Closing a changed form brings up the save prompt, and the Yes answer stores
					// the item.
					form.Close();
					Application.DoEvents();
				});
			}
			finally
			{
				// Unhooked so that dialogs in later tests are not answered.
				Application.Idle -= idle;
			}

			Assert.Equal(1, asked);
			ItemsEntity saved = Assert.Single(ItemsOf(envId));
			Assert.Equal("Pendeluhr Nussbaum", saved.Title);
			Assert.Equal(ItemStatusTypeCode.ItemDraft, saved.ItemStatus);
		}

		[Fact]
		public void SaveAsTemplateStoresATemplateAndSaveAndNewStoresTheItemAndShowsANewOne()
		{
			EbaySessionManager session = ScheduleTests.NewSession(_db.ConnectionString, "seller-itemform-save", out int envId);
			RunInItemForm(session, 0, form =>
			{
				((Control)Field(form, "txtTitle")).Text = "Standuhr Eiche";
				// The template is saved first, then save-and-new stores the same title as a draft
				// and clears the form.
				Run(form, "DoSaveItemAsTemplate");
				Run(form, "DoSaveItemAndNew");
				Assert.Equal("", ((Control)Field(form, "txtTitle")).Text);
				// After save-and-new, the form works on a new, unsaved entity.
				Assert.True(((ItemsEntity)Field(form, "_Item")).IsNew);
			});

			EntityCollection<ItemsEntity> items = ItemsOf(envId);
			Assert.Equal(2, items.Count);
			Assert.All(items, i => Assert.Equal("Standuhr Eiche", i.Title));
			Assert.Single(items, i => i.ItemStatus == ItemStatusTypeCode.TemplateShow);
			Assert.Single(items, i => i.ItemStatus == ItemStatusTypeCode.ItemDraft);
		}

		[Fact]
		public void CalcFeesKeepsEbaysFeesForTheEnteredItem()
		{
			EbaySessionManager session = ScheduleTests.NewSession(_db.ConnectionString, "seller-itemform-fees", out int envId);
			decimal fee = 0;
			// The fee check receives an insertion fee of 0.35 and a listing fee of 0.85, and the
			// form keeps the listing fee.
			List<string> requests = EbayTradingApiTestServer.Serve(request => Answer("VerifyAddFixedPriceItem",
				"<Fees><Fee><Name>InsertionFee</Name><Fee currencyID=\"EUR\">0.35</Fee></Fee><Fee><Name>ListingFee</Name><Fee currencyID=\"EUR\">0.85</Fee></Fee></Fees>"), 1, url =>
			{
				session.EbayConfig.Environment.ApiServerUrl = url;
				RunInItemForm(session, 0, form =>
				{
					((Control)Field(form, "txtTitle")).Text = "Wanduhr Messing";
					Run(form, "DoCalcFees");
					fee = ((ItemsEntity)Field(form, "_Item")).ListingFee;
				});
			});

			Assert.Contains("callname=VerifyAddFixedPriceItem", requests.Single());
			Assert.Contains("<Title>Wanduhr Messing</Title>", requests.Single());
			Assert.Equal(0.85m, fee);
			// The fee check stores nothing.
			Assert.Empty(ItemsOf(envId));
		}

		/// <summary>A click on the form's menu item x_Key (its explorer bar's button of that key).</summary>
		private static void ClickMenu(Form x_Form, string x_Key)
		{
			Func<Control, IEnumerable<Control>> all = null;
			// all is declared first so the lambda can call itself and list every nested child.
			// Single requires exactly one button named x_Key.
			all = c => c.Controls.Cast<Control>().SelectMany(child => new[] { child }.Concat(all(child)));
			all((Control)Field(x_Form, "barMenu")).OfType<Button>().Single(b => b.Name == x_Key).PerformClick();
			Application.DoEvents();
		}

		[Fact]
		public void TheMenuRefusesWhatTheFieldsCantSendAndListsTheItemWithItsPicture()
		{
			EbaySessionManager session = ScheduleTests.NewSession(_db.ConnectionString, "seller-itemform-menu", out int envId);
			const string picture = "http://127.0.0.1/pictures/kaminuhr.jpg";
			int refused = 0;
			bool paneShown = false;
			EventHandler idle = (s, e) =>
			{
				foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
					if (f.GetType().Name == "MessageBoxForm" && f.Visible && f.DialogResult == DialogResult.None)
					{
						refused++;
						f.DialogResult = DialogResult.OK;
					}
			};
			Application.Idle += idle;
			List<string> requests;
			try
			{
				requests = EbayTradingApiTestServer.Serve(request => Answer("AddFixedPriceItem", "<ItemID>110088877766</ItemID>"), 1, url =>
				{
					session.EbayConfig.Environment.ApiServerUrl = url;
					RunInItemForm(session, 0, form =>
					{
						form.Show();
						Application.DoEvents();
						((Control)Field(form, "txtStartPrice")).Text = "zwölf";
						// The title is empty and the price "zwölf" is not a number, so this click
						// is refused.
						ClickMenu(form, "DoListItem");
						((Control)Field(form, "txtTitle")).Text = "Kaminuhr Messing";
						// The title is now set but the price is still invalid, so this is the
						// second refusal.
						ClickMenu(form, "DoListItem");
						((Control)Field(form, "txtStartPrice")).Text = 12.5m.ToString();
						ClickMenu(form, "pnlPictureControl");
						paneShown = ((Control)Field(form, "pnlPictureControl")).Visible;
						((Control)Field(form, "txtPictureUrl")).Text = picture;
						ClickMenu(form, "DoListItem");
					});
				});
			}
			finally
			{
				Application.Idle -= idle;
			}

			// Exactly the two invalid attempts were refused, and the third click listed the item.
			Assert.Equal(2, refused);
			Assert.True(paneShown);
			string sent = requests.Single();
			Assert.Contains("callname=AddFixedPriceItem", sent);
			Assert.Contains("<Title>Kaminuhr Messing</Title>", sent);
			Assert.Contains("<StartPrice currencyID=\"EUR\">12.5</StartPrice>", sent);
			Assert.Contains("<PictureDetails><PictureURL>" + picture + "</PictureURL></PictureDetails>", sent);
			ItemsEntity stored = Assert.Single(ItemsOf(envId));
			Assert.Equal("110088877766", stored.ItemID);
			// The stored item keeps the new ItemID and the picture address.
			Assert.Equal(picture, stored.Pics_PictureURLBasevalue);
		}

		[Fact]
		public void RelistRunsTheEndedListingAgainAndStoresItsNewItemId()
		{
			EbaySessionManager session = ScheduleTests.NewSession(_db.ConnectionString, "seller-itemform-relist", out int envId);
			int itemId = CloneTests.NewListedItem(session, "Kaminuhr");
			// SetItemStatus reports one changed row, so the listing now counts as ended.
			Assert.Equal(1, session.ItemMgr.SetItemStatus(new System.Collections.ArrayList { itemId }, ItemStatusTypeCode.ItemEnded));
			string shown = null;
			List<string> requests = EbayTradingApiTestServer.Serve(request => Answer("RelistFixedPriceItem",
				"<ItemID>110099988877</ItemID><StartTime>2026-12-15T10:00:00.000Z</StartTime><EndTime>2027-01-14T10:00:00.000Z</EndTime>"), 1, url =>
			{
				session.EbayConfig.Environment.ApiServerUrl = url;
				RunInItemForm(session, itemId, form =>
				{
					// DoRelistItem sends RelistFixedPriceItem carrying the ended listing's ItemID,
					// which the assertions below expect to be 110044455511.
					Run(form, "DoRelistItem");
					shown = ((ItemsEntity)Field(form, "_Item")).ItemID;
				});
			});

			Assert.Contains("callname=RelistFixedPriceItem", requests.Single());
			Assert.Contains("110044455511", requests.Single());
			Assert.Equal("110099988877", shown);
			ItemsEntity stored = Assert.Single(ItemsOf(envId));
			Assert.Equal("110099988877", stored.ItemID);
			// Relisting keeps the old ItemID as RelistedItemId and sets the item back to listed.
			Assert.Equal("110044455511", stored.RelistedItemId);
			Assert.Equal(ItemStatusTypeCode.ItemListed, stored.ItemStatus);
		}
	}
}
