/*
 * Tests two auto-import forms through reflection and a WinForms idle loop. The first test changes
 * two of the program's stock item import options and shows FAutoImportSettingEditor through its
 * static ShowForm. An Application.Idle handler records what the open dialog displays and then
 * clicks OK. The second test puts AutoImportSettingsList on a shown host form, clicks its Add and
 * fills the editor that opens from an idle handler. It then checks the new setting in DBConfig's
 * list, in the stored AutoImportSettings text and in AutoImportEngine's watchers, and undoes all
 * of these in finally.
 */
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

        /// <summary>
        /// Tries ElviZa.dll in the test folder first, then the .exe. GetType without throwOnError
        /// returns null for a missing type.
        /// </summary>
        private static Type ProgramType(string x_Name)
        {
            string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
            return Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe")).GetType(x_Name);
        }

        /// <summary>
        /// Searches the runtime type and then each base type, because GetField with these flags
        /// does not return private fields declared on a base class. Returns null when none declares
        /// the name.
        /// </summary>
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

        // The import task dialog shows the setting it is handed and the program's stock item import
        // options (new items, active, picture boxes); with updating of existing items always on, auto-generating
        // eBay items is locked; its OK button closes it with OK.
        [Fact]
        public void ImportTaskDialogShowsTheSettingAndTheStockItemImportOptions()
        {
            Type formType = ProgramType("ElviZa.Forms.NonMDI.Edit.FAutoImportSettingEditor");
            Type config = formType.Assembly.GetType("ElviZa.Config.Global.ConfigurationManager");
            Type names = formType.Assembly.GetType("ElviZa.Config.ConfigSettingNames");
            // The options are read through ConfigurationManager.ReadSetting, keyed by the
            // StockItemImportOptions value of ConfigSettingNames parsed by name.
            var options = (StockItemImportOptions)config.GetMethod("ReadSetting").Invoke(null, new[] { Enum.Parse(names, "StockItemImportOptions") });
            // The two flags get opposite values, so the checks below can tell they came from these
            // options: create-new must show checked, set-active unchecked.
            options.CreateNewItems = true;
            options.SetImportedStockItemsToActive = false;

            // A setting in article import mode; the dialog must show its display name.
            var setting = new AutoImportSetting("k", "Stock items from folder") { ImportMode = AutoImportSetting.ImportModeArticle };
            string shownName = null;
            bool editorOnForm = false;
            // These stay null when the dialog is never handled, and Assert.True or Assert.False on
            // a null bool? then fails.
            bool? createNew = null, setActive = null, keepPictures = null, autoGenerateEnabled = null;
            EventHandler idle = (s, e) =>
            {
                // Matches the dialog's exact type while it is visible and has no DialogResult yet,
                // that is, before OK has closed it.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f.GetType() == formType && f.Visible && f.DialogResult == DialogResult.None)
                    {
                        var settingEditor = (Control)Field(f, "autoImportSettingEditor1");
                        // FindForm returns the form the setting editor sits on, which must be this
                        // dialog.
                        editorOnForm = settingEditor.FindForm() == f;
                        shownName = ((Control)Field(settingEditor, "txtDisplayName")).Text;
                        object editor = Field(f, "importOptionsControl");
                        // Looks up a check box of the import options control by its private field
                        // name.
                        Func<string, CheckBox> box = n => (CheckBox)Field(editor, n);
                        createNew = box("chkCreateNewItems").Checked;
                        setActive = box("chkSetImportedStockItemsToActive").Checked;
                        keepPictures = box("chkKeepExistingPictures").Checked;
                        // For this box only Enabled is read, not Checked.
                        autoGenerateEnabled = box("chkAutoGenerateEbayItemsAfterImport").Enabled;
                        Application.DoEvents();
                        ((Button)Field(f, "btnOk")).PerformClick();
                    }
            };
            Application.Idle += idle;
            DialogResult result;
            try
            {
                // ShowForm gets a null first argument and the setting, and returns the dialog's
                // result once the modal loop ends.
                result = (DialogResult)formType.GetMethod("ShowForm").Invoke(null, new object[] { null, setting });
            }
            finally
            {
                // Detached in finally so later tests' dialogs are not touched.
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

        // The auto-import settings list's Add opens the setting's dialog; what is typed there goes into the new
        // setting on OK, the list stores the settings (the setting AutoImportSettings, as XML, kept in the database) and
        // the engine watches the new setting's folder.
        [Fact]
        public void AnAddedSettingIsStoredAndTheEngineWatchesItsFolder()
        {
            // A fresh temp folder serves as the new setting's local folder; the engine must then
            // watch it.
            string dir = Path.Combine(Path.GetTempPath(), "autoimportlist_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Type listType = ProgramType("ElviZa.Controls.Lists.AutoImportSettingsList");
            Type engineType = listType.Assembly.GetType("ElviZa.Modules.AutoImport.AutoImportEngine");
            object engine = engineType.GetProperty("Instance").GetValue(null);
            // The engine is initialised before Add, because the test asks it for the new setting's
            // watcher afterwards.
            engineType.GetMethod("Init").Invoke(engine, new object[] { new global::Utils.Sys.StatusPublisher(), -1, 0 });
            Type config = listType.Assembly.GetType("ElviZa.Modules.AutoImport.DBConfig");
            // DBConfig.Instance's live AutoImportSettings list, which the settings list edits.
            var settings = (System.Collections.Generic.List<AutoImportSetting>)config.GetProperty("AutoImportSettings").GetValue(config.GetProperty("Instance").GetValue(null));
            EventHandler idle = (s, e) =>
            {
                // Returns on idles where no open editor is visible; filling and OK happen once the
                // dialog shows.
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.GetType().Name == "FAutoImportSettingEditor" && x.Visible && x.DialogResult == DialogResult.None);
                if (f == null) return;
                var editor = Field(f, "autoImportSettingEditor1");
                ((Control)Field(editor, "txtDisplayName")).Text = "Shop orders";
                ((Control)Field(editor, "txtLocalFolderSelector")).Text = dir;
                ((Button)Field(f, "btnOk")).PerformClick();
            };
            Application.Idle += idle;
            AutoImportSetting added = null;
            try
            {
                // The list sits on a shown host form while Add runs; the using block disposes the
                // host afterwards.
                using (var host = new Form())
                {
                    var list = (Control)Activator.CreateInstance(listType);
                    host.Controls.Add(list);
                    host.Show();
                    object listEditor = Field(list, "settingListEditor1");
                    // Blocks in the editor's modal loop until the idle handler has typed the
                    // values and clicked OK.
                    listEditor.GetType().GetMethod("btnAdd_Click", Private).Invoke(listEditor, new object[] { null, EventArgs.Empty });
                }
                // Exactly one setting may carry the typed name; Single returns it for the checks
                // and the cleanup.
                added = Assert.Single(settings, x => x.DisplayText == "Shop orders");
                Assert.Equal(dir, added.FileLocalPath);
                // The settings are stored as text under AutoImportSettings, which must now contain
                // the new name.
                Assert.Contains("Shop orders", (string)ElviZa.Config.Settings.Default.GetValue("AutoImportSettings"));
                // Calls the engine's private lookup; a non-null result means it watches this
                // setting's folder.
                Assert.NotNull(engineType.GetMethod("GetFileSystemWatcherBySetting", Private).Invoke(engine, new object[] { added }));
            }
            finally
            {
                Application.Idle -= idle;
                // added stays null when the setting was never found, and then there is no watcher
                // or list entry to undo.
                if (added != null)
                {
                    engineType.GetMethod("RemoveFileSystemWatchers").Invoke(engine, new object[] { added });
                    settings.Remove(added);
                }
                // Clears the stored value so later tests do not read this test's settings.
                ElviZa.Config.Settings.Default.SetValue("AutoImportSettings", null);
                Directory.Delete(dir, true);
            }
        }
    }
}
