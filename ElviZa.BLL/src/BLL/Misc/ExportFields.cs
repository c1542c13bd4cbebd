#region Imported Namespace(s)
using System;
using System.Collections;
#endregion

namespace ElviZa.BLL.Misc
{
	/// <summary>
	/// Custom Serializable collection that implements a set of high-level generic methods and properties
	/// that allow us to serialize our custom 'ExportField' collections.
	/// </summary>
	[Serializable()]
	public class ExportFields : IExportFieldList, IExportFieldCollection, IList, ICollection, IEnumerable, ICloneable
	{
		#region Class-Level Internal Types Declaration(s)
		/// <summary>
		/// Enumeration type containing customization Tag(s) for our serialized collection.
		/// </summary>
		private enum Tag
		{
			Default = 0,
		}
		#endregion

		#region Class Constructor(s)
		/// <summary>
		/// Initializes private resource(s) for a new instance of the <see cref="ExportFields"/> class.
		/// </summary>
		/// <param name="tag">New Customized TAG that indicates usage of this constructor.</param>
		private ExportFields(Tag tag) {}
		/// <summary>
		/// Initializes private resource(s) for a new instance of the <see cref="ExportFields"/> class that is empty and has the default initial capacity.
		/// </summary>
		public ExportFields() { _array = null; }
		/// <summary>
		/// Initializes private resource(s) for a new instance of the <see cref="ExportFields"/> class that is empty and has the specified initial capacity.
		/// </summary>
		/// <param name="capacity">The number of elements that the new list can initially store.</param>
		public ExportFields(int capacity)
		{
			// A capacity of 0 is accepted and gives a zero-length array, which the first Add
			// grows.
			if (capacity < 0)
				throw new ArgumentOutOfRangeException("capacity", capacity, "Invalid Capacity Value!");

            _array = new ExportField[capacity];
			_count = 0;
		}
		/// <summary>
		/// Initializes private resource(s) for a new instance of the <see cref="ExportFields"/> class that contains elements copied from the specified collection. 
		/// </summary>
		public ExportFields(ExportFields collection) { AddRange(collection); }

		/// <summary>
		/// Initializes private resource(s) for a new instance of the <see cref="ExportFields"/> class that contains
		/// elements copied from the specified array.
		/// </summary>
		/// <param name="array">Valid array object</param>
		public ExportFields(ExportField[] array) { AddRange(array); }
		#endregion

		#region Object Specific Private Method(s)
		/// <summary>
		/// The enumerator passes in the version it captured; any mismatch means the list was
		/// modified after the enumerator was created.
		/// </summary>
		private void CheckEnumVersion(int version)
		{
			if (version != this._version)
				throw new InvalidOperationException("Invalid Enumeration Version!");
		}

		private void CheckEnumIndex(int index) { if (_count <= index) throw new InvalidOperationException("Invalid Array Index!"); }

		private void ValidateIndex(int index) { if (index < 0 || _count <= index) throw new ArgumentOutOfRangeException("index", index, "Invalid Array Index!"); }

		private void EnsureCapacity(int minimum)
		{
            // A null array is created here first at the requested size, so the store that follows
            // never hits a null array.
            if (_array == null)
                _array = new ExportField[minimum];

			if (Capacity < minimum)
				Capacity = Math.Max(minimum, Capacity * 2);
		}

		private void CheckTargetArray(Array array, int arrayIndex)
		{
			if (array == null)
				throw new ArgumentNullException("Invalid Target Array!");

			if (arrayIndex < 0)
				throw new ArgumentOutOfRangeException("arrayIndex", arrayIndex, "Invalid Array Index!");

			// Only single-dimension arrays are accepted, because Array.Copy cannot place a flat
			// run into a multidimensional array.
			if (array.Rank > 1)
				throw new ArgumentException("Invalid Target Array!");

			// The target must have room for every live element starting at arrayIndex. For
			// example, 3 elements at index 2 need a length of at least 5.
			if (array.Length < arrayIndex + _count)
				throw new ArgumentException("Invalid Array Index!");
		}
		#endregion

		#region IExportFieldCollection Member(s)
		/// <summary>
		/// Gets a value indicating whether the collection is synchronized.
		/// </summary>
		/// <returns>(Always returns false for this collection).</returns>
		public virtual bool IsSynchronized { get { return false; } }

		/// <summary>
		/// Gets the number of elements contained in the collection.
		/// </summary>
		/// <value>The number of elements contained in the collection.</value>
		public virtual int Count { get { return _count; } }

		/// <summary>
		/// Copies objects in the collection to the specified array. 
		/// </summary>
		/// <param name="array">Target array to copy objects to.</param>
		public virtual void CopyTo(ExportField[] array) { this.CopyTo(array, 0); }
		/// <summary>
		/// Copies objects in the collection to the specified array starting at a particular index point.
		/// </summary>
		/// <param name="array">Target array to copy objects to.</param>
		/// <param name="arrayIndex">Starting index placement position.</param>
		public virtual void CopyTo(ExportField[] array, int arrayIndex)
		{
			CheckTargetArray(array, arrayIndex);
			// With nothing to copy, the possibly null internal array is never handed to
			// Array.Copy.
			if (_count > 0)
				Array.Copy(_array, 0, array, arrayIndex, _count);
		}
		/// <summary>
		/// Copies objects in the collection to the specified array starting at a particular index point.
		/// </summary>
		/// <param name="array">Target array to copy objects to.</param>
		/// <param name="arrayIndex">Starting index placement position.</param>
		void ICollection.CopyTo(Array array, int arrayIndex) { this.CopyTo((ExportField[])array,  arrayIndex); }

		/// <summary>
		/// Returns a special internal object which can be used to synchronize access to the collection.
		/// </summary>
		/// <returns>A special internal object which can be used synchronize access to the collection.</returns>
		public virtual object SyncRoot { get { return this; } }
		#endregion

		#region IExportFieldList Member(s)
		/// <summary>
		/// Gets a value indicating whether the collection has a fixed size. 
		/// </summary>
		/// <value>(Always returns false for this collection).</value>
		public virtual bool IsFixedSize { get { return false; } }

		/// <summary>
		/// Gets a value indicating whether the collection is read-only.
		/// </summary>
		/// <value>(Always returns FALSE for this collection).</value>
		public virtual bool IsReadOnly { get { return false; } }

		/// <summary>
		/// Gets a value indicating whether the collection prevents storing duplicates.
		/// </summary>
		/// <value>(Always returns FALSE for this collection).</value>
		public virtual bool IsUnique { get { return false; } }

		/// <summary>
		/// Gets or sets the element at the specified index.
		/// </summary>
		/// <param name="index">The zero-based index of the element to get or set.</param>
		/// <returns>The element at the specified index.</returns>
		public virtual ExportField this[int index]
		{
			get { this.ValidateIndex(index); return (_array[index]); }
			set
			{
				this.ValidateIndex(index);
				// The version is bumped even though the count does not change, so any open
				// enumerator fails on its next MoveNext after an element is replaced.
				++this._version;  _array[index] = (ExportField)value;
			}
		}

