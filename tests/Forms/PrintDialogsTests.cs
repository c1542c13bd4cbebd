using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ElviZa.Tests.Forms
{
	/// <summary>
	/// Print templates: the destination dialog FPrintTemplateDestinationSelection (program assembly, Xvfb)
	/// lists the template folders of the installation (program folder's Templates) and returns the chosen folder
	/// joined with the entered name and the extension; OK without a folder shows a hint and keeps the dialog open.
	/// </summary>
	[Collection(ElviZa.Tests.BLL.BllTestDatabase.Collection)]
	public class PrintDialogsTests
	{
		const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

		static Type ProgramType(string x_Name)
		{
			string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.exe");
			Assembly program = Assembly.LoadFrom(File.Exists(exe) ? exe : Path.ChangeExtension(exe, ".dll"));
			return program.GetType(x_Name, true);
		}

		static object Field(object x_Owner, Type x_Declaring, string x_Name) => x_Declaring.GetField(x_Name, Private).GetValue(x_Owner);

		[Fact]
		public void TheDestinationIsTheChosenTemplateFolderWithTheNameAndExtension_NoFolderKeepsTheDialogOpen()
		{
			string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Templates", "Dest" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(folder);
			try
			{
				Type dialog = ProgramType("ElviZa.Forms.NonMDI.Misc.FPrintTemplateDestinationSelection");
				Type baseDialog = dialog.Assembly.GetType("ElviZa.Forms.FBaseDialog");
				int stage = 0;
				bool busy = false;
				string hint = null;
				DialogResult afterEmptyOk = DialogResult.Abort;
				var timer = new Timer { Interval = 50 };
				timer.Tick += (s, e) =>
				{
					foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
					{
						if (f.GetType() != dialog || busy)
							continue;
						busy = true;
						var ok = (Button)Field(f, baseDialog, "btnOk");
						if (stage == 0)
						{
							stage = 1;
							ok.PerformClick();
							afterEmptyOk = f.DialogResult;
						}
						else if (stage == 1)
						{
							stage = 2;
							Control folders = (Control)Field(f, dialog, "lstFolders");
							TreeView tree = folders.Controls.OfType<TreeView>().Single();
							tree.SelectedNode = Flatten(tree.Nodes).Single(n => ((string)n.Tag).TrimEnd(Path.DirectorySeparatorChar) == folder);
							ok.PerformClick();
						}
						busy = false;
					}
				};
				// A timer does not tick again while its own handler waits in a modal loop: a second one closes the hint box.
				var boxCloser = new Timer { Interval = 50 };
				boxCloser.Tick += (s, e) =>
				{
					foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType() != dialog).ToList())
					{
						hint = f.Text + " " + string.Join(" ", f.Controls.Cast<Control>().Select(c => c.Text));
						f.Close();
					}
				};
				timer.Start();
				boxCloser.Start();
				string chosen = (string)dialog.GetMethod("ShowDialog", new[] { typeof(Form), typeof(string), typeof(string) })
					.Invoke(null, new object[] { null, Path.Combine("old", "Invoice.lst"), ".lst" });
				timer.Stop();
				boxCloser.Stop();

				Assert.Equal(DialogResult.None, afterEmptyOk);
				Assert.Contains("Select folder", hint ?? "");
				Assert.Equal(Path.Combine(folder, "Invoice.lst"), chosen);
			}
			finally
			{
				Directory.Delete(folder, true);
			}
		}

		/// <summary>
		/// The printer settings editor: the dialog opens on the settings it is given, the multi-page print mode
		/// "2 x 2" (index 3) sets two columns and rows (it set the next step, 4, before), and OK returns the chosen
		/// orientation, colour, duplex mode and print mode as a new PrintSettings.
		/// </summary>
		[Fact]
		public void PrinterSettingsEditor_ReturnsTheChosenSettings_TwoByTwoSetsTwoColumnsAndRows()
		{
			Type dialog = ProgramType("ElviZa.Forms.NonMDI.Edit.FPrinterSettingsEditor");
			Type baseDialog = dialog.Assembly.GetType("ElviZa.Forms.FBaseDialog");
			bool wasLandscape = false;
			decimal cols = 0, rows = 0;
			var timer = new Timer { Interval = 50 };
			timer.Tick += (s, e) =>
			{
				Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.GetType() == dialog);
				if (f == null)
					return;
				timer.Stop();
				wasLandscape = ((CheckBox)Field(f, dialog, "chkLandscapeTrue")).Checked && !((CheckBox)Field(f, dialog, "chkLandscapeFalse")).Checked;
				((ComboBox)Field(f, dialog, "cboConvertPage")).SelectedIndex = 3;
				cols = ((NumericUpDown)Field(f, dialog, "numMultiPageCols")).Value;
				rows = ((NumericUpDown)Field(f, dialog, "numMultiPageRows")).Value;
				ComboBox duplex = (ComboBox)Field(f, dialog, "cboDuplex");
				duplex.SelectedIndex = duplex.Items.Cast<object>().ToList().FindIndex(i => i.ToString() == "Vertical");
				((CheckBox)Field(f, dialog, "chkColorTrue")).Checked = true;
				((Button)Field(f, baseDialog, "btnOk")).PerformClick();
			};
			timer.Start();
			ElviZa.Config.Data.PrintSettings result;
			try
			{
				result = (ElviZa.Config.Data.PrintSettings)dialog.GetMethod("ShowFormDialog").Invoke(null,
					new object[] { null, new ElviZa.Config.Data.PrintSettings { UseLandscape = true }, false });
			}
			finally
			{
				timer.Stop();
				timer.Dispose();
			}

			Assert.True(wasLandscape);
			Assert.Equal(2m, cols);
			Assert.Equal(2m, rows);
			Assert.NotNull(result);
			Assert.True(result.UseLandscape);
			Assert.True(result.UseColor);
			Assert.Equal(ElviZa.Config.Data.PrintSettingsDuplex.Vertical, result.Duplex);
			Assert.Equal(ElviZa.Config.Data.PrintSettingsConvertPage.MultiPage, result.ConvertPage);
			Assert.Equal(2, result.MultiPageCols);
		}

		/// <summary>
		/// The template selection: choosing a template folder lists its files, OK stays off until one is
		/// chosen, the shown preview loads the chosen template (a .lbl is a label project) and OK returns its path.
		/// </summary>
		[Fact]
		public void TemplateSelection_ListsTheFolderAndReturnsTheChosenTemplate()
		{
			string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Templates", "Sel" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(folder);
			string template = Path.Combine(folder, "Label.lbl");
			File.WriteAllText(template, "");
			Type dialog = ProgramType("ElviZa.Forms.NonMDI.Misc.FPrintTemplateSelection");
			Type baseDialog = dialog.Assembly.GetType("ElviZa.Forms.FBaseDialog");
			Form shown = null;
			bool okBeforeChoice = true;
			object loaded = null, project = null;
			var timer = new Timer { Interval = 50 };
			timer.Tick += (s, e) =>
			{
				Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.GetType() == dialog);
				if (f == null)
					return;
				timer.Stop();
				shown = f;
				dialog.GetMethod("lnkTooglePreview_LinkClicked", Private).Invoke(f, new object[] { null, null });
				Control folders = (Control)Field(f, dialog, "lstFolders");
				TreeView tree = folders.Controls.OfType<TreeView>().Single();
				tree.SelectedNode = Flatten(tree.Nodes).Single(n => ((string)n.Tag).TrimEnd(Path.DirectorySeparatorChar) == folder);
				var ok = (Button)Field(f, baseDialog, "btnOk");
				okBeforeChoice = ok.Enabled;
				ListBox files = ((Control)Field(f, dialog, "lstTemplates")).Controls.OfType<ListBox>().Single();
				files.SelectedIndex = 0;
				object wrapper = Field(f, dialog, "listLabelWrapper");
				project = wrapper.GetType().GetProperty("ListLabelProject").GetValue(wrapper).ToString();
				object engine = wrapper.GetType().GetProperty("ListLabelActions").GetValue(wrapper);
				loaded = engine.GetType().GetProperty("AutoProjectFile").GetValue(engine);
				ok.PerformClick();
			};
			Form form = (Form)Activator.CreateInstance(dialog);
			try
			{
				timer.Start();
				DialogResult result = form.ShowDialog();

				Assert.Same(form, shown);
				Assert.False(okBeforeChoice);
				Assert.Equal(template, loaded);
				Assert.Equal("Label", project);
				Assert.Equal(DialogResult.OK, result);
				Assert.Equal(template, dialog.GetProperty("SelectedTemplate").GetValue(form));
			}
			finally
			{
				timer.Stop();
				timer.Dispose();
				form.Dispose();
				Directory.Delete(folder, true);
			}
		}

		static System.Collections.Generic.IEnumerable<TreeNode> Flatten(TreeNodeCollection x_Nodes)
		{
			foreach (TreeNode n in x_Nodes)
			{
				yield return n;
				foreach (TreeNode c in Flatten(n.Nodes))
					yield return c;
			}
		}
	}
}
