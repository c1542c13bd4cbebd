using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DeepL;
using eBay.SDK.Model;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using ElviZa.Helpers.Translation;
using Utils.Sys;
using Xunit;

namespace ElviZa.Tests.Helpers
{
    public class TranslatorEngineTests
    {
        // Translation of stock item texts between eBay sites: DeepL takes plain English as source
        // but needs the variant as target (American for the US site, British for the UK site and
        // for sites it has no language of its own for).
        [Fact]
        public void EnglishTargetsNameTheirVariant()
        {
            Assert.Equal(LanguageCode.English, TranslatorEngine.GetLanguageCode(SiteIdEnum.US, true));
            Assert.Equal(LanguageCode.EnglishAmerican, TranslatorEngine.GetLanguageCode(SiteIdEnum.US, false));
            Assert.Equal(LanguageCode.EnglishBritish, TranslatorEngine.GetLanguageCode(SiteIdEnum.UK, false));
            Assert.Equal(LanguageCode.German, TranslatorEngine.GetLanguageCode(SiteIdEnum.DE, false));
            Assert.Equal(LanguageCode.EnglishBritish, TranslatorEngine.GetLanguageCode(SiteIdEnum.Poland, false));
        }

        [Fact]
        public void ACustomCodeTargetIsBritishEnglish()
        {
            Assert.Equal(LanguageCode.EnglishBritish, TranslatorEngine.GetLanguageCode(SiteIdEnum.CustomCode, false));
        }
    
        private const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;

        internal static Type ProgramType(string x_Name)
        {
            string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
            return Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe")).GetType("ElviZa.Forms.NonMDI.Connectors.Translation." + x_Name);
        }

        internal static object Call(object x_Form, string x_Method, params object[] x_Args)
        {
            return x_Form.GetType().GetMethod(x_Method, Private).Invoke(x_Form, x_Args);
        }

        /// <summary>Runs x_Test with the translator's settings file as x_Key and one selected field left it, then puts the file back.</summary>
        internal static void WithSettings(string x_Key, Action<TranslatorEngine> x_Test)
        {
            string file = new ElviZa.Config.Files().DirAppData + "\\" + "DeepL_Settings.xml";
            string before = File.Exists(file) ? File.ReadAllText(file) : null;
            try
            {
                var engine = new TranslatorEngine();
                var profile = engine.Settings.GetProfile();
                var fields = profile.GetStockItemFieldsResolved();
                fields.ForEach(f => f.Selected = false);
                fields.Single(f => f.FieldKey == "StockItemDescription").Selected = true;
                profile.SaveFieldInfos(fields);
                engine.Settings.AuthKey = x_Key;
                engine.SaveSettings();
                x_Test(engine);
            }
            finally
            {
                if (before == null) File.Delete(file); else File.WriteAllText(file, before);
            }
        }

        // The translator dialog's OK runs the engine on the stock item; without a DeepL key the
        // engine refuses, the dialog shows the error on its status page and closes with Abort (the stock
        // list counts it as a failed translation).
        [Fact]
        public void WithoutAKeyTheTranslatorShowsTheErrorAndClosesWithAbort()
        {
            WithSettings(null, engine =>
            {
                Type type = ProgramType("FTranslator");
                using (var form = (Form)Activator.CreateInstance(type))
                {
                    Call(form, "Init", new System.Collections.Generic.List<int>(), new StockItemEntity());
                    Call(form, "InitSourceAndTarget", SiteIdEnum.DE, SiteIdEnum.UK);
                    Call(form, "btnOK_Click", null, EventArgs.Empty);
                    var publisher = (StatusPublisher)type.GetField("_StatusPublisher", Private).GetValue(form);
                    // The engine runs off the window's thread.
                    for (int i = 0; i < 100 && !publisher.Messages.Any(m => m.Result == StatusPublisherResult.Error); i++)
                        System.Threading.Thread.Sleep(100);
                    Assert.Equal(DialogResult.None, form.DialogResult);
                    Assert.Contains(publisher.Messages, m => m.Result == StatusPublisherResult.Error);
                    Call(form, "btnCancel_Click", null, EventArgs.Empty);
                    Assert.Equal(DialogResult.Abort, form.DialogResult);
                }
            });
        }

