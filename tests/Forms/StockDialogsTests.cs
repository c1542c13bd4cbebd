using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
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
	/// Job 1's stock editors (from the program assembly, under Xvfb): the custom properties editor
	/// adds rows with its link, and what it saves into the stock item reads back as its rows.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class StockDialogsTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		public StockDialogsTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		private static Type ProgramType(string x_Name)
		{
			string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
			return Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe")).GetType(x_Name);
		}

		[Fact]
		public void TheCustomPropertiesOfAStockItemAreSavedWithoutTheRowsWithNoNameAndReadBack()
		{
			Type editorType = ProgramType("ElviZa.Controls.Editors.CustomPropertiesEditor");
			var item = new StockItemEntity { EnvID = 1, RefCode = "SKU-CP", Title = "Lamp shade", Stock = 1 };
			using (var form = new Form())
			using (var editor = (Control)Activator.CreateInstance(editorType))
			{
				form.Controls.Add(editor);
				form.Show();
				editorType.GetMethod("Init").Invoke(editor, new object[] { null });
				MethodInfo addRow = editorType.GetMethod("lnkCmd_LinkClicked", BindingFlags.Instance | BindingFlags.NonPublic);
				addRow.Invoke(editor, new object[] { null, null });
				addRow.Invoke(editor, new object[] { null, null });

				var rows = (IList)editorType.GetField("_DataSource", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(editor);
				Assert.Equal(2, rows.Count);
				((CustomProperty)rows[0]).Key = "Color";
				((CustomProperty)rows[0]).Value = "red";
				item.CustomPropertiesData = (string)editorType.GetMethod("Save").Invoke(editor, null);
			}
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.SaveEntity(item, true);

			var stored = new StockItemEntity(item.ID);
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.FetchEntity(stored);
			using (var editor = (Control)Activator.CreateInstance(editorType))
			{
				editorType.GetMethod("Init").Invoke(editor, new object[] { stored.CustomPropertiesData });
				var grid = (UltraGrid)editorType.GetField("ug", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(editor);
				UltraGridRow row = Assert.Single(grid.Rows.Cast<UltraGridRow>());
				Assert.Equal("Color", row.Cells["Key"].Value);
				Assert.Equal("red", row.Cells["Value"].Value);
			}
		}
	}
}
