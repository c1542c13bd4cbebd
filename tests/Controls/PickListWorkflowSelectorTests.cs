using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElviZa.BLL.Managers;
using ElviZa.Config;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using Xunit;

namespace ElviZa.Tests.Controls
{
    /// <summary>
    /// Pick lists: the workflow selector (ElviZa Controls, in the program assembly, loaded by path) lists the
    /// workflows of one pick-list type from the database and selects only one it has loaded.
    /// </summary>
    [Collection(BllTestDatabase.Collection)]
    public class PickListWorkflowSelectorTests : IClassFixture<FirebirdDatabase>
    {
        private readonly FirebirdDatabase _db;
        public PickListWorkflowSelectorTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

        [Fact]
        public void ListsTheWorkflowsOfItsTypeAndSelectsOnlyALoadedOne()
        {
            var mgr = new PickListManager(null);
            int shipping = mgr.CreateWorkflow(PickListType.Consignment, "Versand", true).ID;
            int custom = mgr.CreateWorkflow(PickListType.Customization, "Konfektion", true).ID;

            string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
            Type type = Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe")).GetType("ElviZa.Controls.Selectors.PickListWorkflowSelector");
            using (var form = new Form())
            using (var selector = (UserControl)Activator.CreateInstance(type))
            {
                form.Controls.Add(selector);
                form.Show();
                type.GetMethod("Init").Invoke(selector, new object[] { PickListType.Consignment });
                PropertyInfo selected = type.GetProperty("SelectedWorkflowDBID");

                var combo = (ComboBox)selector.Controls["cbo"];
                Assert.Equal(new[] { "Versand" }, combo.Items.Cast<object>().Select(combo.GetItemText));
                Assert.Equal(-1, selected.GetValue(selector));

                selected.SetValue(selector, shipping);
                Assert.Equal(shipping, selected.GetValue(selector));
                // A workflow of another type is not in the list: the selection stays.
                selected.SetValue(selector, custom);
                Assert.Equal(shipping, selected.GetValue(selector));
            }
        }
    }
}
