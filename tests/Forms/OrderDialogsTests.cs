/*
 * Each test opens one dialog or control of the program assembly by reflection. It reads or fills
 * in the private controls, then checks the result on screen, on the entity it passed in, or in the
 * database read back afterwards. Tests whose dialog reads the program's static
 * Global.EbaySessionMgr set a session on the test database first, and restore the previous value
 * in a finally block. Modal dialogs are worked from Application.Idle or a WinForms timer, because
 * ShowDialog blocks until the dialog closes. ProgramType and Field are the shared reflection
 * helpers.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElviZa.BLL.Managers;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using Xunit;

namespace ElviZa.Tests.Forms
{
	/// <summary>The order dialogs (program assembly, Xvfb) on a sale or order of the test database.</summary>
	[Collection(BllTestDatabase.Collection)]
	public class OrderDialogsTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		public OrderDialogsTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		/// <summary>
		/// Loads the program assembly from the test output folder, as .exe or else as .dll, and
		/// returns the named type. Assembly.GetType returns null for an unknown name, so a misspelt
		/// name shows up only later, as a NullReferenceException at the first use.
		/// </summary>
		private static Type ProgramType(string x_Name)
		{
			string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.exe");
			return Assembly.LoadFrom(File.Exists(exe) ? exe : Path.ChangeExtension(exe, ".dll")).GetType(x_Name);
		}

		/// <summary>
		/// Reads a non-public instance field declared on the owner's runtime type. A private field
		/// of a base class is not found this way, and GetValue is then called on a null FieldInfo.
		/// </summary>
		private static object Field(object x_Owner, string x_Name)
		{
			return x_Owner.GetType().GetField(x_Name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(x_Owner);
		}

		// FSale.ShowSale shows the sale with its buyer and figures; OK stores the edited notes, cost price and shipping.
		[Fact]
		public void TheSaleDialogShowsTheSaleAndOkStoresItsEdits()
		{
			int saleID;
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				// The buyer's user id is what the dialog must show as the sale's buyer.
				var buyer = new EbayuserEntity { EnvironmentID = 1, SiteID = 77, UserID = "lamp-buyer", Email = "lamp@localhost", DbUserID = 1 };
				adapter.SaveEntity(buyer, true);
				// Price 20 times quantity 2 plus shipping 5 gives the total of 45 that the dialog
				// must show, formatted with N2 in the current culture.
				var sale = new TransactionsEntity { ItemTitle = "Desk lamp", TransactionPrice = 20m, QuantityPurchased = 2, ShippingHandlingCosts = 5m, BuyerDBID = buyer.ID, DbUserID = 1, EnvironmentID = 1, SiteID = 77 };
				adapter.SaveEntity(sale, true);
				saleID = sale.ID;
			}

			// ShowSale is static and is called with a null owner. The open form is then reached
			// through the static Instance property.
			Type fsale = ProgramType("ElviZa.Forms.NonMDI.AuctionHandling.FSale");
			fsale.GetMethod("ShowSale").Invoke(null, new object[] { null, saleID });
			var form = (Form)fsale.GetProperty("Instance").GetValue(null);
			try
			{
				object details = Field(form, "saleDetails1");
				Assert.Equal("Desk lamp", ((Control)Field(details, "title")).Text);
				Assert.Equal("lamp-buyer", ((Control)Field(details, "txtBuyerUserId")).Text);
				Assert.Equal(45m.ToString("N2"), ((Control)Field(details, "txtTotalAmount")).Text);
				((Control)Field(details, "txtSaleNotes")).Text = "packed twice";
				((Control)Field(details, "txtCostPrice")).Text = 6m.ToString("N2");
				((CheckBox)Field(details, "chkShipped")).Checked = true;
				((Button)Field(form, "btnOK")).PerformClick();
			}
			finally
			{
				// OK may already have closed the form. Close runs only while it is still open, so
				// a failed check leaves no form behind either.
				if (!form.IsDisposed)
					form.Close();
			}
			// Once the form is closed, the static Instance must be back to null.
			Assert.Null(fsale.GetProperty("Instance").GetValue(null));

			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				var stored = new TransactionsEntity(saleID);
				adapter.FetchEntity(stored);
				Assert.Equal("packed twice", stored.Notes);
				Assert.Equal(6m, stored.CostPrice);
				// Ticking shipped and pressing OK sets the shipping date to today. Only the date
				// part is compared.
				Assert.Equal(DateTime.Today, stored.AppShippingDate.Date);
			}
		}

		/// <summary>
		/// Stores an order whose total is subtotal plus shipping and whose notes hold its own
		/// number, plus one sale position linked to it by OrderDBID. Every order made here uses
		/// buyer 5 and address 9. Returns the order's id.
		/// </summary>
		private static int SaveOrder(DataAccessAdapter x_Adapter, string x_Nr, decimal x_SubTotal, decimal x_Shipping)
		{
			var order = new ApOrdersEntity { OrderNr = x_Nr, BuyerDbID = 5, ShippingAddressID = 9, OrderTime = new DateTime(2026, 4, 1), SubTotal = x_SubTotal,
				ShippingCost = x_Shipping, TotalCost = x_SubTotal + x_Shipping, AppNotes = x_Nr, DbUserID = 1, EnvID = 1 };
			x_Adapter.SaveEntity(order, true);
			x_Adapter.SaveEntity(new TransactionsEntity { OrderDBID = order.ApAppId, QuantityPurchased = 1, EnvironmentID = 1, SiteID = 77 }, true);
			return order.ApAppId;
		}

		// FCombineOrders.ShowDialog on an order: with the buyer's other order chosen, OK combines it into the main order
		// (OrderManager: positions, totals, shipping, notes); the vendor's combining call then refuses, so the dialog warns and returns Ignore.
		[Fact]
		public void TheCombineDialogCombinesTheChosenOrderIntoTheMainOrder()
		{
			int mainID, subID;
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				// Main order 10 + 4 and second order 20 + 5 combine to subtotal 30, shipping 9 and
				// total 39, with both numbers in the notes.
				mainID = SaveOrder(adapter, "7301", 10m, 4m);
				subID = SaveOrder(adapter, "7302", 20m, 5m);
			}
			Type dialog = ProgramType("ElviZa.Forms.NonMDI.AuctionHandling.FCombineOrders");
			PropertyInfo session = dialog.Assembly.GetType("ElviZa.Global").GetProperty("EbaySessionMgr");
			object before = session.GetValue(null);
			var esm = new EbaySessionManager(null, _db.ConnectionString, null, null);
			// Precondition: the two stored orders must pass the manager's same-buyer-and-address
			// check.
			Assert.True(esm.OrderMgr.IsSameBuyerAndAddress(esm.OrderMgr.LoadOrder(mainID, true), esm.OrderMgr.LoadOrder(subID, true), 3));
			bool warned = false;
			// Runs whenever the message loop goes idle while ShowDialog blocks. For the visible
			// combine dialog that has no result yet, it sets the second order, refreshes the
			// dialog's display of it and clicks OK. The DialogResult check keeps it from clicking
			// OK a second time. Any other form whose type name contains MessageBox counts as the
			// warning and is closed.
			EventHandler idle = (s, e) =>
			{
				foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
					if (f.GetType() == dialog && f.Visible && f.DialogResult == DialogResult.None)
					{
						// the buyer's other order, as the order search hands it back
						dialog.GetField("_SubOrder", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(f, esm.OrderMgr.LoadOrder(subID, true));
						dialog.GetMethod("UpdateSubOrderData", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, null);
						((Button)Field(f, "btnOk")).PerformClick();
					}
					else if (f.GetType() != dialog && f.GetType().FullName.Contains("MessageBox"))
					{
						warned = true;
						f.Close();
					}
			};
			// The session must be in place before ShowDialog, because the dialog reads it.
			session.SetValue(null, esm);
			Application.Idle += idle;
			try
			{
				Assert.Equal(DialogResult.Ignore, dialog.GetMethod("ShowDialog", new[] { typeof(Form), typeof(int) }).Invoke(null, new object[] { null, mainID }));
			}
			finally
			{
				// Unhooking here keeps the handler from acting on forms opened in later tests.
				Application.Idle -= idle;
				session.SetValue(null, before);
			}
			Assert.True(warned);

			ApOrdersEntity combined = esm.OrderMgr.LoadOrder(mainID, true);
			// The second order's position now belongs to the main order.
			Assert.Equal(2, combined.Transactions.Count);
			Assert.All(combined.Transactions, t => Assert.Equal(mainID, t.OrderDBID));
			Assert.Equal(30m, combined.SubTotal);
			Assert.Equal(9m, combined.ShippingCost);
			Assert.Equal(39m, combined.TotalCost);
			// The two orders' notes are joined with a CRLF, main order first.
			Assert.Equal("7301\r\n7302", combined.AppNotes);
			// The second order is gone, so LoadOrder returns null for it.
			Assert.Null(esm.OrderMgr.LoadOrder(subID, false));
		}

		// FCombineOrders.ShowDialog: OK with no order to add chosen is refused, so the dialog stays open.
		[Fact]
		public void TheCombineDialogStaysOpenOnARefusedOk()
		{
			int mainID;
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				mainID = SaveOrder(adapter, "7311", 10m, 4m);
			Type dialog = ProgramType("ElviZa.Forms.NonMDI.AuctionHandling.FCombineOrders");
			PropertyInfo session = dialog.Assembly.GetType("ElviZa.Global").GetProperty("EbaySessionMgr");
			object before = session.GetValue(null);
			// Counts the ticks on which the dialog was found visible.
			int ticks = 0;
			bool stayedOpen = false;
			// Every 200 ms the tick looks for the visible dialog. The first tick that finds it
			// clicks OK with no order added. A later tick that still finds it has shown that OK
			// was refused; that tick stops the timer and clicks Cancel so ShowDialog can return.
			using (var timer = new Timer { Interval = 200 })
			{
				timer.Tick += (s, e) =>
				{
					Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.GetType() == dialog && x.Visible);
					if (f == null)
						return;
					// The post-increment makes only the first tick that finds the dialog take the
					// OK branch.
					if (ticks++ == 0)
						((Button)Field(f, "btnOk")).PerformClick();
					else
					{
						timer.Stop();
						stayedOpen = true;
						((Button)Field(f, "btnCancel")).PerformClick();
					}
				};
				session.SetValue(null, new EbaySessionManager(null, _db.ConnectionString, null, null));
				timer.Start();
				try
				{
					// The dialog ends with Cancel here, and ShowDialog still returns Ignore.
					Assert.Equal(DialogResult.Ignore, dialog.GetMethod("ShowDialog", new[] { typeof(Form), typeof(int) }).Invoke(null, new object[] { null, mainID }));
				}
				finally
				{
					timer.Stop();
					session.SetValue(null, before);
				}
			}
			Assert.True(stayedOpen);
		}

		// FOrderDbUserEditor on an order: the combo lists the session's accounts with the order's one chosen; OK assigns the chosen one.
		[Fact]
		public void TheDbUserDialogAssignsTheChosenAccountToTheOrder()
		{
			int anna, bert;
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				// Two accounts on the test database. The order starts on the first one, and the
				// dialog must move it to the second.
				var a = new DbuserEntity { EBayUser = "anna-7", ApiTokenBasevalue = "t1", EnvironmentID = 0 };
				adapter.SaveEntity(a, true);
				var b = new DbuserEntity { EBayUser = "bert-7", ApiTokenBasevalue = "t2", EnvironmentID = 0 };
				adapter.SaveEntity(b, true);
				anna = a.ID; bert = b.ID;
			}
			// The order is never saved; the test checks only this entity in memory, including that
			// its seller VAT id survives.
			var order = new ApOrdersEntity { OrderNr = "7401", DbUserID = anna, SellerVatID = "DE123" };
			Type dialog = ProgramType("ElviZa.Forms.NonMDI.Edit.FOrderDbUserEditor");
			PropertyInfo session = dialog.Assembly.GetType("ElviZa.Global").GetProperty("EbaySessionMgr");
			object before = session.GetValue(null);
			var esm = new EbaySessionManager(null, _db.ConnectionString, null, null);
			// The session's environment is set to production before the dialog reads the session.
			esm.EnvironmentMgr.EnvironmentItem = new EnvironmentEntity { EnvironmentType = (int)EnvironmentTypeTypeCode.Production };
			session.SetValue(null, esm);
			var form = (Form)Activator.CreateInstance(dialog);
			try
			{
				// Init fills the combo from the session's accounts and selects the order's current
				// one.
				dialog.GetMethod("Init").Invoke(form, new object[] { order });
				var combo = (global::Infragistics.Win.UltraWinEditors.UltraComboEditor)Field(form, "cboDbUser");
				Assert.Equal("anna-7", combo.SelectedItem?.DisplayText);
				// Selects the second account by the display text of its combo item.
				combo.SelectedIndex = combo.Items.Cast<global::Infragistics.Win.ValueListItem>().ToList().FindIndex(i => i.DisplayText == "bert-7");
				// The OK handler is invoked directly, with a null sender.
				dialog.GetMethod("btnOk_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
			}
			finally
			{
				session.SetValue(null, before);
				form.Dispose();
			}
			Assert.Equal(bert, order.DbUserID);
			Assert.Equal("DE123", order.SellerVatID);
		}

		// FOrderDbUserEditor on an order that needs a seller VAT id (the seller keeps tax data for a country): OK keeps the order's id.
		[Fact]
		public void TheDbUserDialogKeepsTheSellerVatIDOfAnOrderThatNeedsOne()
		{
			var order = new ApOrdersEntity { OrderNr = "7402", SellerVatID = "DE456" };
			// An active tax entry whose seller VAT id equals the order's own, added to the user
			// configuration's country list.
			var country = new ElviZa.Config.Data.CountryTaxData { Country = global::eBay.Service.Core.Soap.CountryCodeType.DE, IsActive = true, SellerVatID = "DE456" };
			Type dialog = ProgramType("ElviZa.Forms.NonMDI.Edit.FOrderDbUserEditor");
			PropertyInfo session = dialog.Assembly.GetType("ElviZa.Global").GetProperty("EbaySessionMgr");
			object before = session.GetValue(null);
			session.SetValue(null, new EbaySessionManager(null, _db.ConnectionString, null, null));
			ElviZa.Config.User.CfCountry.Add(country);
			var form = (Form)Activator.CreateInstance(dialog);
			try
			{
				dialog.GetMethod("Init").Invoke(form, new object[] { order });
				dialog.GetMethod("btnOk_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
			}
			finally
			{
				// The country entry is removed again so that later tests do not see it.
				ElviZa.Config.User.CfCountry.Remove(country);
				session.SetValue(null, before);
				form.Dispose();
			}
			// After OK the order still carries its seller VAT id.
			Assert.Equal("DE456", order.SellerVatID);
		}

		// OrdersMultipleEditPane's copy-field tab (CopyFieldSettingEditorsList): Init stacks one editor per setting, the Add link one more.
		[Fact]
		public void TheMultipleEditPaneStacksACopyFieldEditorPerSetting()
		{
			// The whole pane is created, and its copy-field list is reached through a private
			// field.
			var pane = (Control)Activator.CreateInstance(ProgramType("ElviZa.Controls.Panes.OrdersMultipleEditPane"));
			try
			{
				object list = Field(pane, "copyFieldSettingEditorsList1");
				var settings = new System.Collections.Generic.List<ElviZa.Config.CopyFieldSetting> { new ElviZa.Config.CopyFieldSetting(), new ElviZa.Config.CopyFieldSetting() };
				// Init gets the order entity type and two default settings.
				list.GetType().GetMethod("Init").Invoke(list, new object[] { ElviZa.DAL.EntityType.ApOrdersEntity, settings });
				var getSettings = list.GetType().GetMethod("GetSettings");
				Assert.Equal(2, ((System.Collections.IList)getSettings.Invoke(list, null)).Count);
				// The Add link handler is invoked with null sender and arguments; the settings
				// count goes from 2 to 3.
				list.GetType().GetMethod("lnkAddEditor_LinkClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(list, new object[] { null, null });
				Assert.Equal(3, ((System.Collections.IList)getSettings.Invoke(list, null)).Count);
			}
			finally
			{
				pane.Dispose();
			}
		}

		// The copy-field list stacks its editors in its panel's client area; deleting one setting removes that editor and its info label only.
		[Fact]
		public void DeletingACopyFieldSettingRemovesOnlyItsEditorAndLabel()
		{
			var list = (Control)Activator.CreateInstance(ProgramType("ElviZa.Controls.Lists.CopyFieldSettingEditorsList"));
			try
			{
				var settings = new System.Collections.Generic.List<ElviZa.Config.CopyFieldSetting> { new ElviZa.Config.CopyFieldSetting(), new ElviZa.Config.CopyFieldSetting() };
				list.GetType().GetMethod("Init").Invoke(list, new object[] { ElviZa.DAL.EntityType.ApOrdersEntity, settings });
				// The editors sit in the UltraPanel's ClientArea, not directly in the panel.
				var panel = ((global::Infragistics.Win.Misc.UltraPanel)Field(list, "pnlEditorContainers")).ClientArea;
				Control first = panel.Controls.Cast<Control>().First(c => c.GetType().Name == "CopyFieldSettingEditor");
				// Invokes the delete handler with the first editor as its sender. Afterwards one
				// info label and one setting must remain, and the list itself stays alive.
				list.GetType().GetMethod("label_LinkClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(list, new object[] { first, null });
				Assert.False(list.IsDisposed);
				Assert.Single(panel.Controls.OfType<Label>());
				Assert.Single((System.Collections.IList)list.GetType().GetMethod("GetSettings").Invoke(list, null));
			}
			finally
			{
				list.Dispose();
			}
		}
	}
}
