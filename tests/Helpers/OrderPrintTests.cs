using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElviZa.Config;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Xunit;

namespace ElviZa.Tests.Helpers
{
    /// <summary>
    /// Print documents: an order read from Firebird goes through the template of its
    /// template type as a print job (ElviZa PrintJobs, in the program assembly, loaded by path): a
    /// Velocity template writes the order's fields into its output file, a List &amp; Label project
    /// exports them through the List &amp; Label stand-in.
    /// </summary>
    [Collection(BllTestDatabase.Collection)]
    public class OrderPrintTests : IClassFixture<FirebirdDatabase>
    {
        private readonly FirebirdDatabase _db;
        public OrderPrintTests(FirebirdDatabase db) { _db = db; }

        private static Assembly LoadProgram()
        {
            string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
            return Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe"));
        }

        /// <summary>Prints the order through a template file of the text given; the output folder's only file.</summary>
        private string Print(string x_TemplateName, string x_TemplateText, TemplateOutput x_Output, out int x_OrderID, int x_DbUserID = 1, params TransactionsEntity[] x_Lines)
        {
            BllTestDatabase.Use(_db);
            using (var adapter = new DataAccessAdapter(_db.ConnectionString))
            {
                var order = new ApOrdersEntity { OrderNr = "R-4711", TotalCost = 19.99m, BuyerDbID = 1, DbUserID = x_DbUserID, EnvID = 1 };
                adapter.SaveEntity(order, true);
                x_OrderID = order.ApAppId;
                foreach (TransactionsEntity line in x_Lines)
                {
                    line.OrderDBID = x_OrderID;
                    adapter.SaveEntity(line);
                }
            }
            string folder = Path.Combine(Path.GetTempPath(), "OrderPrintTests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string template = Path.Combine(folder, x_TemplateName);
            File.WriteAllText(template, x_TemplateText);
            string output = Path.Combine(folder, "out");
            Directory.CreateDirectory(output);

            Type service = LoadProgram().GetType("ElviZa.Helpers.PrintJobs.PrintJobService");
            var templates = (System.Collections.Generic.Dictionary<TemplateType, TemplateInfoEntry>)service.GetProperty("Templates").GetValue(null);
            templates[TemplateType.Invoice] = new TemplateInfoEntry(TemplateType.Invoice, "Rechnung", global::eBay.SDK.Model.SiteIdEnum.Germany) { PrintTemplate = template };
            // an invoice takes its number from the session's number ranges
            int orderID = x_OrderID;
            object job = WithSession(() => service.GetMethod("PrintOrders").Invoke(null, new object[] { TemplateType.Invoice, x_Output, output, null, new[] { orderID }, 1, "" }));
            job.GetType().GetMethod("WaitTillFinished").Invoke(job, null);
            Assert.Equal(0, (int)job.GetType().GetProperty("ErrorCount").GetValue(job));
            return File.ReadAllText(Assert.Single(Directory.GetFiles(output)));
        }

        private T WithSession<T>(Func<T> x_Run)
        {
            PropertyInfo session = LoadProgram().GetType("ElviZa.Web.GlobalApp").GetProperty("SessionManager", BindingFlags.Static | BindingFlags.NonPublic);
            session.SetValue(null, new ElviZa.BLL.Managers.EbaySessionManager(null, _db.ConnectionString, null, null));
            try { return x_Run(); }
            finally { session.SetValue(null, null); }
        }

        [Fact]
        public void TheOrdersLinesReachTheTemplateByTheirPosition()
        {
            string text = Print("invoice.vm", "#foreach($sale in $currentorder.SalesInfoList)$sale.GetHtmlString(\"ItemTitle\") $sale.GetString(\"Sku\") x$sale.Get(\"QuantityPurchased\");#end", TemplateOutput.Export, out _, 1,
                new TransactionsEntity { OrderPos = 2, ItemTitle = "Shade <XL>", Sku = "S-2", QuantityPurchased = 3, EnvironmentID = 1, SiteID = 77 },
                new TransactionsEntity { OrderPos = 1, ItemTitle = "Lamp", Sku = "L-1", QuantityPurchased = 2, EnvironmentID = 1, SiteID = 77 });
            Assert.Equal("Lamp L-1 x2;Shade &lt;XL&gt; S-2 x3;", text);
        }

        [Fact]
        public void TheOrdersLinesFillFixedWidthAndCsvColumns()
        {
            string text = Print("invoice.vm", "#foreach($sale in $currentorder.SalesInfoList)$sale.GetStringRightPadded(\"Sku\", 4)|$sale.GetStringLeftPadded(\"ItemTitle\", 6)|$sale.GetCsvEscString(\"ItemTitle\")#end", TemplateOutput.Export, out _, 1,
                new TransactionsEntity { OrderPos = 1, ItemTitle = "Lamp, \"XL\"", Sku = "L-1", QuantityPurchased = 2, EnvironmentID = 1, SiteID = 77 });
            Assert.Equal("L-1 |Lamp, |\"Lamp, \"\"XL\"\"\"", text);
        }

        [Fact]
        public void AShortValueIsLeftPaddedToItsWidth()
        {
            string text = Print("invoice.vm", "#foreach($sale in $currentorder.SalesInfoList)$sale.GetStringLeftPadded(\"Sku\", 5)#end", TemplateOutput.Export, out _, 1,
                new TransactionsEntity { OrderPos = 1, ItemTitle = "Lamp", Sku = "L-1", QuantityPurchased = 2, EnvironmentID = 1, SiteID = 77 });
            Assert.Equal("  L-1", text);
        }

        [Fact]
        public void TheSellersCompanyInfoReachesTheTemplate()
        {
            BllTestDatabase.Use(_db);
            using (var adapter = new DataAccessAdapter(_db.ConnectionString))
                adapter.SaveEntity(new CompanyInfoEntity { EnvironmentID = 1, DbUserDBID = 907, Company = "Muster GmbH", IBAN = "DE02120300000000202051" });
            string text = Print("invoice.vm", "$currentorder.GetString(\"COMPANY_Company\") $currentorder.GetString(\"COMPANY_IBAN\")", TemplateOutput.Export, out _, 907);
            Assert.Equal("Muster GmbH DE02120300000000202051", text);
        }

        // The invoice template the user puts into the template folder is the order list's print tool of the type
        // Invoice; the printed order gets the next invoice number of its range first. The order form prints into
        // the program's temp folder, which the job makes.
        [Fact]
        public void TheOrderListPrintsTheSelectedOrderThroughTheTemplateFoldersInvoiceWithItsNextInvoiceNumber()
        {
            BllTestDatabase.Use(_db);
            var order = new ApOrdersEntity { OrderNr = "P-9", OrderTime = new DateTime(2026, 4, 1), TotalCost = 19.99m, BuyerDbID = 1, DbUserID = 1, EnvID = 1, Folder = (int)AuctionFolders.OfflineOrders_New };
            using (var adapter = new DataAccessAdapter(_db.ConnectionString))
                adapter.SaveEntity(order, true);
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Templates"), template = Path.Combine(folder, "Invoice.vm");
            Directory.CreateDirectory(folder);
            File.WriteAllText(template, "Rechnung $currentorder.GetString(\"InvoiceNr\") zu $currentorder.GetString(\"ORDER_NUMBER\"): $currentorder.Get(\"TotalCost\")");
            string output = Path.Combine(Path.GetTempPath(), "Invoice_" + order.ApAppId + ".txt"), formFolder = Path.Combine(Path.GetTempPath(), "Evretro");
            File.Delete(output);
            if (Directory.Exists(formFolder))
                Directory.Delete(formFolder, true);
            const string key = "RobustNumberRange_NumberRangeTypeInvoice_-1_CustomCode_Last";
            Settings.Instance.SetValue(key, "2041");

            Assembly program = LoadProgram();
            Type mainType = program.GetType("ElviZa.Forms.FMdiMain");
            try
            {
                WithSession(() =>
                {
                    using (var main = (Form)Activator.CreateInstance(mainType, true))
                    {
                        var show = mainType.GetMethod("ShowFormForFolder", new[] { typeof(object), typeof(AuctionFolders), typeof(bool) });
                        Assert.True((bool)show.Invoke(main, new object[] { null, AuctionFolders.OfflineOrders_New, false }));
                        Form list = Assert.Single(main.MdiChildren);
                        var grid = (UltraGrid)list.GetType().BaseType.GetField("ugLeft", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(list);
                        grid.Selected.Rows.Clear();
                        grid.Rows.Cast<UltraGridRow>().Single(r => (string)r.Cells["OrderNr"].Value == "P-9").Selected = true;
                        // the print menu's tool of the template type (the manager's ToolClick)
                        var tb = (UltraToolbarsManager)list.GetType().BaseType.GetField("tb", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(list);
                        ToolBase tool = ((PopupMenuTool)tb.Tools["PrintSelectedRows"]).Tools["btnPrintFromTemplateType" + (int)TemplateType.Invoice];
                        ((Delegate)typeof(UltraToolbarsManager).GetField("ToolClick", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(tb)).DynamicInvoke(tb, new ToolClickEventArgs(tool, null));
                        list.Close();
                    }
                    Type formType = program.GetType("ElviZa.Forms.NonMDI.AuctionHandling.FOrder", true);
                    using (var form = (Form)formType.GetMethod("ShowOrder", new[] { typeof(Form), typeof(int) }).Invoke(null, new object[] { null, order.ApAppId }))
                        formType.GetMethod("PrintOrder", new[] { typeof(TemplateType), typeof(TemplateOutput) }).Invoke(form, new object[] { TemplateType.Invoice, TemplateOutput.Export });
                    return 0;
                });
                // the jobs run on the print queue's thread
                string formOutput = Path.Combine(formFolder, Path.GetFileName(output));
                for (int i = 0; i < 200 && !(File.Exists(output) && File.Exists(formOutput)); i++)
                    System.Threading.Thread.Sleep(100);
                System.Threading.Thread.Sleep(200);
                Assert.Matches(@"^Rechnung 0*2042 zu P-9: 19[.,]99$", File.ReadAllText(output));
                Assert.Equal(File.ReadAllText(output), File.ReadAllText(formOutput));
            }
            finally
            {
                File.Delete(template);
                Settings.Instance.SetValue(key, null);
            }
            using (var adapter = new DataAccessAdapter(_db.ConnectionString))
            {
                adapter.FetchEntity(order);
                Assert.Matches("^0*2042$", order.InvoiceNr);
                Assert.Equal(DateTime.Today, order.InvoiceDate.Date);
            }
        }

        [Fact]
        public void AListLabelProjectExportsTheOrdersFieldsToAFile()
        {
            string text = Print("invoice.lst", "", TemplateOutput.SaveAsPdfToFolder, out int orderID);
            Assert.Contains("ORDER_NUMBER=R-4711", text);
            Assert.Contains("ApAppId=" + orderID, text);
        }
    }
}
