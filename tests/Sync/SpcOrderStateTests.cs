/*
 * Builds SpcUploadOrderStateCommand with a null constructor argument and two shipped orders whose
 * TransactionDataList is an empty list. It then calls the non-public UploadPaidAndShippedState by
 * reflection. The call must return without throwing and leave the failed list empty.
 */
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
    /// Selling-platform connector synchronizer: SpcUploadOrderStateCommand (ElviZa, loaded by path)
    /// drops the orders without transaction lines before the connector: they are neither uploaded nor
    /// reported as failed.
    /// </summary>
    public class SpcOrderStateTests
    {
        [Fact]
        public void OrdersWithoutTransactionsAreNotUploadedNorFailed()
        {
            string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
            Assembly program = Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe"));
            Type commandType = program.GetType("ElviZa.Helpers.Synchronizers.SellingPlatformConnectorSynchronizer.SpcUploadOrderStateCommand", true);
            Type dataType = program.GetType("ElviZa.Helpers.Synchronizers.Commands.UploadOrderStateData", true);
            Type lineType = program.GetType("ElviZa.Helpers.Synchronizers.Commands.UploadOrderStateTransactionData", true);
            Type listType = typeof(System.Collections.Generic.List<>).MakeGenericType(dataType);
            // Wrapping null in an array passes it as the single constructor argument, not as a
            // null argument array.
            object command = Activator.CreateInstance(commandType, new object[] { null });

            IList orders = (IList)Activator.CreateInstance(listType);
            for (int i = 0; i < 2; i++)
            {
                // The true argument allows a non-public parameterless constructor.
                object order = Activator.CreateInstance(dataType, true);
                // The list is empty, not null, so each order exists but has no transaction lines.
                dataType.GetProperty("TransactionDataList").SetValue(order, Activator.CreateInstance(typeof(System.Collections.Generic.List<>).MakeGenericType(lineType)));
                dataType.GetProperty("IsShipped").SetValue(order, true);
                orders.Add(order);
            }
            IList failed = (IList)Activator.CreateInstance(listType);

            // The command is given no connector command: reaching it would throw.
            MethodInfo upload = commandType.GetMethod("UploadPaidAndShippedState", BindingFlags.Instance | BindingFlags.NonPublic);
            // Any exception inside the command would arrive as TargetInvocationException and fail
            // the test before the assert.
            upload.Invoke(command, new object[] { orders, failed, new StatusPublisherHelper(), new CancelableObject() });
            Assert.Empty(failed);
        }
    }
}
