/*
 * Edits a shipping note's parcels through the program's document editor and checks what the save
 * stored. EditParcels writes a note with one prepared DHL parcel, hosts the editor for it in a
 * shown form, and passes the editor, its parcel control and that control's grid to the test's edit
 * action. It then saves the document and returns the note's stored parcels ordered by ID. The
 * tests change a tracking number or add a parcel, and assert on that list.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElviZa.Config;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Xunit;

namespace ElviZa.Tests.Forms
{
	/// <summary>
	/// A shipping note's parcels in the document editor (ShipmentParcelEditor; program assembly, Xvfb): a changed
	/// tracking number and an added parcel are stored with the note.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class ParcelEditTests : IClassFixture<FirebirdDatabase>
	{
		private const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;
		private readonly FirebirdDatabase _db;
		public ParcelEditTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		/// <summary>A shipping note with one prepared DHL parcel, opened in the editor; its parcels as stored afterwards.</summary>
		private ParcelEntity[] EditParcels(string x_Nr, Action<UserControl, Control, UltraGrid> x_Edit)
		{
			int id;
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				// Saved with refetch on, so ApAppId gives the parcel its ShippingNoteDBID.
				var note = new DocumentEntity { OrderNr = x_Nr, DocumentType = (short)DocumentType.ShippingNote, OrderTime = new DateTime(2026, 6, 1), BuyerDbID = 1, DbUserID = 1, EnvID = 1, CurrencyCode = "EUR" };
				adapter.SaveEntity(note, true);
				adapter.SaveEntity(new ParcelEntity { ShippingNoteDBID = note.ApAppId, TrackingNumber = "TRK1", Carrier = "DHL", State = (short)ParcelState.Prepared }, true);
				id = note.ApAppId;
			}
			using (var host = new Form())
			using (UserControl editor = DocEditAmountDueAndCombineTests.EditorWith(AuctionListTests.Program(), id))
			{
				host.Controls.Add(editor);
				host.Show();
				Control parcels = DocEditAmountDueAndCombineTests.Field(editor, "shipmentParcelEditor1");
				x_Edit(editor, parcels, (UltraGrid)DocEditAmountDueAndCombineTests.Field(parcels, "ug"));
				// The save must report success; the stored parcels are read back only after the
				// editor is disposed.
				Assert.True((bool)editor.GetType().GetMethod("SaveDocument", Type.EmptyTypes).Invoke(editor, null));
			}
			var stored = new EntityCollection<ParcelEntity>();
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.FetchEntityCollection(stored, new RelationPredicateBucket(ParcelFields.ShippingNoteDBID == id));
			// Ordered by ID, so the original parcel comes first and an added one follows.
			return stored.OrderBy(p => p.ID).ToArray();
		}

		[Fact]
		public void ATrackingNumberChangedInTheGridIsStoredThoughAnotherTabIsShown()
		{
			ParcelEntity[] stored = EditParcels("PE-1", (editor, parcels, grid) =>
			{
				UltraGridCell cell = grid.Rows[0].Cells["TrackingNumber"];
				cell.Value = "TRK2";
				// The grid's CellChange handler is called directly, as after a user's edit of the
				// cell.
				parcels.GetType().GetMethod("ug_CellChange", Private).Invoke(parcels, new object[] { grid, new CellEventArgs(cell) });
				// the user goes on to the address tab before saving
				((UltraTabControl)DocEditAmountDueAndCombineTests.Field(editor, "ultraTabControl1")).Tabs[2].Selected = true;
			});
			// Still one parcel, carrying the new number.
			Assert.Equal("TRK2", Assert.Single(stored).TrackingNumber);
		}

		[Fact]
		public void AddingAParcelToAShippingNoteReplacesItsParcelByANewOneOfTheSameCarrier()
		{
			ParcelEntity[] stored = EditParcels("PE-2", (editor, parcels, grid) =>
			{
				grid.ActiveRow = grid.Rows[0];
				// The add link's handler runs with the note's only parcel as the active row.
				parcels.GetType().GetMethod("lnkCmd_LinkClicked", Private).Invoke(parcels, new object[] { null, null });
			});
			// The original is kept but marked Deleted; the new parcel copies its carrier and
			// tracking number.
			Assert.Equal(2, stored.Length);
			Assert.Equal((short)ParcelState.Deleted, stored[0].State);
			Assert.Equal("DHL", stored[1].Carrier);
			Assert.Equal("TRK1", stored[1].TrackingNumber);
		}
	}
}
