using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace ElviZa.BLL
{
    /// <summary>
    /// List based queue of tasks to be executed by the scheduler
    /// </summary>
    public class SchedulerTaskQueue : ITaskQueue, IEnumerable<TaskBase>
    {
        private List<TaskBase> _Tasks;

        /// <summary>
        /// Initializes a new, empty queue
        /// </summary>
        public SchedulerTaskQueue()
        {
            _Tasks = new List<TaskBase>();
        }

        /// <summary>
        /// Number of tasks in the queue
        /// </summary>
        public int Count
        {
            get { return _Tasks.Count; }
        }

        /// <summary>
        /// Remove first Task from queue
        /// </summary>
        /// <returns></returns>
        public TaskBase Dequeue()
        {
            if (_Tasks.Count > 0)
            {
                TaskBase task = _Tasks[0];
                // Remove takes out the first equal item, which is index 0 here.
                _Tasks.Remove(task);
                return task;
            }
            return null;
        }

        /// <summary>
        /// Remove Task from queue by Index
        /// </summary>
        /// <returns></returns>
        public TaskBase Dequeue(int x_Index)
        {
            // A negative index passes this check and makes the list indexer throw.
            if (_Tasks.Count > 0 && x_Index < _Tasks.Count)
            {
                TaskBase task = _Tasks[x_Index];
                _Tasks.RemoveAt(x_Index);
                return task;
            }
            return null;
        }

        /// <summary>
        /// Adds the scheduled queuetask.
        /// </summary>
        /// <param name="x_Task">The task to add.</param>
        public void Enqueue(TaskBase x_Task)
        {
            _Tasks.Add(x_Task);
        }

        /// <summary>
        /// Converts the scheduled queuetasks to an array.
        /// </summary>
        /// <returns></returns>
        public TaskBase[] ToArray()
        {
            return _Tasks.ToArray();
        }

        /// <summary>
        /// Clears the scheduled queuetask.
        /// </summary>
        public void Clear()
        {
            _Tasks.Clear();
        }

        /// <summary>
        /// Gets the enumerator.
        /// </summary>
        /// <returns></returns>
        public System.Collections.Generic.IEnumerator<TaskBase> GetEnumerator()
        {
            return _Tasks.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _Tasks.GetEnumerator();
        }
    }
}
