using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.TypeClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using Xunit;

namespace ElviZa.Tests.Forms
{
	/// <summary>
	/// Job 1's variation pane (StockItemAddVariationPane, as FAddStockItemVariations hosts it: init with the parent's ID):
	/// its add link opens the spec dialog and, on OK, saves a variation of the picked values under the parent and reports
	/// its ID through VariationAdded.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class VariationsTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		public VariationsTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		private static List<int> _Added;
		private static void OnVariationAdded(object sender, EventArgs e)
		{
			_Added = (List<int>)e.GetType().GetField("StockItemDBIDs").GetValue(e);
		}

		[Fact]
		public void TheAddLinkSavesAVariationOfThePickedValuesUnderTheParent()
		{
			var specs = new ItemVariations
			{
				VariationSpecs = new List<ItemVariationSpec>
				{
					new ItemVariationSpec { VariationName = "Color", Values = new[] { "Red", "Blue" }.Select(v => new ItemVariationSpecValue(v)).ToList() },
					new ItemVariationSpec { VariationName = "Size", Values = new[] { "S", "M" }.Select(v => new ItemVariationSpecValue(v)).ToList() },
				},
				VariationInstances = new List<ItemVariationInstance>()
			};
			var parent = new StockItemEntity { EnvID = 1, RefCode = "SKU-VAR", Title = "Shirt", Stock = 3,
				VariationSpecs = global::Utils.DataManipulation.Serializer.Serialize(specs) };
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.SaveEntity(parent, true);

			string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
			Assembly program = Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe"));
			Type paneType = program.GetType("ElviZa.Controls.Panes.StockItemAddVariationPane");
			_Added = null;
			EventHandler idle = (s, e) =>
			{
				foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
					if (f.GetType().Name == "DlgSelectVariationSpec" && f.Visible && f.DialogResult == DialogResult.None)
					{
						var boxes = (List<ComboBox>)f.GetType().GetField("_ValueBoxes", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
						boxes[0].SelectedIndex = 1;
						boxes[1].SelectedIndex = 1;
						((Button)program.GetType("ElviZa.Forms.FBaseDialog").GetField("btnOk", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f)).PerformClick();
					}
			};
			using (var host = new Form())
			using (var pane = (Control)Activator.CreateInstance(paneType))
			{
				host.Controls.Add(pane);
				host.Show();
				paneType.GetMethod("init").Invoke(pane, new object[] { parent.ID });
				EventInfo added = paneType.GetEvent("VariationAdded");
				added.AddEventHandler(pane, Delegate.CreateDelegate(added.EventHandlerType, typeof(VariationsTests).GetMethod(nameof(OnVariationAdded), BindingFlags.Static | BindingFlags.NonPublic)));
				Application.Idle += idle;
				try
				{
					paneType.GetMethod("lnkAddVariation_LinkClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pane, new object[] { null, null });
				}
				finally
				{
					Application.Idle -= idle;
				}
				Application.DoEvents();
			}

			int id = Assert.Single(_Added);
			var variation = new StockItemEntity(id);
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.FetchEntity(variation);
			Assert.Equal(parent.ID, variation.ParentStockItemDBID);
			Assert.True(variation.IsVariation);
			Assert.Equal("Blue M", variation.VariationName);
		}
	}
}
