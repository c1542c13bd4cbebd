using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ElviZa.Tests.Forms
{
	/// <summary>
	/// Job 9 (program assembly, Xvfb): the template manager FPrintTemplates2, on its Load, roots its folder tree at the
	/// wrapper's business template folder, selects it, and its template list shows that folder's template files.
	/// </summary>
	[Collection(ElviZa.Tests.BLL.BllTestDatabase.Collection)]
	public class Print3Tests : IClassFixture<ElviZa.Tests.DAL.FirebirdDatabase>
	{
		const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
		public Print3Tests(ElviZa.Tests.DAL.FirebirdDatabase db) { ElviZa.Tests.BLL.BllTestDatabase.Use(db); }

		static Type ProgramType(string x_Name)
		{
			string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.exe");
			Assembly program = Assembly.LoadFrom(File.Exists(exe) ? exe : Path.ChangeExtension(exe, ".dll"));
			return program.GetType(x_Name, true);
		}

		[Fact]
		public void LoadListsTheBusinessFolderTemplates()
		{
			string folder = Path.GetFullPath(ElviZa.Config.Vars.PathDocTemplates);
			Directory.CreateDirectory(folder);
			string template = Path.Combine(folder, "Print3" + Guid.NewGuid().ToString("N") + ".lst");
			File.WriteAllText(template, "");
			try
			{
				Type form = ProgramType("ElviZa.Forms.NonMDI.Misc.FPrintTemplates2");
				using (var f = (Form)Activator.CreateInstance(form))
				{
					form.GetMethod("FPrintTemplates2_Load", Private).Invoke(f, new object[] { f, EventArgs.Empty });
					object list = form.GetField("lstTemplates", Private).GetValue(f);
					var files = (ListBox)list.GetType().GetField("lstFiles", Private).GetValue(list);
					Assert.Contains(Path.GetFileName(template), files.Items.Cast<object>().Select(i => i.ToString()));
				}
			}
			finally
			{
				File.Delete(template);
			}
		}
	}
}
