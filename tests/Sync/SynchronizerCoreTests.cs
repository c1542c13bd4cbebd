/*
 * Tests the synchronizer core and the code around it in the program assembly, all through
 * reflection. The tests cover which uploads a SynchronizerSetting allows, the last order number
 * saved per synchronizer in the test database, the upload data built from a saved stock item, and
 * the factory's choice of synchronizer by format. They also cover the external-sales task over an
 * active setting, and resolving a command's connector name back to a synchronizer. The class is in
 * the BLL test database collection, so xUnit does not run it in parallel with the other classes of
 * that collection. Each test that reads the database first calls BllTestDatabase.Use with the
 * fixture.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using ElviZa.Config.Data;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using Xunit;

namespace ElviZa.Tests.Sync
{
    /// <summary>
    /// Shop synchronizers: the core every synchronizer runs on (ElviZa SynchronizerCore, in the program
    /// assembly, loaded by path): which uploads a setting allows, and the last retrieved order number kept per
    /// synchronizer in the database.
    /// </summary>
    [Collection(BllTestDatabase.Collection)]
    public class SynchronizerCoreTests : IClassFixture<FirebirdDatabase>
    {
        /// <summary>
        /// One fixture instance per class through IClassFixture, shared by all tests here; it gives
        /// the connection string used for saving entities.
        /// </summary>
        private readonly FirebirdDatabase _db;
        public SynchronizerCoreTests(FirebirdDatabase db) { _db = db; }

        /// <summary>
        /// Loads ElviZa.dll, or the .exe of the same name when no dll is present. Repeated LoadFrom
        /// of one path yields the same loaded assembly, so types from different tests match.
        /// </summary>
        private static Assembly LoadProgram()
        {
            string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
            return Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe"));
        }

        /// <summary>
        /// Picks the single public instance or static method with that name and argument count;
        /// argument types are not compared. Single throws when there is no such method or when two
        /// overloads share the count.
        /// </summary>
        private static object Call(object x_Target, string x_Method, params object[] x_Args)
        {
            return x_Target.GetType().GetMethods().Single(m => m.Name == x_Method && m.GetParameters().Length == x_Args.Length).Invoke(x_Target, x_Args);
        }

        [Fact]
        public void FtpUploadNeedsFtpCredentialsAndTheShippedStateFollowsTheSetting()
        {
            Type coreType = LoadProgram().GetType("ElviZa.Helpers.Synchronizers.SynchronizerCore");
            // A one-element array so that a single null reaches the constructor.
            object core = Activator.CreateInstance(coreType, new object[] { null });
            var setting = new SynchronizerSetting { UploadType = UploadType.FTP, TransfereShippingStateAfterUpdateExternalSales = false };
            // Init keeps the setting object itself, as the Same check in the factory test shows,
            // so the changes made below take effect without a second Init.
            Call(core, "Init", setting);

            // The setting asks for FTP upload but carries no FTP credentials, and no upload is
            // expected. The explicit object[] { null } passes one null argument; Call(core,
            // "IsUploadAllowed", null) would make x_Args itself null and fail at Length.
            Assert.False((bool)Call(core, "IsUploadAllowed", new object[] { null }));
            Assert.False((bool)Call(core, "IsShippedStateUploadAllowed", new object[] { null }));

            // Switching to absolute stock and turning the shipped-state transfer on flips both
            // checks to true.
            setting.UploadType = UploadType.AbsoluteStock;
            setting.TransfereShippingStateAfterUpdateExternalSales = true;
            Assert.True((bool)Call(core, "IsStockUploadAllowed", new object[] { null }));
            Assert.True((bool)Call(core, "IsShippedStateUploadAllowed", new object[] { null }));
        }

        [Fact]
        public void TheLastRetrievedOrderNumberIsKeptOncePerSynchronizer()
        {
            BllTestDatabase.Use(_db);
            Type syncType = LoadProgram().GetType("ElviZa.Helpers.Synchronizers.WooCommerce.WooCommerceSynchronizer");
            // Two synchronizers of the same type, told apart only by connector 7 and 8, to show
            // the saved number is kept per synchronizer.
            object shop = Activator.CreateInstance(syncType);
            object other = Activator.CreateInstance(syncType);
            Call(shop, "Init", new SynchronizerSetting { ConnectorID = 7, DisplayText = "Shop" }, null);
            Call(other, "Init", new SynchronizerSetting { ConnectorID = 8, DisplayText = "Other" }, null);
            object core = syncType.GetProperty("Core").GetValue(shop);
            object otherCore = syncType.GetProperty("Core").GetValue(other);

            // The second save for connector 7 replaces the first, so 1002 comes back rather than
            // 1001. Saving 5 for connector 8 leaves connector 7's number untouched.
            Call(core, "SaveLastOrderNr", "1001");
            Call(core, "SaveLastOrderNr", "1002");
            Call(otherCore, "SaveLastOrderNr", "5");

            Assert.Equal("1002", Call(core, "GetLastOrderNr"));
            Assert.Equal("5", Call(otherCore, "GetLastOrderNr"));
        }

        [Fact]
        public void TheUploadDataOfAStockItemCarriesItsPackageAndItsTextsAndPricePerSite()
        {
            BllTestDatabase.Use(_db);
            // The item is saved to the test database first. The site 77 detail is added afterwards
            // and only in memory, so the expected Lampe title and 19.90 price can only come from
            // the entity object handed to Create.
            var item = new StockItemEntity { EnvID = 1, RefCode = "SKU-18", Title = "Lamp", Stock = 4, Width = 20, Weight = 750 };
            using (var adapter = new DataAccessAdapter(_db.ConnectionString))
                adapter.SaveEntity(item, true);
            item.StockItemDetails.Add(new StockItemDetailEntity { SiteID = 77, Title = "Lampe", SalesPriceGross = 19.90m });

            Assembly program = LoadProgram();
            Type dataType = program.GetType("ElviZa.Helpers.Synchronizers.Commands.UploadItemCommandData");
            object cache = Activator.CreateInstance(program.GetType("ElviZa.Helpers.ManufacturersCache"));
            // Nine arguments: the item, an empty mapping, a default setting and a fresh
            // manufacturers cache, with nulls and false for the rest. A plain item is expected to
            // yield exactly one command.
            var commands = (System.Collections.IList)dataType.GetMethod("Create").Invoke(null, new object[]
                { item, new ShopConnectorStockItemMappingsEntity(), null, new SynchronizerSetting(), cache, null, false, false, null });

            object data = Assert.Single(commands.Cast<object>());
            Assert.Equal("SKU-18", dataType.GetProperty("RefCode").GetValue(data));
            // Assert.Equal compares the boxed values here, so these lines also fix the property
            // types: int for Stock, double for Weight and decimal for Price. The Weight of 750
            // must come back as 750.0.
            Assert.Equal(4, dataType.GetProperty("Stock").GetValue(data));
            Assert.Equal(750.0, dataType.GetProperty("Weight").GetValue(data));
            object site = Call(data, "GetSiteData", 77);
            Assert.Equal("Lampe", site.GetType().GetProperty("Title").GetValue(site));
            Assert.Equal(19.90m, site.GetType().GetProperty("Price").GetValue(site));
        }

        [Fact]
        public void TheFactoryMakesTheSynchronizerTheSettingsFormatNamesOnThatSetting()
        {
            MethodInfo create = LoadProgram().GetType("ElviZa.Helpers.Synchronizers.SynchronizerFactory").GetMethod("Create");
            // The format key is upper-cased and WooCommerceSynchronizer is still expected, so the
            // factory's match ignores case.
            var setting = new SynchronizerSetting { Format = SynchronizerSettingFormatKeys.WooCommerce.ToUpperInvariant(), UploadType = UploadType.AbsoluteStock };
            object sync = create.Invoke(null, new object[] { setting, null, false });

            Assert.Equal("WooCommerceSynchronizer", sync.GetType().Name);
            object core = sync.GetType().GetProperty("Core").GetValue(sync);
            // The core holds the very setting passed to the factory, not a copy.
            Assert.Same(setting, core.GetType().GetProperty("Settings").GetValue(core));
            Assert.True((bool)Call(core, "IsStockUploadAllowed", new object[] { null }));
            Assert.Equal("HitmeisterRestSynchronizer", create.Invoke(null, new object[] { new SynchronizerSetting { Format = SynchronizerSettingFormatKeys.HitmeisterRest }, null, false }).GetType().Name);
            Assert.Equal("Magento_1_4_Syncronzizer", create.Invoke(null, new object[] { new SynchronizerSetting { Format = SynchronizerSettingFormatKeys.Magento }, null, false }).GetType().Name);
            object auktionNg = create.Invoke(null, new object[] { new SynchronizerSetting { Format = SynchronizerSettingFormatKeys.AuktionNg }, null, false });
            // The AuktionNg synchronizer reports site 77 as its only supported site.
            Assert.Equal(new[] { 77 }, (System.Collections.Generic.List<int>)auktionNg.GetType().GetProperty("SupportedSiteIds").GetValue(auktionNg));
            // Shopware's synchronizer is out of the build; a setting without a format names none.
            Assert.Null(create.Invoke(null, new object[] { new SynchronizerSetting { Format = SynchronizerSettingFormatKeys.Shopware }, null, false }));
            // A format with no synchronizer and a setting without any format both give null rather
            // than an exception.
            Assert.Null(create.Invoke(null, new object[] { new SynchronizerSetting(), null, false }));
        }

        [Fact]
        public void UpdatingExternalSalesRunsOverAnActiveMagento17Setting()
        {
            BllTestDatabase.Use(_db);
            // An active setting with the Magento 1.7 format and shipped-state transfer on. The
            // RunTask helper runs Task_UpdateExternalSales over it; the assertion expects an empty
            // result, and the lambda returns an empty string for whatever it is given.
            var setting = new SynchronizerSetting { IsActive = true, Format = SynchronizerSettingFormatKeys.MagenotAb1_7, ConnectorID = 1717, TransfereShippingStateAfterUpdateExternalSales = true };

            // The task's after-import step reads each synchronizer's setting (it threw while the Magento 1.7 synchronizer kept none).
            Assert.Empty(ElviZa.Tests.Jobs.SyncTasksTests.RunTask("Task_UpdateExternalSales", setting, r => ""));
        }

        [Fact]
        public void ACommandsConnectorNameResolvesToTheSynchronizerOfTheActiveSettingOfThatName()
        {
            Assembly program = LoadProgram();
            // The shared AppendSynchLog instance holds the list of synchronizer settings. The test
            // adds its own setting to that list, and the finally block removes it again so other
            // tests see the list unchanged.
            object log = program.GetType("ElviZa.Helpers.Synchronizers.Amazon.AppendSynchLog").GetProperty("Instance").GetValue(null);
            var settings = (System.Collections.Generic.List<SynchronizerSetting>)log.GetType().GetProperty("SynchronizerSettings").GetValue(log);
            // Shop 18 goes in through the constructor and comes back as the command's
            // ConnectorName.
            var setting = new SynchronizerSetting("Shop 18") { Format = SynchronizerSettingFormatKeys.WooCommerce, IsActive = true };
            settings.Add(setting);
            try
            {
                object sync = program.GetType("ElviZa.Helpers.Synchronizers.SynchronizerFactory").GetMethod("Create").Invoke(null, new object[] { setting, null, false });
                object command = Activator.CreateInstance(program.GetType("ElviZa.Helpers.Synchronizers.WooCommerce.WooCommerceUploadStockCommand"));
                // The command gets the synchronizer made by the factory for that setting, and
                // reads its ConnectorName from it.
                command.GetType().GetProperty("Synchronizer").SetValue(command, sync);
                string name = (string)command.GetType().GetProperty("ConnectorName").GetValue(command);

                object resolved = program.GetType("ElviZa.Helpers.Synchronizers.Commands.CommandHelper").GetMethod("ResolveSynchronizer").Invoke(null, new object[] { name });
                Assert.Equal("Shop 18", name);
                Assert.Equal("WooCommerceSynchronizer", resolved.GetType().Name);
                // A name that no setting in the list carries resolves to null.
                Assert.Null(program.GetType("ElviZa.Helpers.Synchronizers.Commands.CommandHelper").GetMethod("ResolveSynchronizer").Invoke(null, new object[] { "Other" }));
            }
            finally
            {
                settings.Remove(setting);
            }
        }
    }
}
