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
	/// Export: a column export writes a stored date in the configuration's date format (a new
	/// configuration's: dd.MM.yyyy HH:mm:ss), a day above 12 included. The program assembly is loaded by path.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class ExportDatesTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		public ExportDatesTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		[Fact]
		public void StoredDatesAreWrittenInTheConfigurationsDateFormat()
		{
			Assert.Equal(new[] { "DT-4;04.03.2026 10:20:30", "DT-16;16.12.2026 05:06:07" }, Export(true));
		}

		/// <summary>
		/// The options dialog's "always quote" unchecked (its empty box of characters that force quoting stored):
		/// only the text column is quoted, and the date column is written as it is.
		/// </summary>
		[Fact]
		public void WithoutAlwaysQuotingOnlyTheTextColumnIsQuoted()
		{
			Assert.Equal(new[] { "'DT-4';04.03.2026 10:20:30", "'DT-16';16.12.2026 05:06:07" }, Export(false));
		}

		/// <summary>A saved export filter that takes part in the query keeps the rows holding its value.</summary>
		[Fact]
		public void AnIncludedExportFilterSelectsTheRowsWithItsValue()
		{
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				foreach (string nr in new[] { "EF-1", "EF-2" })
					adapter.SaveEntity(new ApOrdersEntity { OrderNr = nr, BuyerDbID = 1, DbUserID = 1, EnvID = 1 });
				var filters = new global::Utils.LLBLGenFilterList();
				filters.Add(new global::Utils.LLBLGenFilter { ColumnName = "OrderNr", Value = "EF-2", FilterIncludeInResult = global::Utils.LLBLGenIncludeInFilter.Always, FilterSubExport = "0" });
				var filter = new SD.LLBLGen.Pro.ORMSupportClasses.PredicateExpression();
				ExportConfigFilterConverter.AddToFilter(filter, null, filters, ElviZa.DAL.EntityType.ApOrdersEntity);

				var orders = new ElviZa.DAL.HelperClasses.EntityCollection<ApOrdersEntity>();
				adapter.FetchEntityCollection(orders, new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket(filter));
				Assert.Equal(new[] { "EF-2" }, orders.Select(o => o.OrderNr));
			}
		}

		private string[] Export(bool x_AlwaysQuote)
		{
			var ids = new List<int>();
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				foreach (var time in new[] { new DateTime(2026, 3, 4, 10, 20, 30), new DateTime(2026, 12, 16, 5, 6, 7) })
				{
					var order = new ApOrdersEntity { OrderNr = "DT-" + time.Day, OrderTime = time, BuyerDbID = 1, DbUserID = 1, EnvID = 1 };
					adapter.SaveEntity(order, true);
					ids.Add(order.ApAppId);
				}
			var config = new ExportConfig { Name = "Order dates", DataToExport = ExportConfig.ExportDataSource.Orders };
			config.ExportFormat.Columnseperator = ";";
			config.ExportFormat.QuoteChar = x_AlwaysQuote ? "" : "'";
			config.ExportFormat.AlwaysUseQuoteChar = x_AlwaysQuote;
			config.ExportFormat.CharsThatCausesQuoting = "";
			config.ExportFormat.ExportColumnCaptionsInFirstRow = false;
			config.ExportFields.Add(new ExportField(true, "OrderNr", null, "", null, null, 0, 0, false, false, null));
			config.ExportFields.Add(new ExportField(true, "OrderTime", null, "", null, null, 1, 1, false, false, null));
			string file = Path.GetTempFileName();
			try
			{
				string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
				Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe")).GetType("ElviZa.Helpers.ExportHelper", true)
					.GetMethod("ExportToFile").Invoke(null, new object[] { config, false, ids, file });

				return File.ReadAllLines(file).Skip(2).Where(l => l.Length > 0).ToArray();
			}
			finally { File.Delete(file); }
		}
	}
}