		/// <summary>
		/// Gets the element at the specified index.
		/// </summary>
		/// <param name="index">The zero-based index of the element to get or set.</param>
		/// <returns>The element at the specified index.</returns>
		object IList.this[int index]
		{
			get { return this[index]; }
			// The cast throws InvalidCastException for a non-ExportField value, and a null passes
			// through as a null element.
			set { this[index] = (ExportField)value; }
		}

		/// <summary>
		/// Adds an item to the collection.
		/// </summary>
		/// <param name="value">The Object to add to the collection.</param>
		/// <returns>The position into which the new element was inserted.</returns>
		public virtual int Add(ExportField value)
		{
			// The array is allocated lazily, so a null array and a full array both take the growth
			// path before the store.
			if (_array == null || _count == _array.Length)
				EnsureCapacity(_count + 1);

			_array[_count] = value;
			_version++;
            // The post-increment returns the slot the value was written to, that is, the count
            // before the add.
            return _count++;
		}
		/// <summary>
		/// Adds an item to the collection.
		/// </summary>
		/// <param name="value">The Object to add to the collection.</param>
		/// <returns>The position into which the new element was inserted.</returns>
		int IList.Add(object value) { return Add((ExportField)value); }

		/// <summary>
		/// Adds the elements of another collection to the end of the collection. 
		/// </summary>
		/// <param name="collection">The collection containing the elements to be added.</param>
		public virtual void AddRange(ExportFields collection)
		{
			if (collection == null)
				throw new ArgumentNullException("Invalid Collection!");

			// The space is reserved first, so CopyTo's length check (arrayIndex + count) passes
			// against the grown array.
			EnsureCapacity(_count + collection.Count);
			collection.CopyTo(_array, _count);
			// The source count is read again after the copy. Passing this collection to its own
			// AddRange is a case where the source and target counts are the same object's.
			_count += collection.Count;
			_version++;
		}
		/// <summary>
		/// Adds the elements of another collection to the end of the collection. 
		/// </summary>
		/// <param name="array">The collection containing the elements to be added.</param>
		public virtual void AddRange(ExportField[] array)
		{
			if (array == null)
				throw new ArgumentNullException("Invalid Array!");

			// An empty array still goes through EnsureCapacity, which allocates a zero-length
			// array if none exists, so Array.Copy never sees a null target.
			EnsureCapacity(_count + array.Length);
			// Array.Copy takes the elements as references; the same ExportField instances end up
			// shared by both arrays.
			Array.Copy(array, 0, _array, _count, array.Length);
			_count += array.Length;
			_version++;
		}

		/// <summary>
		/// Searches the entire collection of a sorted collection for an element using a binary search algorithm and returns the zero-based index of the element.
		/// </summary>
		/// <param name="value">The Object to search for.</param>
		/// <returns>The zero-based index of value in the sorted collection, if value is found; otherwise, a negative number, which is the bitwise complement of the index of the next element that is larger than value or, if there is no larger element, the bitwise complement of Count.</returns>
		public virtual int BinarySearch(ExportField value)
		{
			int compareResult = 0,
			    bottomIndex = 0,
			    middleIndex = 0,
			    topIndex = _count - 1;

			while (bottomIndex <= topIndex)
			{
				// The offset form keeps bottomIndex + topIndex from overflowing int on very large
				// counts.
				middleIndex = bottomIndex + ((topIndex - bottomIndex) / 2);
				// Comparer.Default requires the elements, or the value, to implement IComparable,
				// and throws ArgumentException otherwise. The result is meaningful only if the
				// array was sorted in that same order, for example by Sort() with no comparer.
				if ((compareResult = Comparer.Default.Compare(_array[middleIndex], value)) == 0)
                    return middleIndex;
                if (compareResult < 0) bottomIndex = middleIndex + 1; else topIndex = middleIndex - 1;
			}

			// When the value is missing, this is the complement of its insertion point. With 5
			// elements all smaller than the value, bottomIndex ends at 5 and the result is ~5 =
			// -6. On an empty collection it is ~0 = -1.
			return ~bottomIndex;
		}
		/// <summary>
		/// Removes all the elements from the collection.
		/// </summary>
		public virtual void Clear()
		{
			// The version is bumped even when the collection was already empty, so open
			// enumerators fail regardless.
			++_version;
			int length = _count;
			_count = 0;
            // Clearing drops the array entirely, so Capacity reads 0 afterwards and the next Add
            // allocates fresh storage sized by EnsureCapacity. Clearing an empty collection keeps
            // its preallocated array.
            if(length > 0){ _array = null; }
		}

		/// <summary>
		/// Creates a shallow copy of the collection.
		/// </summary>
		/// <returns>A new object that is a shallow copy of this collection.</returns>
		public virtual object Clone()
		{
			// The copy is sized to the count exactly, so spare capacity is not carried over. Its
			// version starts at 0, independent of this one.
			ExportFields newColl = new ExportFields(_count);
			if (_count > 0)
				Array.Copy(_array, 0, newColl._array, 0, _count);
			newColl._count = _count;
			return newColl;
		}

		/// <summary>
		/// Determines whether an element is in the collection.
		/// </summary>
		/// <param name="value">The Object to locate in the collection.</param>
		/// <returns>True if the element is found in the collection; otherwise, false.</returns>
		public bool Contains(ExportField value) { return (IndexOf(value) > -1); }
		/// <summary>
		/// Determines whether an element is in the collection.
		/// </summary>
		/// <param name="value">The Object to locate in the collection.</param>
		/// <returns>True if the element is found in the collection; otherwise, false.</returns>
		bool IList.Contains(object value) { return Contains((ExportField)value); }

		/// <summary>
		/// Gets the collection item for the specified key.
		/// </summary>
		/// <param name="key">The collection key specified.</param>
		/// <returns>The collection item for the specified key.</returns>
		public ExportField this[string key] { get { return GetByKey(key); } }
		/// <summary>
		/// Determines if a key exists within the collection.
		/// </summary>
		/// <param name="key">The collection key specified.</param>
		/// <returns>True if the specified key exists within the collection; otherwise, false.</returns>
		public bool ContainsKey(string key) { return (IndexOfKey(key) > -1); }

		/// <summary>
		/// Gets an object from the collection using their database key specified. 
		/// </summary>
		/// <param name="key">The item's database key specified.</param>
		/// <returns>The item object instance found if a match was found; otherwise, null.</returns>
		public virtual ExportField GetByKey(string key)
		{
			// This walks the collection through its own enumerator, so a change to the collection
			// during the lookup raises InvalidOperationException. It returns null when no Tag
			// matches.
			ExportField innerItem = null; foreach (ExportField item in this) if (item.Tag.Equals(key)) { innerItem = item; break; }
			return innerItem;
		}
		/// <summary>
		/// Returns an enumerator that iterates through the collection. 
		/// </summary>
		/// <returns>A serializable enumerator implementation for our collection.</returns>
		public virtual IExportFieldEnumerator GetEnumerator() { return new Enumerator(this); }
		/// <summary>
		/// Returns an enumerator that iterates through the collection. 
		/// </summary>
		/// <returns>A defined Enumerator interface.</returns>
		IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }

