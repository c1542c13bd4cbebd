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
    }
}
