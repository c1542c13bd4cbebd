using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Xunit;

namespace ElviZa.Tests.Forms
{
	/// <summary>
	/// Jobs 25/30/31's admin panes and dashboard providers (program assembly): the dashboard's SQL providers as the factory makes them.
	/// </summary>
	public class AdminPanesTests
	{
		private static Type ProgramType(string x_Name)
		{
			string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
			return Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe")).GetType(x_Name, true);
		}

		[Fact]
		public void ShopAndMarketplaceSalesFromADateStartAtItsMidnightAndEndADayLessAMillisecondAfterTheTimeGiven()
		{
			Type factory = ProgramType("ElviZa.Controls.Panes.RawSqlDashboardItemDataProviderFactory");
			object provider = factory.GetMethod("CreateSalesPerShopAndMarketplaceFromDate", new[] { typeof(DateTime) })
				.Invoke(null, new object[] { new DateTime(2026, 3, 5, 14, 30, 0) });

			var parameters = (Dictionary<string, object>)provider.GetType().GetProperty("Parameters").GetValue(provider);
			Assert.Equal(new DateTime(2026, 3, 5), parameters["Start"]);
			Assert.Equal(new DateTime(2026, 3, 6, 14, 30, 0).AddMilliseconds(-1), parameters["End"]);
			Assert.Contains("\"Orders\".\"OrderPurchaseDate\" >= @Start AND \"Orders\".\"OrderPurchaseDate\" <= @End", (string)provider.GetType().GetProperty("SQL").GetValue(provider));
		}
	}
}
