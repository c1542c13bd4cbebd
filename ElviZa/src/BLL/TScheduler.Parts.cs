using System;
using System.Collections.Concurrent;
using System.Threading;

namespace ElviZa.BLL
{
    // TScheduler's state fields and the members its main file calls: making its own tasks, threading,
    // queueing and aborting tasks, and the named timestamps.
    public partial class TScheduler
    {
        private bool bAutomaticBackupEnabled;
        private bool Multithreaded;
        private volatile bool bRunningUnthreadedTask;
        private int iInstanceCountWhileNoRunningTask;
        private DateTime dtLastUpdateGarmenixLoginExecutedAt;

        /// <summary>
        /// The scheduler's own tasks (automatic backup, stock connectors, interval order rules,
        /// following documents, the web-login cache), made by the EbayTasks that creates this
        /// scheduler (with their entries), else by name only.
        /// Called before the queue and lists exist: touches none of them.
        /// </summary>
        private void CreateScheduleTasks()
        {
            EbayTasks tasks = EbayTasks.Instance;
            AutoBackupTask = new ScheduleTask(EbayTasks.TaskAutoBackup) { eSingleUserMode = TaskBase.SingleUserMode.AloneWithNothing };
            _StockConnectorAutoSendTask = tasks?.CreateStockConnectorsAutoSendTask() ?? new ScheduleTask(EbayTasks.TaskStockConnectorsAutoSend);
            _ProcessIntervalOrderRulesTask = tasks?.CreateProcessIntervalOrderRulesTask() ?? new ScheduleTask(EbayTasks.TaskProcessIntervalOrderRules);
            _GenerateFollowingDocumentsTask = tasks?.CreateGenerateFollowingDocumentsTask() ?? new ScheduleTask(EbayTasks.TaskGenerateFollowingDocuments);
            _UpdateGarmenixWebLoginActionCacheTask = (TaskBase)tasks?.CreateUpdateGarmenixWebLoginActionCacheTask() ?? new TaskBase(EbayTasks.TaskUpdateGarmenixWebLoginActionCache);
            _UpdateGarmenixLoginCacheDelayInMinutes = 60;
        }

        /// <summary>
        /// Tasks run on pool threads, at most one marketplace task per processor (at least two).
        /// </summary>
        private void DoMultiThreading()
        {
            Multithreaded = true;
            _MaxEbayThreads = Math.Max(2, Environment.ProcessorCount);
        }

        /// <summary>
        /// Queues the scheduler's task of that name once: the web-login cache task, or a schedule
        /// task of the list.
        /// </summary>
        public bool QueueOnceTask(string taskName)
        {
            TaskBase task = _UpdateGarmenixWebLoginActionCacheTask != null && _UpdateGarmenixWebLoginActionCacheTask.HasName(taskName)
                ? _UpdateGarmenixWebLoginActionCacheTask
                : FindScheduleTask(taskName);
            if (task == null)
                return false;
            if (task == _UpdateGarmenixWebLoginActionCacheTask)
                dtLastUpdateGarmenixLoginExecutedAt = DateTime.Now;
            return QueueOnceTask(new QueueTask(task.Name, task.DisplayName, task.Entry, task.RefConst) { Options = task.Options });
        }

        /// <summary>
        /// Queues once each task of the list that is switched on and whose schedule's time to start has
        /// come since its last run (with its options and single-user mode); its run is noted and stored
        /// (SchedulerConfig), so it is due again at its next time.
        /// </summary>
        private void QueueDueScheduleTasks()
        {
            foreach (ScheduleTask task in mTaskList.ToArray())
            {
                if (!task.Enabled || task.Schedule == null || IsLiveTask(task.Name) || !task.HitTimeToStart())
                    continue;
                task.LastRunTime = DateTime.Now;
                SchedulerConfig.Save(task);
                QueueOnceTask(new QueueTask(task.Name, task.DisplayName, task.Entry, task.RefConst) { Options = task.Options, eSingleUserMode = task.eSingleUserMode });
            }
        }

        /// <summary>
        /// Cancels the instance's task, stops its own thread if it has one, and takes the instance
        /// out of the running ones; false when its thread could not be stopped.
        /// </summary>
        private bool AbortTask(TaskInstance inst)
        {
            inst.Task.CancelTask();
            if (inst.Thread != null && inst.Thread.IsAlive)
            {
                try
                {
                    inst.Thread.Abort();
                }
                catch (Exception e) when (e is ThreadStateException || e is System.Security.SecurityException || e is PlatformNotSupportedException)
                {
                    return false;
                }
            }
            RemoveInstance(inst);
            htTaskInstanceTimeout.Remove(inst);
            inst.Task.Request = TaskBase.RequestType.None;
            OnTaskStop?.Invoke(this, new TaskEventArgs(inst.Task));
            return true;
        }
    }

    /// <summary>
    /// Marks of activities under way (e.g. batch processing), by name, for the whole process.
    /// </summary>
    public static class ActTimestamp
    {
        public const string BatchProcessingActive = "BatchProcessingActive";

        private static readonly ConcurrentDictionary<string, DateTime> _Timestamps = new ConcurrentDictionary<string, DateTime>();

        public static void SetTimestamp(string x_Name)
        {
            _Timestamps[x_Name] = DateTime.Now;
        }

        public static void RemoveTimestamp(string x_Name)
        {
            DateTime dt;
            _Timestamps.TryRemove(x_Name, out dt);
        }

        public static bool ExistsTimestamp(string x_Name)
        {
            return _Timestamps.ContainsKey(x_Name);
        }
    }

    /// <summary>
    /// Scheduler settings of this installation (local settings, Settings.Instance).
    /// </summary>
    public static partial class ApplicationCfg
    {
        /// <summary>
        /// Minutes a task may run before the scheduler aborts it, "never", or null when not set.
        /// </summary>
        public static string GetTaskTimeoutMinutes
        {
            get
            {
                object value = ElviZa.Config.Settings.Instance.GetValue("TaskTimeoutMinutes");
                return value == null || Convert.ToString(value) == "" ? null : Convert.ToString(value);
            }
        }

        /// <summary>
        /// The scheduler runs (setting "UsingScheduler"; on unless set to false).
        /// </summary>
        public static bool GetUsingScheduler
        {
            get
            {
                object value = ElviZa.Config.Settings.Instance.GetValue("UsingScheduler");
                bool b;
                return value == null || !bool.TryParse(Convert.ToString(value), out b) || b;
            }
        }
    }
}

namespace ElviZa.Classes
{
    /// <summary>
    /// State of the running application that the scheduler checks.
    /// </summary>
    public static class Application
    {
        /// <summary>
        /// A backup or restore of the database is under way: no task starts meanwhile.
        /// </summary>
        public static volatile bool bBackupRestoreInProcess;
    }
}
