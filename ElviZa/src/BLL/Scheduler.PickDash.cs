using System;
using System.Collections.Generic;
using System.Linq;
using ElviZa.BLL.Business;

namespace ElviZa.BLL.Threads
{
    /// <summary>The older generation's scheduler as FStopScheduler reads it: this generation's TScheduler (EbayTasks.Scheduler).</summary>
    public class Scheduler
    {
        private static readonly Scheduler _Instance = new Scheduler();
        public static Scheduler Instance { get { return _Instance; } }

        private TScheduler Tasks { get { return EbayTasks.Instance == null ? null : EbayTasks.Instance.Scheduler; } }

        /// <summary>In progress while a task runs (its names as text), else none.</summary>
        public EditResult LastActionResult
        {
            get
            {
                List<WorkerThread> running = Running();
                return new EditResult { ResultType = running.Count > 0 ? EditResultType.InProgress : EditResultType.None, MessageText = string.Join(Environment.NewLine, running.Select(w => w.DisplayName)) };
            }
        }

        public WorkerThread CurrentWorkerThread { get { return Running().FirstOrDefault(); } }

        /// <summary>The queue head (the one task that may start next).</summary>
        public List<WorkerThread> QueuedTasks { get { return Queue().Take(1).ToList(); } }

        /// <summary>The queued tasks behind the head.</summary>
        public List<WorkerThread> DeferredTasks { get { return Queue().Skip(1).ToList(); } }

        /// <summary>Cancels the running tasks whose names x_Names lists ('|'-separated).</summary>
        public void StopWorkerThreadsByDisplayName(string x_Names)
        {
            if (Tasks == null) return;
            foreach (string name in x_Names.Split('|').Where(n => n.Length > 0))
                Tasks.StopTask(name);
        }

        /// <summary>Cancels every running task.</summary>
        public void StopWorkerThread(bool x_Wait)
        {
            foreach (WorkerThread w in Running())
                Tasks.StopTask(w.TaskName);
        }

        private List<WorkerThread> Running()
        {
            return Tasks == null ? new List<WorkerThread>() : Tasks.GetRunningTasks().OfType<TaskBase>().Select(t => new WorkerThread(t)).ToList();
        }

        private List<WorkerThread> Queue()
        {
            return Tasks == null ? new List<WorkerThread>() : Tasks.GetQueuedTasks().OfType<TaskBase>().Select(t => new WorkerThread(t)).ToList();
        }
    }

    /// <summary>A task of the scheduler as the stop dialog lists it.</summary>
    public class WorkerThread
    {
        public WorkerThread(TaskBase x_Task)
        {
            TaskName = x_Task.Name;
            DisplayName = x_Task.DisplayName;
            // A running task since its run began, a waiting one since it was queued.
            StartDateTime = !x_Task.IsRunning && x_Task is QueueTask ? ((QueueTask)x_Task).QueueTime : x_Task.LastRunTime;
        }

        public string TaskName { get; private set; }
        public string DisplayName { get; private set; }
        public DateTime StartDateTime { get; private set; }
    }

    /// <summary>Pauses and empties this generation's scheduler (EbayTasks.Scheduler).</summary>
    public class Watchdog
    {
        private static readonly Watchdog _Instance = new Watchdog();
        public static Watchdog Instance { get { return _Instance; } }

        private TScheduler Tasks { get { return EbayTasks.Instance == null ? null : EbayTasks.Instance.Scheduler; } }

        public bool PauseScheduler
        {
            get { return Tasks != null && Tasks.PauseScheduler; }
            set { if (Tasks != null) Tasks.PauseScheduler = value; }
        }

        /// <summary>The program runs no console scripts; the flag is kept.</summary>
        public bool ConsoleScriptsPaused { get; set; }

        public void RemoveAllTasksFromScheduler()
        {
            if (Tasks != null) Tasks.ClearQueuedTasks();
        }
    }

    public static class ThreadRefreshConfig
    {
        public const int ThreadStoppingDialogRefreshTimeIntervalMs = 1000;
    }

    public static class UtilsBase
    {
        /// <summary>The span as hours:minutes:seconds.</summary>
        public static string DateAsTimeSpan(TimeSpan x_Span)
        {
            return ((int)x_Span.TotalHours).ToString("00") + x_Span.ToString(@"\:mm\:ss");
        }
    }
}

namespace ElviZa.BLL.Business
{
    public enum EditResultType { None, InProgress, Failed, Succeeded }

    public class EditResult
    {
        public EditResultType ResultType { get; set; }
        public string MessageText { get; set; }
    }
}
