/*
 * Wraps a Queue<T> and locks on that inner queue around every operation, so calls from several
 * threads do not interleave. Queue checks a condition against every queued item and adds under
 * that same lock. Dequeue(int) removes an item at any position. Enumeration walks a snapshot taken
 * by ToArray, so a foreach neither sees nor trips over changes made while it runs.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Utils.DataTypes
{
    /// <summary>
    /// First-in first-out queue that several threads may use at once. Enumerating it walks a copy.
    /// </summary>
    public class CustomGenericQueue<T> : IEnumerable<T>
    {
        private readonly Queue<T> _Queue = new Queue<T>();

        public CustomGenericQueue()
        {
        }

        public int Count
        {
            get { lock (_Queue) return _Queue.Count; }
        }

        public void Enqueue(T x_Item)
        {
            lock (_Queue) _Queue.Enqueue(x_Item);
        }

        /// <summary>
        /// Adds x_Item only if every queued item fulfils x_Condition; true when it was added.
        /// </summary>
        public bool Queue(Func<T, bool> x_Condition, T x_Item)
        {
            // Holding the lock across both the check and the enqueue means no other thread can add
            // an item in between. On an empty queue the condition is never called and the item is
            // added.
            lock (_Queue)
            {
                foreach (T item in _Queue)
                    if (!x_Condition(item))
                        return false;
                _Queue.Enqueue(x_Item);
                return true;
            }
        }

        public T Dequeue()
        {
            // Throws InvalidOperationException when the queue is empty.
            lock (_Queue) return _Queue.Dequeue();
        }

        public T Dequeue(int x_Index)
        {
            lock (_Queue)
            {
                // The zero-based index is read before Clear, so an out-of-range index throws and
                // leaves the queue unchanged. For A,B,C and index 1, it returns B and leaves A,C
                // in order.
                T[] l_Items = _Queue.ToArray();
                T l_Item = l_Items[x_Index];
                _Queue.Clear();
                for (int i = 0; i < l_Items.Length; i++)
                {
                    if (i != x_Index)
                        _Queue.Enqueue(l_Items[i]);
                }
                return l_Item;
            }
        }

        public T[] ToArray()
        {
            lock (_Queue) return _Queue.ToArray();
        }

        public void Clear()
        {
            lock (_Queue) _Queue.Clear();
        }

        public IEnumerator<T> GetEnumerator()
        {
            return ((IEnumerable<T>)ToArray()).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
