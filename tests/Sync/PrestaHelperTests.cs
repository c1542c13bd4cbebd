using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace ElviZa.Tests.Sync
{
    /// <summary>
    /// PrestaShop synchronizer: PrestaHelper (ElviZa, loaded by path) reads the object name from a
    /// web-service URL, makes a category's link-rewrite text and turns a product's XML inactive.
    /// </summary>
    public class PrestaHelperTests
    {
        private static object Call(string x_Method, params object[] x_Args)
        {
            string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
            Assembly program = Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe"));
            Type type = program.GetType("ElviZa.Helpers.Synchronizers.Presta.PrestaHelper", true);
            return type.GetMethod(x_Method).Invoke(null, x_Args);
        }

        [Fact]
        public void ObjectNameLinkRewriteAndInactiveProduct()
        {
            Assert.Equal("products", Call("GetObjectNameFromUrl", "http://shop/products/5"));
            Assert.Equal("groesse-xl", Call("EscapeLinkRewrite", "Größe  XL!"));

            string xml = (string)Call("MapProductToInactivate", "<product><active xlink:href=\"null\">true</active></product>");
            Assert.Equal("<product><active xlink:href=\"null\">false</active></product>", xml);
        }
    }
}
