/*
 * Builds two ItemsEntity objects: one gets a variation spec through ItemWrapper, and one is left
 * empty. For each, it creates the program's FItemVariations form by reflection, calls Init, and
 * reads the text of the private link label lnkErrorTop. The test expects the "no variation
 * information" hint only for the empty item.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using ElviZa.BLL.Wrapper;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.TypeClasses;
using Xunit;

namespace ElviZa.Tests.Forms
{
    public class FItemVariationsTests
    {
        // A listing's variations dialog (real designer code from the program assembly under
        // Xvfb): the hint tells "no variation information" only for an item that stores none.
        [Fact]
        public void HintTellsOfMissingVariationsOnlyWhenTheItemStoresNone()
        {
            var withSpecs = new ItemsEntity();
            // Only a spec name with one value is stored and the instance list is empty, so the
            // hint must already be absent for specs alone.
            new ItemWrapper(withSpecs).SetItemVariationSpec(new ItemVariations
            {
                VariationSpecs = new List<ItemVariationSpec> { new ItemVariationSpec { VariationName = "Color", Values = new List<ItemVariationSpecValue> { new ItemVariationSpecValue("Red") } } },
                VariationInstances = new List<ItemVariationInstance>()
            });

            Assert.Contains("No variation information detected.", HintFor(new ItemsEntity()));
            Assert.DoesNotContain("No variation information detected.", HintFor(withSpecs));
        }

        static string HintFor(ItemsEntity x_Item)
        {
            // Here the .dll is tried first and the .exe is the fallback.
            string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
            Assembly program = Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe"));
            Type formType = program.GetType("ElviZa.Forms.NonMDI.Item.FItemVariations");
            using (var form = (Form)Activator.CreateInstance(formType))
            {
                // Init gets the item, null and false. The form is only created and initialised,
                // never shown, and is disposed once the label text is read.
                formType.GetMethod("Init").Invoke(form, new object[] { x_Item, null, false });
                return ((Control)formType.GetField("lnkErrorTop", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)).Text;
            }
        }
    }
}
