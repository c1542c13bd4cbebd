/*
 * Covers the variation dialog and its pane against a parent whose specs are stored in serialized
 * form. The first test opens the dialog with an owner, reads the specs panel and the pane through
 * private fields, runs the OK handler, and refetches the parent. The second hosts the pane alone
 * and subscribes a static handler to VariationAdded by reflection. Its add link opens a modal spec
 * dialog, which an Idle handler answers by picking values and clicking OK; the ID that
 * VariationAdded reports is then fetched and checked.
 */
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
	/// The variation dialog FAddStockItemVariations (ShowForm with the parent's ID) shows the parent's specs and
	/// variations, and OK saves the parent as a variation parent; its pane (StockItemAddVariationPane, init with the
	/// parent's ID as the dialog does) saves, from its add link, a variation of the values picked in the spec dialog under
	/// the parent and reports its ID through VariationAdded.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class VariationsTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		public VariationsTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		private static Assembly Program()
		{
			string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
			return Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe"));
		}

		private int NewParent(string x_RefCode)
		{
			// Two specs of two values each and no instances; the value order drives the picks in
			// the second test.
			var specs = new ItemVariations
			{
				VariationSpecs = new List<ItemVariationSpec>
				{
					new ItemVariationSpec { VariationName = "Color", Values = new[] { "Red", "Blue" }.Select(v => new ItemVariationSpecValue(v)).ToList() },
					new ItemVariationSpec { VariationName = "Size", Values = new[] { "S", "M" }.Select(v => new ItemVariationSpecValue(v)).ToList() },
				},
				VariationInstances = new List<ItemVariationInstance>()
			};
			// The specs are stored on the parent as a serialized string in VariationSpecs.
			var parent = new StockItemEntity { EnvID = 1, RefCode = x_RefCode, Title = "Shirt", Stock = 3,
				VariationSpecs = global::Utils.DataManipulation.Serializer.Serialize(specs) };
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.SaveEntity(parent, true);
			return parent.ID;
		}

		[Fact]
		public void TheDialogShowsTheParentsSpecsAndVariationsAndOkSavesItAsVariationParent()
		{
			int parentId = NewParent("SKU-VARDLG");
			// One stored variation under the parent, so the pane is expected to hold exactly one.
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.SaveEntity(new StockItemEntity { EnvID = 1, RefCode = "SKU-VARDLG-1", ParentStockItemDBID = parentId, IsVariation = true });

			Type formType = Program().GetType("ElviZa.Forms.NonMDI.Edit.FAddStockItemVariations");
			using (var owner = new Form())
			{
				owner.Show();
				// ShowForm returns the form while it stays open, so its fields can be read after
				// the invoke.
				var form = (Form)formType.GetMethod("ShowForm").Invoke(null, new object[] { owner, parentId });
				try
				{
					var panel = formType.GetField("variationSpecsPanel1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
					var shown = (ItemVariations)panel.GetType().GetProperty("ItemVariations").GetValue(panel);
					Assert.Equal(new[] { "Color", "Size" }, shown.VariationSpecs.Select(s => s.VariationName));
					var pane = formType.GetField("stockItemAddVariationPane1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
					// Cast to ICollection so only the count is needed and not the element type.
					var variations = (System.Collections.ICollection)pane.GetType().GetProperty("StockItemVariations").GetValue(pane);
					Assert.Equal(1, variations.Count);

					// The OK handler is invoked directly with a null sender.
					formType.GetMethod("btnOK_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
					Assert.Equal(DialogResult.OK, form.DialogResult);
				}
				finally
				{
					Application.DoEvents();
					form.Dispose();
				}
			}
			var stored = new StockItemEntity(parentId);
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.FetchEntity(stored);
			// OK stored the parent with IsVariation set.
			Assert.True(stored.IsVariation);
		}

		/// <summary>
		/// Static, because the handler below is bound without a target; the test resets it to null
		/// first so a value left by an earlier run cannot pass.
		/// </summary>
		private static List<int> _Added;
		private static void OnVariationAdded(object sender, EventArgs e)
		{
			// The list of IDs is read from the event args' public StockItemDBIDs field.
			_Added = (List<int>)e.GetType().GetField("StockItemDBIDs").GetValue(e);
		}

		[Fact]
		public void TheAddLinkSavesAVariationOfThePickedValuesUnderTheParent()
		{
			var parent = new StockItemEntity(NewParent("SKU-VAR"));
			Assembly program = Program();
			Type paneType = program.GetType("ElviZa.Controls.Panes.StockItemAddVariationPane");
			_Added = null;
			EventHandler idle = (s, e) =>
			{
				// The list is copied because OK closes the dialog while the open forms are being
				// enumerated; the DialogResult check stops any second click on later idles.
				foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
					if (f.GetType().Name == "DlgSelectVariationSpec" && f.Visible && f.DialogResult == DialogResult.None)
					{
						var boxes = (List<ComboBox>)f.GetType().GetField("_ValueBoxes", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
						// Index 1 of each box is the second value, Blue from Red and Blue and M
						// from S and M, which gives the name Blue M checked below.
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
				// Builds a delegate of the event's own handler type from the static method, since
				// that type belongs to the program assembly.
				added.AddEventHandler(pane, Delegate.CreateDelegate(added.EventHandlerType, typeof(VariationsTests).GetMethod(nameof(OnVariationAdded), BindingFlags.Static | BindingFlags.NonPublic)));
				Application.Idle += idle;
				try
				{
					// This call blocks while the spec dialog is modal; the Idle handler answers it
					// from within that loop.
					paneType.GetMethod("lnkAddVariation_LinkClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pane, new object[] { null, null });
				}
				finally
				{
					Application.Idle -= idle;
				}
				Application.DoEvents();
			}

			// Exactly one ID must have been reported.
			int id = Assert.Single(_Added);
			var variation = new StockItemEntity(id);
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.FetchEntity(variation);
			// The saved variation points to the parent and carries the picked values as its name.
			Assert.Equal(parent.ID, variation.ParentStockItemDBID);
			Assert.True(variation.IsVariation);
			Assert.Equal("Blue M", variation.VariationName);
		}
	}
}
