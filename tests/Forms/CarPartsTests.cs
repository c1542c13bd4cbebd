/*
 * Saves a master vehicle and a stock item whose fitment XML lists that vehicle's KType number to
 * the test database. It then opens the fitment dialog through
 * CarPartsHelper.EditCompatibleVehicles. A WinForms timer handles the modal dialog: it records the
 * compatible-vehicle list and opens the note editor through its link. A second timer types the
 * note into that editor and confirms it, and the first timer's handler then clicks the dialog's
 * OK. At the end the stock item is fetched again and its decoded fitment data must hold the KType
 * number and the note.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElviZa.BLL.Wrapper;
using ElviZa.Config.Data.Item;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using Xunit;

namespace ElviZa.Tests.Forms
{
	/// <summary>
	/// The fitment dialog (Forms/NonMDI/Item/FCarPartsManualFitment from the program assembly, under Xvfb), opened
	/// the way CarPartsSelector opens it (CarPartsHelper.EditCompatibleVehicles): it lists the master vehicle of the
	/// stock item's stored KType number, and OK saves the stock item with its fitment data (the note typed in its note editor).
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class CarPartsTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		/// <summary>
		/// BllTestDatabase.Use points the business layer at this fixture's Firebird database.
		/// </summary>
		public CarPartsTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		[Fact]
		public void TheFitmentDialogListsTheStoredVehicleAndOkSavesTheStockItem()
		{
			var vehicle = new MasterVehicleEntity { EnvID = 1, KTypeNr = 47110815, Make = "Testmake", Model = "Testmodel", Type = "1.6", Engine = "TME", FuelType = "Petrol", KW = 75, Platform = "TM1" };
			var data = new CarPartsCompatibilityData();
			data.CompatibleKTypNumbers.Add(47110815);
			var stockItem = new StockItemEntity { EnvID = 1, RefCode = "SKU-FIT", Title = "Brake disc", Stock = 1, CarPartsComptibilityData = data.GetXml() };
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				// SaveEntity with refetch true reloads the saved row, so stockItem.ID is filled
				// for the fetch at the end.
				adapter.SaveEntity(vehicle, true);
				adapter.SaveEntity(stockItem, true);
			}

			string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
			Assembly program = Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe"));
			Type helperType = program.GetType("ElviZa.Helpers.CarPartsHelper");
			Type dialogType = program.GetType("ElviZa.Forms.NonMDI.Item.FCarPartsManualFitment");

			string[] listed = null;
			var closer = new Timer { Interval = 100 };
			// Runs every 100 ms inside the modal loop of EditCompatibleVehicles and returns until
			// the fitment dialog is visible.
			closer.Tick += (s, e) =>
			{
				Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(o => dialogType.IsInstanceOfType(o));
				if (dialog == null || !dialog.Visible)
					return;
				// Stopped first so the nested modal loops below cannot run this handler again.
				closer.Stop();
				var list = (ListBox)dialog.Controls.Find("lstCompatibleVehicleProperties", true).Single();
				listed = list.Items.Cast<string>().ToArray();
				// the note link on a fitment without a note: its editor opens empty, OK hands the typed note back
				using (var noter = new Timer { Interval = 100 })
				{
					// The note editor opens modally from inside this tick, so only a second timer
					// can fill it.
					noter.Tick += (s2, e2) =>
					{
						var note = Application.OpenForms.OfType<global::Utils.Forms.FTextEditor>().FirstOrDefault(o => o.Visible);
						if (note == null)
							return;
						noter.Stop();
						note.TextBoxText = "Front axle only";
						((Button)note.Controls.Find("btnOk", true).Single()).PerformClick();
					};
					noter.Start();
					// Blocks until the note timer has clicked OK in the note editor; the using
					// block then disposes that timer.
					dialogType.GetMethod("lnkEditNote_LinkClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dialog, new object[] { null, null });
				}
				// The dialog's OK handler saves the stock item with its fitment data.
				dialogType.GetMethod("btnOK_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dialog, new object[] { null, EventArgs.Empty });
			};
			closer.Start();
			helperType.GetMethod("EditCompatibleVehicles", new[] { typeof(StockItemEntity) }).Invoke(null, new object[] { stockItem });
			// Stopped again in case the dialog never showed, so the timer does not outlive the
			// test.
			closer.Stop();
			closer.Dispose();
			Application.DoEvents();

			Assert.NotNull(listed);
			// The prefix gives make, model, type, engine, fuel type, platform and kW in this
			// order; further text may follow the 75.
			Assert.Contains(listed, o => o.StartsWith("Testmake Testmodel 1.6 TME Petrol TM1 75 "));

			// A new entity with only the ID, fetched from the database, so the checks see the
			// stored row rather than the object the dialog edited.
			var stored = new StockItemEntity(stockItem.ID);
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.FetchEntity(stored);
			// The wrapper decodes the stored fitment XML.
			CarPartsCompatibilityData storedData = new StockItemWrapper(stored).CarPartsComptibilityData;
			Assert.Equal(new long[] { 47110815 }, storedData.CompatibleKTypNumbers);
			Assert.Equal("Front axle only", storedData.Notes);
		}
	}
}
