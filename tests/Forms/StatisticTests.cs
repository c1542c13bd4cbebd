/*
 * Tests the program assembly's orders-shipped statistic form against the test database. SaveOrders
 * writes orders with optional shipping and packing dates. One test reads the shown counters, adds
 * orders, forces a refresh through the timer's tick handler and checks the counts grew by today's
 * additions. Another calls the private GetShippingRecord over a date range, and a third toggles
 * fullscreen. Forms opened with ShowForm are found in Application.OpenForms and are closed and
 * disposed in finally.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using Infragistics.Win.UltraWinChart;
using Xunit;

namespace ElviZa.Tests.Forms
{
	/// <summary>
	/// The orders-shipped statistic screen (program assembly, Xvfb) shows today's shipped and packed orders from the
	/// order table's shipping and packing dates, and the per-day record is the day with the most shipped orders.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class StatisticTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		public StatisticTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		private const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;

		/// <summary>
		/// Numbers are the prefix plus the index, e.g. STAT-S0 and STAT-S1 for two orders; a null
		/// date leaves that shipped or packed flag unset.
		/// </summary>
		private void SaveOrders(string x_Nr, int x_Count, DateTime? x_Shipped, DateTime? x_Packed)
		{
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				for (int i = 0; i < x_Count; i++)
				{
					var order = new ApOrdersEntity { OrderNr = x_Nr + i, OrderTime = DateTime.Today, BuyerDbID = 1, DbUserID = 1, EnvID = 1 };
					if (x_Shipped.HasValue) { order.AppShipped = true; order.AppShippingDate = x_Shipped.Value; }
					if (x_Packed.HasValue) { order.IsPacked = true; order.DatePacked = x_Packed.Value; }
					adapter.SaveEntity(order, true);
				}
		}

		private static string Shown(Form x_Form, string x_Label)
		{
			// Text of the private label field of that name.
			return ((Control)x_Form.GetType().GetField(x_Label, Private).GetValue(x_Form)).Text;
		}

		[Fact]
		public void TheScreenShowsTodaysShippedAndPackedOrders()
		{
			Type formType = AuctionListTests.Program().GetType("ElviZa.Forms.NonMDI.Misc.FStatisticOrdersShipped");
			formType.GetMethod("ShowForm").Invoke(null, new object[] { null });
			Form form = Application.OpenForms.Cast<Form>().Single(f => f.GetType() == formType);
			try
			{
				Application.DoEvents();
				// Counts before saving are taken from the screen, since the database may already
				// hold orders from other tests.
				int shipped = int.Parse(Shown(form, "lblOrdersSentCount"));
				int packed = int.Parse(Shown(form, "lblOrdersPackedCount"));

				SaveOrders("STAT-S", 2, DateTime.Now, null);
				SaveOrders("STAT-P", 1, null, DateTime.Now);
				// Shipped and packed yesterday, so neither today's counters nor today's chart row
				// may count it.
				SaveOrders("STAT-Y", 1, DateTime.Today.AddDays(-1), DateTime.Today.AddDays(-1));
				// The timer's tick handler is invoked directly instead of waiting for the timer.
				formType.GetMethod("RefreshCurrentRecordsTimer_Tick", Private).Invoke(form, new object[] { null, EventArgs.Empty });

				Assert.Equal((shipped + 2).ToString(), Shown(form, "lblOrdersSentCount"));
				Assert.Equal((packed + 1).ToString(), Shown(form, "lblOrdersPackedCount"));
				var chart = (UltraChart)formType.GetField("ultraChart2", Private).GetValue(form);
				// Today's chart row must count the two shipped orders, not the packed one.
				DataRow today = ((DataTable)chart.DataSource).Rows.Cast<DataRow>().Single(r => (DateTime)r["RecordDay"] == DateTime.Today);
				Assert.Equal(shipped + 2, today["PackageCount"]);
			}
			finally
			{
				Application.DoEvents();
				form.Close();
				form.Dispose();
			}
		}

		[Fact]
		public void TheRecordIsTheDayWithTheMostShippedOrders()
		{
			// Shipped orders: 1 on 10 March, 3 on 12 March, 2 on 20 March and 4 on 2 April 2001;
			// over 1 March to 1 April the record is the 12th with 3, as the April day falls
			// outside.
			SaveOrders("STAT-A", 1, new DateTime(2001, 3, 10, 9, 0, 0), null);
			SaveOrders("STAT-B", 3, new DateTime(2001, 3, 12, 17, 30, 0), null);
			SaveOrders("STAT-C", 2, new DateTime(2001, 3, 20, 8, 0, 0), null);
			SaveOrders("STAT-D", 4, new DateTime(2001, 4, 2, 8, 0, 0), null);

			Type formType = AuctionListTests.Program().GetType("ElviZa.Forms.NonMDI.Misc.FStatisticOrdersShipped");
			using (var form = (Form)Activator.CreateInstance(formType))
			{
				object record = formType.GetMethod("GetShippingRecord", Private).Invoke(form, new object[] { new DateTime(2001, 3, 1), new DateTime(2001, 4, 1) });
				// The record day is the bare date, though those orders were shipped at 17:30.
				Assert.Equal(new DateTime(2001, 3, 12), record.GetType().GetProperty("RecordDay").GetValue(record));
				Assert.Equal(3, record.GetType().GetProperty("PackageCount").GetValue(record));
			}
		}

		// The fullscreen button shows the screen without its border over the whole screen; pressed again it brings back its size.
		[Fact]
		public void TheFullscreenButtonSwitchesFullscreenOnAndOff()
		{
			Type formType = AuctionListTests.Program().GetType("ElviZa.Forms.NonMDI.Misc.FStatisticOrdersShipped");
			formType.GetMethod("ShowForm").Invoke(null, new object[] { null });
			Form form = Application.OpenForms.Cast<Form>().Single(f => f.GetType() == formType);
			try
			{
				Application.DoEvents();
				var button = (Button)formType.GetField("btnFullscreen", Private).GetValue(form);
				button.PerformClick();
				// (Xvfb has no window manager that maximizes, so only the border is checked here.)
				Assert.Equal(FormBorderStyle.None, form.FormBorderStyle);
				button.PerformClick();
				// The second click brings back the sizable border and the normal window state.
				Assert.Equal(FormBorderStyle.Sizable, form.FormBorderStyle);
				Assert.Equal(FormWindowState.Normal, form.WindowState);
			}
			finally
			{
				form.Close();
				form.Dispose();
			}
		}
	}
}
