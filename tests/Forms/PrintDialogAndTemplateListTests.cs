/*
 * These tests run the print dialog and the template list from the program assembly. The modal
 * print dialog is handled from a WinForms timer, whose ticks run inside the dialog's message loop
 * while ShowForm blocks. Each tick looks for the open dialog, sets its private controls, records
 * what they show and clicks OK, and the assertions run after ShowForm returns. The template-list
 * tests seed listings through DataAccessAdapter, drive the list through its Init and key handler,
 * and count the rows back in the database.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ElviZa.Tests.Forms
{
	/// <summary>
	/// Print templates (program assembly, Xvfb): the print dialog FPrintTemplate, opened by its ShowForm on stock
	/// items, lists the templates folder's templates; "all items" fixes the count at 1 and locks it; OK takes the chosen
	/// template as the wrapper's print project and closes the dialog. The template manager's TemplateActionList lists
	/// the listing templates (listings in a template status) by name; Delete removes the selected one from the database.
	/// </summary>
	[Collection(ElviZa.Tests.BLL.BllTestDatabase.Collection)]
	public class PrintDialogAndTemplateListTests : IClassFixture<ElviZa.Tests.DAL.FirebirdDatabase>
	{
		/// <summary>
		/// Flags for reaching private instance fields and handlers.
		/// </summary>
		const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
		private readonly ElviZa.Tests.DAL.FirebirdDatabase _db;
		public PrintDialogAndTemplateListTests(ElviZa.Tests.DAL.FirebirdDatabase db) { _db = db; ElviZa.Tests.BLL.BllTestDatabase.Use(db); }

		/// <summary>
		/// This variant tries ElviZa.exe first and falls back to ElviZa.dll.
		/// </summary>
		static Type ProgramType(string x_Name)
		{
			string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.exe");
			Assembly program = Assembly.LoadFrom(File.Exists(exe) ? exe : Path.ChangeExtension(exe, ".dll"));
			return program.GetType(x_Name, true);
		}

		/// <summary>
		/// The declaring type has to be given because GetField with these flags does not return
		/// private fields declared on a base class; see btnOk, which is found on FBaseDialog.
		/// </summary>
		static object Field(object x_Owner, Type x_Declaring, string x_Name) => x_Declaring.GetField(x_Name, Private).GetValue(x_Owner);

		[Fact]
		public void AllItemsFixesTheCountAtOne_OkTakesTheChosenTemplateAsThePrintProject()
		{
			// The full path is used so the file name compared with ProjectFile at the end is
			// absolute.
			string folder = Path.GetFullPath(ElviZa.Config.Vars.PathDocTemplates);
			Directory.CreateDirectory(folder);
			// A GUID in the name keeps this template apart from any other file in the templates
			// folder.
			string template = Path.Combine(folder, "Print2" + Guid.NewGuid().ToString("N") + ".lst");
			File.WriteAllText(template, "");
			try
			{
				Type dialog = ProgramType("ElviZa.Forms.NonMDI.Dialogs.FPrintTemplate");
				Type baseDialog = dialog.Assembly.GetType("ElviZa.Forms.FBaseDialog", true);
				Type sourceType = dialog.Assembly.GetType("ElviZa.Helpers.ListLabelDataBindingWrapper.PrintSourceType", true);
				Form shown = null;
				decimal count = 0;
				bool countEnabled = true;
				var timer = new Timer { Interval = 50 };
				// Runs on the UI thread while the modal dialog is open.
				timer.Tick += (s, e) =>
				{
					Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.GetType() == dialog);
					// The dialog is handled only once: later ticks, and ticks before it opens, do
					// nothing.
					if (f == null || shown != null)
						return;
					shown = f;
					timer.Stop();
					object selector = Field(f, dialog, "printTemplateSelector1");
					selector.GetType().GetMethod("SelectTemplateFile").Invoke(selector, new object[] { template, false });
					((CheckBox)Field(f, dialog, "chkAllStockItems")).Checked = true;
					// The counter is read after "all items" is checked, so it must already read 1
					// and be disabled.
					var counter = (NumericUpDown)Field(f, dialog, "nePrintCount");
					count = counter.Value;
					countEnabled = counter.Enabled;
					((Button)Field(f, baseDialog, "btnOk")).PerformClick();
				};
				timer.Start();
				try
				{
					// ShowForm blocks until the tick has clicked OK; the timer is stopped in
					// `finally` even if ShowForm throws.
					dialog.GetMethod("ShowForm").Invoke(null, new object[] { null, Enum.Parse(sourceType, "StockItems"), new List<int> { 1, 2, 3 }, false });
				}
				finally
				{
					timer.Stop();
					timer.Dispose();
				}

				Assert.NotNull(shown);
				Assert.Equal(1m, count);
				Assert.False(countEnabled);
				Assert.Equal(DialogResult.OK, shown.DialogResult);
				object wrapper = Field(shown, dialog, "_LLWrapper");
				object print = wrapper.GetType().GetProperty("LlPrint").GetValue(wrapper);
				// OK must have handed the selected template file to the wrapper's print object as
				// its ProjectFile.
				Assert.Equal(template, print.GetType().GetProperty("ProjectFile").GetValue(print));
				shown.Dispose();
			}
			finally
			{
				File.Delete(template);
				// File.Delete does nothing for a missing file, so the .settings file beside the
				// template is removed only if the dialog wrote one.
				File.Delete(template + ".settings");
			}
		}

		// The template list's command links lie above its list box, not under it.
		[Fact]
		public void TheTemplateListsCommandLinksAreNotCoveredByItsListBox()
		{
			Type listType = ProgramType("ElviZa.Controls.Lists.TemplateActionList");
			using (var list = (Control)Activator.CreateInstance(listType))
			{
				var link = (Control)Field(list, listType, "lnkCmd");
				// Applies the layout so the link and the list box are at their final positions
				// before the hit test.
				list.PerformLayout();
				// The point 2 px inside the link's top-left corner must hit the link itself, not
				// the list box.
				Assert.Same(link, list.GetChildAtPoint(new System.Drawing.Point(link.Left + 2, link.Top + 2)));
			}
		}

		[Fact]
		public void TheTemplateListShowsTheListingTemplates_DeleteRemovesTheSelectedOne()
		{
			// The tag makes these names unique, so the test can ignore listings from other tests
			// in the shared database.
			string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
			int keptId, deletedId;
			using (var adapter = new ElviZa.DAL.DatabaseSpecific.DataAccessAdapter(_db.ConnectionString))
			{
				var kept = new ElviZa.DAL.EntityClasses.ItemsEntity { EnvironmentID = 1, SiteID = 77, Title = "Tpl A " + tag, ItemStatus = ElviZa.DAL.TypeClasses.ItemStatusTypeCode.TemplateShow };
				var deleted = new ElviZa.DAL.EntityClasses.ItemsEntity { EnvironmentID = 1, SiteID = 77, Title = "Tpl B " + tag, ItemStatus = ElviZa.DAL.TypeClasses.ItemStatusTypeCode.TemplateAllways };
				adapter.SaveEntity(kept, true);
				adapter.SaveEntity(deleted, true);
				// A listed item, which is not a template, must not appear in the list.
				adapter.SaveEntity(new ElviZa.DAL.EntityClasses.ItemsEntity { EnvironmentID = 1, SiteID = 77, Title = "Listed " + tag, ItemStatus = ElviZa.DAL.TypeClasses.ItemStatusTypeCode.ItemListed }, true);
				keptId = kept.ID;
				deletedId = deleted.ID;
			}

			Type listType = ProgramType("ElviZa.Controls.Lists.TemplateActionList");
			using (var form = new Form())
			using (var list = (Control)Activator.CreateInstance(listType))
			{
				form.Controls.Add(list);
				listType.GetMethod("Init").Invoke(list, null);
				var templates = (ListBox)Field(list, listType, "lstTemplates");
				// Only names ending with the tag are kept, so rows from other tests do not affect
				// the check.
				List<string> names = templates.Items.Cast<object>().Select(templates.GetItemText).Where(n => n.EndsWith(tag)).ToList();
				Assert.Equal(new[] { "Tpl A " + tag, "Tpl B " + tag }, names.OrderBy(n => n));

				// Selects the entry whose value is the ID of the template to delete.
				templates.SelectedValue = deletedId;
				// Calls the private key handler with Delete instead of sending a key press.
				listType.GetMethod("lstTemplates_KeyUp", Private).Invoke(list, new object[] { templates, new KeyEventArgs(Keys.Delete) });

				Assert.DoesNotContain("Tpl B " + tag, templates.Items.Cast<object>().Select(templates.GetItemText));
			}
			using (var adapter = new ElviZa.DAL.DatabaseSpecific.DataAccessAdapter(_db.ConnectionString))
			{
				// The deleted row must be gone from the database while the other template stays.
				Assert.Equal(0, adapter.GetDbCount(new ElviZa.DAL.EntityClasses.ItemsEntity(), new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket(ElviZa.DAL.HelperClasses.ItemsFields.ID == deletedId)));
				Assert.Equal(1, adapter.GetDbCount(new ElviZa.DAL.EntityClasses.ItemsEntity(), new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket(ElviZa.DAL.HelperClasses.ItemsFields.ID == keptId)));
			}
		}
	}
}
