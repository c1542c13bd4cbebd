using System;
using System.IO;
using System.Linq;
using System.Reflection;
using ElviZa.Config;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Xunit;

namespace ElviZa.Tests.Helpers
{
    /// <summary>
    /// Job 9 (templates): a template entry saved to the store the template manager edits
    /// (ElviZa.Misc.Config.att.E_TemplateInfos) lands in the database's AppSettings and is the
    /// template a print job of its type uses; once removed, no job of that type finds one.
    /// </summary>
    [Collection(BllTestDatabase.Collection)]
    public class PrintTemplatesTests : IClassFixture<FirebirdDatabase>
    {
        private readonly FirebirdDatabase _db;
        public PrintTemplatesTests(FirebirdDatabase db) { _db = db; }

        private static Assembly LoadProgram()
        {
            string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
            return Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe"));
        }

        [Fact]
        public void AStoredTemplateIsUsedByAPrintJobUntilItIsRemoved()
        {
            BllTestDatabase.Use(_db);
            int orderID;
            using (var adapter = new DataAccessAdapter(_db.ConnectionString))
            {
                var order = new ApOrdersEntity { OrderNr = "L-815", BuyerDbID = 1, DbUserID = 1, EnvID = 1 };
                adapter.SaveEntity(order, true);
                orderID = order.ApAppId;
            }
            string folder = Path.Combine(Path.GetTempPath(), "PrintTemplatesTests-" + Guid.NewGuid().ToString("N"));
            string output = Path.Combine(folder, "out");
            Directory.CreateDirectory(output);
            string template = Path.Combine(folder, "packinglist.vm");
            File.WriteAllText(template, "Lieferschein $currentorder.GetString(\"ORDER_NUMBER\")");

            Assembly program = LoadProgram();
            Type config = program.GetType("ElviZa.Misc.Config");
            object store = config.GetProperty("E_TemplateInfos").GetValue(config.GetProperty("att").GetValue(null));
            var entry = new TemplateInfoEntry(TemplateType.PackingList, "Lieferschein", global::eBay.SDK.Model.SiteIdEnum.Germany) { PrintTemplate = template };
            store.GetType().GetMethod("SaveEntry").Invoke(store, new object[] { entry });

            using (var adapter = new DataAccessAdapter(_db.ConnectionString))
            {
                var rows = new EntityCollection<AppsettingsEntity>();
                var bucket = new RelationPredicateBucket();
                bucket.PredicateExpression.Add(AppsettingsFields.DataKey == "TemplateInfos");
                adapter.FetchEntityCollection(rows, bucket, 0, null);
                Assert.Contains(template, Assert.Single(rows).DataValue);
            }

            MethodInfo printOrders = program.GetType("ElviZa.Helpers.PrintJobs.PrintJobService").GetMethod("PrintOrders");
            object job = printOrders.Invoke(null, new object[] { TemplateType.PackingList, TemplateOutput.Export, output, null, new[] { orderID }, 1, "" });
            job.GetType().GetMethod("WaitTillFinished").Invoke(job, null);
            Assert.Equal("Lieferschein L-815", File.ReadAllText(Assert.Single(Directory.GetFiles(output))));

            store.GetType().GetMethod("RemoveEntry").Invoke(store, new object[] { "Lieferschein" });
            var ex = Assert.Throws<TargetInvocationException>(() => printOrders.Invoke(null, new object[] { TemplateType.PackingList, TemplateOutput.Export, output, null, new[] { orderID }, 1, "" }));
            Assert.IsType<ArgumentException>(ex.InnerException);
        }

        [Fact]
        public void AStoredEntrySavedAgainKeepsItsMailAttachmentOnce()
        {
            BllTestDatabase.Use(_db);
            Type config = LoadProgram().GetType("ElviZa.Misc.Config");
            object store = config.GetProperty("E_TemplateInfos").GetValue(config.GetProperty("att").GetValue(null));
            MethodInfo save = store.GetType().GetMethod("SaveEntry");
            Func<TemplateInfoEntry> load = () => ((System.Collections.Generic.List<TemplateInfoEntry>)store.GetType().GetProperty("Entries").GetValue(store)).Single(e => e.Caption == "Mahnung");

            save.Invoke(store, new object[] { new TemplateInfoEntry(TemplateType.Reminder, "Mahnung", global::eBay.SDK.Model.SiteIdEnum.Germany) { MailAttachmentTemplate = "mahnung.htm" } });
            save.Invoke(store, new object[] { load() });
            save.Invoke(store, new object[] { load() });

            Assert.Equal("mahnung.htm", Assert.Single(load().Attachments).Data);
        }
    }
}
