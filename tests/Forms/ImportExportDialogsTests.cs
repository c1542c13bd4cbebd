using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Utils.Sys;
using Xunit;

namespace ElviZa.Tests.Forms
{
    [Collection(ElviZa.Tests.BLL.BllTestDatabase.Collection)]
    public class ImportExportDialogsTests
    {
        private static Type ProgramType(string x_Name)
        {
            string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
            return Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe")).GetType(x_Name);
        }

        // Job 26: the Access import wizard shown with AutoStart runs its OK handler (the background run) on Load,
        // shows its pages on the tab control and closes again.
        [Fact]
        public void AccessImportWithAutoStartRunsTheImportWhenShown()
        {
            Type formType = ProgramType("ElviZa.Forms.NonMDI.Import.FImportAccessDatabase");
            Form shown = null;
            var closer = new Timer { Interval = 100 };
            closer.Tick += (s, e) =>
            {
                shown = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType() == formType);
                if (shown != null) { closer.Stop(); shown.Close(); }
            };
            closer.Start();
            formType.GetMethod("ShowDialog", new[] { typeof(Form), typeof(string), typeof(string), typeof(bool), typeof(bool) })
                .Invoke(null, new object[] { null, "source.mdb", "dest.fdb", true, true });
            closer.Stop();

            Assert.NotNull(shown);
            var run = (ThreadHelper)formType.GetField("_ThreadHelper", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(shown);
            Assert.True(run.IsFinished);
            Assert.Equal(2, shown.Controls.OfType<global::Infragistics.Win.UltraWinTabControl.UltraTabControl>().Single().Tabs.Count);
        }
    }
}