		/// <summary>
		/// Searches for the specified object and returns the zero-based index of the first occurrence within the entire collection. 
		/// </summary>
		/// <param name="value">The object to locate within the collection.</param>
		public virtual int IndexOf(ExportField value)
		{
			int index = -1;

			// Matching is by Tag through Equals, not by reference, so two distinct fields with
			// equal Tags count as the same. A null value, or a null Tag on a stored element,
			// raises NullReferenceException.
			for (int ipBy = 0; ipBy < this.Count; ++ipBy)
				if (_array[ipBy].Tag.Equals(value.Tag))
				{ index = ipBy; break; }
			return index;
		}
		/// <summary>
		/// Searches for the specified object and returns the zero-based index of the first occurrence within the entire collection. 
		/// </summary>
		/// <param name="value">The zero-based index of the first occurrence of value within the collection, if found; otherwise -1.</param>
		int IList.IndexOf(object value) { return IndexOf((ExportField)value); }

		/// <summary>
		/// Gets the item index value of the specified key.
		/// </summary>
		/// <param name="key">The collection key specified.</param>
		/// <returns>The instance of the key specified if found; otherwise, -1.</returns>
		public virtual int IndexOfKey(string key)
		{
			int index = -1;

			// An element's Tag is compared with the string key through Equals, so only a Tag that
			// is itself an equal string will match. The first match wins when several elements
			// share a key.
			for (int ipBy = 0; ipBy < this.Count; ++ipBy)
				if (_array[ipBy].Tag.Equals(key))
				{ index = ipBy; break; }
			return index;
		}

		/// <summary>
		/// Inserts an item to the collection at the specified index point.
		/// </summary>
		/// <param name="index">The zero-based index at which the object value should be inserted.</param>
		/// <param name="value">The object to insert.</param>
		public virtual void Insert(int index, ExportField value)
		{
			// An index equal to the count is allowed and appends at the end.
			if (index < 0 || index > _count)
				throw new ArgumentOutOfRangeException("index", index, "Invalid Array Index!");
			if (_array == null || _count == _array.Length)
				EnsureCapacity(_count + 1);

			// The tail from the index onward shifts up one slot to open a gap. Appending at index
			// == count needs no shift.
			if (index < _count)
				Array.Copy(_array, index, _array, index + 1, _count - index);

            _array[index] = value; _version++; _count++;
		}
		/// <summary>
		/// Inserts an item to the collection at the specified index point.
		/// </summary>
		/// <param name="index">The zero-based index at which the object value should be inserted.</param>
		/// <param name="value">The object to insert.</param>
		void IList.Insert(int index, object value) { Insert(index, (ExportField)value); }

		/// <summary>
		/// Gets an exact size (no more, no less) copy of the internal array list. 
		/// </summary>
		/// <returns>An exact size copy of the collection.</returns>
		public virtual ExportField[] ToArray()
		{
            ExportField[] array = null;
            // An empty collection yields null rather than a zero-length array, so callers must
            // test for null.
            if(_array != null && _count > 0)
            {
                array = new ExportField[Count];
                Array.Copy(_array, 0, array, 0, Count);
            }
			return array;
		}
		#endregion

		#region Object Specific Internal Method(s)
		/// <summary>
		/// Gets the internal array collection of items.
		/// </summary>
		protected virtual ExportField[] InnerArray { get { return _array; } }

		/// <summary>
		/// Gets the number of elements the internal array array can store without expanding.
		/// </summary>
		/// <value>The number of elements the internal array can store until expanding internal storage.</value>
		public virtual int Capacity
		{
			// A null array reports a capacity of 0, which lets the lazily allocated state look
			// like an empty buffer.
			get { return (_array != null) ? _array.Length : 0; }
			set
			{
				// The capacity can never fall below the current count, because the array holds
				// exactly the live elements in slots 0 to count-1.
				if (value < _count)
					throw new ArgumentOutOfRangeException("Invalid Capacity Value!");
                else
                if(_array != null || value > 0)
                {
				    // Setting the same capacity again neither reallocates nor bumps the version.
				    if (value != Capacity)
				    {
                        // A capacity of 0 releases the array instead of keeping a zero-length one,
                        // which matches the state after Clear.
                        if(value > 0)
                        {
					        ExportField[] newItems = new ExportField[value];
					        if (_count > 0) Array.Copy(_array, 0, newItems, 0, _count);
        					_array = newItems;
                        }else _array = null;
        				_version++;
				    }
                }
			}
		}
        #endregion

		#region Class Specific Invokable Method(s)
		/// <summary>
		/// Sorts the internal array collection of items.
		/// </summary>
		/// <param name="index">The starting index of the sorted range.</param>
		/// <param name="count">The number of elements in the range of the sorted element set.</param>
		/// <param name="comparer">The comparer implementation to use for sorting the entire sorted set.</param>
		public virtual void Sort(int index, int count, IComparer comparer)
		{
			// The start index must name an existing element, so a ranged Sort, Reverse or
			// RemoveRange on an empty collection throws even when the requested length is 0.
			ValidateIndex(index);
			// The requested range has to end at or before the count, never running into the spare
			// capacity beyond it.
			if (index + count > _count)
				throw new ArgumentOutOfRangeException("Invalid Count Value!");
			// A null comparer makes Array.Sort use each element's IComparable implementation.
			Array.Sort(_array, index, count, comparer);
			_version++;
		}

		/// <summary>
		/// Sorts the internal array collection of items.
		/// </summary>
		/// <param name="comparer">The comparer implementation to use for sorting the entire sorted set.</param>
		public virtual void Sort(IComparer comparer)
		{
			// On a null array there is nothing to sort, but the version is still bumped, so open
			// enumerators fail either way.
			if (_array != null)
			    Array.Sort(_array, 0, _count, comparer);
			_version++;
		}

		/// <summary>
		/// Sorts the internal array collection of items.
		/// </summary>
		public virtual void Sort()
		{
			if (_array != null)
				Array.Sort(_array, 0, _count);
			_version++;
		}

		/// <summary>
		/// Reverses the internal order of elements in a specified range.
		/// </summary>
		public virtual void Reverse()
		{
			// Only the live slots 0 to count-1 are reversed; spare capacity is left untouched.
			if (_array != null)
				Array.Reverse(_array, 0, _count);
			_version++;
		}

		/// <summary>
		/// Reverses the internal order of elements in a specified range.
		/// </summary>
		/// <param name="index">The index of the element to start reverse iteration through.</param>
		/// <param name="count">The number of items to reverse iterate through.</param>
		public virtual void Reverse(int index, int count)
		{
			ValidateIndex(index);
			if (index + count > _count)
				throw new ArgumentOutOfRangeException("Invalid Count Value!");
			Array.Reverse(_array, index, count);
			_version++;
		}

		/// <summary>
		/// Removes the first occurrence of a specific object from the inner array collection.
		/// </summary>
		public virtual void Remove(ExportField value)
		{
			int index = IndexOf(value);
			if (index >= 0)
				RemoveAt(index);
		}
		/// <summary>
		/// Removes the first occurrence of a specific object from the inner array collection.
		/// </summary>
		void IList.Remove(object value) { Remove((ExportField)value); }

