using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ElviZa.Tests.Forms
{
    /// <summary>FDummy (program assembly, Xvfb): its ShowForm opens it through the main window's module manager.</summary>
    [Collection(ElviZa.Tests.BLL.BllTestDatabase.Collection)]
    public class MiscFormsTests
    {
        [Fact]
        public void FDummyShowFormOpensItAsAChildWindowOfTheMainWindow()
        {
            string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
            Assembly program = Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe"));
            using (var main = (Form)Activator.CreateInstance(program.GetType("ElviZa.FMain", true)))
            {
                main.IsMdiContainer = true;
                main.Show();

                var shown = (Form)program.GetType("ElviZa.Forms.NonMDI.Misc.FDummy", true).GetMethod("ShowForm").Invoke(null, null);
                Application.DoEvents();

                Assert.Equal("ElviZa.Forms.NonMDI.Misc.FDummy", shown.GetType().FullName);
                Assert.Same(main, shown.MdiParent);
                Assert.Contains(shown, main.MdiChildren);
                shown.Close();
            }
        }
    }
}
