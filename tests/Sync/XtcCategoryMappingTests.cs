/*
 * Feeds XtcCategoryMappingUtil category lists as XML through AddXtcCategories and reads
 * GetCategoriesForUpload back through reflection. In the first test the IDs come in the order 5,
 * 3, 0, 7 and the result is 5 and 7. ID 3 is dropped because it is not above 5, and ID 0 is
 * dropped as well. The second test checks that after Reset, the same list read again gives exactly
 * one category.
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
    /// xt:Commerce synchronizer: the shop's category list is read into XtcCategoryMappingUtil (ElviZa,
    /// loaded by path); categories must come in ascending ID order - an ID of 0 or one not above the
    /// earlier ones is dropped - and every one read is still to be uploaded.
    /// </summary>
    public class XtcCategoryMappingTests
    {
        [Fact]
        public void CategoryListIsReadInAscendingIdOrder()
        {
            string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
            Assembly program = Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe"));
            Type utilType = program.GetType("ElviZa.Helpers.Synchronizers.Xtc.XtcCategoryMappingUtil", true);
            object util = Activator.CreateInstance(utilType);

            // Category b names 5 as its parent and is still dropped, because its ID of 3 is not
            // above the 5 read before it.
            string xml = "<XtcCategoryListContainer><Categories>"
                + "<XtcCategory><ID>5</ID><ParentID>0</ParentID><Name>a</Name></XtcCategory>"
                + "<XtcCategory><ID>3</ID><ParentID>5</ParentID><Name>b</Name></XtcCategory>"
                + "<XtcCategory><ID>0</ID><ParentID>0</ParentID><Name>c</Name></XtcCategory>"
                + "<XtcCategory><ID>7</ID><ParentID>5</ParentID><Name>d</Name></XtcCategory>"
                + "</Categories></XtcCategoryListContainer>";
            utilType.GetMethod("AddXtcCategories").Invoke(util, new object[] { xml });

            // Each category is reduced to its ID as an int, so the order of the uploaded list is
            // compared as well.
            var upload = ((IEnumerable)utilType.GetMethod("GetCategoriesForUpload").Invoke(util, null)).Cast<object>()
                .Select(c => (int)c.GetType().GetProperty("ID").GetValue(c)).ToArray();
            Assert.Equal(new[] { 5, 7 }, upload);
        }

        [Fact]
        public void AfterAResetTheSameCategoriesAreReadAgain()
        {
            string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
            Type utilType = Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe")).GetType("ElviZa.Helpers.Synchronizers.Xtc.XtcCategoryMappingUtil", true);
            object util = Activator.CreateInstance(utilType);
            string xml = "<XtcCategoryListContainer><Categories><XtcCategory><ID>5</ID><ParentID>0</ParentID><Name>a</Name></XtcCategory></Categories></XtcCategoryListContainer>";
            utilType.GetMethod("AddXtcCategories").Invoke(util, new object[] { xml });
            // Reset comes between the two reads. Exactly one category is expected afterwards, so
            // the second read of ID 5 is not dropped as not above the first.
            utilType.GetMethod("Reset").Invoke(util, null);
            utilType.GetMethod("AddXtcCategories").Invoke(util, new object[] { xml });
            Assert.Single((IEnumerable)utilType.GetMethod("GetCategoriesForUpload").Invoke(util, null));
        }
    }
}