		/// <summary>
		/// Removes the element at the specified index of the inner array collection.
		/// </summary>
		/// <param name="index">The zero-based index of the element to remove.</param>
		public virtual void RemoveAt(int index)
		{
			ValidateIndex(index);
			// The count is decremented first so that it marks the last live slot, which is both
			// the end bound of the shift and the slot to clear.
			_count--;
			if (index < _count)
				Array.Copy(_array, index + 1, _array, index, _count - index);
            // The vacated last slot is nulled so that the array holds no reference to the removed
            // element.
            _array[_count] = null;
			_version++;
		}

		/// <summary>
		/// Removes a range of elements from the inner array collection.
		/// </summary>
		/// <param name="index">The zero-based starting index of the range of elements to remove.</param>
		/// <param name="count">The number of elements to remove.</param>
		public virtual void RemoveRange(int index, int count)
		{
			ValidateIndex(index);
			if (index + count > _count)
				throw new ArgumentOutOfRangeException("Invalid Count Value!");
			// With a count of 7, index 2 and a range of 3, the count becomes 4, elements 5 and 6
			// move to slots 2 and 3, and slots 4 to 6 are cleared.
			_count -= count;
			if (index < _count)
				Array.Copy(_array, index + count, _array, index, _count - index);
			// The tail slots freed by the shift are cleared so that removed elements are no longer
			// referenced.
			Array.Clear(_array, _count, count);
			_version++;
		}

		/// <summary>
		/// Sets the capacity to the actual number of elements in the inner array collection, if that number is less than a threshold value. 
		/// </summary>
		public virtual void TrimToSize()
		{
			if (_array != null)
			{
				// Trimming happens only when at least a tenth of the array is unused. With a
				// length of 10, a count of 9 trims (9 <= 9.0) but a count of 10 does not. When the
				// array is null, Capacity is set to the count, which is 0 here.
				if (_count <= _array.Length * 0.9)
					Capacity = _count;
			}else Capacity = _count;
		}
		#endregion

		#region Object Specific Static Method(s)
		/// <summary>
		/// Synchronizes this collection for all threaded reference(s).
		/// </summary>
		/// <param name="collection">Custom serialized collection to perform the operation on.</param>
		/// <returns>A synchronized wrapper for the collection.</returns>
		public static ExportFields Synchronized(ExportFields collection)
		{
			if (collection == null)
				throw new ArgumentNullException("Invalid Collection!");

			return new SyncList(collection);
		}

		/// <summary>
		/// Prevents modification of an existing collection and returns a read-only copy.
		/// </summary>
		/// <param name="collection">Custom serialized collection to prevent modification on.</param>
		/// <returns>Reference to the read only copy of this collection.</returns>
		public static ExportFields ReadOnly(ExportFields collection)
		{
			if (collection == null)
				throw new ArgumentNullException("Invalid Collection!");

			return new ReadOnlyList(collection);
		}

		/// <summary>
		/// Returns a wrapper for the collection that prevents storing duplicates.
		/// </summary>
		/// <param name="collection">Custom serialized collection to perform the operation on.</param>
		/// <returns>A duplicate-preventing wrapper for the collection.</returns>
		public static ExportFields Unique(ExportFields collection)
		{
			if (collection == null)
				throw new ArgumentNullException("Invalid Collection!");

			return new UniqueList(collection);
		}
		#endregion

        #region Class Member(s)
        private int      _count;
        /// <summary>
        /// The version is not serialized, so a deserialized collection starts again at 0. It only
        /// has to differ between the enumerator's snapshot and the live value.
        /// </summary>
        [NonSerialized()] private int _version;
        private ExportField[]  _array;
        #endregion

        #region Serializable Enumerator Implementation
		/// <summary>
		/// Defines a specific Serializable Enumerator implementation for our collection.
		/// </summary>
		[Serializable()]
		private sealed class Enumerator : IExportFieldEnumerator, IEnumerator
		{
			#region Class Constructor(s)
			/// <summary>
			/// Initializes a new instance of the <see cref="Enumerator"/> class.
			/// </summary>
			/// <param name="collection">Collection to create an enumerator instance for.</param>
			internal Enumerator(ExportFields collection)
			{
                _index      = -1;
                _collection = collection;
                // The enumerator keeps the version current at creation. Any later Add, Insert,
                // Remove, Sort, Reverse, Clear, indexer write or capacity change makes the next
                // MoveNext throw.
                _version    = collection._version;
			}
			#endregion

			#region IEnumerator Member(s)
			/// <summary>
			/// Gets the current element in the collection.
			/// </summary>
			/// <value>Object of the enumerated item.</value>
			public ExportField Current { get { _collection.CheckEnumIndex(_index); return _collection._array[_index]; } }
			/// <summary>
			/// Gets the current element in the collection.
			/// </summary>
			/// <value>Object of the enumerated item.</value>
			object IEnumerator.Current { get { return Current; } }

			/// <summary>
			/// Advances the enumerator to the next element of the inner array collection.
			/// </summary>
			/// <returns>True if successful; otherwise false.</returns>
			public bool MoveNext()
			{
				// The version check comes before advancing, so a mutation is reported even when
				// the enumerator is already past the end.
				_collection.CheckEnumVersion(_version);
				return (++_index < _collection.Count);
			}

			/// <summary>
			/// Sets the enumerator to its initial position, which is before the first element in the collection.
			/// </summary>
			public void Reset() { _index = -1; }
			#endregion

            #region Class Member(s)
			private readonly ExportFields _collection;
			private readonly int _version;
			private int _index;
            #endregion
		}
		#endregion

		#region Serializable Synchronized Implementation
		/// <summary>
		/// Defines a custom serializable collection that supports synchronized access.
		/// </summary>
		[Serializable()]
		private sealed class SyncList : ExportFields
		{
			#region Class Constructor(s)
			/// <summary>
			/// Initializes a new instance of the <see cref="SyncList"/> class.
			/// </summary>
			/// <param name="collection">Collection to create this synchronized instance for.</param>
			internal SyncList(ExportFields collection) : base(Tag.Default) { _collection = collection; _root = _collection.SyncRoot; }
			#endregion

			#region IExportFieldCollection Member(s)
			/// <summary>
			/// Gets a value indicating whether the collection is synchronized.
			/// </summary>
			/// <returns>(Always returns true for synchronized collections).</returns>
			public override bool IsSynchronized { get { return true; } }

			/// <summary>
			/// Gets the number of elements contained in the collection.
			/// </summary>
			/// <value>The number of elements contained in the collection.</value>
			public override int Count { get { lock(_root){return _collection.Count;} } }

			/// <summary>
			/// Returns a special internal object which can be used to synchronize access to the collection.
			/// </summary>
			/// <returns>A special internal object which can be used synchronize access to the collection.</returns>
			public override object SyncRoot { get { return _root; } }

			/// <summary>
			/// Copies objects in the collection to the specified array.
			/// </summary>
			/// <param name="array">Target array to copy objects to.</param>
			public override void CopyTo(ExportField[] array)
			{
				lock(_root)
				    _collection.CopyTo(array);
			}

