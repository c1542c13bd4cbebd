/*
 * These tests create pick-list workflows and a stock through PickListManager and DataAccessAdapter
 * on the shared test database. They then load the program's view models by reflection and call
 * Load, properties and commands in the order the windows would. The assertions read the view
 * models' properties, or what the manager loads back after saving.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Reflection;
using ElviZa.Config;
using ElviZa.DAL;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using Xunit;

namespace ElviZa.Tests.Forms
{
	/// <summary>
	/// The pick-list windows (WPF: they do not open under Mono, so their view models are driven as the windows
	/// drive them; program assembly, test DB).
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class PickListsTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		/// <summary>
		/// Registers the fixture with BllTestDatabase for each test so PickListManager works on the
		/// seeded database.
		/// </summary>
		public PickListsTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		private static Type ProgramType(string x_Name)
		{
			string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
			return Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe")).GetType(x_Name, true);
		}

		[Fact]
		public void TheWorkflowAndStockSelectorPreselectsTheFirstWorkflowByCaptionAndShowsEachStocksAddress()
		{
			var mgr = new ElviZa.BLL.Managers.PickListManager(null);
			// "Zweiter" is created before "Erster", so preselecting "Erster" shows the choice
			// follows caption order, not creation order.
			mgr.CreateWorkflow(PickListType.Consignment, "Zweiter", true);
			mgr.CreateWorkflow(PickListType.Customization, "Erster", true);
			// The stock is saved together with its new address so the selector can show the city.
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.SaveEntity(new StockEntity { EnvID = 1, Name = "Lager Nord",
					Address = new AddressEntity { EnvironmentID = 1, Street1 = "Hafenweg 3", PostalCode = "20457", CityName = "Hamburg" } }, true);

			Type vmType = ProgramType("ElviZa.Forms.NonMDI.Selectors.FPickListWorkflowAndStockSelectorViewModel");
			object vm = Activator.CreateInstance(vmType);
			vmType.GetMethod("Load").Invoke(vm, null);

			Assert.Equal("Erster", ((PickListWorkflowEntity)vmType.GetProperty("SelectedWorkflow").GetValue(vm)).Caption);
			var stocks = (ObservableCollection<StockEntity>)vmType.GetProperty("AvailableStocks").GetValue(vm);
			Assert.Equal("Hamburg", stocks.Single(s => s.Name == "Lager Nord").Address.CityName);
		}

		[Fact]
		public void TheWorkflowEditorAppliesOnlyACountAboveZeroAndStoresTheOtherCountAsNone()
		{
			var mgr = new ElviZa.BLL.Managers.PickListManager(null);
			PickListWorkflowEntity workflow = mgr.CreateWorkflow(PickListType.Consignment, "Versand", false);
			workflow.MaxItemsCount = 7;
			mgr.SaveWorkflow(workflow);

			Type vmType = ProgramType("ElviZa.Forms.NonMDI.Edit.FPicklistWorkflowEditorViewModel");
			object vm = Activator.CreateInstance(vmType);
			vmType.GetMethod("Load").Invoke(vm, new object[] { workflow });
			// The workflow carries only MaxItemsCount, so the orders-count text starts out null.
			Assert.Null(vmType.GetProperty("MaxOrdersCount").GetValue(vm));
			var apply = (System.Windows.Input.ICommand)vmType.GetProperty("ApplyChangesCommand").GetValue(vm);

			// "0" is not above zero, so applying it must leave the workflow unchanged and not
			// dirty.
			vmType.GetProperty("MaxOrdersCount").SetValue(vm, "0");
			apply.Execute(null);
			Assert.False(workflow.IsDirty);

			vmType.GetProperty("MaxOrdersCount").SetValue(vm, "42");
			apply.Execute(null);
			// ApplyChangesCommand only changes the entity; saving it goes through the manager.
			mgr.SaveWorkflow(workflow);

			PickListWorkflowEntity stored = mgr.LoadWorkflow(workflow.ID);
			Assert.Equal(42, stored.MaxOrdersCount);
			// Applying the orders count must leave MaxItemsCount null in the database, so the 7
			// set earlier is gone.
			Assert.True(stored.TestCurrentFieldValueForNull(PickListWorkflowFieldIndex.MaxItemsCount));
		}
	}
}
