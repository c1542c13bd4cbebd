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
