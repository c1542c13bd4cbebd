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
            bool locked = false;
            var closer = new Thread(() =>
            {
                // Only while the second Lock waits: a later test's form is not closed.
                for (int i = 0; i < 100 && !Volatile.Read(ref locked); i++)
                {
                    Thread.Sleep(100);
                    var box = Application.OpenForms.Cast<Form>().FirstOrDefault();
                    if (box != null) { box.BeginInvoke(new Action(box.Close)); return; }
                }
            }) { IsBackground = true };
            closer.Start();

            ApplicationLockController.LockState state = second.Lock();
            Volatile.Write(ref locked, true);
            Assert.Equal(ApplicationLockController.LockState.IsAlreadyLocked, state);
            Assert.True(first.Release());
            Assert.False(second.Release());
        }
    }
}
