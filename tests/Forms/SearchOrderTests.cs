using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElviZa.BLL.Managers;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace ElviZa.Tests.Forms
{
	/// <summary>
	/// Job 7: the order search as FCombineOrders opens it (FSearchOrder.ShowSelectOrderDialog with the main order's buyer and id)
	/// lists the buyer's other orders, and OK on the selected one hands back its Db-ID.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class SearchOrderTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		public SearchOrderTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		[Fact]
		public void TheSearchListsTheBuyersOtherOrderAndOkReturnsItsId()
		{
			int mainID, otherID;
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				var buyer = new EbayuserEntity { EnvironmentID = 1, SiteID = 77, UserID = "search-buyer", Email = "search-buyer@localhost", DbUserID = 1 };
				var stranger = new EbayuserEntity { EnvironmentID = 1, SiteID = 77, UserID = "search-stranger", Email = "search-stranger@localhost", DbUserID = 1 };
				adapter.SaveEntity(buyer, true);
				adapter.SaveEntity(stranger, true);
				mainID = SaveOrder(adapter, "7401", buyer.ID);
				otherID = SaveOrder(adapter, "7402", buyer.ID);
				SaveOrder(adapter, "7403", stranger.ID);
			}

			Type dialog = AuctionListTests.Program().GetType("ElviZa.Forms.NonMDI.FSearchOrder");
			PropertyInfo session = dialog.Assembly.GetType("ElviZa.Global").GetProperty("EbaySessionMgr");
			object before = session.GetValue(null);
			int[] listed = null;
			EventHandler idle = (s, e) =>
			{
				foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
					if (f.GetType() == dialog && f.Visible && f.DialogResult == DialogResult.None)
					{
						object list = dialog.GetField("orderList1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
						var grid = (UltraGrid)list.GetType().GetProperty("Grid").GetValue(list);
						listed = grid.Rows.Cast<UltraGridRow>().Select(r => ((DocumentEntity)r.ListObject).ApAppId).ToArray();
						grid.Rows.Cast<UltraGridRow>().First().Selected = true;
						((Button)dialog.BaseType.GetField("btnOk", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f)).PerformClick();
					}
			};
			session.SetValue(null, new EbaySessionManager(null, _db.ConnectionString, null, null));
			Application.Idle += idle;
			try
			{
				Assert.Equal(otherID, (int)dialog.GetMethod("ShowSelectOrderDialog", new[] { typeof(string), typeof(string), typeof(int) })
					.Invoke(null, new object[] { "search-buyer", "search-buyer@localhost", mainID }));
			}
			finally
			{
				Application.Idle -= idle;
				session.SetValue(null, before);
			}
			Assert.Equal(new[] { otherID }, listed);
		}

		private static int SaveOrder(DataAccessAdapter x_Adapter, string x_OrderNr, int x_BuyerDBID)
		{
			var order = new ApOrdersEntity { OrderNr = x_OrderNr, OrderTime = DateTime.Now, DocumentType = (short)ElviZa.Config.DocumentType.Order, BuyerDbID = x_BuyerDBID, DbUserID = 1, EnvID = 1 };
			x_Adapter.SaveEntity(order, true);
			return order.ApAppId;
		}
	}
}
