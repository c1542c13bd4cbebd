using System;
using System.IO;
using System.Reflection;
using ElviZa.Config.Data;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using Utils.Sys;
using Xunit;

namespace ElviZa.Tests.Sync
{
    /// <summary>
    /// Job 17, Amazon synchronizer (016, loaded by path): SynchronizerFactory makes it for the Amazon formats; unless
    /// MWS is forced (no caller forces it; the service is retired) its sales retrieval asks nothing and gives 0.
    /// </summary>
    [Collection(BllTestDatabase.Collection)]
    public class AmazonSyncTests : IClassFixture<FirebirdDatabase>
    {
        public AmazonSyncTests(FirebirdDatabase db) { BllTestDatabase.Use(db); }

        [Fact]
        public void TheFactoryMakesTheAmazonSynchronizerWhichRetrievesNothingWithoutMws()
        {
            string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
            Assembly program = Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe"));
            var setting = new SynchronizerSetting { Format = SynchronizerSettingFormatKeys.AmazonMws, ConnectorID = 41, Marketplace = "A1PA6795UKMFR9" };
            object sync = program.GetType("ElviZa.Helpers.Synchronizers.SynchronizerFactory", true).GetMethod("Create").Invoke(null, new object[] { setting, null, false });
            Assert.Equal("ElviZa.Helpers.Synchronizers.Amazon.AmazonSynchronizer", sync.GetType().FullName);
            Assert.Equal(0, sync.GetType().GetMethod("RetrieveSales").Invoke(sync, new object[] { new StatusPublisherHelper(new StatusPublisher()) }));
        }
    }
}