			/// <summary>
			/// Copies objects in the collection to the specified array starting at a particular index point.
			/// </summary>
			/// <param name="array">Target array to copy objects to.</param>
			/// <param name="arrayIndex">Starting index placement position.</param>
			public override void CopyTo(ExportField[] array, int arrayIndex)
			{
				lock(_root)
					_collection.CopyTo(array, arrayIndex);
			}
			#endregion

			#region IExportFieldList Member(s)
			/// <summary>
			/// Gets a value indicating whether the collection has a fixed size.
			/// </summary>
			/// <value>The value of the wrapped collection.</value>
			public override bool IsFixedSize { get { return _collection.IsFixedSize; } }

			/// <summary>
			/// Gets a value indicating whether the collection is read-only.
			/// </summary>
			/// <value>The value of the wrapped collection.</value>
			public override bool IsReadOnly { get { return _collection.IsReadOnly; } }

			/// <summary>
			/// Gets a value indicating whether the collection prevents storing duplicates.
			/// </summary>
			/// <value>The value of the wrapped collection.</value>
			public override bool IsUnique { get { return _collection.IsUnique; } }

			/// <summary>
			/// Gets the element at the specified index.
			/// </summary>
			/// <param name="index">The zero-based index of the element to get.</param>
			/// <returns>The element at the specified index.</returns>
			public override ExportField this[int index]
			{
                get { lock(_root){return _collection[index];} }
				set { lock(_root){_collection[index] = value;} }
			}

			/// <summary>
			/// Adds an item to the collection.
			/// </summary>
			/// <param name="value">The Object to add to the collection.</param>
			/// <returns>The position into which the new element was inserted.</returns>
			public override int Add(ExportField value)
			{
				lock(_root)
					return _collection.Add(value);
			}

			/// <summary>
			/// Adds the elements of another collection to the end of the collection.
			/// </summary>
			/// <param name="collection">The collection containing the elements to be added.</param>
			public override void AddRange(ExportFields collection)
			{
				lock(_root)
					_collection.AddRange(collection);
			}

			/// <summary>
			/// Adds the elements of another collection to the end of the collection.
			/// </summary>
			/// <param name="array">The collection containing the elements to be added.</param>
			public override void AddRange(ExportField[] array)
			{
				lock(_root)
					_collection.AddRange(array);
			}

			/// <summary>
			/// Searches the entire collection of a sorted collection for an element using a binary search algorithm and returns the zero-based index of the element.
			/// </summary>
			/// <param name="value">The Object to search for.</param>
			/// <returns>The zero-based index of value in the sorted collection, if value is found; otherwise, a negative number, which is the bitwise complement of the index of the next element that is larger than value or, if there is no larger element, the bitwise complement of Count.</returns>
			public override int BinarySearch(ExportField value)
			{
				lock(_root)
					return _collection.BinarySearch(value);
			}

			/// <summary>
			/// Removes all the elements from the collection.
			/// </summary>
			public override void Clear()
			{
				lock(_root)
					_collection.Clear();
			}

			/// <summary>
			/// Creates a shallow copy of the collection.
			/// </summary>
			/// <returns>A new object that is a shallow copy of this collection.</returns>
			public override object Clone()
			{
				lock(_root)
					return _collection.Clone();
			}

			/// <summary>
			/// Gets the collection item for the specified key.
			/// </summary>
			/// <param name="key">The collection key specified.</param>
			/// <returns>The collection item for the specified key.</returns>
			public override ExportField GetByKey(string key)
			{
				lock(_root)
					return _collection.GetByKey(key);
			}

			/// <summary>
			/// Returns an enumerator that iterates through the collection.
			/// </summary>
			/// <returns>A serializable enumerator implementation for our collection.</returns>
			public override IExportFieldEnumerator GetEnumerator()
			{
				// The lock covers only the creation of the enumerator. Iteration afterwards runs
				// unlocked, so callers must hold SyncRoot for the whole loop to keep other threads
				// from invalidating it.
				lock(_root)
					return _collection.GetEnumerator();
			}

			/// <summary>
			/// Searches for the specified object and returns the zero-based index of the first occurrence within the entire collection.
			/// </summary>
			/// <param name="value">The object to locate within the collection.</param>
			public override int IndexOf(ExportField value)
			{
				lock(_root)
					return _collection.IndexOf(value);
			}

			/// <summary>
			/// Gets the item index value of the specified key.
			/// </summary>
			/// <param name="key">The collection key specified.</param>
			/// <returns>The instance of the key specified if found; otherwise, -1.</returns>
			public override int IndexOfKey(string key)
			{
				lock(_root)
					return _collection.IndexOfKey(key);
			}

			/// <summary>
			/// Inserts an item to the collection at the specified index point.
			/// </summary>
			/// <param name="index">The zero-based index at which the object value should be inserted.</param>
			/// <param name="value">The object to insert.</param>
			public override void Insert(int index, ExportField value)
			{
				lock(_root)
					_collection.Insert(index, value);
			}

			/// <summary>
			/// Removes the first occurrence of a specific object from the collection.
			/// </summary>
			public override void Remove(ExportField value)
			{
				lock(_root)
					_collection.Remove(value);
			}

			/// <summary>
			/// Removes the element at the specified index of the collection.
			/// </summary>
			/// <param name="index">The zero-based index of the element to remove.</param>
			public override void RemoveAt(int index)
			{
				lock(_root)
					_collection.RemoveAt(index);
			}

			/// <summary>
			/// Removes a range of elements from the collection.
			/// </summary>
			/// <param name="index">The zero-based starting index of the range of elements to remove.</param>
			/// <param name="count">The number of elements to remove.</param>
			public override void RemoveRange(int index, int count)
			{
				lock(_root)
					_collection.RemoveRange(index, count);
			}

			/// <summary>
			/// Reverses the internal order of elements in a specified range.
			/// </summary>
			public override void Reverse()
			{
				lock(_root)
					_collection.Reverse();
			}

			/// <summary>
			/// Reverses the internal order of elements in a specified range.
			/// </summary>
			/// <param name="index">The index of the element to start reverse iteration through.</param>
			/// <param name="count">The number of items to reverse iterate through.</param>
			public override void Reverse(int index, int count)
			{
				lock(_root)
					_collection.Reverse(index, count);
			}

			/// <summary>
			/// Sorts the internal collection of items.
			/// </summary>
			public override void Sort()
			{
				lock(_root)
					_collection.Sort();
			}
			/// <summary>
			/// Sorts the internal collection of items.
			/// </summary>
			/// <param name="comparer">The comparer implementation to use for sorting the entire sorted set.</param>
			public override void Sort(IComparer comparer)
			{
				lock(_root)
					_collection.Sort(comparer);
			}
			/// <summary>
			/// Sorts the internal collection of items.
			/// </summary>
			/// <param name="index">The starting index of the sorted range.</param>
			/// <param name="count">The number of elements in the range of the sorted element set.</param>
			/// <param name="comparer">The comparer implementation to use for sorting the entire sorted set.</param>
			public override void Sort(int index, int count, IComparer comparer)
			{
				lock(_root)
					_collection.Sort(index, count, comparer);
			}

