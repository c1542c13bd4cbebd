/*
 * Loads the program assembly at run time and drives two of its classes through dynamic calls: the
 * stock-change container, which collects items per database user and decides whether each stays
 * listed, and the task scheduler, which refuses a second schedule task or once-queued task of the
 * same name. Program, Create and Item are the helpers both tests share, with Create resolving a
 * type name in the loaded assembly and passing its arguments to the matching constructor.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using ElviZa.DAL.EntityClasses;
using Xunit;

namespace ElviZa.Tests.App
{
    /// <summary>
    /// Rules of ElviZa's stock-change container (SDKHelpers) and task scheduler (BLL/TScheduler), used
    /// through the program assembly, loaded by path.
    /// </summary>
    public class StockContainerAndSchedulerTests
    {
        /// <summary>
        /// Looks for ElviZa.dll beside the test binaries and falls back to ElviZa.exe of the same
        /// name when the dll is absent.
        /// </summary>
        static Assembly Program()
        {
            string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
            return Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe"));
        }

        /// <summary>
        /// GetType with true throws when the name is not found, so a renamed type fails the test at
        /// once instead of yielding null; the dynamic result binds members at run time.
        /// </summary>
        static dynamic Create(string x_Type, params object[] x_Args)
        {
            return Activator.CreateInstance(Program().GetType(x_Type, true), x_Args);
        }

        /// <summary>
        /// Builds an item with a fixed duration and quantity; an x_StockItemId of 0 gives an item
        /// without stock item, which the container does not track.
        /// </summary>
        static ItemsEntity Item(string x_ItemId, int x_DbUserId, int x_StockItemId)
        {
            return new ItemsEntity { ItemID = x_ItemId, DbUserID = x_DbUserId, StockItemDBID = x_StockItemId, DurationBasevalue = "Days_14", Quantity = 3 };
        }

        [Fact]
        public void AnItemStaysUnlistedOnceOneCallerSaysSoAndItemsWithoutStockItemAreNotTracked()
        {
            dynamic container = Create("ElviZa.SDKHelpers.ModifiedStockDataContainer");
            // Three items go in, but C has StockItemDBID 0, so only A and B come back, in that
            // order.
            dynamic added = container.AddItems(new List<ItemsEntity> { Item("A", 7, 1), Item("B", 8, 2), Item("C", 7, 0) }, true);
            Assert.Equal(2, (int)added.Count);

            // Adding A again with false returns no new entry, yet the assertions below see A
            // unlisted even after it is added once more with true.
            Assert.Equal(0, (int)container.AddItems(new List<ItemsEntity> { Item("A", 7, 1) }, false).Count);
            container.AddItems(new List<ItemsEntity> { Item("A", 7, 1) }, true);

            Assert.False((bool)added[0].ListOnEbay);
            Assert.True((bool)added[1].ListOnEbay);
            // Users 7 and 8 appear once each, although A was added three times for user 7.
            Assert.Equal(new List<int> { 7, 8 }, (List<int>)container.GetDBUsersID());
            // Only A, the item turned unlisted, is to be ended for user 7.
            Assert.Equal(new List<string> { "A" }, (List<string>)container.GetItemIDsToTerminate(7));
        }

        [Fact]
        public void TheSchedulerTakesEachTaskNameOnce()
        {
            dynamic scheduler = Create("ElviZa.BLL.TScheduler");
            scheduler.AddScheduleTask(Create("ElviZa.BLL.ScheduleTask", "Nightly"));
            // ThrowsAny accepts any exception type, so only the message text of the refused second
            // Nightly task is checked.
            Exception e = Assert.ThrowsAny<Exception>(new Action(() => scheduler.AddScheduleTask(Create("ElviZa.BLL.ScheduleTask", "Nightly"))));
            Assert.Contains("already exists", e.Message);

            // QueueOnceTask returns true for the first Q and false for the duplicate, which leaves
            // one queued task.
            Assert.True((bool)scheduler.QueueOnceTask(Create("ElviZa.BLL.QueueTask", "Q", "Q", null, null)));
            Assert.False((bool)scheduler.QueueOnceTask(Create("ElviZa.BLL.QueueTask", "Q", "Q", null, null)));
            Assert.Equal(1, (int)scheduler.GetQueuedTasks().Count);
        }
    }
}
