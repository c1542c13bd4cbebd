using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElviZa.BLL.Managers;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using Infragistics.Win.UltraWinGrid;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Xunit;

namespace ElviZa.Tests.Forms
{
	/// <summary>
	/// Job 8: the main window's (program assembly, Xvfb) credit note folder opens the credit note list, which lists
	/// the credit note OrderManager made from an order, and not the order itself.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class DocumentListTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		public DocumentListTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		[Fact]
		public void TheCreditNoteFolderOpensTheCreditNoteListWithTheCreditNoteOfAnOrder()
		{
			int orderDBID;
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				var order = new ApOrdersEntity { OrderNr = "9101", BuyerDbID = 1, DbUserID = 1, EnvID = 1, CurrencyCode = "EUR" };
				adapter.SaveEntity(order, true);
				orderDBID = order.ApAppId;
			}
			ApOrdersEntity stored;
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				stored = adapter.FetchNewEntity<ApOrdersEntity>(new RelationPredicateBucket(ApOrdersFields.ApAppId == orderDBID));
			DocumentEntity note = new OrderManager(new EbaySessionManager(null, _db.ConnectionString, null, null)).CreateCreditNote(stored);

			string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.exe");
			Assembly program = Assembly.LoadFrom(File.Exists(exe) ? exe : Path.ChangeExtension(exe, ".dll"));
			Type mainType = program.GetType("ElviZa.Forms.FMdiMain");
			using (var main = (Form)Activator.CreateInstance(mainType, true))
			{
				object folder = mainType.GetMethod("GetCreditNoteFolders", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
				var show = mainType.GetMethod("ShowFormForFolder", new[] { typeof(object), folder.GetType(), typeof(bool) });
				Assert.True((bool)show.Invoke(main, new object[] { null, folder, false }));

				Form list = Assert.Single(main.MdiChildren);
				Assert.Equal("ElviZa.Forms.MDI.FMdiCreditNotes", list.GetType().FullName);
				var grid = (UltraGrid)list.GetType().BaseType.BaseType.GetField("ugLeft", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(list);
				UltraGridRow row = Assert.Single(grid.Rows.Cast<UltraGridRow>());
				Assert.Equal(note.ApAppId, Convert.ToInt32(row.Cells["ApAppId"].Value));
				Assert.Equal(note.CreditNoteNr, row.Cells["CreditNoteNr"].Value);
				list.Close();
			}
		}
	}
}