			/// <summary>
			/// Gets an exact size (no more, no less) copy of the internal array list.
			/// </summary>
			/// <returns>An exact size copy of the collection.</returns>
			public override ExportField[] ToArray()
			{
				lock(_root)
					return _collection.ToArray();
			}

			/// <summary>
			/// Sets the capacity to the actual number of elements in the inner array collection, if that number is less than a threshold value.
			/// </summary>
			public override void TrimToSize()
			{
				lock(_root)
					_collection.TrimToSize();
			}
			#endregion

			#region Object Specific Protected Method(s)
			/// <summary>
			/// Gets the internal array collection of items.
			/// </summary>
			protected override ExportField[] InnerArray { get { return _collection.InnerArray; } }
            #endregion

			#region Object Specific Public Property(s)
			/// <summary>
			/// Gets or sets the number of elements the internal array can store without expanding.
			/// </summary>
			/// <value>The number of elements the internal array can store until expanding internal storage.</value>
			/// <exception cref="ArgumentOutOfRangeException"></exception>
			public override int Capacity
			{
				get { lock(_root){return _collection.Capacity;} }
				set { lock(_root){_collection.Capacity = value;} }
			}
			#endregion

            #region Class Member(s)
			private ExportFields _collection;
			private object _root;
            #endregion
		}
		#endregion

		#region Serializable Read-Only Implementation
		/// <summary>
		/// Defines a custom serializable collection that is read-only.
		/// </summary>
		[Serializable()]
		private sealed class ReadOnlyList : ExportFields
		{
			#region Class Constructor(s)
			/// <summary>
			/// Initializes a new instance of the <see cref="ReadOnlyList"/> class.
			/// </summary>
			/// <param name="collection">Collection to create this read-only instance for.</param>
			internal ReadOnlyList(ExportFields collection) : base(Tag.Default) { _collection = collection; }
			#endregion

			#region IExportFieldCollection Member(s)
			/// <summary>
			/// Gets a value indicating whether the collection is synchronized.
			/// </summary>
			/// <returns>The value of the wrapped collection.</returns>
			public override bool IsSynchronized { get { return _collection.IsSynchronized; } }

			/// <summary>
			/// Gets the number of elements contained in the collection.
			/// </summary>
			/// <value>The number of elements contained in the collection.</value>
			public override int Count { get { return _collection.Count; } }

			/// <summary>
			/// Returns a special internal object which can be used to synchronize access to the collection.
			/// </summary>
			/// <returns>A special internal object which can be used synchronize access to the collection.</returns>
			public override object SyncRoot { get { return _collection.SyncRoot; } }

			/// <summary>
			/// Copies objects in the collection to the specified array.
			/// </summary>
			/// <param name="array">Target array to copy objects to.</param>
			public override void CopyTo(ExportField[] array) { _collection.CopyTo(array); }

			/// <summary>
			/// Copies objects in the collection to the specified array starting at a particular index point.
			/// </summary>
			/// <param name="array">Target array to copy objects to.</param>
			/// <param name="arrayIndex">Starting index placement position.</param>
			public override void CopyTo(ExportField[] array, int arrayIndex) { _collection.CopyTo(array, arrayIndex); }
			#endregion

			#region IExportFieldList Member(s)
			/// <summary>
			/// Gets a value indicating whether the collection has a fixed size.
			/// </summary>
			/// <value>(Always returns true for read-only collections).</value>
			public override bool IsFixedSize { get { return true; } }

			/// <summary>
			/// Gets a value indicating whether the collection is read-only.
			/// </summary>
			/// <value>(Always returns true for read-only collections).</value>
			public override bool IsReadOnly { get { return true; } }

			/// <summary>
			/// Gets a value indicating whether the collection prevents storing duplicates.
			/// </summary>
			/// <value>The value of the wrapped collection.</value>
			public override bool IsUnique { get { return _collection.IsUnique; } }

			/// <summary>
			/// Gets the element at the specified index.
			/// </summary>
			/// <param name="index">The zero-based index of the element to get.</param>
			/// <returns>The element at the specified index.</returns>
			public override ExportField this[int index]
			{
				get { return _collection[index]; }
				set { throw new NotSupportedException("This Operation Is Not Supported!"); }
			}

			/// <summary>
			/// Adds an item to the collection.
			/// </summary>
			/// <param name="value">The Object to add to the collection.</param>
			/// <returns>The position into which the new element was inserted.</returns>
			public override int Add(ExportField value) { throw new NotSupportedException("This Operation Is Not Supported!"); }

			/// <summary>
			/// Adds the elements of another collection to the end of the collection.
			/// </summary>
			/// <param name="collection">The collection containing the elements to be added.</param>
			public override void AddRange(ExportFields collection) { throw new NotSupportedException("This Operation Is Not Supported!"); }

			/// <summary>
			/// Adds the elements of another collection to the end of the collection.
			/// </summary>
			/// <param name="array">The collection containing the elements to be added.</param>
			public override void AddRange(ExportField[] array) { throw new NotSupportedException("This Operation Is Not Supported!"); }

			/// <summary>
			/// Searches the entire collection of a sorted collection for an element using a binary search algorithm and returns the zero-based index of the element.
			/// </summary>
			/// <param name="value">The Object to search for.</param>
			/// <returns>The zero-based index of value in the sorted collection, if value is found; otherwise, a negative number, which is the bitwise complement of the index of the next element that is larger than value or, if there is no larger element, the bitwise complement of Count.</returns>
			public override int BinarySearch(ExportField value) { return _collection.BinarySearch(value); }

			/// <summary>
			/// Removes all the elements from the collection.
			/// </summary>
			public override void Clear() { throw new NotSupportedException("This Operation Is Not Supported!"); }

			/// <summary>
			/// Creates a shallow copy of the collection.
			/// </summary>
			/// <returns>A new object that is a shallow copy of this collection.</returns>
			public override object Clone() { return _collection.Clone(); }

			/// <summary>
			/// Gets the collection item for the specified key.
			/// </summary>
			/// <param name="key">The collection key specified.</param>
			/// <returns>The collection item for the specified key.</returns>
			public override ExportField GetByKey(string key) { return _collection.GetByKey(key); }

			/// <summary>
			/// Returns an enumerator that iterates through the collection.
			/// </summary>
			/// <returns>A serializable enumerator implementation for our collection.</returns>
			public override IExportFieldEnumerator GetEnumerator() { return _collection.GetEnumerator(); }

			/// <summary>
			/// Searches for the specified object and returns the zero-based index of the first occurrence within the entire collection.
			/// </summary>
			/// <param name="value">The object to locate within the collection.</param>
			public override int IndexOf(ExportField value) { return _collection.IndexOf(value); }

			/// <summary>
			/// Gets the item index value of the specified key.
			/// </summary>
			/// <param name="key">The collection key specified.</param>
			/// <returns>The instance of the key specified if found; otherwise, -1.</returns>
			public override int IndexOfKey(string key) { return _collection.IndexOfKey(key); }

