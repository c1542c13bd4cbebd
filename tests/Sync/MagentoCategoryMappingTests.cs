/*
 * Loads the ElviZa assembly from the test output folder and drives Magento_1_9_CategoryMappingUtil
 * only through reflection. It creates a synchronizer and a util for it, then stores the util in
 * the synchronizer's non-public CategoryMappingUtil property. A nested catalogCategoryTree is fed
 * to UpdateMagentoCategories, and the flattened ID order is checked. One category is then added,
 * found again by name and parent ID, and added a second time to provoke the wrapped
 * AdapterException.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using Xunit;

namespace ElviZa.Tests.Sync
{
    /// <summary>
    /// Magento 1.9 synchronizer: Magento_1_9_CategoryMappingUtil (ElviZa, loaded by path) reads the
    /// shop's category tree root first, depth-first, and refuses a missing category added twice under one parent.
    /// </summary>
    public class MagentoCategoryMappingTests
    {
        /// <summary>
        /// Looks for ElviZa.dll first and falls back to ElviZa.exe. Only the dll is checked for
        /// existence, so if neither file exists LoadFrom throws for the exe path.
        /// </summary>
        private static Assembly Program()
        {
            string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
            return Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe"));
        }

        /// <summary>
        /// Works for both the tree root type and the entity type, because both are filled through
        /// the same category_id and children property names. Passing null as children makes the
        /// node a leaf.
        /// </summary>
        private static object Entity(Type x_Type, int x_Id, Array x_Children)
        {
            object entity = Activator.CreateInstance(x_Type);
            x_Type.GetProperty("category_id").SetValue(entity, x_Id);
            x_Type.GetProperty("children").SetValue(entity, x_Children);
            return entity;
        }

        /// <summary>
        /// Array.CreateInstance gives an array whose element type is the entity type, which the
        /// children property needs; a plain object[] would be refused by SetValue. CopyTo throws if
        /// an item is of another type.
        /// </summary>
        private static Array Children(Type x_EntityType, params object[] x_Items)
        {
            Array array = Array.CreateInstance(x_EntityType, x_Items.Length);
            x_Items.CopyTo(array, 0);
            return array;
        }

        [Fact]
        public void TreeIsReadDepthFirstAndADuplicateMissingCategoryThrows()
        {
            Assembly program = Program();
            Type entityType = program.GetType("ElviZa.Magento_1_9_Webservice.catalogCategoryEntity", true);
            Type treeType = program.GetType("ElviZa.Magento_1_9_Webservice.catalogCategoryTree", true);
            Type syncType = program.GetType("ElviZa.Helpers.Synchronizers.Magento.Magento_1_9_Synchronizer", true);
            Type utilType = program.GetType("ElviZa.Helpers.Synchronizers.Magento.Magento_1_9_CategoryMappingUtil", true);
            Type catType = program.GetType("ElviZa.Helpers.Synchronizers.Magento.Magento_1_9_Category", true);

            object sync = Activator.CreateInstance(syncType);
            // The non-public binding flags let this find a non-public constructor. The second
            // constructor argument is passed as null.
            object util = Activator.CreateInstance(utilType, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { sync, null }, null);
            // Points the synchronizer at this same util instance.
            syncType.GetProperty("CategoryMappingUtil", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(sync, util);

            // Root 2 has children 3 and 5, and 3 has child 4. Reading root first and depth first
            // gives 2,3,4,5, while breadth first would give 2,3,5,4, which the assert below
            // rejects.
            object tree = Entity(treeType, 2, Children(entityType, Entity(entityType, 3, Children(entityType, Entity(entityType, 4, null))), Entity(entityType, 5, null)));
            utilType.GetMethod("UpdateMagentoCategories").Invoke(util, new[] { tree });
            // The category type is known only by reflection, so the list is read as a non-generic
            // IEnumerable and each ID is pulled through the ID property.
            var ids = ((IEnumerable)utilType.GetProperty("MagentoCategories").GetValue(util)).Cast<object>()
                .Select(c => (int)catType.GetProperty("ID").GetValue(c)).ToArray();
            Assert.Equal(new[] { 2, 3, 4, 5 }, ids);

            object shoes = Activator.CreateInstance(catType);
            catType.GetProperty("Name").SetValue(shoes, "Shoes");
            catType.GetProperty("ParentID").SetValue(shoes, 3);
            MethodInfo add = utilType.GetMethod("AddMissingMagentoCategory");
            add.Invoke(util, new[] { shoes });
            Assert.Same(shoes, utilType.GetMethod("GetMagentoCategoryFromName").Invoke(util, new object[] { "Shoes", 3 }));
            // Reflection wraps any exception thrown inside the invoked method in
            // TargetInvocationException. The real exception is therefore checked on
            // InnerException, and by type name, since AdapterException is not referenced at
            // compile time.
            var thrown = Assert.Throws<TargetInvocationException>(() => add.Invoke(util, new[] { shoes }));
            Assert.Equal("AdapterException", thrown.InnerException.GetType().Name);
        }
    }
}
