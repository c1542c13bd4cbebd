using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTree;
using Xunit;

namespace ElviZa.Tests.Forms
{
	/// <summary>
	/// The list helpers (from the program assembly, under Xvfb): the quick filter column selector lists the
	/// tables of this DAL (the bid and bidder lists, which it lacks, are left out) and, in list mode, a table's
	/// listable columns; choosing one by its caption makes it the selected column.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class ListHelpersTests : IClassFixture<FirebirdDatabase>
	{
		public ListHelpersTests(FirebirdDatabase db) { BllTestDatabase.Use(db); }

		private static Type ProgramType(string x_Name)
		{
			string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
			return Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe")).GetType(x_Name);
		}

		private static object Field(object x_Object, string x_Name)
		{
			return x_Object.GetType().GetField(x_Name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(x_Object);
		}

		[Fact]
		public void QuickFilterColumnSelectorListsTheTablesAndSelectsAColumnByCaption()
		{
			Type selectorType = ProgramType("ElviZa.Controls.Selectors.QuickFilterColumnSelector");
			using (var selector = (UserControl)Activator.CreateInstance(selectorType))
			{
				// The options combo's list mode (its designer adds no items).
				var options = (UltraComboEditor)Field(selector, "cboShowColumnsOptions");
				options.Items.Add("L", "");
				options.Value = "L";
				selectorType.GetMethod("cboShowColumnsOptions_SelectionChanged", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(selector, new object[] { options, EventArgs.Empty });

				var tree = (UltraTree)Field(selector, "tvwTables");
				UltraTreeNode root = tree.Nodes[0];
				Assert.Equal(new[] { "Items", "StockItems" }, root.Nodes.Cast<UltraTreeNode>().Select(n => n.Key).ToArray());
				// The first table, the items, is selected by the fill and lists its own columns.
				var columns = (ListBox)Field(selector, "lstColumns");
				Assert.Contains("ItemID", columns.Items.Cast<object>().Select(i => i.ToString()));
				Assert.DoesNotContain("RefCode", columns.Items.Cast<object>().Select(i => i.ToString()));

				bool changed = false;
				selectorType.GetEvent("SelectionChanged").AddEventHandler(selector, new EventHandler<EventArgs>((s, e) => changed = true));
				Assert.NotEqual(IntPtr.Zero, tree.Handle);
				root.Nodes[0].Selected = false;
				tree.GetNodeByKey("StockItems").Selected = true;
				Assert.Contains("RefCode", columns.Items.Cast<object>().Select(i => i.ToString()));

				selectorType.GetMethod("SelectFieldByCaption").Invoke(selector, new object[] { "RefCode" });
				Assert.True(changed);
				Assert.Equal("RefCode", selectorType.GetProperty("SelectedKey").GetValue(selector));
				Assert.Equal("RefCode", ((Control)Field(selector, "txtResult")).Text);
				Application.DoEvents();
			}
		}
	}
}