			/// <summary>
			/// Inserts an item to the collection at the specified index point.
			/// </summary>
			/// <param name="index">The zero-based index at which the object value should be inserted.</param>
			/// <param name="value">The object to insert.</param>
			public override void Insert(int index, ExportField value) { throw new NotSupportedException("This Operation Is Not Supported!"); }

			/// <summary>
			/// Removes the first occurrence of a specific object from the collection.
			/// </summary>
			public override void Remove(ExportField value) { throw new NotSupportedException("This Operation Is Not Supported!"); }

			/// <summary>
			/// Removes the element at the specified index of the collection.
			/// </summary>
			/// <param name="index">The zero-based index of the element to remove.</param>
			public override void RemoveAt(int index) { throw new NotSupportedException("This Operation Is Not Supported!"); }

			/// <summary>
			/// Removes a range of elements from the collection.
			/// </summary>
			/// <param name="index">The zero-based starting index of the range of elements to remove.</param>
			/// <param name="count">The number of elements to remove.</param>
			public override void RemoveRange(int index, int count) { throw new NotSupportedException("This Operation Is Not Supported!"); }

			/// <summary>
			/// Reverses the internal order of elements in a specified range.
			/// </summary>
			public override void Reverse() { throw new NotSupportedException("This Operation Is Not Supported!"); }

			/// <summary>
			/// Reverses the internal order of elements in a specified range.
			/// </summary>
			/// <param name="index">The index of the element to start reverse iteration through.</param>
			/// <param name="count">The number of items to reverse iterate through.</param>
			public override void Reverse(int index, int count) { throw new NotSupportedException("This Operation Is Not Supported!"); }

			/// <summary>
			/// Sorts the internal collection of items.
			/// </summary>
			public override void Sort() { throw new NotSupportedException("This Operation Is Not Supported!"); }
			/// <summary>
			/// Sorts the internal collection of items.
			/// </summary>
			/// <param name="comparer">The comparer implementation to use for sorting the entire sorted set.</param>
			public override void Sort(IComparer comparer) { throw new NotSupportedException("This Operation Is Not Supported!"); }
			/// <summary>
			/// Sorts the internal collection of items.
			/// </summary>
			/// <param name="index">The starting index of the sorted range.</param>
			/// <param name="count">The number of elements in the range of the sorted element set.</param>
			/// <param name="comparer">The comparer implementation to use for sorting the entire sorted set.</param>
			public override void Sort(int index, int count, IComparer comparer) { throw new NotSupportedException("This Operation Is Not Supported!"); }

			/// <summary>
			/// Gets an exact size copy (no more, no less) of the internal array list.
			/// </summary>
			/// <returns>An exact size copy of the collection.</returns>
			public override ExportField[] ToArray() { return _collection.ToArray(); }

			/// <summary>
			/// Sets the capacity to the actual number of elements in the inner array collection, if that number is less than a threshold value.
			/// </summary>
			public override void TrimToSize() { throw new NotSupportedException("This Operation Is Not Supported!"); }
			#endregion

			#region Object Specific Protected Method(s)
			/// <summary>
			/// Gets the internal array collection of items.
			/// </summary>
			protected override ExportField[] InnerArray { get { return _collection.InnerArray; } }
            #endregion

			#region Object Specific Public Property(s)
			/// <summary>
			/// Gets or sets the number of elements the internal array can store without expanding.
			/// </summary>
			/// <value>The number of elements the internal array can store until expanding internal storage.</value>
			public override int Capacity
			{
				get { return _collection.Capacity; }
				set { throw new NotSupportedException("This Operation Is Not Supported!"); }
			}
			#endregion

            #region Class Member(s)
			private ExportFields _collection;
            #endregion
		}
		#endregion

		#region Serializable Unique Implementation
		/// <summary>
		/// Defines a custom serializable collection that is set to prevent storing duplicates.
		/// </summary>
		[Serializable()]
		private sealed class UniqueList : ExportFields
		{
			#region Class Constructor(s)
			/// <summary>
			/// Initializes a new instance of the <see cref="UniqueList"/> class.
			/// </summary>
			/// <param name="collection">Collection to create this hash instance for.</param>
			internal UniqueList(ExportFields collection) : base(Tag.Default) { _collection = collection; }
			#endregion

			#region Object Specific Private Method(s)
			/// <summary>
			/// Checks if there is a matching duplicate for the value specified in this collection.
			/// </summary>
			/// <param name="value">A valid <see cref="ExportField"/> object to check against.</param>
			private void CheckUnique(ExportField value)
			{
				// Here a duplicate means any element whose Tag equals the value's Tag (IndexOf
				// matches by Tag), not the same instance.
				try { if (_collection.IndexOf(value) != -1)
                    throw new ArgumentException("Duplicate Object Instance Is Not Permitted!");
                }catch(InvalidOperationException ioe){ throw ioe;  }
			}

			/// <summary>
			/// Checks if there is a matching duplicate for the value specified in this collection.
			/// </summary>
			/// <param name="index">Specific index point to check from.</param>
			/// <param name="value">A valid <see cref="ExportField"/> object to check against.</param>
			private void CheckUnique(int index, ExportField value)
			{
				// This overload checks every current element except the one at the target index,
				// comparing Tag with ==. Writing an element back over a slot that already holds its
				// Tag is therefore allowed.
				int ipBy = -1;
				try { foreach (ExportField item in this) if (++ipBy != index && item.Tag == value.Tag) throw new ArgumentException("Duplicate Object Instance Is Not Permitted!"); }
                catch (InvalidOperationException ioe){ throw ioe; }
			}
			#endregion

			#region IExportFieldCollection Member(s)
			/// <summary>
			/// Gets a value indicating whether the collection is synchronized.
			/// </summary>
			/// <returns>(Always returns false for unique collections).</returns>
			public override bool IsSynchronized { get { return false; } }

			/// <summary>
			/// Gets the number of elements contained in the collection.
			/// </summary>
			/// <value>The number of elements contained in the collection.</value>
			public override int Count { get { return _collection.Count; } }

			/// <summary>
			/// Returns a special internal object which can be used to synchronize access to the collection.
			/// </summary>
			/// <returns>A special internal object which can be used synchronize access to the collection.</returns>
			public override object SyncRoot { get { return _collection.SyncRoot; } }

			/// <summary>
			/// Copies objects in the collection to the specified array.
			/// </summary>
			/// <param name="array">Target array to copy objects to.</param>
			public override void CopyTo(ExportField[] array) { _collection.CopyTo(array); }

			/// <summary>
			/// Copies objects in the collection to the specified array starting at a particular index point.
			/// </summary>
			/// <param name="array">Target array to copy objects to.</param>
			/// <param name="arrayIndex">Starting index placement position.</param>
			public override void CopyTo(ExportField[] array, int arrayIndex) { _collection.CopyTo(array, arrayIndex); }
			#endregion

			#region IExportFieldList Member(s)
			/// <summary>
			/// Gets a value indicating whether the collection has a fixed size.
			/// </summary>
			/// <value>The value of the wrapped collection.</value>
			public override bool IsFixedSize { get { return _collection.IsFixedSize; } }

