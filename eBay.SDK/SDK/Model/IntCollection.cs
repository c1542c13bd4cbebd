/*
 * A strongly typed list of ints on top of CollectionBase. Each member works through the base
 * class's List view, so values are stored boxed and CollectionBase's validation and change hooks
 * run on every change. Contains, IndexOf and Remove compare by value, because boxed ints compare
 * equal through Equals.
 */
using System;
using System.Runtime.CompilerServices;

namespace eBay.SDK.Model
{
    [Serializable()]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IntCollection : System.Collections.CollectionBase, IIntCollection
    {
        #region constructors
        [MethodImpl(MethodImplOptions.NoInlining)]
        public IntCollection()
        {
        }

        /// <summary>
        /// Copies the array's values in order. A null array throws when AddRange enumerates it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public IntCollection(int[] value)
            : this()
        {
            AddRange(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public IntCollection(IIntCollection value)
            : this()
        {
            AddRange(value);
        }
        #endregion

        #region IIntCollection Members
        /// <summary>
        /// Returns the index the value was stored at, which equals the count before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int Add(int value)
        {
            return List.Add(value);
        }

        /// <summary>
        /// Appends the values one at a time, so duplicates are kept. For example, adding {5, 5, 9}
        /// gives a count of 3.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddRange(int[] items)
        {
            foreach (int i in items) List.Add(i);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddRange(IIntCollection items)
        {
            foreach (int i in items) List.Add(i);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Contains(int value)
        {
            return List.Contains(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void CopyTo(int[] array, int index)
        {
            List.CopyTo(array, index);
        }

        /// <summary>
        /// Gives the first matching index, or -1 if the value is absent. For {5, 5, 9}, IndexOf(5)
        /// is 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int IndexOf(int value)
        {
            return List.IndexOf(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Insert(int index, int value)
        {
            List.Insert(index, value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int ItemAt(int index)
        {
            return (int)List[index];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int ItemCount()
        {
            return List.Count;
        }

        /// <summary>
        /// Removes only the first occurrence, so for {5, 5, 9} the list becomes {5, 9}. Through
        /// CollectionBase's List, removing an absent value throws an ArgumentException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Remove(int value)
        {
            List.Remove(value);
        }

        /// <summary>
        /// Reads unbox the stored object. An index outside 0 to Count - 1 throws
        /// ArgumentOutOfRangeException, as it does in ItemAt.
        /// </summary>
        public int this[int index]
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return (int)List[index]; }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                List[index] = value;
            }
        }
        #endregion
    }
}
