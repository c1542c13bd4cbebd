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
	/// Job 27 (export): an export configuration of the orders writes the chosen orders to a CSV file through the
	/// program's ExportHelper (program assembly, loaded by path), read from the export view of a Firebird database.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class ExportToFileTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		public ExportToFileTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		[Fact]
		public void AnOrderExportWritesTheChosenOrdersInTheUsersColumnOrder()
		{
			var ids = new List<int>();
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				foreach (var nr in new[] { "E-1", "E-2", "E-3" })
				{
					var order = new ApOrdersEntity { OrderNr = nr, AppShippingTrackingNumber = "TN" + nr, BuyerDbID = 1, DbUserID = 1, EnvID = 1 };
					adapter.SaveEntity(order, true);
					ids.Add(order.ApAppId);
				}

			var config = new ExportConfig { Name = "Orders CSV", DataToExport = ExportConfig.ExportDataSource.Orders };
			config.ExportFormat.Columnseperator = ";";
			config.ExportFormat.QuoteChar = "";
			config.ExportFormat.ExportColumnCaptionsInFirstRow = false;
			config.ExportFields.Add(new ExportField(true, "AppShippingTrackingNumber", null, "Tracking", null, null, 0, 1, false, false, null));
			config.ExportFields.Add(new ExportField(true, "OrderNr", null, "", null, null, 1, 0, false, false, null));
			config.ExportFields.Add(new ExportField(false, "Email", null, "", null, null, 2, 2, false, false, null));

			string file = Path.GetTempFileName();
			try
			{
				Type helper = ProgramType("ElviZa.Helpers.ExportHelper");
				var messages = (List<string>)helper.GetMethod("ExportToFile").Invoke(null, new object[] { config, false, new List<int> { ids[0], ids[2] }, file });

				Assert.Empty(messages);
				string[] lines = File.ReadAllLines(file).Where(l => l.Length > 0).ToArray();
				// The header row (Utils' CSV writer puts a space after each separator there), then its ---- line.
				Assert.Equal(new[] { "OrderNr; Tracking", "----" }, lines.Take(2).ToArray());
				Assert.Equal(new[] { "E-1;TNE-1", "E-3;TNE-3" }, lines.Skip(2).OrderBy(l => l).ToArray());
			}
			finally { File.Delete(file); }
		}

		private static Type ProgramType(string x_Name)
		{
			string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
			return Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe")).GetType(x_Name, true);
		}
	}
}
