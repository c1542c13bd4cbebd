/*
 * Saves two buyers with matching addresses and orders under two DbUser IDs, creates the merge
 * dialog directly, calls its Init with both IDs, then reads the grid and confirms with OK. The
 * program's global session and the logged-on user ID are swapped in for the dialog and restored in
 * finally. Afterwards the database must show the checked contact deleted, and all of its orders
 * and its address moved to the active user.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElviZa.BLL.Managers;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using Infragistics.Win.UltraWinGrid;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Xunit;

namespace ElviZa.Tests.Forms
{
	/// <summary>
	/// FContactMerge (program assembly, Xvfb, test DB): lists the chosen contacts with their address and the logged-on
	/// user's turnover, and OK merges the checked ones into the session's active eBay user.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class ContactMergeTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		public ContactMergeTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		[Fact]
		public void TheDialogListsTheContactsWithTheirTurnoverAndOkMovesTheCheckedContactsOrdersOntoTheActiveUser()
		{
			EbayuserEntity main, other;
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				main = new EbayuserEntity { EnvironmentID = 1, SiteID = 77, UserID = "cm_anna", Email = "anna@example.org", DbUserID = 1 };
				// This contact has an empty UserID; its row is expected to show IsEbay false.
				other = new EbayuserEntity { EnvironmentID = 1, SiteID = 77, UserID = "", Email = "a.muster@example.org", DbUserID = 1 };
				adapter.SaveEntity(main, true);
				adapter.SaveEntity(other, true);
				foreach (var user in new[] { main, other })
				{
					var address = new AddressEntity { EnvironmentID = 1, EBayUserDBID = user.ID, Firstname = "Anna", Name = "Muster", Street1 = "Hauptstr. 12", Street2 = user == main ? "Hof 2" : "", PostalCode = "10115", CityName = "Berlin", CountryName = "Germany" };
					adapter.SaveEntity(address, true);
					// Each address is saved first so its generated ID can be set as both
					// registration and shipping address before the user is saved again.
					user.RegistrationAddressID = address.ID;
					user.Buyer_ShippingAddressID = address.ID;
					adapter.SaveEntity(user, true);
				}
				adapter.SaveEntity(new ApOrdersEntity { OrderNr = "CM-1", TotalCost = 10.5m, BuyerDbID = main.ID, DbUserID = 1, EnvID = 1 });
				adapter.SaveEntity(new ApOrdersEntity { OrderNr = "CM-2", TotalCost = 4m, BuyerDbID = other.ID, DbUserID = 1, EnvID = 1 });
				adapter.SaveEntity(new ApOrdersEntity { OrderNr = "CM-3", TotalCost = 6m, BuyerDbID = other.ID, DbUserID = 1, EnvID = 1 });
				// CM-4 belongs to DbUserID 2, so logged-on user 1 sees a turnover of 4 + 6 = 10
				// for the second contact, yet the merge still moves CM-4.
				adapter.SaveEntity(new ApOrdersEntity { OrderNr = "CM-4", TotalCost = 20m, BuyerDbID = other.ID, DbUserID = 2, EnvID = 1 });
			}
			Assembly program = AuctionListTests.Program();
			PropertyInfo session = program.GetType("ElviZa.Global").GetProperty("EbaySessionMgr");
			object before = session.GetValue(null);
			int loggedOnBefore = Globals.Init.gApplicationManager.LoggedOnUserId;
			// The session has no configuration; only its active user is set, and the merge targets
			// that user.
			var esm = new EbaySessionManager(null, _db.ConnectionString, null, null);
			esm.EbayUserMgr.ActiveUserItem = main;
			session.SetValue(null, esm);
			Globals.Init.gApplicationManager.LoggedOnUserId = 1;
			Type formType = program.GetType("ElviZa.Forms.NonMDI.Edit.FContactMerge", true);
			var form = (Form)Activator.CreateInstance(formType);
			try
			{
				BindingFlags own = BindingFlags.Instance | BindingFlags.NonPublic;
				// As ShowForm opens it, before its ShowDialog.
				formType.GetMethod("Init", own).Invoke(form, new object[] { new List<int> { main.ID, other.ID } });
				var grid = (UltraGrid)formType.GetField("ugContacts", own).GetValue(form);
				// Sorting by ID keeps the row order independent of the grid's own sort; the first
				// row is expected to be the user saved first.
				List<UltraGridRow> rows = grid.Rows.Cast<UltraGridRow>().OrderBy(r => r.Cells["ID"].Value).ToList();
				Assert.Equal(2, rows.Count);
				Assert.Equal("Anna Muster", rows[0].Cells["FullName"].Value);
				Assert.Equal(true, rows[0].Cells["IsEbay"].Value);
				Assert.Equal(false, rows[1].Cells["IsEbay"].Value);
				// Address lines are joined with NewLine; the empty Street2 of the second contact
				// drops its line, as its shipping text shows.
				Assert.Equal("Hauptstr. 12" + Environment.NewLine + "Hof 2" + Environment.NewLine + "10115 Berlin, Germany", rows[0].Cells["BillingStreet"].Value);
				Assert.Equal("Hauptstr. 12" + Environment.NewLine + "10115 Berlin, Germany", rows[1].Cells["ShippingStreet"].Value);
				Assert.Equal(10.5m, rows[0].Cells["TurnOver"].Value);
				Assert.Equal(10m, rows[1].Cells["TurnOver"].Value);

				// Marks only the second contact for merging.
				rows[1].Cells["Active"].Value = true;
				// btnOk is declared on FBaseDialog, so the field is read from that type; OnClick
				// raises Click on a form that is never shown.
				typeof(Control).GetMethod("OnClick", own).Invoke(program.GetType("ElviZa.Forms.FBaseDialog").GetField("btnOk", own).GetValue(form), new object[] { EventArgs.Empty });
				Assert.Equal(DialogResult.OK, form.DialogResult);
			}
			finally
			{
				Globals.Init.gApplicationManager.LoggedOnUserId = loggedOnBefore;
				session.SetValue(null, before);
				form.Dispose();
			}

			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				var merged = new EntityCollection<EbayuserEntity>();
				// The merged contact's row must no longer exist.
				adapter.FetchEntityCollection(merged, new RelationPredicateBucket(EbayuserFields.ID == other.ID));
				Assert.Empty(merged);
				var orders = new EntityCollection<DocumentEntity>();
				adapter.FetchEntityCollection(orders, new RelationPredicateBucket(DocumentFields.BuyerDbID == main.ID));
				// Orders saved as ApOrdersEntity are read back as DocumentEntity; all four, CM-4
				// included, must now name the active user as buyer.
				Assert.Equal(new[] { "CM-1", "CM-2", "CM-3", "CM-4" }, orders.Select(o => o.OrderNr).OrderBy(n => n));
				var addresses = new EntityCollection<AddressEntity>();
				adapter.FetchEntityCollection(addresses, new RelationPredicateBucket(AddressFields.EBayUserDBID == main.ID));
				// The active user's own address plus the one moved from the merged contact.
				Assert.Equal(2, addresses.Count);
			}
		}
	}
}
