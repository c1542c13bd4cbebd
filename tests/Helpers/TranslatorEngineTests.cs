using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DeepL;
using eBay.SDK.Model;
using ElviZa.DAL.EntityClasses;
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
    
        private const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;

        private static Type ProgramType(string x_Name)
        {
            string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
            return Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe")).GetType("ElviZa.Forms.NonMDI.Connectors.Translation." + x_Name);
        }

        private static object Call(object x_Form, string x_Method, params object[] x_Args)
        {
            return x_Form.GetType().GetMethod(x_Method, Private).Invoke(x_Form, x_Args);
        }

        /// <summary>Runs x_Test with the translator's settings file as x_Key and one selected field left it, then puts the file back.</summary>
        private static void WithSettings(string x_Key, Action<TranslatorEngine> x_Test)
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

        // Job 33: the translator dialog's OK runs the engine on the stock item; without a DeepL key the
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
                    Assert.Equal(DialogResult.None, form.DialogResult);
                    var publisher = (StatusPublisher)type.GetField("_StatusPublisher", Private).GetValue(form);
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
}
