using System;
using System.Collections;
using System.IO;
using System.Reflection;
using Utils.Sys;
using Xunit;

namespace ElviZa.Tests.Sync
{
    /// <summary>
    /// Job 18, PrestaShop synchronizer: PrestaUploadOrderStateCommand (016, loaded by path) sets the
    /// transfer's count range to one step per order (0 to the number of orders) and returns no failures list.
    /// </summary>
    public class PrestaOrderStateTests
    {
        [Fact]
        public void EachOrderIsOneStepOfTheTransfer()
        {
            string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
            Assembly program = Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe"));
            Type commandType = program.GetType("ElviZa.Helpers.Synchronizers.Presta.PrestaUploadOrderStateCommand", true);
            Type dataType = program.GetType("ElviZa.Helpers.Synchronizers.Commands.UploadOrderStateData", true);
            object command = Activator.CreateInstance(commandType, true);

            IList orders = (IList)Activator.CreateInstance(typeof(System.Collections.Generic.List<>).MakeGenericType(dataType));
            for (int i = 0; i < 5; i++)
            {
                orders.Add(Activator.CreateInstance(dataType, true));
            }
            StatusPublisherHelper sph = new StatusPublisherHelper();
            sph.UpdateProgress(3);

            MethodInfo upload = commandType.GetMethod("UploadPaidAndShippedState", BindingFlags.Instance | BindingFlags.NonPublic, null,
                new[] { orders.GetType(), typeof(StatusPublisherHelper) }, null);
            Assert.Null(upload.Invoke(command, new object[] { orders, sph }));
            Assert.Equal(0, sph.TransferHelper.MinValue);
            Assert.Equal(5, sph.ProgressTotalCount);
        }
    }
}
