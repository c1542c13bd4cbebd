/*
 * Wraps one TaskBase in event arguments and declares three handler delegates, for task start, stop
 * and error, that all take a source object and these arguments.
 */
using System;
using ElviZa.Connectors;

namespace ElviZa.BLL
{
    /// <summary>
    /// TaskArgs contains infomation about a single task.
    /// </summary>
    public class TaskEventArgs : EventArgs
    {
        /// <summary>
        /// Set only by the constructor, since Task has no setter; it is null if null is passed in.
        /// </summary>
        private TaskBase mTB = null;
        public TaskEventArgs(TaskBase tb)
        {
            mTB = tb;
        }
        public TaskBase Task
        {
            get{return mTB;}
        }
    }

    public delegate void StartTaskEventHandler(object source, TaskEventArgs e);
    public delegate void StopTaskEventHandler(object source, TaskEventArgs e);
    public delegate void TaskErrorEventHandler(object source, TaskEventArgs e);
}
