/*
 * Writes an order with two positions and a shipping note through the adapter. It then builds,
 * fills and saves one parcel on the note with ParcelManager's static methods. The parcel is found
 * back by note, by order and state, by a predicate, and through the parcel-to-order map.
 */
using System.Collections.Generic;
using System.Linq;
using ElviZa.BLL.Managers;
using ElviZa.Config;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Xunit;

namespace ElviZa.Tests.Jobs
{
	/// <summary>Shipping core: the parcels of a shipping note through ParcelManager, on a database made from the schema script.</summary>
	[Collection(BllTestDatabase.Collection)]
	public class ParcelsTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		public ParcelsTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		[Fact]
		public void AParcelWithTwoPositionsOfOneOrderIsFoundByNoteAndOrderAndMapsToThatOrderOnce()
		{
			int orderId;
			var transIds = new List<int>();
			DocumentEntity note;
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				var order = new ApOrdersEntity { OrderNr = "2001", BuyerDbID = 1, DbUserID = 1, EnvID = 1 };
				adapter.SaveEntity(order, true);
				orderId = order.ApAppId;
				foreach (int qty in new[] { 1, 2 })
				{
					var t = new TransactionsEntity { OrderDBID = orderId, QuantityPurchased = qty, EnvironmentID = 1, SiteID = 77 };
					adapter.SaveEntity(t, true);
					transIds.Add(t.ID);
				}
				var shippingNote = new ApOrdersEntity { OrderNr = "LS-2001", BuyerDbID = 1, DbUserID = 1, EnvID = 1 };
				adapter.SaveEntity(shippingNote, true);
				// The note is fetched again as a DocumentEntity, the type
				// AddNewParcelToShippingNote takes.
				note = new DocumentEntity(shippingNote.ApAppId);
				adapter.FetchEntity(note);
			}

			var parcel = ParcelManager.AddNewParcelToShippingNote(note);
			// State New is why the order lookup with New finds the parcel and the one with Shipped
			// finds none.
			parcel.State = (short)ParcelState.New;
			ParcelManager.AddTransactionMapping(parcel, transIds[0], 1);
			ParcelManager.AddTransactionMapping(parcel, transIds[1], 2);
			ParcelManager.Save(parcel, true);

			var byNote = Assert.Single(ParcelManager.LoadParcels(note.ApAppId));
			// Quantities 1 and 2 come back sorted, one mapping per position.
			Assert.Equal(new[] { 1, 2 }, byNote.ParcelSNTransMapping.Select(m => m.Quantity).OrderBy(q => q));
			Assert.Equal(parcel.ID, Assert.Single(ParcelManager.LoadParcelsFromOrder(orderId, new[] { ParcelState.New })).ID);
			Assert.Empty(ParcelManager.LoadParcelsFromOrder(orderId, new[] { ParcelState.Shipped }));
			Assert.Equal(new List<int> { parcel.ID }, ParcelManager.GetParcelDBIDs(new RelationPredicateBucket(ParcelFields.ShippingNoteDBID == note.ApAppId)));
			// Both positions belong to one order, so the parcel's id maps to that single order id.
			Assert.Equal(orderId, ParcelManager.GetOrderDBIDByParcelDBID(new List<int> { parcel.ID })[parcel.ID]);
		}
	}
}