			/// <summary>
			/// Gets a value indicating whether the collection is read-only.
			/// </summary>
			/// <value>The value of the wrapped collection.</value>
			public override bool IsReadOnly { get { return _collection.IsReadOnly; } }

			/// <summary>
			/// Gets a value indicating whether the collection prevents storing duplicates.
			/// </summary>
			/// <value>(Always returns true for unique collections).</value>
			public override bool IsUnique { get { return true; } }

			/// <summary>
			/// Gets the element at the specified index.
			/// </summary>
			/// <param name="index">The zero-based index of the element to get.</param>
			/// <returns>The element at the specified index.</returns>
			public override ExportField this[int index]
			{
				get { return _collection[index]; }
				// The duplicate check happens before the write; if it throws, the slot keeps its
				// old element.
				set { CheckUnique(index, value);  _collection[index] = value; }
			}

			/// <summary>
			/// Adds an item to the collection.
			/// </summary>
			/// <param name="value">The Object to add to the collection.</param>
			/// <returns>The position into which the new element was inserted.</returns>
			public override int Add(ExportField value) { CheckUnique(value); return _collection.Add(value); }

			/// <summary>
			/// Adds the elements of another collection to the end of the collection.
			/// </summary>
			/// <param name="collection">The collection containing the elements to be added.</param>
			public override void AddRange(ExportFields collection) { if (collection != null) foreach (ExportField item in collection) CheckUnique(item); _collection.AddRange(collection); }

			/// <summary>
			/// Adds the elements of another collection to the end of the collection.
			/// </summary>
			/// <param name="array">The collection containing the elements to be added.</param>
			public override void AddRange(ExportField[] array) { if (array != null) foreach (ExportField item in array) CheckUnique(item); _collection.AddRange(array); }

			/// <summary>
			/// Searches the entire collection of a sorted collection for an element using a binary search algorithm and returns the zero-based index of the element.
			/// </summary>
			/// <param name="value">The Object to search for.</param>
			/// <returns>The zero-based index of value in the sorted collection, if value is found; otherwise, a negative number, which is the bitwise complement of the index of the next element that is larger than value or, if there is no larger element, the bitwise complement of Count.</returns>
			public override int BinarySearch(ExportField value) { return _collection.BinarySearch(value); }

			/// <summary>
			/// Removes all the elements from the collection.
			/// </summary>
			public override void Clear() { _collection.Clear(); }

			/// <summary>
			/// Creates a shallow copy of the collection.
			/// </summary>
			/// <returns>A new object that is a shallow copy of this collection.</returns>
			public override object Clone() { return _collection.Clone(); }

			/// <summary>
			/// Gets the collection item for the specified key.
			/// </summary>
			/// <param name="key">The collection key specified.</param>
			/// <returns>The collection item for the specified key.</returns>
			public override ExportField GetByKey(string key) { return _collection.GetByKey(key); }

			/// <summary>
			/// Returns an enumerator that iterates through the collection.
			/// </summary>
			/// <returns>A serializable enumerator implementation for our collection.</returns>
			public override IExportFieldEnumerator GetEnumerator() { return _collection.GetEnumerator(); }

			/// <summary>
			/// Searches for the specified object and returns the zero-based index of the first occurrence within the entire collection.
			/// </summary>
			/// <param name="value">The object to locate within the collection.</param>
			public override int IndexOf(ExportField value) { return _collection.IndexOf(value); }

			/// <summary>
			/// Gets the item index value of the specified key.
			/// </summary>
			/// <param name="key">The collection key specified.</param>
			/// <returns>The instance of the key specified if found; otherwise, -1.</returns>
			public override int IndexOfKey(string key) { return _collection.IndexOfKey(key); }

			/// <summary>
			/// Inserts an item to the collection at the specified index point.
			/// </summary>
			/// <param name="index">The zero-based index at which the object value should be inserted.</param>
			/// <param name="value">The object to insert.</param>
			public override void Insert(int index, ExportField value)
			{
				// The check runs before the insert, so a rejected value leaves the wrapped
				// collection unchanged.
				CheckUnique(value);
				_collection.Insert(index, value);
			}

			/// <summary>
			/// Removes the first occurrence of a specific object from the collection.
			/// </summary>
			public override void Remove(ExportField value) { _collection.Remove(value); }

			/// <summary>
			/// Removes the element at the specified index of the collection.
			/// </summary>
			/// <param name="index">The zero-based index of the element to remove.</param>
			public override void RemoveAt(int index) { _collection.RemoveAt(index); }

			/// <summary>
			/// Removes a range of elements from the collection.
			/// </summary>
			/// <param name="index">The zero-based starting index of the range of elements to remove.</param>
			/// <param name="count">The number of elements to remove.</param>
			public override void RemoveRange(int index, int count) { _collection.RemoveRange(index, count); }

			/// <summary>
			/// Reverses the internal order of elements in a specified range.
			/// </summary>
			public override void Reverse() { _collection.Reverse(); }

			/// <summary>
			/// Reverses the internal order of elements in a specified range.
			/// </summary>
			/// <param name="index">The index of the element to start reverse iteration through.</param>
			/// <param name="count">The number of items to reverse iterate through.</param>
			public override void Reverse(int index, int count) { _collection.Reverse(index, count); }

			/// <summary>
			/// Sorts the internal collection of items.
			/// </summary>
			public override void Sort() { _collection.Sort(); }

            /// <summary>
            /// Sorts the internal collection of items.
            /// </summary>
            /// <param name="comparer">The comparer implementation to use for sorting the entire sorted set.</param>
			public override void Sort(IComparer comparer) { _collection.Sort(comparer); }

            /// <summary>
            /// Sorts the internal collection of items.
            /// </summary>
            /// <param name="index">The starting index of the sorted range.</param>
            /// <param name="count">The number of elements in the range of the sorted element set.</param>
            /// <param name="comparer">The comparer implementation to use for sorting the entire sorted set.</param>
			public override void Sort(int index, int count, IComparer comparer) { _collection.Sort(index, count, comparer); }

			/// <summary>
			/// Gets an exact size (no more, no less) copy of the internal array list.
			/// </summary>
			/// <returns>An exact size copy of the collection.</returns>
			public override ExportField[] ToArray() { return _collection.ToArray(); }

			/// <summary>
			/// Sets the capacity to the actual number of elements in the inner array collection, if that number is less than a threshold value.
			/// </summary>
			public override void TrimToSize() { _collection.TrimToSize(); }
			#endregion

			#region Object Specific Protected Method(s)
			/// <summary>
			/// Gets the internal array collection of items.
			/// </summary>
			protected override ExportField[] InnerArray { get { return _collection.InnerArray; } }
            #endregion

			#region Object Specific Public Property(s)
			/// <summary>
			/// Gets or sets the number of elements the internal array can store without expanding.
			/// </summary>
			/// <value>The number of elements the internal array can store until expanding internal storage.</value>
			public override int Capacity
			{
				get { return _collection.Capacity; }
				set { _collection.Capacity = value; }
			}
			#endregion

            #region Class Member(s)
			private ExportFields _collection;
            #endregion
		}
		#endregion
    }
}
