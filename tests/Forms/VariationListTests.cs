/*
 * Two tests host the variation list control on a shown form, drive it by reflection and check its
 * grid against the StockItem table. The first seeds two parents with one variation each, loads the
 * list for one parent, selects its row and fires the link handler with a Delete link, then counts
 * rows to see that only that variation is gone. The second feeds the list's private handler the
 * event args the add pane would raise, finds the algorithm dialog this opens among the open forms,
 * clicks OK, and expects the dialog disposed and the added item listed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using global::Infragistics.Win.UltraWinGrid;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Xunit;

namespace ElviZa.Tests.Forms
{
	/// <summary>
	/// StockItemVariationList (Init with the parent's ID, then RefreshContentAsyc as its host would) lists the
	/// parent's variations - the StockItem rows under it -, and its Delete link deletes the selected one; a variation the add dialog reports
	/// becomes the parent's when its algorithm dialog (shown modeless) is closed with OK.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class VariationListTests : IClassFixture<FirebirdDatabase>
	{
		/// <summary>
		/// Flags shared by every lookup of the control's private fields and handlers.
		/// </summary>
		const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
		private readonly FirebirdDatabase _db;
		public VariationListTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		private static Type ProgramType(string x_Name)
		{
			string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
			// throwOnError is true, so a wrong type name fails here and not later as a null
			// reference.
			return Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe")).GetType(x_Name, true);
		}

		private int Save(StockItemEntity x_StockItem)
		{
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.SaveEntity(x_StockItem, true);
			return x_StockItem.ID;
		}

		[Fact]
		public void TheListShowsTheParentsVariationAndDeleteRemovesIt()
		{
			int parentId = Save(new StockItemEntity { EnvID = 1, RefCode = "SKU-VARLIST", Title = "Shirt" });
			// A second parent with its own variation checks that the list filters by parent.
			int otherId = Save(new StockItemEntity { EnvID = 1, RefCode = "SKU-VARLIST-X", Title = "Cap" });
			int variationId = Save(new StockItemEntity { EnvID = 1, RefCode = "SKU-VARLIST-1", Title = "Shirt", ParentStockItemDBID = parentId, IsVariation = true });
			Save(new StockItemEntity { EnvID = 1, RefCode = "SKU-VARLIST-X1", Title = "Cap", ParentStockItemDBID = otherId, IsVariation = true });

			Type listType = ProgramType("ElviZa.Controls.Lists.StockItemVariationList");
			using (var host = new Form())
			using (var list = (Control)Activator.CreateInstance(listType))
			{
				host.Controls.Add(list);
				host.Show();
				try
				{
					listType.GetMethod("Init").Invoke(list, new object[] { parentId });
					// The grid is read right after this call returns.
					listType.GetMethod("RefreshContentAsyc").Invoke(list, null);
					var grid = (UltraGrid)listType.GetField("ug", Private).GetValue(list);
					Assert.Equal(new[] { variationId }, grid.Rows.Cast<UltraGridRow>().Select(r => (int)r.Cells["ID"].Value));

					// Delete acts on the selected row.
					grid.Rows[0].Selected = true;
					// The handler is called with a null sender and link args whose text is Delete.
					listType.GetMethod("lnkCmd_LinkClicked", Private).Invoke(list, new object[] { null, new global::Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs("Delete", null) });
					Assert.Equal(0, grid.Rows.Count);
				}
				finally
				{
					// Pumps pending messages before the list and its host are disposed.
					Application.DoEvents();
				}
			}
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				Assert.Equal(0, adapter.GetDbCount(new StockItemEntity(), new RelationPredicateBucket(StockItemFields.ID == variationId)));
				// The other parent's variation must survive the delete.
				Assert.Equal(1, adapter.GetDbCount(new StockItemEntity(), new RelationPredicateBucket(StockItemFields.ParentStockItemDBID == otherId)));
			}
		}

		[Fact]
		public void AnAddedVariationsAlgorithmDialogClosesOnOkAndTheItemBecomesTheParentsVariation()
		{
			int parentId = Save(new StockItemEntity { EnvID = 1, RefCode = "SKU-VARALG", Title = "Shirt" });
			int addedId = Save(new StockItemEntity { EnvID = 1, RefCode = "SKU-VARALG-1", Title = "Shirt blue" });

			Type listType = ProgramType("ElviZa.Controls.Lists.StockItemVariationList");
			// A nested type is named with a plus sign after its outer type.
			Type argsType = ProgramType("ElviZa.Controls.Panes.StockItemAddVariationPane+VariationAddedEventArgs");
			using (var host = new Form())
			using (var list = (Control)Activator.CreateInstance(listType))
			{
				host.Controls.Add(list);
				host.Show();
				listType.GetMethod("Init").Invoke(list, new object[] { parentId });
				// What the add dialog reports once its pane has saved a variation: the list opens the algorithm dialog for it.
				listType.GetMethod("frmAddVariaion_VariationAdded", Private).Invoke(list, new[] { null, Activator.CreateInstance(argsType, parentId, new List<int> { addedId }) });
				// The dialog is modeless, so the invoke has already returned; Single fails if the
				// dialog did not open or opened twice.
				Form dialog = Application.OpenForms.Cast<Form>().Single(f => f.Name == "frmItemEditAlgorithm");
				((Button)dialog.Controls["btnOk"]).PerformClick();
				// Pumps messages so the close started by OK finishes before IsDisposed is checked.
				Application.DoEvents();

				Assert.True(dialog.IsDisposed);
				var grid = (UltraGrid)listType.GetField("ug", Private).GetValue(list);
				// After OK the grid lists the added item as the parent's only variation.
				Assert.Equal(new[] { addedId }, grid.Rows.Cast<UltraGridRow>().Select(r => (int)r.Cells["ID"].Value));
			}
		}
	}
}
