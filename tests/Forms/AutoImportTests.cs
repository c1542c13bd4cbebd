using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElviZa.Config.Data;
using Xunit;

namespace ElviZa.Tests.Forms
{
    public class AutoImportTests
    {
        private const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;

        private static Type ProgramType(string x_Name)
        {
            string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
            return Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe")).GetType(x_Name);
        }

        private static object Field(object x_Owner, string x_Name)
        {
            for (Type t = x_Owner.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo field = t.GetField(x_Name, Private);
                if (field != null)
                    return field.GetValue(x_Owner);
            }
            return null;
        }

        // Job 28: the import task dialog shows the setting it is handed and the program's stock item import
        // options (new items, active, picture boxes); with updating of existing items always on, auto-generating
        // eBay items is locked; its OK button closes it with OK.
        [Fact]
        public void ImportTaskDialogShowsTheSettingAndTheStockItemImportOptions()
        {
            Type formType = ProgramType("ElviZa.Forms.NonMDI.Edit.FAutoImportSettingEditor");
            Type config = formType.Assembly.GetType("ElviZa.Config.Global.ConfigurationManager");
            Type names = formType.Assembly.GetType("ElviZa.Config.ConfigSettingNames");
            var options = (StockItemImportOptions)config.GetMethod("ReadSetting").Invoke(null, new[] { Enum.Parse(names, "StockItemImportOptions") });
            options.CreateNewItems = true;
            options.SetImportedStockItemsToActive = false;

            var setting = new AutoImportSetting("k", "Stock items from folder") { ImportMode = AutoImportSetting.ImportModeArticle };
            string shownName = null;
            bool editorOnForm = false;
            bool? createNew = null, setActive = null, keepPictures = null, autoGenerateEnabled = null;
            EventHandler idle = (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f.GetType() == formType && f.Visible && f.DialogResult == DialogResult.None)
                    {
                        var settingEditor = (Control)Field(f, "autoImportSettingEditor1");
                        editorOnForm = settingEditor.FindForm() == f;
                        shownName = ((Control)Field(settingEditor, "txtDisplayName")).Text;
                        object editor = Field(f, "importOptionsControl");
                        Func<string, CheckBox> box = n => (CheckBox)Field(editor, n);
                        createNew = box("chkCreateNewItems").Checked;
                        setActive = box("chkSetImportedStockItemsToActive").Checked;
                        keepPictures = box("chkKeepExistingPictures").Checked;
                        autoGenerateEnabled = box("chkAutoGenerateEbayItemsAfterImport").Enabled;
                        Application.DoEvents();
                        ((Button)Field(f, "btnOk")).PerformClick();
                    }
            };
            Application.Idle += idle;
            DialogResult result;
            try
            {
                result = (DialogResult)formType.GetMethod("ShowForm").Invoke(null, new object[] { null, setting });
            }
            finally
            {
                Application.Idle -= idle;
            }

            Assert.Equal(DialogResult.OK, result);
            Assert.True(editorOnForm);
            Assert.Equal("Stock items from folder", shownName);
            Assert.True(createNew);
            Assert.False(setActive);
            Assert.True(keepPictures);
            Assert.False(autoGenerateEnabled);
        }
    }
}
