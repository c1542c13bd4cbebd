/*
 * Contract for an enumerable queue of TaskBase items that also allows removal at a given index.
 */
using System.Collections.Generic;

namespace ElviZa.BLL
{
    public interface ITaskQueue : IEnumerable<TaskBase>
    {
        int Count { get; }
        TaskBase Dequeue();
        TaskBase Dequeue(int x_Index);
        void Enqueue(TaskBase x_Task);
        TaskBase[] ToArray();

        void Clear();
    }
}
