using System;
using System.Collections;

namespace ElviZa.BLL
{
    public partial class QueueTask
    {
        public QueueTask(string name, string displayName, TaskDelegate entry, object refConst)
            : base(name, entry, refConst)
        {
            DisplayName = displayName;
            mQueueTime = DateTime.Now;
        }

        /// <summary>
        /// Queues the scheduled task of the given name from the list: its entry, display name and options.
        /// </summary>
        public QueueTask(string name, ArrayList scheduleTasks, object refConst)
            : base(name)
        {
            RefConst = refConst;
            mQueueTime = DateTime.Now;
            foreach (ScheduleTask task in scheduleTasks)
            {
                if (task.Name == name)
                {
                    Entry = task.Entry;
                    DisplayName = task.DisplayName;
                    Options = task.Options;
                    break;
                }
            }
        }
    }

    public partial class ScheduleTask
    {
        public ScheduleTask(string name)
            : base(name)
        {
        }

        /// <summary>
        /// When the task last started; null while it never has.
        /// </summary>
        public DateTime? LastRun
        {
            get { return LastRunTime == DateTime.MinValue ? (DateTime?)null : LastRunTime; }
        }

        /// <summary>
        /// The next daily start at the schedule's time of day; null while the task is disabled or
        /// has no schedule.
        /// </summary>
        public DateTime? NextScheduled
        {
            get
            {
                if (!Enabled || Schedule == null || Schedule.Type != ScheduleTypeEnum.Daily)
                    return null;
                DateTime next = DateTime.Today + Schedule.StartTime.TimeOfDay;
                return next > DateTime.Now ? next : next.AddDays(1);
            }
        }

        /// <summary>
        /// Stores the task's settings through SchedulerConfig. The flag tells whether the caller wants
        /// the configuration saved too; that is the caller's to do (SchedulerSettings passes false and
        /// saves it once after its loop).
        /// </summary>
        public void Save(bool x_SaveConfiguration)
        {
            SchedulerConfig.Save(this);
        }
    }
}

namespace ElviZa.BLL
{
    // What TScheduler asks of its tasks.
    public partial class TaskBase
    {
        public enum RequestType
        {
            None,
            StartTask,
            CancelTask
        }

        public enum SingleUserMode
        {
            None,
            /// <summary>Starts only while no other task runs.</summary>
            AloneWithNothing,
            /// <summary>Starts only while no other task runs or is queued.</summary>
            ExclusivlyOne
        }

        /// <summary>
        /// What is asked of the task: StartTask (a scheduled task to run now), CancelTask (the
        /// scheduler aborts it on its next tick).
        /// </summary>
        public RequestType Request { get; set; }

        public SingleUserMode eSingleUserMode { get; set; }

        /// <summary>
        /// The task runs on the scheduler's own (timer) thread, not on a pool thread.
        /// </summary>
        public bool bRunInMainThread { get; set; }

        /// <summary>
        /// The task's entry is running.
        /// </summary>
        public bool IsRunning { get; private set; }

        public string TaskName
        {
            get { return Name; }
        }

        public bool HasName(string x_Name)
        {
            return Name == x_Name;
        }

        /// <summary>
        /// Asks the running task to stop: its cancel object is set, and the scheduler aborts it on its
        /// next tick.
        /// </summary>
        public void CancelTask()
        {
            Request = RequestType.CancelTask;
            if (CancelObject != null)
                CancelObject.Cancel = true;
        }

        /// <summary>
        /// Runs the task's entry on the calling thread with the task's RefConst; an error of the entry
        /// is kept in LastError and thrown on.
        /// </summary>
        public void Run()
        {
            IsRunning = true;
            LastRunTime = DateTime.Now;
            if (Request == RequestType.StartTask)
                Request = RequestType.None;
            try
            {
                if (Entry != null)
                {
                    ThreadWithParameter td = new ThreadWithParameter { RefConst = RefConst, Task = this };
                    Entry(ref td);
                }
            }
            catch (Exception e)
            {
                LastError = e.Message;
                throw;
            }
            finally
            {
                IsRunning = false;
            }
        }
    }

    public partial class TaskInstance
    {
        public TaskInstance(TaskBase tb)
            : this(tb, null)
        {
        }

        /// <summary>
        /// The instance was started (on the calling thread).
        /// </summary>
        public bool bRunning { get; set; }
    }

    public partial class ScheduleTask
    {
        public enum ScheduleTimes
        {
            Never,
            Daily
        }

        /// <summary>
        /// The task was asked to start (Request is StartTask).
        /// </summary>
        public bool HasRequest
        {
            get { return Request == RequestType.StartTask; }
        }

        /// <summary>
        /// Never while the task has no schedule, else the schedule's kind.
        /// </summary>
        public ScheduleTimes Times
        {
            get { return Schedule == null ? ScheduleTimes.Never : ScheduleTimes.Daily; }
        }

        /// <summary>
        /// The next start after now at the schedule's time of day, as the time since 1 January of
        /// year 1 (the form TScheduler compares the last run with).
        /// </summary>
        public TimeSpan GetAbsoluteNextRunTime
        {
            get
            {
                DateTime next = DateTime.Today + Schedule.StartTime.TimeOfDay;
                if (next <= DateTime.Now)
                    next = next.AddDays(1);
                return next - new DateTime(1, 1, 1);
            }
        }
    }
}