        // The settings dialog writes the key and the field selection into the settings it is given; the
        // translator saves them and the engine reads them back.
        [Fact]
        public void TheSettingsDialogStoresTheKeyTheEngineThenReads()
        {
            WithSettings(null, engine =>
            {
                // The program's own engine (the test links its own copy for the settings file).
                Type type = ProgramType("FDeepLSettings");
                object programEngine = Activator.CreateInstance(type.Assembly.GetType("ElviZa.Helpers.Translation.TranslatorEngine"));
                using (var form = (Form)Activator.CreateInstance(type))
                {
                    Call(form, "Init", programEngine.GetType().GetProperty("Settings").GetValue(programEngine));
                    ((TextBox)type.GetField("txtAuthKey", Private).GetValue(form)).Text = "key-1:fx";
                    Call(form, "BtnOk_Click", null, EventArgs.Empty);
                }
                programEngine.GetType().GetMethod("SaveSettings").Invoke(programEngine, null);
                var again = new TranslatorEngine();
                Assert.Equal("key-1:fx", again.Settings.AuthKey);
                Assert.Contains(again.Settings.GetProfile().GetStockItemFieldsResolved(), f => f.FieldKey == "StockItemDescription" && f.Selected);
            });
        }
    }

    [Collection(BllTestDatabase.Collection)]
    public class StockItemTranslationTests : IClassFixture<FirebirdDatabase>
    {
        private readonly FirebirdDatabase _db;
        public StockItemTranslationTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

