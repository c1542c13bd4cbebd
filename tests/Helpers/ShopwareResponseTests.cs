using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using ElviZa.Config.Data;
using ElviZa.DAL.EntityClasses;
using ElviZa.Helpers.Synchronizers.Shopware;
using Utils.DataTypes;
using Utils.Sys;
using Xunit;

namespace ElviZa.Tests.Helpers
{
    public class ShopwareResponseTests
    {
        // Shopware synchronizer: the shop's JSON reply decides whether a call worked; a refused call
        // carries its code and message, a created article its id, and a reply that is no JSON at
        // all is a failed call rather than an exception.
        [Fact]
        public void ReplyIsReadAsSuccessOrErrorWithItsCode()
        {
            var created = new ShopwareResponse("{\"success\":true,\"data\":{\"total\":2,\"article_id\":17}}");
            Assert.True(created.Success);
            Assert.Equal(2, created.Total);
            Assert.Equal(17, created.ID);

            var refused = new ShopwareResponse("{\"success\":false,\"code\":400,\"message\":\"Invalid article\"}");
            Assert.False(refused.Success);
            Assert.Equal(400, refused.ErrorCode);
            Assert.Equal("Invalid article", refused.ErrorMessage);

            Assert.False(new ShopwareResponse("<html>gateway error</html>").Success);
        }

        // The item upload (ShopwareUploadItemCommand in ElviZa, loaded by path) hands back the items
        // the shop did not take; the client has no shop address, so the shop takes none.
        [Fact]
        public void AnItemTheShopDoesNotTakeIsReportedUnsuccessful()
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.exe");
            Assembly program = Assembly.LoadFrom(File.Exists(exe) ? exe : Path.ChangeExtension(exe, ".dll"));
            Type dataType = program.GetType("ElviZa.Helpers.Synchronizers.Commands.UploadItemCommandData", true);
            object item = Activator.CreateInstance(dataType);
            dataType.GetProperty("StockItem").SetValue(item, new StockItemEntity { Title = "Lampe", Active = true });
            IList data = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(dataType)), failed = (IList)Activator.CreateInstance(data.GetType());
            data.Add(item);
            object sync = Activator.CreateInstance(program.GetType("ElviZa.Helpers.Synchronizers.Shopware.ShopwareSynchronizer", true));
            sync.GetType().GetProperty("Setting").SetValue(sync, new SynchronizerSetting { ConnectorID = 1, ApiPassword = "secret" });
            object command = Activator.CreateInstance(program.GetType("ElviZa.Helpers.Synchronizers.Shopware.ShopwareUploadItemCommand", true));
            command.GetType().GetProperty("Synchronizer").SetValue(command, sync);

            command.GetType().GetMethod("UploadItem", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(command, new object[] { data, failed, new StatusPublisherHelper(new StatusPublisher()), new CancelableObject() });

            Assert.Same(item, Assert.Single(failed.Cast<object>()));
        }

        // Setting items inactive leaves a mapping the shop did not set inactive among the unsuccessful ones.
        [Fact]
        public void AMappingTheShopDoesNotSetInactiveStaysUnsuccessful()
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.exe");
            Assembly program = Assembly.LoadFrom(File.Exists(exe) ? exe : Path.ChangeExtension(exe, ".dll"));
            var mapping = new ShopConnectorStockItemMappingsEntity { StockItemDBID = 5, StockItem = new StockItemEntity { Title = "Lampe" } };
            var failed = new ElviZa.DAL.HelperClasses.EntityCollection<ShopConnectorStockItemMappingsEntity> { mapping };
            object sync = Activator.CreateInstance(program.GetType("ElviZa.Helpers.Synchronizers.Shopware.ShopwareSynchronizer", true));
            sync.GetType().GetProperty("Setting").SetValue(sync, new SynchronizerSetting { ConnectorID = 1, ApiPassword = "secret" });
            object command = Activator.CreateInstance(program.GetType("ElviZa.Helpers.Synchronizers.Shopware.ShopwareUploadItemCommand", true));
            command.GetType().GetProperty("Synchronizer").SetValue(command, sync);

            command.GetType().GetMethod("SetItemsInactive", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(command, new object[] {
                new ElviZa.DAL.HelperClasses.EntityCollection<ShopConnectorStockItemMappingsEntity> { mapping }, failed, new StatusPublisherHelper(new StatusPublisher()), new CancelableObject() });

            Assert.Same(mapping, Assert.Single(failed));
        }
    }
}
