/*
 * Opens the program's HTML editor dialog modally through its static ShowFormDialog and drives it
 * from a WinForms timer, since that call blocks until the dialog closes. Each tick checks whether
 * the dialog is open yet. Once it is, the tick reads the shown text and replacement sources, types
 * new HTML and sets OK. Any failure is stored and the dialog is closed so the call still returns.
 * Afterwards the returned body in the argument array and the captured sources are checked.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using Xunit;

namespace ElviZa.Tests.Forms
{
	/// <summary>
	/// The listing HTML editor FItemHtmlEditor (program assembly, Xvfb), opened through its ShowFormDialog, shows the
	/// given HTML with the item and its stock item's values (fields and the variables kept as the stock item's custom
	/// properties) as replacement sources, and returns the edited body on OK.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class HtmlEdTests : IClassFixture<FirebirdDatabase>
	{
		const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
		private readonly FirebirdDatabase _db;
		public HtmlEdTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		[Fact]
		public void TheEditorShowsTheHtmlWithTheStockItemsValuesAndReturnsTheEditedBodyOnOk()
		{
			var stockItem = new StockItemEntity { EnvID = 1, RefCode = "HTML-1", Title = "HTML-LAMP", Stock = 1, VisibleFlag = true };
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				adapter.SaveEntity(stockItem, true);
				// The custom property Colour with value red must appear as a variable among the
				// replacement sources.
				adapter.SaveEntity(new CustomPropertyEntity { StockItemDBID = stockItem.ID, Fieldname = "Colour", Value = "red" });
			}
			// The item is not saved; it only links to the stored stock item through StockItemDBID.
			var item = new ItemsEntity { StockItemDBID = stockItem.ID };

			string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
			Type dialogType = Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe")).GetType("ElviZa.Forms.NonMDI.Item.FItemHtmlEditor", true);
			string shown = null;
			IList sources = null;
			Exception failure = null;
			// Reflection's Invoke writes by-reference arguments back into this array, which is how
			// the edited body shows up in args[1].
			object[] args = { null, "<p>old</p>", item };
			bool ok;
			// Timer ticks run on the UI thread inside the modal loop, so they can reach the dialog
			// while ShowFormDialog blocks.
			using (var timer = new Timer { Interval = 200 })
			{
				timer.Tick += (s, e) =>
				{
					Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType() == dialogType);
					if (dialog == null)
						return;
					// Stopped first so that a later tick cannot act on the dialog a second time.
					timer.Stop();
					try
					{
						Control editor = (Control)dialogType.GetField("htmlEditor1", Private).GetValue(dialog);
						// The HTML source is read from the single TextBox inside the editor
						// control.
						TextBox text = editor.Controls.OfType<TextBox>().Single();
						shown = text.Text;
						sources = (IList)editor.GetType().GetProperty("ReplacementValues").GetValue(editor);
						text.Text = "<p>new</p>";
						// Setting DialogResult on the modal dialog closes it and lets
						// ShowFormDialog return.
						dialog.DialogResult = DialogResult.OK;
					}
					catch (Exception ex) { failure = ex; dialog.Close(); }
				};
				timer.Start();
				ok = (bool)dialogType.GetMethod("ShowFormDialog").Invoke(null, args);
			}

			// An exception caught inside the tick is not rethrown, so it is asserted here.
			Assert.Null(failure);
			Assert.Equal("<p>old</p>", shown);
			Assert.True(ok);
			Assert.Equal("<p>new</p>", args[1]);
			// Four sources: the item first, the stock item's fields at index 2 and the variables
			// array at index 3.
			Assert.Equal(4, sources.Count);
			Assert.Same(item, sources[0]);
			var fields = (IDictionary)sources[2].GetType().GetProperty("Fields").GetValue(sources[2]);
			Assert.Equal("HTML-LAMP", fields["Title"]);
			object variable = Assert.Single((Array)sources[3]);
			Assert.Equal("Colour", variable.GetType().GetProperty("Name").GetValue(variable));
			Assert.Equal("red", variable.GetType().GetProperty("Value").GetValue(variable));
		}
	}
}
