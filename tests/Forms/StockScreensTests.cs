/*
 * Tests the related stock items list control, created directly by reflection and given no host
 * form, against both its grid and the relation rows it stores. SaveItem writes a visible item with
 * refetch so its generated ID is known. The first test loads a stored relation with Init, adds a
 * third item through the search box's button handler, calls Save and then reads the relation table
 * back. The second calls the private add method directly and compares the names of the results it
 * returns.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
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
	/// The stock item screens (from the program assembly, under Xvfb): the related stock items list shows the
	/// item's stored relations, adds a visible item found by its code, and saves the list as the item's relations.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class StockScreensTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		public StockScreensTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		private static Type ProgramType(string x_Name)
		{
			string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
			return Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe")).GetType(x_Name);
		}

		private StockItemEntity SaveItem(string x_RefCode, string x_Ean = null)
		{
			// VisibleFlag is set because the list adds only visible items found by their code.
			var item = new StockItemEntity { EnvID = 1, RefCode = x_RefCode, EAN = x_Ean, Title = x_RefCode, Stock = 1, VisibleFlag = true };
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.SaveEntity(item, true);
			return item;
		}

		[Fact]
		public void TheRelationsListShowsTheStoredRelationAndSavesTheItemAddedByItsEan()
		{
			StockItemEntity lamp = SaveItem("REL-LAMP");
			StockItemEntity shade = SaveItem("REL-SHADE");
			// This item is later found by its EAN and not by its RefCode.
			StockItemEntity bulb = SaveItem("REL-BULB", "4006381333931");
			// Seeds the lamp-to-shade relation as Accessories; no refetch is asked for, since its
			// ID is not used.
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.SaveEntity(new StockItemRelationEntity { EnvID = 1, StockItemDBID = lamp.ID, RelatedStockItemDBID = shade.ID, RelationType = (short)ElviZa.Config.StockItemRelationType.Accessories });

			Type listType = ProgramType("ElviZa.Controls.Lists.StockItemRelationsList");
			using (var list = (Control)Activator.CreateInstance(listType))
			{
				// Init loads the stored relations of the lamp into the grid.
				listType.GetMethod("Init").Invoke(list, new object[] { lamp.ID });
				var grid = (UltraGrid)listType.GetField("ug", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(list);
				UltraGridRow row = Assert.Single(grid.Rows.Cast<UltraGridRow>());
				Assert.Equal("REL-SHADE", row.Cells["RefCode"].Value);
				// The Relation cell holds the enum value, while the table stores it as a short.
				Assert.Equal(ElviZa.Config.StockItemRelationType.Accessories, row.Cells["Relation"].Value);

				Control search = (Control)listType.GetField("txtRefCodeSearch", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(list);
				search.Text = "4006381333931";
				// The handler is invoked with a null sender and null args and works from the
				// search box's text.
				listType.GetMethod("txtRefCodeSearch_EditorButtonClick").Invoke(list, new object[] { null, null });
				// The search box is emptied once the item has been added to the list.
				Assert.Equal("", search.Text);
				listType.GetMethod("Save").Invoke(list, null);
			}

			var relations = new EntityCollection<StockItemRelationEntity>();
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.FetchEntityCollection(relations, new RelationPredicateBucket(StockItemRelationFields.StockItemDBID == lamp.ID));
			// Ordering by ID makes the check independent of the order in which the rows are
			// fetched.
			Assert.Equal(new[] { shade.ID, bulb.ID }, relations.Select(r => r.RelatedStockItemDBID).OrderBy(id => id));
			// An item added through the search box is stored with the Other relation type.
			Assert.Equal((short)ElviZa.Config.StockItemRelationType.Other, relations.Single(r => r.RelatedStockItemDBID == bulb.ID).RelationType);
		}

		[Fact]
		public void TheRelationsListRefusesAnUnknownCodeTheItemItselfAndAnItemAlreadyListed()
		{
			StockItemEntity desk = SaveItem("REL-DESK");
			StockItemEntity chair = SaveItem("REL-CHAIR");

			Type listType = ProgramType("ElviZa.Controls.Lists.StockItemRelationsList");
			MethodInfo add = listType.GetMethod("AddNewStockItemRelation", BindingFlags.Instance | BindingFlags.NonPublic);
			using (var list = (Control)Activator.CreateInstance(listType))
			{
				listType.GetMethod("Init").Invoke(list, new object[] { desk.ID });
				// The calls depend on their order: REL-CHAIR counts as already listed only because
				// the call before it added it.
				Assert.Equal("NoStockItemFound", add.Invoke(list, new object[] { "REL-NONE" }).ToString());
				Assert.Equal("SameArticle", add.Invoke(list, new object[] { "REL-DESK" }).ToString());
				Assert.Equal("Success", add.Invoke(list, new object[] { "REL-CHAIR" }).ToString());
				Assert.Equal("StockItemExists", add.Invoke(list, new object[] { "REL-CHAIR" }).ToString());
			}
		}
	}
}
