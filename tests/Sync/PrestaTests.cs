using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Xunit;

namespace ElviZa.Tests.Sync
{
    /// <summary>
    /// PrestaShop synchronizer: the shop's web-service replies as PrestaResponse (ElviZa, loaded by path)
    /// reads them - a reply whose stat is OK yields the order IDs it lists, any other stat is an error with
    /// the first error's code and message.
    /// </summary>
    public class PrestaTests
    {
        private static Type ResponseType()
        {
            string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
            Assembly program = Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe"));
            return program.GetType("ElviZa.Helpers.Synchronizers.Presta.PrestaResponse", true);
        }

        private static object Prop(object x_Target, string x_Name)
        {
            return x_Target.GetType().GetProperty(x_Name).GetValue(x_Target);
        }

        [Fact]
        public void AnOkReplyListsItsOrdersAndAnyOtherStatIsAnError()
        {
            Type type = ResponseType();
            object ok = Activator.CreateInstance(type, "<prestashop stat=\"OK\"><orders><order id=\"12\"/><order id=\"15\"/></orders></prestashop>");
            Assert.False((bool)type.GetMethod("HasError").Invoke(ok, null));
            Assert.Equal(new List<int> { 12, 15 }, (List<int>)Prop(ok, "OrderIDs"));

            object failed = Activator.CreateInstance(type, "<prestashop stat=\"fail\"><errors><error><code>401</code><message>m</message></error>"
                + "<error><code>500</code></error></errors></prestashop>");
            Assert.True((bool)type.GetMethod("HasError").Invoke(failed, null));
            Assert.Equal("401", Prop(failed, "ErrorCode"));
            Assert.Equal("m", Prop(failed, "ErrorMessage"));
            Assert.Null(Prop(failed, "OrderIDs"));
        }
    }
}
