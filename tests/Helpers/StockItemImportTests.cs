/*
 * Runs the program's StockItemImporter end to end against the shared Firebird test database. Each
 * test writes CSV text to a temporary file, imports it with a fixed column mapping, and reads the
 * stored stock items back by their number. Import builds the options, creates the importer by
 * reflection and calls it through dynamic in a fixed order: load the file as CSV, import the
 * loaded data, then post process. The second test imports twice, to show that a known number
 * updates the existing item instead of adding another.
 */
using System;
using System.IO;
using System.Reflection;
using ElviZa.Config.Data;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Utils.DataMapping.Mapping;
using Utils.Sys;
using Xunit;

namespace ElviZa.Tests.Helpers
{
	/// <summary>
	/// The stock item importer (program assembly) stages a CSV file by the options' column mapping and stores each
	/// line as a stock item, its VAT fraction as percent; a line whose number names a stored item updates that item.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class StockItemImportTests : IClassFixture<FirebirdDatabase>
	{
		/// <summary>
		/// File column names; the mapping built in Import refers to them by name, so renaming one
		/// here breaks that mapping.
		/// </summary>
		private const string Header = "Nummer,Bezeichnung,Preis,MwSt\n";

		private readonly FirebirdDatabase _db;
		public StockItemImportTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		[Fact]
		public void TheImporterStoresEachLineOfTheFileAsAStockItem()
		{
			// VAT is written as fractions: 0.19 must be stored as VatPercent 19 and 0.07 as 7,
			// compared to 6 decimal places.
			Import(Header + "SI-9001,Erster Artikel,12.50,0.19\nSI-9002,Zweiter Artikel,3.20,0.07\n");

			// Assert.Single also proves that each number was stored exactly once.
			StockItemEntity first = Assert.Single(Items("SI-9001")), second = Assert.Single(Items("SI-9002"));
			Assert.Equal("Erster Artikel", first.Title);
			Assert.Equal(12.50m, first.SalesPrice);
			Assert.Equal(19, first.VatPercent.Value, 6);
			Assert.Equal("Zweiter Artikel", second.Title);
			Assert.Equal(7, second.VatPercent.Value, 6);
		}

		[Fact]
		public void ALineOfAStoredNumberUpdatesThatStockItem()
		{
			// The VAT column is left empty in both imports, and the import still stores the line.
			Import(Header + "SI-9003,Alt,1.00,\n");
			// Same number, with a new title and price; the single item read back must carry these
			// second values.
			Import(Header + "SI-9003,Neu,2.00,\n");

			StockItemEntity item = Assert.Single(Items("SI-9003"));
			Assert.Equal("Neu", item.Title);
			Assert.Equal(2.00m, item.SalesPrice);
		}

		/// <summary>The importer as an import screen runs it: the file staged as CSV, imported, then post processed.</summary>
		private static void Import(string x_Csv)
		{
			// A GUID in the name keeps runs from sharing a file, and the finally block deletes it
			// even when the import throws.
			string file = Path.Combine(Path.GetTempPath(), "stockimport_" + Guid.NewGuid().ToString("N") + ".csv");
			File.WriteAllText(file, x_Csv);
			try
			{
				// VAT is mapped through its own property. The other three columns map a program
				// column name to a file column name.
				var mapping = new StockItemImportMappingConfig { VatPercent = "MwSt" };
				mapping.FieldMappingCollection.Add(Field("sRefCode", "Nummer"));
				mapping.FieldMappingCollection.Add(Field("sTitle", "Bezeichnung"));
				mapping.FieldMappingCollection.Add(Field("dSalesPrice", "Preis"));
				// CreateNewItems is set, and under it the first test's unknown numbers end up as
				// new items.
				var options = new StockItemImportOptions { CreateNewItems = true, DataTableMappingConfig = mapping };

				string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.exe");
				Type importerType = Assembly.LoadFrom(File.Exists(exe) ? exe : Path.ChangeExtension(exe, ".dll")).GetType("ElviZa.Helpers.Import.StockItemImporter");
				// dynamic lets the test call the importer's members without a compile-time
				// reference to its type.
				dynamic importer = Activator.CreateInstance(importerType, null, options, "", 0, new StatusPublisherHelper());
				dynamic data = importer.LoadDataFromFile(file, "CSV", 0, 0);
				importer.ImportStockItems(data, null);
				// Post processing runs last, after the import, as the method name is spelled in
				// the program.
				importer.PostPorcessImportedStockItems();
			}
			finally { File.Delete(file); }
		}

		private static DataTableMappingFieldDefinition Field(string x_Column, string x_FileColumn)
		{
			return new DataTableMappingFieldDefinition { DestinationColumn = new DataTableMappingColumn { Name = x_Column }, ForeignColumnName = x_FileColumn };
		}

		private EntityCollection<StockItemEntity> Items(string x_RefCode)
		{
			var items = new EntityCollection<StockItemEntity>();
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.FetchEntityCollection(items, new RelationPredicateBucket(StockItemFields.RefCode == x_RefCode));
			return items;
		}
	}
}
