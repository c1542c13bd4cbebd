using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElviZa.BLL.Managers;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using Xunit;

namespace ElviZa.Tests.Forms
{
	/// <summary>
	/// Job 3 from the stock list (UpdateItemsDialog, program assembly, Xvfb): a click on FUpdateItemsOnEbay's OK button
	/// runs the revise and leaves the dialog open on its result page; Cancel closes it.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class UpdateItemsDialogTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		public UpdateItemsDialogTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		[Fact]
		public void OkRevisesAndKeepsTheDialogOpenOnItsResults()
		{
			int stockId;
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				var stock = new StockItemEntity { EnvID = 1, RefCode = "SKU-UPD", Title = "Kupferkanne", Stock = 2 };
				adapter.SaveEntity(stock, true);
				stockId = stock.ID;
			}
			Assembly program = AuctionListTests.Program();
			PropertyInfo session = program.GetType("ElviZa.Global").GetProperty("EbaySessionMgr");
			object before = session.GetValue(null);
			FieldInfo ok = program.GetType("ElviZa.Forms.FBaseDialog").GetField("btnOk", BindingFlags.Instance | BindingFlags.NonPublic);
			FieldInfo cancel = ok.DeclaringType.GetField("btnCancel", BindingFlags.Instance | BindingFlags.NonPublic);
			Form dialog = null;
			bool openAfterOk = false;
			var timer = new Timer { Interval = 100 };
			timer.Tick += (s, e) =>
			{
				Form open = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "FUpdateItemsOnEbay" && f.Visible);
				if (open == null)
					return;
				if (dialog == null)
				{
					dialog = open;
					foreach (string all in new[] { "chkAllSites", "chkAllUsers" })
						((global::Infragistics.Win.UltraWinEditors.UltraCheckEditor)open.GetType().GetField(all, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(open)).Checked = true;
					((Button)ok.GetValue(open)).PerformClick();
					return;
				}
				openAfterOk = true;
				timer.Stop();
				((Button)cancel.GetValue(open)).PerformClick();
			};
			session.SetValue(null, new EbaySessionManager(null, _db.ConnectionString, null, null));
			timer.Start();
			try
			{
				program.GetType("ElviZa.Forms.MDI.UpdateItemsDialog").GetMethod("Execute").Invoke(null, new object[] { new[] { stockId },
					Enum.Parse(program.GetType("ElviZa.Forms.MDI.ChangeType"), "UpdateItemToEbay"), null, null, true, null });
			}
			finally
			{
				timer.Stop();
				timer.Dispose();
				session.SetValue(null, before);
				dialog?.Dispose();
			}
			Assert.True(openAfterOk);
		}
	}
}