        // Translation against a DeepL that can't be reached (the requests go through a proxy on a closed port of this
        // machine): the stock list's translation opens the translator on the item; after OK the window answers while
        // the engine waits for DeepL, then shows DeepL's error on its status page; Cancel ends it as a failed translation.
        [Fact]
        public void AgainstAnUnreachableDeepLTheWindowAnswersAndEndsWithTheError()
        {
            int id;
            using (var adapter = new DataAccessAdapter(_db.ConnectionString))
            {
                var item = new StockItemEntity { EnvID = 1, RefCode = "SKU-T2", Title = "Desk lamp" };
                adapter.SaveEntity(item, true);
                id = item.ID;
                adapter.SaveEntity(new StockItemDetailEntity { EnvID = 1, StockItemDBID = id, SiteID = (int)SiteIdEnum.Germany, Headline = "Eine Lampe" }, true);
                adapter.SaveEntity(new StockItemDetailEntity { EnvID = 1, StockItemDBID = id, SiteID = (int)SiteIdEnum.US }, true);
            }
            var closed = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            closed.Start();
            int port = ((System.Net.IPEndPoint)closed.LocalEndpoint).Port;
            closed.Stop();
            System.Net.IWebProxy proxyBefore = System.Net.WebRequest.DefaultWebProxy;
            System.Net.WebRequest.DefaultWebProxy = new System.Net.WebProxy("127.0.0.1", port);
            try
            {
                TranslatorEngineTests.WithSettings("key-1:fx", engine =>
                {
                    var profile = engine.Settings.GetProfile();
                    var fields = profile.GetStockItemFieldsResolved();
                    fields.Single(f => f.FieldKey == "Headline").Selected = true;
                    profile.SaveFieldInfos(fields);
                    engine.SaveSettings();
                    Type dialog = TranslatorEngineTests.ProgramType("FTranslator");
                    Form shown = null;
                    int answeredWhileRunning = 0;
                    System.Collections.Generic.IList<StatusMessage> listed = null;
                    EventHandler idle = (s, e) =>
                    {
                        if (shown == null)
                        {
                            shown = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType() == dialog && f.Visible);
                            if (shown == null) return;
                            // the messages its status page lists
                            object list = dialog.GetField("statusmsglist", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(shown);
                            listed = (System.Collections.Generic.IList<StatusMessage>)list.GetType().GetField("_StatusMessageList", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(list);
                            ((Button)dialog.Assembly.GetType("ElviZa.Forms.FBaseDialog").GetField("btnOk", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(shown)).PerformClick();
                        }
                        else if (!listed.Any(m => m.Result == StatusPublisherResult.Error))
                            answeredWhileRunning++;
                        else if (shown.DialogResult == DialogResult.None)
                            TranslatorEngineTests.Call(shown, "btnCancel_Click", null, EventArgs.Empty);
                    };
                    var tick = new Timer { Interval = 50 };
                    tick.Tick += delegate { };
                    tick.Start();
                    Application.Idle += idle;
                    try
                    {
                        using (var adapter = new DataAccessAdapter(_db.ConnectionString))
                        {
                            Type wrapper = dialog.Assembly.GetType("ElviZa.Forms.MDI.StockItem");
                            var args = new object[] { Activator.CreateInstance(wrapper, id, adapter), null };
                            int status = (int)dialog.Assembly.GetType("ElviZa.Forms.MDI.TranslaterHelper").GetMethod("Translate").Invoke(null, args);
                            Assert.Equal(2, status); // TRANSLATION_ERROR
                        }
                    }
                    finally
                    {
                        Application.Idle -= idle;
                        tick.Dispose();
                    }
                    Assert.True(answeredWhileRunning > 5);
                    Assert.Contains(listed, m => m.Result == StatusPublisherResult.Error && m.Message.Length > 0);
                });
            }
            finally
            {
                System.Net.WebRequest.DefaultWebProxy = proxyBefore;
            }
        }

        // The stock list's translation (FMdiStockItems.DoTranslate) loads each selected item with its site
        // texts and opens the translator on it; OK translates German into US English and marks the target text.
        [Fact]
        public void TheStockListsTranslationRunsTheTranslatorOnTheItemWithItsSiteTexts()
        {
            int id;
            using (var adapter = new DataAccessAdapter(_db.ConnectionString))
            {
                var item = new StockItemEntity { EnvID = 1, RefCode = "SKU-T1", Title = "Desk lamp" };
                adapter.SaveEntity(item, true);
                id = item.ID;
                adapter.SaveEntity(new StockItemDetailEntity { EnvID = 1, StockItemDBID = id, SiteID = (int)SiteIdEnum.Germany, Headline = "Lampe" }, true);
                adapter.SaveEntity(new StockItemDetailEntity { EnvID = 1, StockItemDBID = id, SiteID = (int)SiteIdEnum.US }, true);
            }
            TranslatorEngineTests.WithSettings("key-1:fx", engine =>
            {
                Type dialog = TranslatorEngineTests.ProgramType("FTranslator");
                EventHandler idle = null;
                bool clicked = false;
                idle = (s, e) =>
                {
                    foreach (Form f in Application.OpenForms)
                        if (f.GetType() == dialog)
                        {
                            // The OK button: it closes the dialog with OK once translated; a translation left undone gives
                            // the button back and the dialog stays open.
                            var ok = (Button)dialog.Assembly.GetType("ElviZa.Forms.FBaseDialog").GetField("btnOk", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
                            if (!clicked)
                                ok.PerformClick();
                            else if (ok.Enabled && f.DialogResult == DialogResult.None)
                                TranslatorEngineTests.Call(f, "btnCancel_Click", null, EventArgs.Empty);
                            clicked = true;
                            return;
                        }
                };
                Application.Idle += idle;
                using (var adapter = new DataAccessAdapter(_db.ConnectionString))
                try
                {
                    Type wrapper = dialog.Assembly.GetType("ElviZa.Forms.MDI.StockItem");
                    object stockItem = Activator.CreateInstance(wrapper, id, adapter);
                    var args = new object[] { stockItem, null };
                    int status = (int)dialog.Assembly.GetType("ElviZa.Forms.MDI.TranslaterHelper").GetMethod("Translate").Invoke(null, args);
                    Assert.Equal(0, status); // TRANSLATION_SUCCESS
                    Assert.False((bool)args[1]);
                    var entity = (StockItemEntity)wrapper.GetProperty("Entity").GetValue(stockItem);
                    Assert.Contains(entity.StockItemDetails, d => d.SiteID == (int)SiteIdEnum.US && d.TargetSi == "US" && d.UseFlag);
                }
                finally
                {
                    Application.Idle -= idle;
                }
            });
        }
    }
}
