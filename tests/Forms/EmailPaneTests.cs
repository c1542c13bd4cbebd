/*
 * One test saves an order in the offline-orders-new folder together with its billing address and
 * buyer. It opens that folder's list in the main window and selects the order's row. It then
 * creates the mail info pane and calls Init. The left label must show the invoice number at once,
 * while the right label is filled later, so the test pumps messages until that label has text.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElviZa.Config;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace ElviZa.Tests.Forms
{
	/// <summary>
	/// The mail info pane (program assembly, Xvfb): Init shows the main window's current order - the one its order list
	/// shows - and then its customer, read in the background.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class EmailPaneTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		public EmailPaneTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		[Fact]
		public void ThePaneShowsTheCurrentOrdersInvoiceNumberAndItsCustomersBillingName()
		{
			// The folder value puts the order in the list that is opened below.
			var order = new ApOrdersEntity { OrderNr = "9701", InvoiceNr = "R-9701", OrderTime = new DateTime(2026, 7, 3), DbUserID = 1, EnvID = 1, Folder = (int)AuctionFolders.OfflineOrders_New };
			order.BillingAddress = new AddressEntity { EnvironmentID = 1, Firstname = "Anna", Name = "Berg" };
			// The address and buyer are attached to the order, so the single SaveEntity below
			// saves them with it.
			order.Buyer = new EbayuserEntity { EnvironmentID = 1, SiteID = 77, UserID = "anna9701", DbUserID = 1 };
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.SaveEntity(order, true);

			Assembly program = AuctionListTests.Program();
			Type mainType = program.GetType("ElviZa.Forms.FMdiMain");
			const BindingFlags field = BindingFlags.Instance | BindingFlags.NonPublic;
			using (var main = (Form)Activator.CreateInstance(mainType, true))
			{
				// Reading Handle creates the main window's handle before the folder's form is
				// shown.
				IntPtr handle = main.Handle;
				Assert.True((bool)mainType.GetMethod("ShowFormForFolder", new[] { typeof(object), typeof(AuctionFolders), typeof(bool) })
					.Invoke(main, new object[] { null, AuctionFolders.OfflineOrders_New, false }));
				Form list = Assert.Single(main.MdiChildren);
				// In this list ugLeft sits one level up the inheritance chain, not two as in the
				// document lists.
				var grid = (UltraGrid)list.GetType().BaseType.GetField("ugLeft", field).GetValue(list);
				grid.Selected.Rows.Clear();
				// Only this order's row is selected, so it is the current order that the pane
				// shows.
				grid.Rows.Cast<UltraGridRow>().Single(r => (string)r.Cells["OrderNr"].Value == "9701").Selected = true;

				using (var pane = (UserControl)Activator.CreateInstance(program.GetType("ElviZa.Controls.Panes.EmailAdvancedInfoPane")))
				{
					// Reading Handle creates the pane's window handle before Init runs.
					handle = pane.Handle;
					pane.GetType().GetMethod("Init").Invoke(pane, new object[] { "", "" });
					var left = (UltraFormattedLinkLabel)pane.GetType().GetField("lnkInfoLeft", field).GetValue(pane);
					var right = (UltraFormattedLinkLabel)pane.GetType().GetField("lnkInfoRight", field).GetValue(pane);
					Assert.Contains("R-9701", (string)left.Value);

					DateTime until = DateTime.Now.AddSeconds(20);
					// Messages are pumped for at most 20 s until the right label has text, since
					// the customer is read in the background.
					while (string.IsNullOrEmpty((string)right.Value) && DateTime.Now < until)
						Application.DoEvents();
					// The expected text is the first name and a space, then a line break, then the
					// last name.
					Assert.Contains("Anna " + Environment.NewLine + "Berg", (string)right.Value);
				}
				Application.DoEvents();
				list.Close();
			}
		}
	}
}
