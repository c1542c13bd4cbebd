/*
 * Drives the pick list processing view model by reflection, with no window shown, against rows
 * saved to the test database. The tests read the lists information text, pick an item on the next
 * list, check the shipping note and parcel a parcel-making workflow stores, and load a further
 * list. LoadNextList gives each test one paid order for 2 pens in its own stock, and a new
 * workflow loaded with that stock. The workflow must be saved before Load is called, because Load
 * receives the saved workflow.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using ElviZa.BLL.Managers;
using ElviZa.Config;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using Xunit;

namespace ElviZa.Tests.Forms
{
	/// <summary>
	/// FProcessPickLists (WPF: it does not open under Mono, so its view model is driven as the window drives it;
	/// program assembly, test DB).
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class ProcessPickListsTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		public ProcessPickListsTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		[Fact]
		public void TheListsInformationNamesTheStoreAndCarrierOfItsFirstStoredOrder()
		{
			// The pick list is saved first, so that its ID can be written into both orders'
			// PickListDBID.
			var pickList = new PickListEntity { Title = "PL", TypeID = 1, StatusID = 1 };
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				adapter.SaveEntity(pickList);
				adapter.SaveEntity(new ApOrdersEntity { OrderId = "PP-1", EnvID = 91, BuyerDbID = 1, DbUserID = 1, PickListDBID = (int)pickList.ID,
					OrderSourceText = "Shop Nord", ShippingCarrierUsed = "DHL", ShippingTypeUsed = "Paket" });
				adapter.SaveEntity(new ApOrdersEntity { OrderId = "PP-2", EnvID = 91, BuyerDbID = 1, DbUserID = 1, PickListDBID = (int)pickList.ID,
					OrderSourceText = "Shop Sued", ShippingCarrierUsed = "DPD", ShippingTypeUsed = "Express" });
			}

			Type vmType = ViewModelType();
			object vm = Activator.CreateInstance(vmType);
			string text = (string)vmType.GetMethod("CreateAdditionalInformationText", BindingFlags.NonPublic | BindingFlags.Instance)
				.Invoke(vm, new object[] { pickList });

			// Only the values of PP-1, the first order saved, appear in the text, so the second
			// order's store and carrier must not influence it.
			Assert.Equal("Shop NordShop Nord, DHL (Paket)", text);
		}

		private static Type ViewModelType()
		{
			string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
			// This prefers ElviZa.dll and falls back to the .exe, the reverse order from the
			// loaders in the other test classes.
			return Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe")).GetType("ElviZa.Forms.NonMDI.Dialogs.FProcessPickListsViewModel", true);
		}

		/// <summary>
		/// A paid order for 2 of an item that lies in stock x_Name; the window's Load on a new workflow (with x_Parcels) and
		/// that stock makes the next pick list. The view model, its list's rows and the order's key.
		/// </summary>
		private object LoadNextList(string x_Name, PicklistParcelOption x_Parcels, out IList x_Rows, out int x_OrderDBID)
		{
			// Each call uses a different x_Name, so each test gets its own stock, location, item
			// and order. Saving with refetch makes each new ID available to the next entity that
			// links to it.
			var stock = new StockEntity { EnvID = 1, Name = x_Name };
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				adapter.SaveEntity(stock, true);
				var location = new StockLocationEntity { EnvID = 1, StockDBID = stock.ID, Caption = x_Name };
				adapter.SaveEntity(location, true);
				var item = new StockItemEntity { EnvID = 1, RefCode = x_Name, Title = "Pen", Stock = 5 };
				adapter.SaveEntity(item, true);
				// The location holds 5 of the item and the order asks for 2, so the stock covers
				// the whole order.
				adapter.SaveEntity(new StockItemStockMappingEntity { EnvID = 1, StockItemDBID = item.ID, StockLocationDBID = location.ID, Stock = 5 });
				var order = new ApOrdersEntity { OrderNr = x_Name, State = (int)OrderState.Paid, Flag = 0, AppOrderProcessingState = 0, IsCanceled = false, Archived = false, BuyerDbID = 7, DbUserID = 1, EnvID = 1 };
				adapter.SaveEntity(order, true);
				x_OrderDBID = order.ApAppId;
				adapter.SaveEntity(new TransactionsEntity { OrderDBID = order.ApAppId, StockItemDBID = item.ID, QuantityPurchased = 2, EnvironmentID = 1, SiteID = 77 });
			}
			var manager = new PickListManager(null);
			PickListWorkflowEntity workflow = manager.CreateWorkflow(PickListType.Customization, x_Name, false);
			// The parcel option is set after CreateWorkflow and saved, so Load receives the chosen
			// option.
			workflow.ParcelOption = (int)x_Parcels;
			manager.SaveWorkflow(workflow);

			Type vmType = ViewModelType();
			object vm = Activator.CreateInstance(vmType);
			vmType.GetMethod("Load").Invoke(vm, new object[] { workflow, stock });
			// The rows are copied into a list, so later changes to CurrentPickItems do not alter
			// what the test holds.
			x_Rows = ((IEnumerable)vmType.GetProperty("CurrentPickItems").GetValue(vm)).Cast<object>().ToList();
			return vm;
		}

		[Fact]
		public void TheNextListsItemCanBePickedShowsItsQuantityAndPickingPartOfItLeavesItInProcess()
		{
			object vm = LoadNextList("PQ-1", PicklistParcelOption.Never, out IList rows, out _);
			dynamic row = Assert.Single(rows);
			Assert.Equal(2, row.Quantity);
			Assert.True((bool)vm.GetType().GetMethod("CanCommitSelectedPickItem").Invoke(vm, new object[] { row }));

			// Recording 1 of the 2 ordered pens is a partial pick, which must leave the item in
			// the Processing state.
			row.RecordedQuantity = 1;
			vm.GetType().GetMethod("CommitSelectedPickItem").Invoke(vm, new object[] { row });
			Assert.Equal((short)PickItemState.Processing, (short)row.PickItemEntity.StatusID);
		}

		[Fact]
		public void AWorkflowThatMakesParcelsStoresTheListWithTheOrdersShippingNoteAndItsParcel()
		{
			object vm = LoadNextList("PQ-2", PicklistParcelOption.AlwaysCreate, out IList rows, out int orderDBID);
			dynamic list = vm.GetType().GetProperty("CurrentPickList").GetValue(vm);
			DocumentEntity note = Assert.Single((EntityCollection<DocumentEntity>)list.PickListEntity.Document);
			Assert.Equal(7, note.BuyerDbID);
			Assert.Equal(new[] { note.ApAppId }, new OrderManager(null).GetRelatedDocumentDBIDs(orderDBID, DocumentsRelationType.ShippingNote));
			// The note has one parcel, and that parcel maps one transaction line whose quantity
			// equals the 2 pens ordered.
			Assert.Equal(2, Assert.Single(Assert.Single(ParcelManager.LoadParcels(note.ApAppId)).ParcelSNTransMapping).Quantity);
		}

		[Fact]
		public void TheNextListHoldsNoOrderAnEarlierListHolds()
		{
			object vm = LoadNextList("PQ-3", PicklistParcelOption.Never, out IList rows, out _);
			Assert.Single(rows);
			dynamic next = vm.GetType().GetProperty("CommandLoadNextPickList").GetValue(vm);
			// The only matching order already sits on the loaded list, so the next list has no
			// rows.
			next.Execute(null);
			Assert.Empty((IEnumerable)vm.GetType().GetProperty("CurrentPickItems").GetValue(vm));
		}
	}
}
