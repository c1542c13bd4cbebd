/*
 * Checks how MultiProviderDashboardItemDataProvider puts its providers' tables into one DataSet,
 * hands that set to DataLoaded handlers and returns the table a handler puts in e.Output.
 * TableProvider returns a fixed table on every load. InSet builds a table that sits in a DataSet
 * next to side tables. Together they let the tests see how side tables are renamed after their
 * provider's class and how a clashing name gets a numeric suffix.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ElviZa.Controls.Panes;
using Xunit;

namespace ElviZa.Tests.Jobs
{
	/// <summary>Dashboard: a dashboard item fed by several data providers gets their tables in one set.</summary>
	public class DashboardDataTests
	{
		/// <summary>
		/// Ignores the reload flag and any parameters and returns the table it was built with. That
		/// table may be null, which models a provider with no data.
		/// </summary>
		private class TableProvider : IDashboardItemDataProvider
		{
			private readonly DataTable _Table;
			public TableProvider(DataTable x_Table) { _Table = x_Table; }
			public DataTable LoadData(bool x_ForceReload) => _Table;
			public DataTable LoadDataAsync(bool x_ForceReload) => _Table;
			public DateTime LastLoadDataDate => DateTime.MinValue;
			public bool Enabled { get; set; }
			public void SetParameter(string x_Name, object x_Value) { }
		}

		/// <summary>
		/// The x_Others tables go into the set first and x_Name last, and the x_Name table is
		/// returned, so its DataSet property points at a set with side tables. Example:
		/// InSet("Sales", "Detail") gives a set with tables Detail, then Sales.
		/// </summary>
		private static DataTable InSet(string x_Name, params string[] x_Others)
		{
			var set = new DataSet();
			foreach (string other in x_Others) set.Tables.Add(other);
			return set.Tables.Add(x_Name);
		}

		[Fact]
		public void MergesTheProvidersTablesUnderTheirProviderNamesAndHandsThemToTheItem()
		{
			var multi = new MultiProviderDashboardItemDataProvider();
			// With no providers and no handler yet, loading gives no table.
			Assert.Null(multi.LoadData(true));

			List<string> names = null;
			// The handler records the set's table names in order and takes the set's last table as
			// the item's output; the asserts below depend on both.
			multi.DataLoaded += (s, e) => { names = e.Data.Tables.Cast<DataTable>().Select(t => t.TableName).ToList(); e.Output = e.Data.Tables[e.Data.Tables.Count - 1]; };

			// One provider's own set is handed on as it is.
			DataTable sales = InSet("Sales", "Detail");
			multi.Providers = new List<IDashboardItemDataProvider> { new TableProvider(sales) };
			// With a single provider whose table already sits in a set, the handler sees that set
			// as it is. Its last table is the provider's own Sales table, returned as the same
			// instance.
			Assert.Same(sales, multi.LoadData(true));
			Assert.Equal(new[] { "Detail", "Sales" }, names);

			// Several: a provider without data is passed over, the others' side tables are named after their provider,
			// and the last result becomes the item's own table.
			multi.Providers = new List<IDashboardItemDataProvider> { new TableProvider(sales), new TableProvider(null), new TableProvider(InSet("Orders")) };
			DataTable output = multi.LoadData(true);

			// A side table gets its provider's class name and a colon as prefix, e.g. Detail from
			// a TableProvider becomes "TableProvider: Detail". The last result takes the multi
			// provider's class name instead.
			Assert.Contains("TableProvider: Detail", names);
			Assert.Equal("MultiProviderDashboardItemDataProvider: Orders", names.Last());
			Assert.Equal("MultiProviderDashboardItemDataProvider: Orders", output.TableName);
			// The first provider's own set still holds just its two tables after the merge.
			Assert.Equal(2, sales.DataSet.Tables.Count);
		}

		[Fact]
		public void ASingleProvidersTableInNoSetIsHandedToTheItem()
		{
			var multi = new MultiProviderDashboardItemDataProvider();
			multi.DataLoaded += (s, e) => e.Output = e.Data.Tables[e.Data.Tables.Count - 1];
			multi.Providers = new List<IDashboardItemDataProvider> { new TableProvider(new DataTable("Sales")) };
			// A single table with no DataSet still reaches the handler and keeps its plain name.
			Assert.Equal("Sales", multi.LoadData(true).TableName);
		}

		[Fact]
		public void TwoProvidersOfOneClassWithSideTablesOfOneNameAreMerged()
		{
			var multi = new MultiProviderDashboardItemDataProvider();
			List<string> names = null;
			multi.DataLoaded += (s, e) => names = e.Data.Tables.Cast<DataTable>().Select(t => t.TableName).ToList();
			multi.Providers = new List<IDashboardItemDataProvider> { new TableProvider(InSet("Sales", "Detail")), new TableProvider(InSet("Orders", "Detail")) };
			multi.LoadData(true);
			// Both side tables are named Detail and come from the same class, so after prefixing
			// the second gets " (2)". The first provider's main table Sales does not appear in the
			// set; only the last provider's main table does, renamed.
			Assert.Equal(new[] { "TableProvider: Detail", "TableProvider: Detail (2)", "MultiProviderDashboardItemDataProvider: Orders" }, names);
		}
	}
}
