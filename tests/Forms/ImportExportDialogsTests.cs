/*
 * Drives the program's import and export dialogs through reflection. Each test loads the program
 * assembly from the test output folder, finds a form type by its full name, and opens it through
 * its static ShowDialog or ShowForm or its constructor. It then reaches private controls by field
 * name to fill them and click buttons. Modal dialogs are driven from a WinForms Timer or an
 * Application.Idle handler that finds the form in Application.OpenForms; forms that ShowForm
 * leaves open are driven right after the call. Results are checked in the Firebird test database,
 * in written files, or on control values, and the static session, temporary files and stored
 * configurations are reset in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElviZa.BLL.Misc;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.Tests.DAL;
using Utils.Sys;
using Xunit;

namespace ElviZa.Tests.Forms
{
    /// <summary>
    /// Joins the shared BLL test database collection, so xunit does not run these tests in parallel
    /// with the other tests in that collection that use the same database.
    /// </summary>
    [Collection(ElviZa.Tests.BLL.BllTestDatabase.Collection)]
    public class ImportExportDialogsTests : IClassFixture<FirebirdDatabase>
    {
        private readonly FirebirdDatabase _db;
        /// <summary>
        /// xunit builds a new instance for each test, so BllTestDatabase is pointed at this fixture
        /// before every test.
        /// </summary>
        public ImportExportDialogsTests(FirebirdDatabase db) { _db = db; ElviZa.Tests.BLL.BllTestDatabase.Use(db); }

        /// <summary>
        /// Prefers ElviZa.dll in the base directory and otherwise loads ElviZa.exe, since
        /// Path.ChangeExtension swaps the .dll extension for .exe. GetType returns null for an
        /// unknown name, and the caller's next reflection call then fails.
        /// </summary>
        private static Type ProgramType(string x_Name)
        {
            string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
            return Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe")).GetType(x_Name);
        }

        // The Access import wizard shown with AutoStart runs its OK handler (the background run) on Load,
        // shows its pages on the tab control and closes again.
        [Fact]
        public void AccessImportWithAutoStartRunsTheImportWhenShown()
        {
            // The modal ShowDialog runs its own message loop, so the closer timer is what ends it.
            // Every 100 ms it looks for a form of the wizard type and, once found, stops itself
            // and closes that form.
            Type formType = ProgramType("ElviZa.Forms.NonMDI.Import.FImportAccessDatabase");
            Form shown = null;
            var closer = new Timer { Interval = 100 };
            closer.Tick += (s, e) =>
            {
                shown = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType() == formType);
                if (shown != null) { closer.Stop(); shown.Close(); }
            };
            closer.Start();
            // The overload is picked by its five parameter types: a null owner, the source and
            // destination paths, and two true flags.
            formType.GetMethod("ShowDialog", new[] { typeof(Form), typeof(string), typeof(string), typeof(bool), typeof(bool) })
                .Invoke(null, new object[] { null, "source.mdb", "dest.fdb", true, true });
            // If the wizard closes on its own before the first tick, shown stays null and the
            // NotNull assert fails. Stopping the timer here keeps it from ticking into later
            // tests' message loops.
            closer.Stop();

            Assert.NotNull(shown);
            // Reads the private _ThreadHelper of the closed instance. IsFinished shows the
            // background run had completed by the time the dialog was gone.
            var run = (ThreadHelper)formType.GetField("_ThreadHelper", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(shown);
            Assert.True(run.IsFinished);
            // Single requires exactly one UltraTabControl among the form's top-level controls, and
            // that control must hold two tabs.
            Assert.Equal(2, shown.Controls.OfType<global::Infragistics.Win.UltraWinTabControl.UltraTabControl>().Single().Tabs.Count);
        }
    
        // The tracking-number import (ShowForm) reads the file by the format file: each row's order takes the row's
        // tracking number and the shipping type typed in the dialog; "with a tracking number shipped" ships those; a row of
        // an unknown order is skipped.
        [Fact]
        public void TrackingNumberImportGivesEachOrderItsTrackingNumberAndShipsIt()
        {
            // Only TN-1 is saved. The second CSV row names TN-9, an order that does not exist, so
            // that row must be skipped without failing the import. The true flag refetches the
            // entity after the save.
            var order = new ApOrdersEntity { OrderNr = "TN-1", BuyerDbID = 1, DbUserID = 1, EnvID = 1 };
            using (var adapter = new DataAccessAdapter(_db.ConnectionString))
                adapter.SaveEntity(order, true);
            // A GUID in "N" format (32 hex digits, no hyphens) keeps parallel or repeated runs out
            // of each other's folders.
            string dir = Path.Combine(Path.GetTempPath(), "trackingimport_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string format = Path.Combine(dir, "format.xml"), data = Path.Combine(dir, "tracking.csv");
            // The format file is just an empty DataTableMappingConfig element.
            File.WriteAllText(format, "<DataTableMappingConfig />");
            // The header row is followed by two data rows, separated by \n only.
            File.WriteAllText(data, "OrderNr,TrackingNr\nTN-1,00340434161094042557\nTN-9,00340434161094000000\n");
            Type formType = ProgramType("ElviZa.Forms.NonMDI.Import.FTrackingNumberImport");
            // SessionManager is a non-public static property of GlobalApp. The form reaches the
            // database through it, so it gets a session on the test database, and the finally
            // block resets it to null so no other test sees it.
            PropertyInfo session = formType.Assembly.GetType("ElviZa.Web.GlobalApp").GetProperty("SessionManager", BindingFlags.Static | BindingFlags.NonPublic);
            session.SetValue(null, new ElviZa.BLL.Managers.EbaySessionManager(null, _db.ConnectionString, null, null));
            // GetField with NonPublic finds only fields declared on the type it is called on, so
            // btnOk, which sits two levels up the base chain, is looked up on
            // formType.BaseType.BaseType.
            const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;
            // Idle fires whenever the dialog's message loop runs out of messages. The handler
            // returns early until the dialog exists, then fills it, clicks OK and closes it. The
            // checkbox goes through dynamic so its control type need not be referenced.
            EventHandler idle = (s, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType() == formType);
                if (form == null) return;
                Func<string, object> field = n => formType.GetField(n, Private).GetValue(form);
                ((Control)field("txtImportFormatFile")).Text = format;
                ((Control)field("txtImportFile")).Text = data;
                ((Control)field("txtShippingType")).Text = "DHL Paket";
                ((dynamic)field("chkSetImportedOrdersWithTrackingNumberToShipped")).Checked = true;
                ((Button)formType.BaseType.BaseType.GetField("btnOk", Private).GetValue(form)).PerformClick();
                // Once closed, the form leaves OpenForms, so later Idle events return at the null
                // check instead of repeating the clicks.
                form.Close();
            };
            Application.Idle += idle;
            // ShowForm blocks until the Idle handler closes the dialog, so the database check
            // below runs after the import.
            try { formType.GetMethod("ShowForm").Invoke(null, new object[] { null }); }
            finally { Application.Idle -= idle; session.SetValue(null, null); Directory.Delete(dir, true); }

            using (var adapter = new DataAccessAdapter(_db.ConnectionString))
                adapter.FetchEntity(order);
            // The order is refetched into the same entity instance, then the tracking number, the
            // shipping type typed in the dialog and the shipped flag are compared together.
            Assert.Equal(new object[] { "00340434161094042557", "DHL Paket", true }, new object[] { order.AppShippingTrackingNumber, order.ShippingTypeUsed, order.AppShipped });
        }

        // A configuration stored in the export configurations' files (the user data folder, named by the item type)
        // is offered by the export dialog (ShowForm on orders); OK with none chosen keeps the dialog open, OK with it chosen
        // writes the chosen orders to the chosen file (the included fields in the user's column order).
        [Fact]
        public void ExportDialogOffersTheStoredConfigurationAndOkWritesTheChosenOrders()
        {
            // Holds X-1's ID. X-2 is saved but not passed to the dialog, so it must not reach the
            // file.
            int chosen;
            using (var adapter = new DataAccessAdapter(_db.ConnectionString))
            {
                var a = new ApOrdersEntity { OrderNr = "X-1", AppShippingTrackingNumber = "TNX-1", BuyerDbID = 1, DbUserID = 1, EnvID = 1 };
                adapter.SaveEntity(a, true);
                adapter.SaveEntity(new ApOrdersEntity { OrderNr = "X-2", BuyerDbID = 1, DbUserID = 1, EnvID = 1 }, true);
                chosen = a.ApAppId;
            }
            // ";" as the separator and an empty quote character give the unquoted data line
            // "X-1;TNX-1".
            var config = new ExportConfig { Name = "Orders dialog", DataToExport = ExportConfig.ExportDataSource.Orders, DefaultFilename = "orders.csv" };
            config.ExportFormat.Columnseperator = ";";
            config.ExportFormat.QuoteChar = "";
            config.ExportFormat.ExportColumnCaptionsInFirstRow = false;
            // Email's first argument is false and it does not appear in the output. The expected
            // header has OrderNr before Tracking, the reverse of this list order, which matches
            // the second int argument (0 for OrderNr, 1 for tracking). An empty caption shows as
            // the field name "OrderNr".
            config.ExportFields.Add(new ExportField(true, "AppShippingTrackingNumber", null, "Tracking", null, null, 0, 1, false, false, null));
            config.ExportFields.Add(new ExportField(true, "OrderNr", null, "", null, null, 1, 0, false, false, null));
            config.ExportFields.Add(new ExportField(false, "Email", null, "", null, null, 2, 2, false, false, null));

            string dir = Path.Combine(Path.GetTempPath(), "exportdialog_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // The manager's files live in the user data folder and are named after the item type.
            // The assert pins the two expected names, and the finally block deletes both files.
            var stored = new PersistentItemManager(typeof(ExportConfig));
            Assert.Equal(new[] { "exportconfig_custompersistentfile.xml", "exportconfig_systempersistenfile.xml" }, new[] { Path.GetFileName(stored.CustomPersistentFile), Path.GetFileName(stored.SystemPersistenFile) });
            // Loads whatever is already stored before adding, so Save writes the new configuration
            // alongside the existing items.
            stored.Load();
            stored.Items.Add(config);
            stored.Save();

            Type formType = ProgramType("ElviZa.Forms.NonMDI.Dialogs.FExportDialog");
            const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;
            // Idle keeps firing while the dialog is open, so ran limits the handler to one pass.
            // openWithoutConfig records whether the first OK left the dialog on screen.
            bool openWithoutConfig = false, ran = false;
            EventHandler idle = (s, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType() == formType);
                if (form == null || ran) return;
                ran = true;
                var ok = (Button)formType.BaseType.GetField("btnOk", Private).GetValue(form);
                // This first click comes before any configuration is chosen. Visible still being
                // true afterwards shows the dialog refused to close.
                ok.PerformClick();
                openWithoutConfig = form.Visible;
                dynamic selector = formType.GetField("exportFormatSelector1", Private).GetValue(form);
                // The configuration is chosen by name, then the output file is set through the
                // file selector, whose type is only reached through dynamic.
                selector.SelectedExportFormatName = "Orders dialog";
                ((dynamic)formType.GetField("fileSelector1", Private).GetValue(form)).File = Path.Combine(dir, "out.csv");
                // The finally block closes the dialog even if the export throws, so ShowForm
                // returns and the test can report instead of hanging.
                try { ok.PerformClick(); }
                finally { form.Close(); }
            };
            Application.Idle += idle;
            try
            {
                // The arguments are a null owner, the chosen order IDs and the data source to
                // export.
                formType.GetMethod("ShowForm").Invoke(null, new object[] { null, new List<int> { chosen }, ExportConfig.ExportDataSource.Orders });
                Assert.True(openWithoutConfig);
                // Blank lines are dropped before comparing, so only the header, its dash line and
                // the one chosen order remain.
                string[] lines = File.ReadAllLines(Path.Combine(dir, "out.csv")).Where(l => l.Length > 0).ToArray();
                // The header row (Utils' CSV writer puts a space after each separator there), then its ---- line.
                Assert.Equal(new[] { "OrderNr; Tracking", "----", "X-1;TNX-1" }, lines);
            }
            finally
            {
                // Unhooks the handler and removes the stored configuration files and the temporary
                // folder, so a later test starts without this configuration.
                Application.Idle -= idle;
                File.Delete(stored.CustomPersistentFile);
                File.Delete(stored.SystemPersistenFile);
                Directory.Delete(dir, true);
            }
        }
        // The order import (ShowForm, as the main window's tool opens it) offers each order import definition that
        // lies beside the program; Import reads the chosen file through the chosen definition (a style sheet making the
        // shop's file into the order XML) and shows its orders; the link imports them as new orders with their lines,
        // buyer and shipping address.
        [Fact]
        public void OrderImportReadsAShopFileThroughItsDefinitionAndTheLinkImportsItsOrders()
        {
            // Files gives the path where the Hood order import definition is looked for beside the
            // program. The directory is created first in case it does not exist yet.
            string definition = new ElviZa.Config.Files().ImportDefinition_Orders_Hood;
            Directory.CreateDirectory(Path.GetDirectoryName(definition));
            // The stylesheet turns each shop sale into an Order and each of its line elements into
            // an OrderItem. The currency is fixed to EUR and the other values come from the sale's
            // attributes.
            File.WriteAllText(definition, "<xsl:stylesheet version=\"1.0\" xmlns:xsl=\"http://www.w3.org/1999/XSL/Transform\"><xsl:template match=\"/shop\"><Orders>"
                + "<xsl:for-each select=\"sale\"><Order><OrderNr><xsl:value-of select=\"@id\"/></OrderNr><OrderCurrency>EUR</OrderCurrency><Email><xsl:value-of select=\"@mail\"/></Email>"
                + "<ShippingHandlingCosts><xsl:value-of select=\"@freight\"/></ShippingHandlingCosts><ShippingAddress><Name><xsl:value-of select=\"@name\"/></Name><Street1><xsl:value-of select=\"@street\"/></Street1></ShippingAddress>"
                + "<xsl:for-each select=\"line\"><OrderItem><ItemNr><xsl:value-of select=\"@sku\"/></ItemNr><Quantity><xsl:value-of select=\"@qty\"/></Quantity><UnitPrice><xsl:value-of select=\"@price\"/></UnitPrice></OrderItem></xsl:for-each>"
                + "</Order></xsl:for-each></Orders></xsl:template></xsl:stylesheet>");
            string data = Path.Combine(Path.GetTempPath(), "orderimport_" + Guid.NewGuid().ToString("N") + ".xml");
            // Eight GUID digits make the order number unique in the shared database, and the check
            // below finds the order by ExternalRefCode equal to this id.
            string id = "HO-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // One sale with two lines: 2 × 10.50 + 1 × 3 = 24 subtotal, plus 4.90 freight, for a
            // 28.90 total.
            File.WriteAllText(data, "<shop><sale id=\"" + id + "\" mail=\"oi@example.org\" freight=\"4.90\" name=\"Berg\" street=\"Hafenweg 3\">"
                + "<line sku=\"OI-1\" qty=\"2\" price=\"10.50\"/><line sku=\"OI-2\" qty=\"1\" price=\"3\"/></sale></shop>");

            Type formType = ProgramType("ElviZa.Forms.NonMDI.Import.FOrderImport");
            PropertyInfo session = formType.Assembly.GetType("ElviZa.Web.GlobalApp").GetProperty("SessionManager", BindingFlags.Static | BindingFlags.NonPublic);
            session.SetValue(null, new ElviZa.BLL.Managers.EbaySessionManager(null, _db.ConnectionString, null, null));
            const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;
            try
            {
                // ShowForm returns with the form still open, so the steps below run directly
                // without an Idle handler.
                formType.GetMethod("ShowForm").Invoke(null, new object[] { null });
                // Single fails unless exactly one import form is open.
                Form form = Application.OpenForms.Cast<Form>().Single(f => f.GetType() == formType);
                try
                {
                    Func<string, object> field = n => formType.GetField(n, Private).GetValue(form);
                    // The loop keeps the last item whose DisplayText is "Hood"; with no match, the
                    // selection stays as it was.
                    dynamic formats = field("cboFormat");
                    foreach (dynamic item in formats.Items)
                        if (item.DisplayText == "Hood")
                            formats.SelectedItem = item;
                    ((Control)field("txtImportFile")).Text = data;
                    ((Button)field("btnImport")).PerformClick();
                    // The handler is invoked with null sender and args, so what it acts on is the
                    // Tag set on the link's selected region just before.
                    dynamic link = field("lnkCmd");
                    link.SelectedLinkRegion.Tag = "ImportOrders";
                    formType.GetMethod("lnkCmd_LinkClicked", Private).Invoke(form, new object[] { null, null });
                }
                finally { form.Close(); }
            }
            finally { session.SetValue(null, null); File.Delete(definition); File.Delete(data); }

            using (var adapter = new DataAccessAdapter(_db.ConnectionString))
            {
                var orders = new ElviZa.DAL.HelperClasses.EntityCollection<ApOrdersEntity>();
                // Fetches only the order whose ExternalRefCode equals this run's id; Assert.Single
                // requires exactly one.
                adapter.FetchEntityCollection(orders, new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket(ElviZa.DAL.HelperClasses.ApOrdersFields.ExternalRefCode == id));
                ApOrdersEntity order = Assert.Single(orders);
                // 24 is the subtotal worked out from the lines above, and the total adds the 4.90
                // freight to it.
                Assert.Equal(new object[] { "EUR", "oi@example.org", 24m, 4.9m + 24m }, new object[] { order.CurrencyCode, order.Email, order.SubTotal, order.TotalCost });
                var lines = new ElviZa.DAL.HelperClasses.EntityCollection<TransactionsEntity>();
                adapter.FetchEntityCollection(lines, new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket(ElviZa.DAL.HelperClasses.TransactionsFields.OrderDBID == order.ApAppId));
                // Each line becomes "Sku:Quantity" and the list is sorted, so the assert does not
                // depend on the fetch order.
                Assert.Equal(new[] { "OI-1:2", "OI-2:1" }, lines.Select(l => l.Sku + ":" + l.QuantityPurchased).OrderBy(x => x));
                // FetchEntity returns false when no row has that key, so the True asserts show
                // that the address and buyer rows exist.
                var address = new AddressEntity(order.ShippingAddressID);
                Assert.True(adapter.FetchEntity(address));
                Assert.Equal(new[] { "Berg", "Hafenweg 3" }, new[] { address.Name, address.Street1 });
                var buyer = new EbayuserEntity(order.BuyerDbID);
                Assert.True(adapter.FetchEntity(buyer));
                Assert.Equal("oi@example.org", buyer.Email);
            }
        }

        // The order import's link shows its text without the markup, and a click on its last letter raises
        // LinkClicked with its href.
        [Fact]
        public void OrderImportsLinkShowsItsTextAndAClickOnItsLastLetterGivesItsHref()
        {
            string data = Path.Combine(Path.GetTempPath(), "orderlink_" + Guid.NewGuid().ToString("N") + ".xml");
            // A minimal file already in the order XML, with a unique order number, is enough to
            // make the form show its link.
            File.WriteAllText(data, "<Orders><Order><OrderNr>OL-" + Guid.NewGuid().ToString("N").Substring(0, 8) + "</OrderNr></Order></Orders>");
            Type formType = ProgramType("ElviZa.Forms.NonMDI.Import.FOrderImport");
            PropertyInfo session = formType.Assembly.GetType("ElviZa.Web.GlobalApp").GetProperty("SessionManager", BindingFlags.Static | BindingFlags.NonPublic);
            session.SetValue(null, new ElviZa.BLL.Managers.EbaySessionManager(null, _db.ConnectionString, null, null));
            const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;
            string shown = null, href = null;
            try
            {
                formType.GetMethod("ShowForm").Invoke(null, new object[] { null });
                Form form = Application.OpenForms.Cast<Form>().Single(f => f.GetType() == formType);
                try
                {
                    // This field helper reads private instance fields declared on the form type
                    // itself.
                    Func<string, object> field = n => formType.GetField(n, Private).GetValue(form);
                    ((dynamic)field("cboFormat")).SelectedIndex = 0;
                    ((Control)field("txtImportFile")).Text = data;
                    ((Button)field("btnImport")).PerformClick();
                    var link = (global::Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel)field("lnkCmd");
                    // The link text is read after Import, when the form has filled the link.
                    shown = link.Text;
                    link.LinkClicked += (s, e) => href = e.LinkRef;
                    // Processes pending messages so the link is laid out before its text is
                    // measured.
                    Application.DoEvents();
                    int last;
                    using (var g = link.CreateGraphics())
                        last = (int)g.MeasureString(shown, link.Font).Width - 3;
                    var at = new MouseEventArgs(MouseButtons.Left, 1, last, link.Font.Height / 2, 0);
                    // OnMouseDown and OnMouseUp are protected virtual members of Control. Invoking
                    // them through Control's MethodInfo calls the link's overrides, so the press
                    // and release act as a real click at that point.
                    typeof(Control).GetMethod("OnMouseDown", Private).Invoke(link, new object[] { at });
                    typeof(Control).GetMethod("OnMouseUp", Private).Invoke(link, new object[] { at });
                }
                finally { form.Close(); }
            }
            finally { session.SetValue(null, null); File.Delete(data); }

            // After a real click, LinkClicked gave the href in e.LinkRef, and the displayed text
            // has no markup.
            Assert.Equal("Import orders", shown);
            Assert.Equal("ImportOrders", href);
        }

        // With no export configuration stored (a new user), the export dialog (ShowForm on the selected orders, as
        // the main window's ShowForm_Export opens it) opens the configuration editor from its selector's edit button; its
        // new link asks the name, makes the configuration of the orders with their export fields and stores it; back in
        // the dialog it is chosen, and OK writes the two selected orders to the file.
        [Fact]
        public void ANewUsersConfigurationMadeInTheEditorExportsTheSelectedOrders()
        {
            // Each order number gets a random 6-digit suffix so the file check can match only this
            // run's orders. ids[0] and ids[2] are passed to the dialog and ids[1] is not.
            var ids = new List<int>();
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            using (var adapter = new DataAccessAdapter(_db.ConnectionString))
                foreach (string nr in new[] { "EA-1", "EA-2", "EA-3" })
                {
                    var order = new ApOrdersEntity { OrderNr = nr + tag, BuyerDbID = 1, DbUserID = 1, EnvID = 1 };
                    adapter.SaveEntity(order, true);
                    ids.Add(order.ApAppId);
                }
            var stored = new PersistentItemManager(typeof(ExportConfig));
            // Deleting both stored files first leaves no export configuration, as for a new user.
            // File.Delete does nothing when the file is missing.
            File.Delete(stored.CustomPersistentFile);
            File.Delete(stored.SystemPersistenFile);
            string file = Path.Combine(Path.GetTempPath(), "newexport_" + tag + ".csv");

            Type formType = ProgramType("ElviZa.Forms.NonMDI.Dialogs.FExportDialog");
            Assembly program = formType.Assembly;
            const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;
            bool ran = false;
            Exception failure = null;
            // Walks the form's type and its base types until one declares the field, because
            // buttons such as btnOk may sit on a base class. It returns null when no type in the
            // chain declares the field.
            Func<Form, string, object> field = (f, n) => { for (Type t = f.GetType(); t != null; t = t.BaseType) { var fi = t.GetField(n, Private); if (fi != null) return fi.GetValue(f); } return null; };
            EventHandler idle = (s, e) =>
            {
                // the innermost dialog: the name dialog, else the editor once it shows a configuration, else the export dialog
                Form top = Application.OpenForms.Cast<Form>().Where(f => f.Visible).OrderBy(f => f.GetType().Name == "FExportConfigMetaData" ? 0 : f.GetType().Name == "FExportDialog" ? 2 : 1).FirstOrDefault();
                // && binds tighter than ||: the handler waits while the editor shows no
                // configuration yet, and stops acting once a failure is recorded.
                if (top == null || failure != null || top.GetType().Name == "ExportConfigManageListForm" && field(top, "_ExportConfig") == null)
                    return;
                try
                {
                // Opening the editor from inside this handler starts a nested modal loop, and Idle
                // fires again inside it. The ran check keeps the export dialog's branch from
                // running twice while the editor and name dialog are handled.
                switch (top.GetType().Name)
                {
                    case "FExportDialog":
                        if (ran) return;
                        ran = true;
                        dynamic selector = field(top, "exportFormatSelector1");
                        // The handler is invoked directly with the combo and EditorButtonEventArgs
                        // for its right-hand "Edit" button. It returns after the editor closes,
                        // and only then are the file and OK set.
                        var combo = (global::Infragistics.Win.UltraWinEditors.UltraComboEditor)((object)selector).GetType().GetField("cboExportConfig", Private).GetValue(selector);
                        ((object)selector).GetType().GetMethod("cboExportConfig_EditorButtonClick", Private)
                            .Invoke(selector, new object[] { combo, new global::Infragistics.Win.UltraWinEditors.EditorButtonEventArgs(combo.ButtonsRight["Edit"], null) });
                        ((dynamic)field(top, "fileSelector1")).File = file;
                        ((Button)field(top, "btnOk")).PerformClick();
                        break;
                    // The name dialog gets "My orders", the name the stored configuration is
                    // checked for below.
                    case "FExportConfigMetaData":
                        ((Control)field(top, "txtName")).Text = "My orders";
                        ((Button)field(top, "btnOk")).PerformClick();
                        break;
                    // The editor's OK is only clicked once it holds a configuration, because the
                    // guard above skips it until then.
                    case "ExportConfigManageListForm":
                        ((Button)field(top, "btnOk")).PerformClick();
                        break;
                }
                }
                catch (Exception ex) { failure = ex; top.Close(); }
            };
            Application.Idle += idle;
            try
            {
                // Only EA-1 and EA-3 are selected for export.
                formType.GetMethod("ShowForm").Invoke(null, new object[] { null, new List<int> { ids[0], ids[2] }, ExportConfig.ExportDataSource.Orders });
                Assert.True(failure == null, failure?.ToString());
                stored.Load();
                // Assert.Single requires that exactly one configuration was stored, made of the
                // orders, under the typed name.
                var config = (ExportConfig)Assert.Single(stored.Items);
                Assert.Equal(new object[] { "My orders", ExportConfig.ExportDataSource.Orders }, new object[] { config.Name, config.DataToExport });
                string text = File.ReadAllText(file);
                Assert.Contains("EA-1" + tag, text);
                Assert.Contains("EA-3" + tag, text);
                // EA-2 was not selected, so its number must not appear in the file.
                Assert.DoesNotContain("EA-2" + tag, text);
            }
            finally
            {
                Application.Idle -= idle;
                File.Delete(stored.CustomPersistentFile);
                File.Delete(stored.SystemPersistenFile);
                File.Delete(file);
            }
        }
        // The export dialog (ShowForm, as the main window's ShowForm_Export opens it) shows its format combo's edit
        // button; a click on it opens the configuration editor.
        [Fact]
        public void TheFormatCombosShownEditButtonOpensTheConfigurationEditor()
        {
            Type formType = ProgramType("ElviZa.Forms.NonMDI.Dialogs.FExportDialog");
            Type editorType = formType.Assembly.GetType("ElviZa.Forms.NonMDI.FExportConfig");
            const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;
            bool clicked = false, opened = false;
            Exception failure = null;
            EventHandler idle = (s, e) =>
            {
                // the newest dialog: the editor (or the name dialog it asks first) is closed, then the export dialog
                Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible);
                // opened latches once any form of the editor type, or a type derived from it, is
                // open.
                opened |= Application.OpenForms.Cast<Form>().Any(f => editorType.IsInstanceOfType(f));
                // Waits while the top form is something other than the export dialog and the
                // editor has not been seen.
                if (top == null || top.GetType() != formType && !opened)
                    return;
                // Any other top form is closed, and so is the export dialog after the click, which
                // ends its modal loop.
                if (top.GetType() != formType || clicked)
                {
                    top.Close();
                    return;
                }
                clicked = true;
                object selector = formType.GetField("exportFormatSelector1", Private).GetValue(top);
                var combo = (Control)selector.GetType().GetField("cboExportConfig", Private).GetValue(selector);
                // Single fails unless exactly one of the combo's child buttons is visible; that
                // failure is recorded and the dialog closed.
                try { combo.Controls.OfType<Button>().Single(b => b.Visible).PerformClick(); }
                catch (Exception ex) { failure = ex; top.Close(); }
            };
            Application.Idle += idle;
            // An empty ID list is enough to open the dialog and reach the selector.
            try { formType.GetMethod("ShowForm").Invoke(null, new object[] { null, new List<int>(), ExportConfig.ExportDataSource.Orders }); }
            finally { Application.Idle -= idle; }

            Assert.True(failure == null, failure?.ToString());
            Assert.True(opened);
        }
        // The credit-note import dialog shows its two pages on its tab control; its import definition
        // selector reads the chosen data file (the dialog's file selector) by the XML format file into a table.
        [Fact]
        public void CreditNoteImportSelectorReadsTheChosenFileByItsFormatFile()
        {
            string dir = Path.Combine(Path.GetTempPath(), "creditnotes_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string format = Path.Combine(dir, "format.xml"), data = Path.Combine(dir, "notes.txt");
            // A fixed-width layout: Number takes characters 0–5 and Amount takes 8 characters from
            // 6, parsed as decimal.
            File.WriteAllText(format, "<DataTableFlatFileImportConfig><FieldDescriptors>"
                + "<FieldDescriptor><Name>Number</Name><Start>0</Start><Length>6</Length></FieldDescriptor>"
                + "<FieldDescriptor><Name>Amount</Name><DataType>System.Decimal</DataType><Start>6</Start><Length>8</Length></FieldDescriptor>"
                + "</FieldDescriptors></DataTableFlatFileImportConfig>");
            // "GS-001   12.50" puts "GS-001" at 0–5 and "   12.50" at 6–13. The empty line gives
            // no row. "GS-002    3" is shorter than the Amount field yet still reads as 3.
            File.WriteAllLines(data, new[] { "GS-001   12.50", "", "GS-002    3" });

            Type formType = ProgramType("ElviZa.Forms.NonMDI.Import.FImportCreditNotes");
            // The form is built with its constructor and never shown; its controls already exist
            // for the assertions.
            var form = (Form)Activator.CreateInstance(formType);
            try
            {
                const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;
                Assert.Equal(2, form.Controls.OfType<global::Infragistics.Win.UltraWinTabControl.UltraTabControl>().Single().Tabs.Count);
                dynamic files = formType.GetField("fileSelector", Private).GetValue(form);
                files.File = data;
                dynamic selector = formType.GetField("importDefinitionSelector1", Private).GetValue(form);
                // The selector reads the file named in the dialog's own file selector, and it is
                // given an empty mapping config along with the format file path.
                selector.FileSelectorToUse = files;
                selector.SetImportDefinition(new global::Utils.DataMapping.Mapping.DataTableMappingConfig(), format);

                var publisher = new StatusPublisher();
                // The conversion reports its progress through a StatusPublisher wrapped in a
                // StatusPublisherHelper.
                System.Data.DataTable table = selector.ConvertToDataTable(new StatusPublisherHelper(publisher));

                // 12.50m and 12.5m are equal as decimals, so the trailing zero does not affect the
                // comparison.
                Assert.Equal(new object[] { "GS-001", 12.50m }, table.Rows[0].ItemArray);
                Assert.Equal(new object[] { "GS-002", 3m }, table.Rows[1].ItemArray);
                Assert.Equal(2, table.Rows.Count);
            }
            finally { form.Dispose(); Directory.Delete(dir, true); }
        }
        // The auto-import setting editor shows a setting: its source by this setting's Source (or the mail
        // inbox mode), its FTP login and the older editor's mode and order format kept on the setting.
        [Fact]
        public void AutoImportSettingEditorShowsTheSettingsSource()
        {
            Type editorType = ProgramType("ElviZa.Modules.AutoImport.AutoImportSettingEditor");
            // dynamic resolves the AutoImportSetting property and Dispose at runtime, without a
            // compile-time reference to the editor type.
            dynamic editor = Activator.CreateInstance(editorType);
            try
            {
                // The second constructor argument is the name the editor shows in txtDisplayName.
                var setting = new ElviZa.Config.Data.AutoImportSetting("k", "Orders from FTP")
                {
                    Source = ElviZa.Config.Data.AutoImportSetting.ImportSource.Ftp,
                    FtpHost = "127.0.0.1",
                    FtpUsername = "shop",
                    ImportMode = ElviZa.Config.Data.AutoImportSetting.ImportModeArticle,
                };
                editor.AutoImportSetting = setting;
                const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;
                Func<string, string> text = n => ((Control)editorType.GetField(n, Private).GetValue(editor)).Text;
                Assert.Equal(ElviZa.Config.Data.AutoImportSetting.ImportSourceFTP, text("cboImportSources"));
                Assert.Equal("127.0.0.1", text("txtFtpServer"));
                Assert.Equal("Orders from FTP", text("txtDisplayName"));
                Assert.Equal(ElviZa.Config.Data.AutoImportSetting.ImportModeArticle, text("cboImportMode"));

                // Source is still Ftp here; only Mode changes. After the setting is assigned
                // again, the combo shows the mail source.
                setting.Mode = ElviZa.Config.Data.AutoImportSetting.AutoImportMode.MailInbox;
                editor.AutoImportSetting = setting;
                Assert.Equal(ElviZa.Config.Data.AutoImportSetting.ImportSourceMail, text("cboImportSources"));
            }
            finally { editor.Dispose(); }
        }
    }
}
