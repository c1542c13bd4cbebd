using Utils.DataTypes;

namespace ElviZa.BLL
{
    /// <summary>
    /// Implementation of ITaskQueue
    /// </summary>
    public class CustomGenericTaskQueue : CustomGenericQueue<TaskBase>, ITaskQueue
    {
        #region CustomGenericTaskQueue Constructors

        public CustomGenericTaskQueue() : base()
        {
        }
        #endregion

        #region ITaskQueue Members

        TaskBase ITaskQueue.Dequeue()
        {
            return base.Dequeue();
        }

        TaskBase ITaskQueue.Dequeue(int x_Index)
        {
            // Removes the task at the given index, keeping the order of the rest.
            return base.Dequeue(x_Index);
        }

        void ITaskQueue.Enqueue(TaskBase x_Task)
        {
            base.Enqueue(x_Task);
        }

        TaskBase[] ITaskQueue.ToArray()
        {
            return base.ToArray();
        }

        void ITaskQueue.Clear()
        {
            base.Clear();
        }
        #endregion
    }
}
