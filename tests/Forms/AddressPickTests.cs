using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElviZa.Config;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using eBay.Service.Core.Soap;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Xunit;

namespace ElviZa.Tests.Forms
{
	/// <summary>
	/// The document editor's address part (program assembly, Xvfb): picking one of the buyer's addresses
	/// (AddressEditor's select button and its address list) fills the editor with that address's lines.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class AddressPickTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		public AddressPickTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		/// <summary>A document of the type given whose buyer has one sale to the address "Lindenallee 5" / "Hinterhaus".</summary>
		private int SaveDocument(string x_Nr, DocumentType x_Type)
		{
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				var address = new AddressEntity { EnvironmentID = 1, Name = "Muster", Street1 = "Lindenallee 5", Street2 = "Hinterhaus", PostalCode = "10115", CityName = "Berlin", CountryBasevalue = "DE" };
				adapter.SaveEntity(address, true);
				var order = new ApOrdersEntity { OrderNr = x_Nr, DocumentType = (short)x_Type, OrderTime = new DateTime(2026, 6, 1), BuyerDbID = 1, DbUserID = 1, EnvID = 1, CurrencyCode = "EUR" };
				adapter.SaveEntity(order, true);
				adapter.SaveEntity(new TransactionsEntity { OrderDBID = order.ApAppId, OrderPos = 1, ItemTitle = "Lamp", BuyerDBID = 1, AddressDBID = address.ID, QuantityPurchased = 1, TransactionPrice = 10m, EnvironmentID = 1, SiteID = 77 }, true);
				return order.ApAppId;
			}
		}

		/// <summary>
		/// Loads the document into the document editor, clicks its billing address's select button and picks
		/// "Lindenallee 5" in the buyer's address list; the billing address editor afterwards.
		/// </summary>
		private static void PickAddress(int x_DocumentDBID, Action<Control> x_Check)
		{
			// the user picks the address in the buyer's address list and presses OK
			EventHandler idle = (s, e) =>
			{
				foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
					if (f.GetType().Name == "ofrmCustomerAddressList" && f.Visible && f.DialogResult == DialogResult.None)
					{
						var list = (ListBox)DocEditAmountDueAndCombineTests.Field(f, "_List");
						for (int i = 0; i < list.Items.Count; i++)
						{
							object row = list.Items[i];
							var transaction = (TransactionsEntity)row.GetType().GetField("Transaction").GetValue(row);
							if (transaction.Address.Street1 == "Lindenallee 5")
								list.SelectedIndex = i;
						}
						((Button)DocEditAmountDueAndCombineTests.Field(f, "_Ok")).PerformClick();
					}
			};
			Application.Idle += idle;
			try
			{
				using (var host = new Form())
				using (UserControl editor = DocEditAmountDueAndCombineTests.EditorWith(AuctionListTests.Program(), x_DocumentDBID))
				{
					host.Controls.Add(editor);
					host.Show();
					Control addressEditor = DocEditAmountDueAndCombineTests.Field(editor, "addressEditor1");
					typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(DocEditAmountDueAndCombineTests.Field(addressEditor, "btnSelectAddress"), new object[] { EventArgs.Empty });
					x_Check(addressEditor);
				}
			}
			finally
			{
				Application.Idle -= idle;
			}
		}

		[Fact]
		public void ThePickedAddressKeepsItsSecondStreetLine()
		{
			PickAddress(SaveDocument("AP-1", DocumentType.Order), addressEditor =>
			{
				Assert.Equal("Lindenallee 5", DocEditAmountDueAndCombineTests.Field(addressEditor, "txtStreet1").Text);
				Assert.Equal("Hinterhaus", DocEditAmountDueAndCombineTests.Field(addressEditor, "txtStreet2").Text);
			});
		}

		[Fact]
		public void AShippingNotesBillingAddressIsPickedFromItsBuyersAddresses()
		{
			// the shipping note's behaviour sets up the address editors again (caption, select button allowed)
			PickAddress(SaveDocument("AP-2", DocumentType.ShippingNote), addressEditor =>
				Assert.Equal("Lindenallee 5", DocEditAmountDueAndCombineTests.Field(addressEditor, "txtStreet1").Text));
		}

		[Fact]
		public void ACountryChosenInTheAddressEditorIsStoredWithTheDocument()
		{
			int id;
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				var address = new AddressEntity { EnvironmentID = 1, Name = "Muster", Street1 = "Lindenallee 5", CountryBasevalue = "DE" };
				adapter.SaveEntity(address, true);
				var document = new DocumentEntity { OrderNr = "AP-3", DocumentType = (short)DocumentType.Order, OrderTime = new DateTime(2026, 6, 1), BuyerDbID = 1, DbUserID = 1, EnvID = 1, CurrencyCode = "EUR", BillingAddressDBID = address.ID };
				adapter.SaveEntity(document, true);
				id = document.ApAppId;
			}
			using (var host = new Form())
			using (UserControl editor = DocEditAmountDueAndCombineTests.EditorWith(AuctionListTests.Program(), id))
			{
				host.Controls.Add(editor);
				host.Show();
				// the user opens the address tab and picks Austria in the billing address's country box
				((UltraTabControl)DocEditAmountDueAndCombineTests.Field(editor, "ultraTabControl1")).Tabs[2].Selected = true;
				var country = (UltraComboEditor)DocEditAmountDueAndCombineTests.Field(DocEditAmountDueAndCombineTests.Field(editor, "addressEditor1"), "cboCountryCode");
				Assert.Equal(CountryCodeType.DE, country.Value);
				country.SelectedItem = country.Items.Cast<ValueListItem>().Single(i => Equals(i.DataValue, CountryCodeType.AT));
				Assert.True((bool)editor.GetType().GetMethod("SaveDocument", Type.EmptyTypes).Invoke(editor, null));
			}
			var stored = new DocumentEntity(id);
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.FetchEntity(stored, new PrefetchPath2(ElviZa.DAL.EntityType.DocumentEntity) { DocumentEntity.PrefetchPathBillingAddress });
			Assert.Equal("AT", stored.BillingAddress.CountryBasevalue);
		}
	}
}
