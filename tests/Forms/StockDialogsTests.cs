/*
 * Checks the stock editors and lists from the program assembly by reflection, calling their
 * private handlers and reading their private fields. Each test stores its entities through a
 * DataAccessAdapter on the fixture's connection string. It then creates the control with
 * Activator, feeds it through Init or its properties, and reads the grid "ug" or the "_DataSource"
 * list. Some tests also reload from the database what the control saved. ProgramType is the only
 * place here that finds the program assembly file.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElviZa.BLL.Wrapper;
using ElviZa.Config;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace ElviZa.Tests.Forms
{
	/// <summary>
	/// The stock editors (from the program assembly, under Xvfb): the custom properties editor
	/// adds rows with its link, and what it saves into the stock item reads back as its rows; the
	/// scale price editor shows the item's stored tiers and its link adds the next tier.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class StockDialogsTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		/// <summary>
		/// xUnit creates a new instance for each test, so the shared BLL test database is pointed
		/// at this fixture before every test body runs.
		/// </summary>
		public StockDialogsTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		/// <summary>
		/// Returns the type of the given full name from the program assembly. GetType gives null
		/// for a name that is not found, so the reflection calls that follow would then fail with a
		/// NullReferenceException rather than a clear message.
		/// </summary>
		private static Type ProgramType(string x_Name)
		{
			string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
			// The assembly is looked for as ElviZa.dll in the test output directory, and as
			// ElviZa.exe of the same name when no dll is there.
			return Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe")).GetType(x_Name);
		}

		[Fact]
		public void TheCustomPropertiesOfAStockItemAreSavedWithoutTheRowsWithNoNameAndReadBack()
		{
			// The editor is hosted on a shown form for the save half, so its controls are created
			// as they would be on screen. The read-back half uses a bare editor.
			Type editorType = ProgramType("ElviZa.Controls.Editors.CustomPropertiesEditor");
			var item = new StockItemEntity { EnvID = 1, RefCode = "SKU-CP", Title = "Lamp shade", Stock = 1 };
			using (var form = new Form())
			using (var editor = (Control)Activator.CreateInstance(editorType))
			{
				form.Controls.Add(editor);
				form.Show();
				// Init with null starts the editor with no stored properties, so the two rows
				// counted below come only from the link.
				editorType.GetMethod("Init").Invoke(editor, new object[] { null });
				MethodInfo addRow = editorType.GetMethod("lnkCmd_LinkClicked", BindingFlags.Instance | BindingFlags.NonPublic);
				// The link handler is called with null sender and args. Each of the two calls adds
				// one empty row, which gives the count of 2 asserted below.
				addRow.Invoke(editor, new object[] { null, null });
				addRow.Invoke(editor, new object[] { null, null });

				// _DataSource is the editor's private list of rows. The test edits its
				// CustomProperty objects directly instead of typing into the grid. Only row 0 gets
				// a key, so row 1 stays nameless.
				var rows = (IList)editorType.GetField("_DataSource", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(editor);
				Assert.Equal(2, rows.Count);
				((CustomProperty)rows[0]).Key = "Color";
				((CustomProperty)rows[0]).Value = "red";
				// Save returns the serialized rows as a string, which becomes the item's
				// CustomPropertiesData before the item is stored.
				item.CustomPropertiesData = (string)editorType.GetMethod("Save").Invoke(editor, null);
			}
			// SaveEntity with refetch true fills item.ID, which the fresh entity below needs.
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.SaveEntity(item, true);

			// A new entity fetched by ID makes the read-back come from the database rather than
			// from the object in memory.
			var stored = new StockItemEntity(item.ID);
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.FetchEntity(stored);
			using (var editor = (Control)Activator.CreateInstance(editorType))
			{
				editorType.GetMethod("Init").Invoke(editor, new object[] { stored.CustomPropertiesData });
				var grid = (UltraGrid)editorType.GetField("ug", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(editor);
				// Exactly one grid row is expected: the nameless second row must not have survived
				// the save.
				UltraGridRow row = Assert.Single(grid.Rows.Cast<UltraGridRow>());
				Assert.Equal("Color", row.Cells["Key"].Value);
				Assert.Equal("red", row.Cells["Value"].Value);
			}
		}

		[Fact]
		public void ThePriceEditorShowsTheStoredTiersAndItsLinkAddsATierTenAboveTheHighest()
		{
			// Stores three tiers with minimum quantities 1, 11 and 0, priced 20 - q, which gives
			// 19, 9 and 20.
			var data = new StockItemScalePriceData
			{
				ScalePrices = new[] { 1, 11, 0 }.Select(q => new StockItemScalePriceEntry { MinSaleQuantity = q, Price = 20 - q }).ToList(),
			};
			// ScalePriceData holds the serializer's text as UTF-8 bytes in Base64, and the editor
			// reads it back from the fetched entity.
			var item = new StockItemEntity { EnvID = 1, RefCode = "SKU-SP", Title = "Bulb", Stock = 5, CurrencyCode = "EUR",
				ScalePriceData = Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(global::Utils.DataManipulation.Serializer.Serialize(data))) };
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.SaveEntity(item, true);
			var stored = new StockItemEntity(item.ID);
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.FetchEntity(stored);

			Type editorType = ProgramType("ElviZa.Forms.NonMDI.Edit.FStockItemPriceDataEditor");
			using (var editor = (Form)Activator.CreateInstance(editorType))
			{
				editorType.GetMethod("Init", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(editor, new object[] { stored });
				var tiers = (IList)editorType.GetField("_DataSource", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(editor);
				// Only the tiers 1 and 11 are expected in the editor's list; the tier with minimum
				// quantity 0 is not shown.
				Assert.Equal(new[] { 1, 11 }, tiers.Cast<StockItemScalePriceEntry>().Select(t => t.MinSaleQuantity));

				// The CommandLink constructor is non-public, so the link is built by reflection.
				// It is handed to the handler inside LinkClickedEventArgs with the href "#".
				object link = Activator.CreateInstance(typeof(global::Infragistics.Win.FormattedLinkLabel.Links.CommandLink), BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { "Neue Preisstaffel erstellen" }, null);
				editorType.GetMethod("lnkCmd_LinkClicked", BindingFlags.Instance | BindingFlags.NonPublic)
					.Invoke(editor, new object[] { null, new global::Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs("#", link) });
				// The new tier's minimum quantity is the highest shown plus ten: 11 + 10 = 21.
				Assert.Equal(new[] { 1, 11, 21 }, tiers.Cast<StockItemScalePriceEntry>().Select(t => t.MinSaleQuantity));
				// The added tier takes its VAT-included flag from the application's VAT default.
				Assert.Equal(AppSettings.Instance.VatSettings.VatIncludedDefault, tiers.Cast<StockItemScalePriceEntry>().Last().VatIncluded);
			}
		}

		[Fact]
		public void TheGroupSelectorBoxShowsTheNameOfTheChosenGroupOfItsTypeOnly()
		{
			// The group is stored with the stock item commodity group type, which the first check
			// matches and the second does not.
			var group = new CommodityGroupEntity { EnvID = 1, Groupname = "Lamps", Type = (int)GroupTypeCode.StockItem_CommodityGroup };
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.SaveEntity(group, true);

			Type boxType = ProgramType("ElviZa.Controls.Selectors.GroupSelectorBox");
			using (var box = (Control)Activator.CreateInstance(boxType))
			{
				// The box's text field is found by its control name among the box's direct
				// children.
				Control text = box.Controls["txtCommodityGroup"];
				// GroupType is set before SelectedGroupDBID, so the ID is looked up within that
				// group type.
				boxType.GetProperty("GroupType").SetValue(box, GroupTypeCode.StockItem_CommodityGroup);
				boxType.GetProperty("SelectedGroupDBID").SetValue(box, group.ID);
				Assert.Equal("Lamps", text.Text);

				// With a different group type, the same ID must leave the text empty because the
				// stored group is not of this type.
				boxType.GetProperty("GroupType").SetValue(box, GroupTypeCode.Item_Group1);
				boxType.GetProperty("SelectedGroupDBID").SetValue(box, group.ID);
				Assert.Equal("", text.Text);
			}
		}

		[Fact]
		public void TheManufacturerListAndSelectorShowTheStoredManufacturerAndTheListGivesTheActiveOnesId()
		{
			var maker = new ManufacturerEntity { Name = "Osram" };
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.SaveEntity(maker, true);

			Type listType = ProgramType("ElviZa.Controls.Lists.ManufacturerEditList");
			using (var list = (Control)Activator.CreateInstance(listType))
			{
				// Init is picked by its int parameter so the right overload is found, and -1 is
				// passed.
				listType.GetMethod("Init", new[] { typeof(int) }).Invoke(list, new object[] { -1 });
				var grid = (UltraGrid)listType.GetField("ug", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(list);
				// The row is found by name because the shared database may hold manufacturers from
				// other tests.
				UltraGridRow row = grid.Rows.Cast<UltraGridRow>().Single(r => (string)r.Cells["Name"].Value == "Osram");
				// The active row is what GetSelectedManufacturerDBID is expected to report.
				grid.ActiveRow = row;
				Assert.Equal(maker.ID, listType.GetMethod("GetSelectedManufacturerDBID").Invoke(list, null));
			}

			Type selectorType = ProgramType("ElviZa.Controls.Selectors.ManufacturerSelector");
			using (var selector = (Control)Activator.CreateInstance(selectorType))
			{
				// Setting the ID alone must fill the selector's text box with the stored name.
				selectorType.GetProperty("ManufacturerDBID").SetValue(selector, maker.ID);
				Assert.Equal("Osram", selector.Controls["txtManufacturer"].Text);
			}
		}

		[Fact]
		public void TheCommodityGroupListMovesTheDroppedStockItemsToTheTargetGroup()
		{
			// The item starts mapped to "Old". Both groups are stock item commodity groups, so the
			// move stays within one group type.
			var from = new CommodityGroupEntity { EnvID = 1, Groupname = "Old", Type = (int)GroupTypeCode.StockItem_CommodityGroup };
			var to = new CommodityGroupEntity { EnvID = 1, Groupname = "New", Type = (int)GroupTypeCode.StockItem_CommodityGroup };
			var item = new StockItemEntity { EnvID = 1, RefCode = "SKU-CG", Title = "Socket", Stock = 1 };
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				adapter.SaveEntity(from, true);
				adapter.SaveEntity(to, true);
				adapter.SaveEntity(item, true);
				adapter.SaveEntity(new StockItemCommodityGroupMappingEntity { StockItemDBID = item.ID, GroupDBID = from.ID });
			}

			Type listType = ProgramType("ElviZa.Controls.Lists.ItemCommodityGroupList");
			Type argsType = ProgramType("ElviZa.Controls.Selectors.GroupSelector+GroupAssignmentChangedEventArgs");
			using (var list = (Control)Activator.CreateInstance(listType))
			{
				listType.GetMethod("Init").Invoke(list, null);
				// The args are built with the group type, the target group and the item IDs.
				// NewGroupDBID and IDs are then also set directly as fields.
				object args = Activator.CreateInstance(argsType, (int)GroupTypeCode.StockItem_CommodityGroup, to.ID, new System.Collections.Generic.List<int> { item.ID });
				argsType.GetField("NewGroupDBID").SetValue(args, to.ID);
				argsType.GetField("IDs").SetValue(args, new System.Collections.Generic.List<int> { item.ID });
				// The handler is called as if the group selector had raised a drop of the item
				// onto "New".
				listType.GetMethod("groupSelectorListerTemplates_GroupAssignmentChanged", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(list, new[] { null, args });
			}

			// Reads every mapping row of the item. Only the target group is expected, so the item
			// is moved and the old mapping no longer exists.
			var rows = new ElviZa.DAL.HelperClasses.EntityCollection<StockItemCommodityGroupMappingEntity>();
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.FetchEntityCollection(rows, new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket(ElviZa.DAL.HelperClasses.StockItemCommodityGroupMappingFields.StockItemDBID == item.ID));
			Assert.Equal(new[] { to.ID }, rows.Select(r => r.GroupDBID));
		}

		[Fact]
		public void TheQuantityListShowsTheItemsStockOnEachLocationAndSumsIt()
		{
			var store = new StockEntity { EnvID = 1, Name = "Main" };
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.SaveEntity(store, true);
			var shelf = new StockLocationEntity { EnvID = 1, StockDBID = store.ID, Caption = "Shelf A" };
			var cellar = new StockLocationEntity { EnvID = 1, StockDBID = store.ID, Caption = "Cellar" };
			var item = new StockItemEntity { EnvID = 1, RefCode = "SKU-QL", Title = "Fuse", Stock = 7 };
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				adapter.SaveEntity(shelf, true);
				adapter.SaveEntity(cellar, true);
				adapter.SaveEntity(item, true);
				// Both mappings point at "Shelf A", with 4 and 3. The list must add them up for
				// that location, 4 + 3 = 7, while "Cellar" has no mapping and shows 0.
				adapter.SaveEntity(new StockItemStockMappingEntity { EnvID = 1, StockItemDBID = item.ID, StockLocationDBID = shelf.ID, Stock = 4 });
				adapter.SaveEntity(new StockItemStockMappingEntity { EnvID = 1, StockItemDBID = item.ID, StockLocationDBID = shelf.ID, Stock = 3 });
			}

			Type listType = ProgramType("ElviZa.Controls.Lists.StockItemQuantityAndStockDepotList");
			using (var list = (Control)Activator.CreateInstance(listType))
			{
				listType.GetMethod("Init").Invoke(list, new object[] { item });
				var grid = (UltraGrid)listType.GetField("ug", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(list);
				var rows = grid.Rows.Cast<UltraGridRow>().ToDictionary(r => (string)r.Cells["StockLocationName"].Value, r => (int)r.Cells["QuantityInStock"].Value);
				Assert.Equal(7, rows["Shelf A"]);
				Assert.Equal(0, rows["Cellar"]);
				// Loading the list alone must not mark it as changed.
				Assert.False((bool)listType.GetProperty("HasChanges").GetValue(list));
			}
		}

		[Fact]
		public void ALoweredQuantityStaysLoweredWhenTheListIsSearchedAgain()
		{
			var store = new StockEntity { EnvID = 1, Name = "Depot" };
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.SaveEntity(store, true);
			var shelf = new StockLocationEntity { EnvID = 1, StockDBID = store.ID, Caption = "Shelf Q" };
			var item = new StockItemEntity { EnvID = 1, RefCode = "SKU-QS", Title = "Plug", Stock = 10 };
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				adapter.SaveEntity(shelf, true);
				adapter.SaveEntity(item, true);
				// The item's only mapping puts all 10 pieces on "Shelf Q".
				adapter.SaveEntity(new StockItemStockMappingEntity { EnvID = 1, StockItemDBID = item.ID, StockLocationDBID = shelf.ID, Stock = 10 });
			}

			Type listType = ProgramType("ElviZa.Controls.Lists.StockItemQuantityAndStockDepotList");
			const BindingFlags priv = BindingFlags.Instance | BindingFlags.NonPublic;
			using (var list = (Control)Activator.CreateInstance(listType))
			{
				listType.GetMethod("Init").Invoke(list, new object[] { item });
				var grid = (UltraGrid)listType.GetField("ug", priv).GetValue(list);
				// The row is searched for anew on each call, since the search below may rebuild
				// the grid's rows.
				Func<UltraGridRow> shelfRow = () => grid.Rows.Cast<UltraGridRow>().Single(r => (string)r.Cells["StockLocationName"].Value == "Shelf Q");
				// Lowers the shelf quantity from 10 to 7 in the grid only; nothing is saved.
				shelfRow().Cells["QuantityInStock"].Value = 7;
				var search = (Control)listType.GetField("txtSearch", priv).GetValue(list);
				search.Text = "SKU-QS";
				// Enter in the search box is simulated by calling its KeyUp handler directly with
				// the typed SKU.
				listType.GetMethod("txtSearch_KeyUp", priv).Invoke(list, new object[] { search, new KeyEventArgs(Keys.Enter) });
				// After the search, the lowered 7 must still show, and the list must report the
				// unsaved change.
				Assert.Equal(7, (int)shelfRow().Cells["QuantityInStock"].Value);
				Assert.True((bool)listType.GetProperty("HasChanges").GetValue(list));
			}
		}

		[Fact]
		public void TheListOfStockItemsWithItemsShowsOnlyTheChosenItemsWithAListingInACheckedState()
		{
			int listedId, endedId, otherId;
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				var listed = new StockItemEntity { EnvID = 1, RefCode = "SKU-WL", Title = "Lamp", Stock = 1 };
				var ended = new StockItemEntity { EnvID = 1, RefCode = "SKU-WE", Title = "Bulb", Stock = 1 };
				var other = new StockItemEntity { EnvID = 1, RefCode = "SKU-WO", Title = "Cord", Stock = 1 };
				adapter.SaveEntity(listed, true);
				adapter.SaveEntity(ended, true);
				adapter.SaveEntity(other, true);
				// Each stock item gets one listing on site 77. "Bulb" has an ended listing, while
				// "Lamp" and "Cord" have listed ones.
				adapter.SaveEntity(new ItemsEntity { EnvironmentID = 1, SiteID = 77, Title = "Lamp", StockItemDBID = listed.ID, ItemStatus = ElviZa.DAL.TypeClasses.ItemStatusTypeCode.ItemListed });
				adapter.SaveEntity(new ItemsEntity { EnvironmentID = 1, SiteID = 77, Title = "Bulb", StockItemDBID = ended.ID, ItemStatus = ElviZa.DAL.TypeClasses.ItemStatusTypeCode.ItemEnded });
				adapter.SaveEntity(new ItemsEntity { EnvironmentID = 1, SiteID = 77, Title = "Cord", StockItemDBID = other.ID, ItemStatus = ElviZa.DAL.TypeClasses.ItemStatusTypeCode.ItemListed });
				listedId = listed.ID; endedId = ended.ID; otherId = other.ID;
			}

			Type formType = ProgramType("ElviZa.Forms.NonMDI.Lists.FStockItemsWithItemsList");
			using (var form = (Form)Activator.CreateInstance(formType))
			{
				const BindingFlags priv = BindingFlags.Instance | BindingFlags.NonPublic;
				// Only "Lamp" and "Bulb" are chosen. "Cord" is left out by the choice, and "Bulb"
				// is left out by its ended status, so only the listed ID is expected.
				formType.GetField("_StockItemDBIDs", priv).SetValue(form, new System.Collections.Generic.List<int> { listedId, endedId });
				formType.GetMethod("ShowList", priv).Invoke(form, null);
				object list = formType.GetField("stockItemExtList1", priv).GetValue(form);
				var grid = (UltraGrid)list.GetType().GetField("ug", priv).GetValue(list);
				// Rows are compared by the ID of the StockItemEntity each grid row is bound to.
				Assert.Equal(new[] { listedId }, grid.Rows.Cast<UltraGridRow>().Select(r => ((StockItemEntity)r.ListObject).ID));
			}
		}
	}
}
