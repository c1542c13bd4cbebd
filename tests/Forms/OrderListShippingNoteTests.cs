/*
 * Saves two orders in the new offline orders folder and puts a session on the test database into
 * the program's static GlobalApp.SessionManager. It then opens that folder in the main window,
 * selects only order 8301 and runs the list's shipping-note action. The session is cleared in a
 * finally block, even if the action throws. The database read back must hold exactly one order
 * relation whose parent is either order. That relation must lead from 8301 to a stored document of
 * the shipping-note type.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElviZa.Config;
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
	/// The order list (program assembly, Xvfb) makes the shipping note of the selected order: a document of the
	/// shipping-note type, related to the order, stored in the database.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class OrderListShippingNoteTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		public OrderListShippingNoteTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		[Fact]
		public void TheSelectedOrderGetsItsShippingNote()
		{
			var order = new ApOrdersEntity { OrderNr = "8301", OrderTime = new DateTime(2026, 6, 1), BuyerDbID = 1, DbUserID = 1, EnvID = 1, Folder = (int)AuctionFolders.OfflineOrders_New };
			var other = new ApOrdersEntity { OrderNr = "8302", OrderTime = new DateTime(2026, 6, 2), BuyerDbID = 1, DbUserID = 1, EnvID = 1, Folder = (int)AuctionFolders.OfflineOrders_New };
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				adapter.SaveEntity(order, true);
				adapter.SaveEntity(other, true);
			}

			string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.exe");
			Assembly program = Assembly.LoadFrom(File.Exists(exe) ? exe : Path.ChangeExtension(exe, ".dll"));
			Type mainType = program.GetType("ElviZa.Forms.FMdiMain");
			// The property is static and non-public, so it is set by reflection.
			PropertyInfo session = program.GetType("ElviZa.Web.GlobalApp").GetProperty("SessionManager", BindingFlags.Static | BindingFlags.NonPublic);
			session.SetValue(null, new ElviZa.BLL.Managers.EbaySessionManager(null, _db.ConnectionString, null, null));
			try
			{
				CreateShippingNoteOfTheSelectedOrder(mainType);
			}
			finally
			{
				session.SetValue(null, null);
			}

			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				var relations = new EntityCollection<ApOrderRelationEntity>();
				// Filtering on both orders' ids also catches a note made for the unselected order.
				// The field compared with a list filters for either id.
				adapter.FetchEntityCollection(relations, new RelationPredicateBucket(ApOrderRelationFields.ParentOrderDBID == new[] { order.ApAppId, other.ApAppId }.ToList()));
				var relation = Assert.Single(relations);
				Assert.Equal(order.ApAppId, relation.ParentOrderDBID);
				Assert.Equal((int)DocumentsRelationType.ShippingNote, relation.RelationType);
				// The relation's OrderDBID is the id of the created note document, which must
				// load.
				var note = new DocumentEntity(relation.OrderDBID);
				Assert.True(adapter.FetchEntity(note));
				Assert.Equal((short)DocumentType.ShippingNote, note.DocumentType);
			}
		}

		/// <summary>
		/// Opens the folder, selects 8301 as the only row and runs the shipping-note action. The
		/// main window is disposed when the using block ends.
		/// </summary>
		private static void CreateShippingNoteOfTheSelectedOrder(Type mainType)
		{
			using (var main = (Form)Activator.CreateInstance(mainType, true))
			{
				var show = mainType.GetMethod("ShowFormForFolder", new[] { typeof(object), typeof(AuctionFolders), typeof(bool) });
				Assert.True((bool)show.Invoke(main, new object[] { null, AuctionFolders.OfflineOrders_New, false }));
				Form list = Assert.Single(main.MdiChildren);
				var grid = (UltraGrid)list.GetType().BaseType.GetField("ugLeft", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(list);
				// Clearing the selection first leaves 8301 as the only selected row.
				grid.Selected.Rows.Clear();
				grid.Rows.Cast<UltraGridRow>().Single(r => (string)r.Cells["OrderNr"].Value == "8301").Selected = true;
				list.GetType().GetMethod("DoCreateShippingNotes", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(list, null);
				list.Close();
			}
		}
	}
}
