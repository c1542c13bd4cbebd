using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTree;
using Xunit;

namespace ElviZa.Tests.Forms
{
	/// <summary>
	/// The stock controls (from the program assembly, under Xvfb), on a database made from the schema script:
	/// the stock location tree shows the stocks that hold a location; the template selector offers the listings
	/// kept as templates.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class StockTreeAndTemplateSelectorTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		public StockTreeAndTemplateSelectorTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		private static Type ProgramType(string x_Name)
		{
			string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
			return Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe")).GetType(x_Name);
		}

		[Fact]
		public void TheStockTreeListsTheStocksWithALocationAndExpandsTheOnlyOneWithoutSubStocks()
		{
			var withLocations = new StockEntity { EnvID = 1, Name = "Lager A" };
			var empty = new StockEntity { EnvID = 1, Name = "Lager B" };
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				adapter.SaveEntity(withLocations, true);
				adapter.SaveEntity(empty, true);
				adapter.SaveEntity(new StockLocationEntity { EnvID = 1, StockDBID = withLocations.ID, Key = "A-01", Caption = "A-01" });
				adapter.SaveEntity(new StockLocationEntity { EnvID = 1, StockDBID = withLocations.ID, Key = "A-02", Caption = "A-02" });
			}

			Type selectorType = ProgramType("ElviZa.Controls.Selectors.StockLocationTreeSelector");
			using (var selector = (Control)Activator.CreateInstance(selectorType))
			{
				var tree = (UltraTree)selectorType.GetField("tv", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(selector);

				selectorType.GetMethod("Init").Invoke(selector, new object[] { 0 });

				// Only the stock with locations is listed, once; being the only one it is expanded, and this DAL's
				// stocks have no sub-stocks, so its placeholder gives way to no children.
				UltraTreeNode node = Assert.Single(tree.Nodes);
				Assert.Equal("Lager A", node.Text);
				Assert.True(node.Expanded);
				Assert.Empty(node.Nodes);
				Assert.Empty(tree.SelectedNodes);

				// A stock's id selects that stock; a stock without locations gives an empty tree.
				selectorType.GetMethod("Init").Invoke(selector, new object[] { withLocations.ID });
				Assert.True(Assert.Single(tree.Nodes).Selected);
				selectorType.GetMethod("Init").Invoke(selector, new object[] { empty.ID });
				Assert.Empty(tree.Nodes);
				Assert.Equal(string.Empty, selectorType.GetProperty("SelectedStockLocationPart").GetValue(selector));
			}
		}
		[Fact]
		public void TheTemplateSelectorOffersTheListingsKeptAsTemplatesAndFallsBackToTheFirst()
		{
			var zebra = new ItemsEntity { EnvironmentID = 1, SiteID = 77, Title = "Zebra", ItemStatus = ElviZa.DAL.TypeClasses.ItemStatusTypeCode.TemplateAllways };
			var apple = new ItemsEntity { EnvironmentID = 1, SiteID = 77, Title = "Apple", ItemStatus = ElviZa.DAL.TypeClasses.ItemStatusTypeCode.TemplateShow };
			var listed = new ItemsEntity { EnvironmentID = 1, SiteID = 77, Title = "Listed", ItemStatus = ElviZa.DAL.TypeClasses.ItemStatusTypeCode.ItemListed };
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				adapter.SaveEntity(zebra, true);
				adapter.SaveEntity(apple, true);
				adapter.SaveEntity(listed, true);
			}

			Type selectorType = ProgramType("ElviZa.Controls.Items.StockItemTemplateSelector");
			using (var form = new Form())
			using (var selector = (Control)Activator.CreateInstance(selectorType))
			{
				form.Controls.Add(selector);
				form.Show();
				Application.DoEvents();
				var combo = (UltraComboEditor)selectorType.GetField("cboTemplate", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(selector);
				PropertyInfo selected = selectorType.GetProperty("SelectedTemplateDBID");

				// Only the two templates, sorted by title; the first is selected.
				Assert.Equal(new[] { "Apple", "Zebra" }, combo.Items.Cast<global::Infragistics.Win.ValueListItem>().Select(i => i.DisplayText));
				Assert.Equal(apple.ID, selected.GetValue(selector));

				selected.SetValue(selector, zebra.ID);
				Assert.Equal(zebra.ID, selected.GetValue(selector));
				// An id that is no template selects the first one.
				selected.SetValue(selector, listed.ID);
				Assert.Equal(apple.ID, selected.GetValue(selector));
				form.Close();
				Application.DoEvents();
			}
		}
	}
}
