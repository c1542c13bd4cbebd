using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ElviZa.Helpers;
using Xunit;

namespace ElviZa.Tests.App
{
    public class ApplicationLockControllerTests
    {
        [Fact]
        public void SecondLockIsReportedAsAlreadyLockedWhileTheFirstHolderLives()
        {
            var first = new ApplicationLockController();
            var second = new ApplicationLockController();
            Assert.Equal(ApplicationLockController.LockState.Success, first.Lock());
            // The lock must hold while the first holder lives, also after a collection.
            GC.Collect();
            GC.WaitForPendingFinalizers();

            // The second Lock tells the user about the running copy in a message box: close it.
            var closer = new Thread(() =>
            {
                for (int i = 0; i < 100; i++)
                {
                    Thread.Sleep(100);
                    var box = Application.OpenForms.Cast<Form>().FirstOrDefault();
                    if (box != null) { box.BeginInvoke(new Action(box.Close)); return; }
                }
            }) { IsBackground = true };
            closer.Start();

            Assert.Equal(ApplicationLockController.LockState.IsAlreadyLocked, second.Lock());
            Assert.True(first.Release());
            Assert.False(second.Release());
        }
    }
}
