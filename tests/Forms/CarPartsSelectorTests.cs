using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElviZa.Config.Data.Item;
using ElviZa.DAL.EntityClasses;
using Utils.Controls;
using Xunit;

namespace ElviZa.Tests.Forms
{
    public class CarPartsSelectorTests
    {
        // Car-parts fitment (CarPartsSelector from the program assembly under Xvfb): the link
        // counts the stock item's compatible vehicles, and without a full licence a click only warns:
        // the fitment dialog is not opened and the count stays.
        [Fact]
        public void WithoutFullLicenceTheLinkOnlyWarns()
        {
            var data = new CarPartsCompatibilityData();
            data.CompatibleKTypNumbers.AddRange(new long[] { 1111, 2222 });
            data.CompatibelEPIDs.Add(3333);
            var stockItem = new StockItemEntity { CarPartsComptibilityData = data.GetXml() };

            string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
            Assembly program = Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe"));
            Type selectorType = program.GetType("ElviZa.Controls.Selectors.CarPartsSelector");
            using (var selector = (Control)Activator.CreateInstance(selectorType))
            {
                selectorType.GetMethod("Init", new[] { typeof(StockItemEntity) }).Invoke(selector, new object[] { stockItem });
                Control link = selector.Controls.Find("lnk", true).Single();
                Assert.EndsWith("(3)", link.Text);

                bool warned = false;
                var closer = new Timer { Interval = 100 };
                closer.Tick += (s, e) =>
                {
                    foreach (Form open in Application.OpenForms.OfType<ShortMessageForm>().ToList())
                    {
                        warned = true;
                        open.Close();
                    }
                };
                closer.Start();
                // A quit message left in the queue by an earlier test can end the first modal loop at once; a second click shows it again.
                for (int click = 0; click < 2 && !warned; click++)
                    selectorType.GetMethod("lnk_LinkClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(selector, new object[] { link, null });
                closer.Stop();

                Assert.True(warned);
                Assert.EndsWith("(3)", link.Text);
            }
        }
    }
}
