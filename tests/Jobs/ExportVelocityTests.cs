/*
 * Runs the program's ExportHelper.ExportToFile by reflection with export configurations that point
 * to a Velocity template. Each test writes that template into a fresh temp folder, and the
 * rendered file is compared with orders and documents saved in the Firebird test database.
 * SaveOrders stores orders and returns their new IDs, which the tests pass as the chosen rows.
 * Each export test deletes its folder in finally. ProgramType loads the program assembly from the
 * test's base directory, using ElviZa.dll if it exists and ElviZa.exe otherwise. One test builds
 * the orders container directly to check its sorting.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using ElviZa.BLL.Misc;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using Xunit;

namespace ElviZa.Tests.Jobs
{
	/// <summary>
	/// Export: an export configuration with its own Velocity template renders the chosen orders of a
	/// Firebird database into the export file through the program's ExportHelper (program assembly, loaded by path).
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class ExportVelocityTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		public ExportVelocityTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		private List<int> SaveOrders(params string[] x_OrderNrs)
		{
			var ids = new List<int>();
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				foreach (var nr in x_OrderNrs)
				{
					// The tracking number is "TN" plus the order number, so each rendered line can
					// be checked against itself: V-1 gives TNV-1.
					var order = new ApOrdersEntity { OrderNr = nr, AppShippingTrackingNumber = "TN" + nr, BuyerDbID = 1, DbUserID = 1, EnvID = 1 };
					// Saving with refetch fills ApAppId with the database-assigned ID read on the
					// next line.
					adapter.SaveEntity(order, true);
					ids.Add(order.ApAppId);
				}
			return ids;
		}

		/// <summary>Exports through a template of one line per order; the lines of the file.</summary>
		private static string[] Export(bool x_ApplyFilter, List<int> x_IDs)
		{
			// A GUID-named folder per call keeps runs from sharing template or output files;
			// finally deletes it recursively.
			string folder = Path.Combine(Path.GetTempPath(), "ExportVelocityTests-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(folder);
			try
			{
				string template = Path.Combine(folder, "orders.vm");
				// One line per order: the order number read by GetString under "ORDER_NUMBER", a
				// semicolon, the tracking number read by Get, and a newline.
				File.WriteAllText(template, "#foreach($order in $orders)$order.GetString(\"ORDER_NUMBER\");$order.Get(\"AppShippingTrackingNumber\")\n#end");
				var config = new ExportConfig { Name = "Orders Velocity", DataToExport = ExportConfig.ExportDataSource.Orders, VelocityTemplateFile = template };
				string file = Path.Combine(folder, "orders.txt");

				// ExportToFile is static, so the instance is null. Its arguments are the
				// configuration, whether to apply the configuration's filter, the chosen IDs (or
				// null) and the output path. The returned list is expected to be empty.
				var messages = (List<string>)ProgramType("ElviZa.Helpers.ExportHelper").GetMethod("ExportToFile").Invoke(null, new object[] { config, x_ApplyFilter, x_IDs, file });

				Assert.Empty(messages);
				return File.ReadAllLines(file).Where(l => l.Length > 0).ToArray();
			}
			finally { Directory.Delete(folder, true); }
		}

		[Fact]
		public void TheTemplateRendersTheChosenOrdersIntoTheFile()
		{
			List<int> ids = SaveOrders("V-1", "V-2", "V-3");
			// Only the first and third IDs are chosen, so V-2 is saved but must not appear.
			Assert.Equal(new[] { "V-1;TNV-1", "V-3;TNV-3" }, Export(false, new List<int> { ids[0], ids[2] }));
		}

		[Fact]
		public void WithoutChosenOrdersTheAutoExportRendersTheOrdersOfTheExportView()
		{
			SaveOrders("W-1", "W-2");
			// Contains rather than Equal, because orders saved by other tests in the shared
			// database can also come through the export view.
			string[] lines = Export(true, null);
			Assert.Contains("W-1;TNW-1", lines);
			Assert.Contains("W-2;TNW-2", lines);
		}

		[Fact]
		public void ADocumentTemplateReadsTheDocumentsFields()
		{
			int id;
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				var ship = new AddressEntity { EnvironmentID = 1, Name = "Muster", Street1 = "Lindenallee 5", CityName = "Berlin", CountryBasevalue = "DE" };
				var bill = new AddressEntity { EnvironmentID = 1, Name = "Kasse", Street1 = "Am Markt 1", CityName = "Bonn", CountryBasevalue = "DE" };
				adapter.SaveEntity(ship, true);
				adapter.SaveEntity(bill, true);
				// The order number "<G&8>" holds markup characters, so the template shows the raw
				// value from Get and the escaped one from GetHtmlString. The total 1234.5 in de-DE
				// becomes "1.234,50".
				var note = new DocumentEntity { DocumentType = (short)ElviZa.Config.DocumentType.CreditNote, OrderNr = "<G&8>", CreditNoteNr = "GS-7", TotalCost = 1234.5m, OrderTime = new DateTime(2026, 3, 4), BuyerDbID = 1, DbUserID = 1, EnvID = 1, ShippingAddressID = ship.ID, BillingAddressDBID = bill.ID };
				adapter.SaveEntity(note, true);
				id = note.ApAppId;
				var stock = new StockItemEntity { RefCode = "SI-77", Title = "Lamp", EnvID = 1 };
				adapter.SaveEntity(stock, true);
				var item = new ItemsEntity { EnvironmentID = 1, DbUserID = 1, SiteID = 77, DbItemStatus = 0, StockItemDBID = stock.ID };
				adapter.SaveEntity(item, true);
				// This transaction makes the item, whose stock item has RefCode SI-77, position 1
				// of the credit note. $document.Positions therefore yields one position.
				adapter.SaveEntity(new TransactionsEntity { OrderDBID = id, OrderPos = 1, DbItemID = item.ID, EnvironmentID = 1, SiteID = 77 });
			}
			string folder = Path.Combine(Path.GetTempPath(), "ExportVelocityTests-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(folder);
			try
			{
				string template = Path.Combine(folder, "notes.vm");
				// GetSubstring("CreditNoteNr", 3, 1) on "GS-7" takes one character from index 3,
				// giving "7". The shipping address gives "Muster" and the billing address gives
				// "Bonn".
				File.WriteAllText(template, "#foreach($document in $documents)$document.GetString(\"CreditNoteNr\") $document.Get(\"OrderNr\") $document.GetDateTime(\"OrderTime\").ToString(\"yyyy-MM-dd\") $document.GetHtmlString(\"OrderNr\") $document.GetCurrencyString(\"TotalCost\", \"de-DE\") $document.GetInt(\"ApAppId\") $document.GetSubstring(\"CreditNoteNr\", 3, 1) $document.ShippingAddress.GetString(\"Name\")|$document.BillingAddress.GetString(\"CityName\")#foreach($p in $document.Positions) $p.StockItem.GetString(\"RefCode\")#end#end");
				var config = new ExportConfig { Name = "Credit notes Velocity", DataToExport = ExportConfig.ExportDataSource.CreditNote, VelocityTemplateFile = template };
				string file = Path.Combine(folder, "notes.txt");
				ProgramType("ElviZa.Helpers.ExportHelper").GetMethod("ExportToFile").Invoke(null, new object[] { config, false, new List<int> { id }, file });
				// The template writes no newline, so the whole file is compared. GetInt("ApAppId")
				// prints the saved id.
				Assert.Equal("GS-7 <G&8> 2026-03-04 &lt;G&amp;8&gt; 1.234,50 " + id + " 7 Muster|Bonn SI-77", File.ReadAllText(file));
			}
			finally { Directory.Delete(folder, true); }
		}

		[Fact]
		public void ASortedOrdersContainerGivesEachOrderFromTheFirst()
		{
			List<int> ids = SaveOrders("C-1", "C-2");
			// The container is created from the saved IDs and enumerated as it is.
			// Sort("ORDER_NUMBER") puts C-1 before C-2, and each element is read through GetString
			// by reflection.
			var container = (System.Collections.IEnumerable)Activator.CreateInstance(ProgramType("ElviZa.Helpers.TemplateEngine.VelocityExportOrdersContainer"), ids);
			container.GetType().GetMethod("Sort", new[] { typeof(string) }).Invoke(container, new object[] { "ORDER_NUMBER" });
			Assert.Equal(new[] { "C-1", "C-2" }, container.Cast<object>().Select(o => (string)o.GetType().GetMethod("GetString").Invoke(o, new object[] { "ORDER_NUMBER" })));
		}

		[Fact]
		public void GetSubstringGivesAPartThatEndsAtTheTextsEnd()
		{
			List<int> ids = SaveOrders("AB-123");
			string folder = Path.Combine(Path.GetTempPath(), "ExportVelocityTests-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(folder);
			try
			{
				string template = Path.Combine(folder, "tail.vm");
				// For "AB-123", GetSubstring(3, 3) takes characters 3 to 5, "123", which end
				// exactly at the text's end; (0, 2) gives "AB".
				File.WriteAllText(template, "#foreach($order in $orders)$order.GetSubstring(\"ORDER_NUMBER\", 3, 3)|$order.GetSubstring(\"ORDER_NUMBER\", 0, 2)#end");
				var config = new ExportConfig { Name = "Tail", DataToExport = ExportConfig.ExportDataSource.Orders, VelocityTemplateFile = template };
				string file = Path.Combine(folder, "tail.txt");
				ProgramType("ElviZa.Helpers.ExportHelper").GetMethod("ExportToFile").Invoke(null, new object[] { config, false, ids, file });
				Assert.Equal("123|AB", File.ReadAllText(file).Trim());
			}
			finally { Directory.Delete(folder, true); }
		}

		private static Type ProgramType(string x_Name)
		{
			string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
			return Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe")).GetType(x_Name, true);
		}
	}
}
