using System.Collections;
using System.Collections.Generic;

namespace Utils.DataTypes
{
    /// <summary>
    /// Class to relate two classes or scalar values containing the relation in both (key/value) directions.
    /// </summary>
    /// <typeparam name="T1">Type of first class or scalar values to relate.</typeparam>
    /// <typeparam name="T2">Type of second class or scalar values to relate.</typeparam>
    /// <example>Class to relate a ProductID with the Text or ToolTipText of a button.
    /// <code>
    /// Map &lt;int, string&gt; _ControlTextByProductID = new Map &lt;int, string&gt;();
    /// 
    /// int iProductID;
    /// string sControlText;
    /// 
    /// sControlText = _ControlTextByProductID.ValueByKey[iProductID];
    /// 
    /// or
    /// 
    /// sControlText = _ControlTextByProductID[iProductID];
    /// 
    /// iProductID = _ControlTextByProductID.KeyByValue[sControlText];
    /// </code>
    /// </example>
    public class Map<T1, T2> : IEnumerable<KeyValuePair<T1, T2>>, IEnumerable
    {
        /// <summary>
        /// Instance of indexer to return and set the key value of a given value.
        /// </summary>
        public class Indexer<T3, T4>
        {
            /// <summary>
            /// Holds the Map's own dictionary, not a copy, so reads see every later Map.Add.
            /// </summary>
            private readonly Dictionary<T3, T4> _Dictionary;

            /// <summary>
            /// Holds the Map's dictionary of the opposite direction, kept in step by the setter.
            /// </summary>
            private readonly Dictionary<T4, T3> _Reverse;

            /// <summary>
            /// Initialize instance of indexer.
            /// </summary>
            /// <param name="x_Dictionary">the value that the instance applies to.</param>
            public Indexer(Dictionary<T3, T4> x_Dictionary)
            {
                this._Dictionary = x_Dictionary;
            }

            internal Indexer(Dictionary<T3, T4> x_Dictionary, Dictionary<T4, T3> x_Reverse)
                : this(x_Dictionary)
            {
                this._Reverse = x_Reverse;
            }

            /// <summary>
            /// Return or set the key of a given value.
            /// </summary>
            /// <param name="x_Index">The value the returned or set key belongs to.</param>
            /// <returns>Returns the key of the given value.</returns>
            public T4 this[T3 x_Index]
            {
                get
                {
                    // Throws KeyNotFoundException for an absent index. Check Contains first.
                    return _Dictionary[x_Index];
                }
                set
                {
                    T4 old;
                    T3 oldIndex;
                    if (_Reverse != null && _Dictionary.TryGetValue(x_Index, out old))
                        _Reverse.Remove(old);
                    if (_Reverse != null && _Reverse.TryGetValue(value, out oldIndex))
                        _Dictionary.Remove(oldIndex);
                    _Dictionary[x_Index] = value;
                    if (_Reverse != null)
                        _Reverse[value] = x_Index;
                    return;
                }
            }

            /// <summary>
            /// Checks whether a given value has a key in the current instance.
            /// </summary>
            /// <param name="x_Key">The value to validate.</param>
            /// <returns>Returns 'true' if the current instance contains a key for the given value, otherwise 'false'.</returns>
            public bool Contains(T3 x_Key)
            {
                return _Dictionary.ContainsKey(x_Key);
            }
        }

        private readonly Dictionary<T1, T2> _ValueByKey;
        private readonly Dictionary<T2, T1> _KeyByValue;

        /// <summary>
        /// Return an object of type Map&lt;T1, T2&gt; with the given Dictionary.
        /// </summary>
        public Map()
        {
            // The two directions are kept in separate dictionaries. Values must be unique too,
            // because each value is a key of _KeyByValue.
            _ValueByKey = new Dictionary<T1, T2>();
            _KeyByValue = new Dictionary<T2, T1>();
            ValueByKey = new Indexer<T1, T2>(_ValueByKey, _KeyByValue);
            KeyByValue = new Indexer<T2, T1>(_KeyByValue, _ValueByKey);
        }

        /// <summary>
        /// Return the value of a given key.
        /// </summary>
        /// <param name="x_Index">>The key the returned or set value belongs to.</param>
        /// <returns>Returns the value of a given key.</returns>
        public object this[object x_Index]
        {
            get
            {
                // An index of type T1 is looked up as a key; anything else is cast to T2 and
                // looked up as a value. When T1 and T2 are the same type, only the key direction
                // is reached. An index of neither type throws InvalidCastException, and an absent
                // one throws KeyNotFoundException.
                if (x_Index is T1)
                    return _ValueByKey[(T1)x_Index];
                else
                    return _KeyByValue[(T2)x_Index];
            }
        }

        /// <summary>
        /// Instance of indexer. Return an object of type Indexer&lt;T1, T2&gt; of the current instance.
        /// </summary>
        public Indexer<T1, T2> ValueByKey
        {
            get;
            private set;
        }

        /// <summary>
        /// Instance of indexer. Return an object of type Indexer&lt;T2, T1&gt; of the current instance.
        /// </summary>
        public Indexer<T2, T1> KeyByValue
        {
            get;
            private set;
        }

        /// <summary>
        /// Adds a new instance of type T1 for key and T2 for value to the current instance.
        /// </summary>
        /// <param name="x_Key">The instance of type T1 to be added.</param>
        /// <param name="x_Value">The instance of type T2 to be as value to the key.</param>
        public void Add(T1 x_Key, T2 x_Value)
        {
            // Dictionary.Add throws ArgumentException on a duplicate key in _ValueByKey or a
            // duplicate value in _KeyByValue.
            _ValueByKey.Add(x_Key, x_Value);
            _KeyByValue.Add(x_Value, x_Key);
        }

        /// <summary>
        /// Return all values of type KeyValuePair&lt;T1, T2&gt; of the current instance.
        /// </summary>
        /// <returns>Return all values of type KeyValuePair&lt;T1, T2&gt; of the current instance.</returns>
        public IEnumerator<KeyValuePair<T1, T2>> GetEnumerator()
        {
            // Enumerates the key-to-value direction only.
            foreach (var item in _ValueByKey)
                yield return item;
        }

        /// <summary>
        /// Return all values of the IEnumerable interface of the current instance.
        /// </summary>
        /// <returns>Return all values of the IEnumerable interface of the current instance</returns>
        IEnumerator IEnumerable.GetEnumerator()
        {
            foreach (var item in _ValueByKey)
                yield return item;
        }
    }
}
