using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using ElviZa.Config;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using Xunit;

namespace ElviZa.Tests.Forms
{
	/// <summary>
	/// Job 22: the order form (FOrder.ShowOrder, program assembly, Xvfb) sets a stored order paid and shipped:
	/// its OK stores both states with today as the payment and shipping date.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class OrderFormTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		public OrderFormTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		[Fact]
		public void AnOrderSetPaidAndShippedInTheOrderFormIsStoredWithTodayAsItsPaymentAndShippingDate()
		{
			var order = new ApOrdersEntity { OrderNr = "8101", OrderTime = new DateTime(2026, 3, 1), BuyerDbID = 1, DbUserID = 1, EnvID = 1, Folder = (int)AuctionFolders.OfflineOrders_New };
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.SaveEntity(order, true);

			const BindingFlags hidden = BindingFlags.NonPublic | BindingFlags.Instance;
			string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.exe");
			Type formType = Assembly.LoadFrom(File.Exists(exe) ? exe : Path.ChangeExtension(exe, ".dll")).GetType("ElviZa.Forms.NonMDI.AuctionHandling.FOrder", true);
			var form = (Form)formType.GetMethod("ShowOrder", new[] { typeof(Form), typeof(int) }).Invoke(null, new object[] { null, order.ApAppId });
			object handling = formType.GetField("apOrderHandling1", hidden).GetValue(form);
			var paid = (global::Infragistics.Win.UltraWinEditors.UltraCheckEditor)handling.GetType().GetField("chkPaid", hidden).GetValue(handling);
			Assert.False(paid.Checked);
			paid.Checked = true;
			((global::Infragistics.Win.UltraWinEditors.UltraCheckEditor)handling.GetType().GetField("chkShipped", hidden).GetValue(handling)).Checked = true;
			formType.GetMethod("btnOK_Click", hidden).Invoke(form, new object[] { form, EventArgs.Empty });

			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.FetchEntity(order);
			Assert.True(order.AppPaid);
			Assert.Equal(DateTime.Today, order.AppPaymentReceived.Date);
			Assert.True(order.AppShipped);
			Assert.Equal(DateTime.Today, order.AppShippingDate.Date);
		}
	}
}
