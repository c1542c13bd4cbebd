/*
 * Reaches two dashboard data providers of the program assembly by reflection. One test checks the
 * parameters and SQL that the factory builds for sales from a date. The other writes bank account
 * settings into the shared Settings store, calls LoadData, and resets the setting afterwards so
 * later tests start without it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using ElviZa.Config.Data;
using Utils.DataManipulation;
using Xunit;

namespace ElviZa.Tests.Forms
{
	/// <summary>
	/// The admin panes and dashboard providers (program assembly): the dashboard's SQL providers as the factory makes them;
	/// the bank balance provider over the bank account settings ("HbciBankAccounts").
	/// </summary>
	public class AdminPanesTests
	{
		/// <summary>
		/// Loads ElviZa.dll, or the .exe when no dll exists, and throws when the type name is not
		/// found.
		/// </summary>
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
			// For 14:30 on some day, Start is that day's 00:00 and End is the next day's
			// 14:29:59.999, one day after the given time less a millisecond.
			Assert.Equal(new DateTime(2026, 3, 5), parameters["Start"]);
			Assert.Equal(new DateTime(2026, 3, 6, 14, 30, 0).AddMilliseconds(-1), parameters["End"]);
			Assert.Contains("\"Orders\".\"OrderPurchaseDate\" >= @Start AND \"Orders\".\"OrderPurchaseDate\" <= @End", (string)provider.GetType().GetProperty("SQL").GetValue(provider));
		}

		[Fact]
		public void TheBankBalancesOfNoActiveAccountAreAnEmptyTableAndAFailingBankExportLoadsAsNull()
		{
			Type providerType = ProgramType("ElviZa.Controls.Panes.SubsemblyBankingDashboardItemDataProvider");
			object provider = Activator.CreateInstance(providerType, Enum.Parse(providerType.GetNestedType("ViewMode"), "SaldoPerBank"));
			MethodInfo loadData = providerType.GetMethod("LoadData");
			// The banking file gets a fresh GUID name in the temp folder, so no such file exists.
			var inactive = new HbciBankAccountSetting { IsActive = false, BankingFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".dat") };
			try
			{
				global::ElviZa.Config.Settings.Instance.SetValue("HbciBankAccounts", SerializeHelper.ToString(new List<HbciBankAccountSetting> { inactive }));
				// An inactive account contributes no rows, but the table still carries the Saldo
				// column.
				var table = (System.Data.DataTable)loadData.Invoke(provider, new object[] { true });
				Assert.Empty(table.Rows);
				Assert.True(table.Columns.Contains("Saldo"));

				// The banking program and file of an active account are not there: LoadData swallows the export's error.
				inactive.IsActive = true;
				global::ElviZa.Config.Settings.Instance.SetValue("HbciBankAccounts", SerializeHelper.ToString(new List<HbciBankAccountSetting> { inactive }));
				Assert.Null(loadData.Invoke(provider, new object[] { true }));
			}
			finally
			{
				// Cleared even when an assertion fails, so the stored accounts do not leak into
				// other tests.
				global::ElviZa.Config.Settings.Instance.SetValue("HbciBankAccounts", null);
			}
		}
	}
}
