using System;
using System.Collections;
using System.IO;
using System.Reflection;
using Utils.DataTypes;
using Utils.Sys;
using Xunit;

namespace ElviZa.Tests.Sync
{
    /// <summary>
    /// Job 17, Amazon synchronizer over MWS (016, loaded by path): the invoice and item upload commands are
    /// in the build with their first-commit bodies (empty: the MWS feeds are retired and nothing is sent).
    /// </summary>
    public class AmazonTests
    {
        static Assembly Program()
        {
            string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
            return Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe"));
        }

        static IList List(Assembly x_Program, string x_ElementType)
        {
            return (IList)Activator.CreateInstance(typeof(System.Collections.Generic.List<>).MakeGenericType(x_Program.GetType("ElviZa.Helpers.Synchronizers.Commands." + x_ElementType, true)));
        }

        [Fact]
        public void TheInvoiceCommandCountsNoInvoiceAsTransferred()
        {
            Assembly program = Program();
            Type commandType = program.GetType("ElviZa.Helpers.Synchronizers.Amazon.AmazonUploadInvoiceCommand", true);
            object command = Activator.CreateInstance(commandType);
            IList invoices = List(program, "UploadInvoiceData"), transferred = List(program, "UploadInvoiceData");
            invoices.Add(Activator.CreateInstance(program.GetType("ElviZa.Helpers.Synchronizers.Commands.UploadInvoiceData", true)));

            commandType.GetMethod("UploadInvoices", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(command, new object[] { invoices, transferred, new StatusPublisherHelper(), new CancelableObject() });

            Assert.Empty(transferred);
            Assert.True((bool)commandType.GetMethod("Execute", new[] { typeof(StatusPublisherHelper) }).Invoke(command, new object[] { new StatusPublisherHelper() }));
        }

        [Fact]
        public void TheItemCommandRunsAsTheSynchronizerTaskRunsIt()
        {
            Assembly program = Program();
            Type commandType = program.GetType("ElviZa.Helpers.Synchronizers.Amazon.AmazonUploadModifiedItemsCommand", true);
            object command = Activator.CreateInstance(commandType, true);
            IList items = List(program, "UploadItemCommandData"), failed = List(program, "UploadItemCommandData");
            items.Add(Activator.CreateInstance(program.GetType("ElviZa.Helpers.Synchronizers.Commands.UploadItemCommandData", true), true));

            commandType.GetMethod("UploadItem", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(command, new object[] { items, failed, new StatusPublisherHelper(), new CancelableObject() });

            Assert.Empty(failed);
            Assert.True((bool)commandType.GetMethod("ExecuteAsync").Invoke(command, new object[] { new StatusPublisherHelper(), new CancelableObject() }));
        }
    }
}
