using System ;
using System.Collections  ;
using Utils.Collections  ;

namespace ElviZa.Config.Data
{
    /// <summary>
    /// Typed list of column filters over Utils.Collections.CollectionBase; every public member
    /// casts to or from UltraGridColumnFilter through the untyped List.
    /// </summary>
    [global::Remotesoft.ObfuscatorAttribute(Obfuscate = false)]
    [System.Reflection.Obfuscation(Feature="renaming", Exclude=true, StripAfterObfuscation=true, ApplyToMembers=true)]
    public class UltraGridColumnFilters: Utils.Collections.CollectionBase
    {
        /// <summary>
        /// Initializes a new instance of UltraGridColumnFilters.  
        /// </summary>
        public UltraGridColumnFilters()
        {
        }
	
        /// <summary>
        /// Initializes a new instance of UltraGridColumnFilters based on another UltraGridColumnFilters. 
        /// </summary>
        /// <param name="value">A UltraGridColumnFilters from which the contents are copied</param>
        public UltraGridColumnFilters(UltraGridColumnFilters ultValue)
        {
            // Passing the same collection into AddRange while it is growing would never end,
            // because Count is read on every pass; this constructor cannot do that since the new
            // instance is still empty.
            this.AddRange(ultValue);
        }
	
        /// <summary>
        /// Initializes a new instance of UltraGridColumnFilters containing any array of UltraGridColumnFilter objects.  
        /// </summary>
        /// <param name="value">A array UltraGridColumnFilter objects with which to intialize the collection</param>
        public UltraGridColumnFilters(UltraGridColumnFilter[] ultValue)
        {
            // A null array throws NullReferenceException from AddRange rather than giving an empty
            // collection.
            this.AddRange(ultValue);
        }
	
        /// <summary>
        /// Represents the entry at the specified index of the UltraGridColumnFilter.  
        /// </summary>
        /// <param name="index">The zero-based index of the desired entry.</param>
        /// <value>The entry at the specified index of the collection as UltraGridColumnFilter.</value>
        /// <exception cref="ArgumentOutOfRangeException"><paramref name="index"/> is outside the valid range of indexes for the collection.</exception>
        public UltraGridColumnFilter this[int intIndex]
        {
            get
            {
                // The cast throws InvalidCastException if anything other than an
                // UltraGridColumnFilter reached List through the base class.
                return ((UltraGridColumnFilter)(this.List[intIndex]));
            }
            
            set
            {
                this.List[intIndex] = value;
            }			
        }

        /// <summary>
        /// Adds a UltraGridColumnFilter.  
        /// </summary>
        /// <param name="value">The UltraGridColumnFilter to add.</param>
        /// <returns>The index at which the new element was inserted.</returns>
        /// <seealso cref="UltraGridColumnFilters.AddRange"/>
        public int Add(UltraGridColumnFilter ultValue)
        {
            // Duplicates and null are accepted; the return value is the new item's index, so the
            // first Add on an empty collection returns 0.
            return this.List.Add(ultValue);
        }
		
        /// <summary>
        /// Copies the elements of an array to the end of the UltraGridColumnFilter. 
        /// </summary>
        /// <param name="value">An array of type UltraGridColumnFilter containing the objects to add to the collection.</param>
        /// <seealso cref="UltraGridColumnFilters.Add"/>
        public void AddRange(UltraGridColumnFilter[] ultValue)
        {
            // Items are added one at a time in array order, so a failure partway leaves the
            // earlier items added.
            for (int i=0;i<ultValue.Length;i++)
            {
                this.Add(ultValue[i]);
            }
        }
		
        /// <summary>
        /// Adds the contents of another UltraGridColumnFilters to the end of the collection.
        /// </summary>
        /// <param name="value">A UltraGridColumnFilters containing the objects to add to the collection. </param>
        /// <seealso cref="UltraGridColumnFilters.Add"/>
        public void AddRange(UltraGridColumnFilters ultValue)
        {
            // The loop re-reads ultValue.Count on every pass; calling AddRange with this very
            // collection keeps appending to the list it is reading and never finishes.
            for (int i=0;i<ultValue.Count;i++)
            {
                this.Add(ultValue[i]);
            }
        }
		
        /// <summary>
        /// Gets a value indicating whether the 
        /// UltraGridColumnFilter contains the specified .
        /// </summary>
        /// <param name="value">The UltraGridColumnFilter to locate.</param>
        /// <returns">
        /// <see langword="true"/> if the UltraGridColumnFilter contains the specified UltraGridColumnFilter; otherwise, <see langword="false"/>.
        /// </returns>
        /// <seealso cref="UltraGridColumnFilters.IndexOf"/>
        public bool Contains(UltraGridColumnFilter ultValue)
        {
            // Contains, IndexOf and Remove use the filter's Equals; as far as this class shows,
            // that is reference identity, so an equal-valued copy is not found.
            return this.List.Contains(ultValue);
        }


        /// <summary>
        /// Copies the UltraGridColumnFilter values to a one-dimensional <see cref="Array"/> instance at the 
        /// specified index.
        /// </summary>
        /// <param name="array">The one-dimensional <see cref="Array"/> that is the destination of the values copied from UltraGridColumnFilter.</param>
        /// <param name="index">The index in <paramref name="array"/> where copying begins.</param>
        /// <exception cref="ArgumentException"><para><paramref name="array"/> is multidimensional.</para> <para>-or-</para> <para>The number of elements in the UltraGridColumnFilter is greater than the available space between <paramref name="arrayIndex"/> and the end of <paramref name="array"/>.</para></exception>
        /// <exception cref="ArgumentNullException"><paramref name="array"/> is <see langword="null"/>. </exception>
        /// <exception cref="ArgumentOutOfRangeException"><paramref name="arrayIndex"/> is less than <paramref name="array"/>'s lowbound. </exception>
        /// <seealso cref="Array"/>
        public void CopyTo(UltraGridColumnFilter[] ultArray, int intIndex)
        {
            this.List.CopyTo(ultArray,intIndex);
        }

        /// <summary>
        /// Returns the index of a <see cref="UltraGridColumnFilter"/> in 
        /// the UltraGridColumnFilter.  
        /// </summary>
        /// <param name="value">The UltraGridColumnFilter to locate.</param>
        /// <returns">The index of the UltraGridColumnFilter of <paramref name="value"/> in the 
        /// UltraGridColumnFilter, if found; otherwise, -1.</returns>
        /// <seealso cref="UltraGridColumnFilters.Contains"/>
        public int IndexOf(UltraGridColumnFilter ultValue)
        {
            // Returns -1 when the filter is absent; with duplicates, the first match wins.
            return this.List.IndexOf(ultValue);
        }
		
        /// <summary>
        /// Inserts a UltraGridColumnFilter into the UltraGridColumnFilter at the specified index.
        /// </summary>
        /// <param name="index">The zero-based index at which <paramref name="value"/> should be inserted.</param>
        /// <param name="value">The  <see cref="UltraGridColumnFilter"/> to insert.</param>
        /// <exception cref="ArgumentOutOfRangeException"><paramref name="index"/> is less than zero. <para>-or-</para> <para><paramref name="index"/> is equal to or greater than <see cref="UltraGridColumnFilters.Count"/>.</para></exception>
        /// <seealso cref="UltraGridColumnFilters.Add"/>
        /// <seealso cref="UltraGridColumnFilters.IndexOf"/>
        public void Insert(int intIndex, UltraGridColumnFilter ultValue)
        {
            // An index equal to Count appends to the end.
            this.List.Insert(intIndex,ultValue);
        }
		
        /// <summary>
        /// Returns an enumerator that can iterate through 
        /// the UltraGridColumnFilter.
        /// </summary>
        /// <return>An <see cref="UltraGridColumnFilterEnumerator"/> for the entire UltraGridColumnFilter.</return>
        /// <seealso cref="IEnumerator"/>
        public new UltraGridColumnFilters.UltraGridColumnFilterEnumerator GetEnumerator()
        {
            // Hides the base GetEnumerator so foreach gets typed items; code holding the base type
            // still gets the untyped enumerator.
            return new UltraGridColumnFilters.UltraGridColumnFilterEnumerator(this);
        }

        /// <summary>
        /// Removes a specific UltraGridColumnFilter from the 
        /// UltraGridColumnFilter.
        /// </summary>
        /// <param name="value">The UltraGridColumnFilter to remove from the UltraGridColumnFilter.</param>
        /// <exception cref="ArgumentException">The specified UltraGridColumnFilter was not found in the UltraGridColumnFilter. </exception>
        public void Remove(UltraGridColumnFilter ultValue)
        {
            // Removes only the first match.
            this.List.Remove(ultValue);
        }
		
        /// <summary>
        /// Supports type-safe iteration over a <see cref="UltraGridColumnFilter"/>.
        /// </summary>
        /// <seealso cref="IEnumerator"/>
        public class  UltraGridColumnFilterEnumerator: IEnumerator
        {
            IEnumerator iEnBase;
            IEnumerable iEnLocal;
			
            /// <summary>
            /// Initializes a new instance of the <see cref="UltraGridColumnFilterEnumerator(UltraGridColumnFilters)"/> class.
            /// </summary>
            /// <param name="mappings">The UltraGridColumnFilter to enumerate.</param>
            public UltraGridColumnFilterEnumerator(UltraGridColumnFilters ultMappings)
            {
                // The cast to IEnumerable reaches the base class enumerator, not the hiding
                // GetEnumerator above, so this constructor does not call itself recursively.
                iEnLocal = (IEnumerable)ultMappings;
                iEnBase = iEnLocal.GetEnumerator();
            }
			
            /// <summary>
            /// Advances the enumerator to the next UltraGridColumnFilter of the UltraGridColumnFilter.
            /// </summary>
            /// <exception cref="InvalidOperationException">The collection was modified after the enumerator was created. </exception>
            /// <returns>
            /// <see langword="true"/> if the enumerator was successfully advanced to the next element; 
            /// <see langword="false"/> if the enumerator has passed the end of the collection.
            /// </returns>
            public bool MoveNext()
            {
                // The public and explicit interface members both forward to the same base
                // enumerator, so mixing them advances one shared position.
                return iEnBase.MoveNext();
            }
			
            /// <seealso cref="IEnumerator.MoveNext"/>
            bool IEnumerator.MoveNext()
            {
                return iEnBase.MoveNext();
            }
			
            /// <summary>
            /// Sets the enumerator to its initial position, which is before the first element in the collection.
            /// </summary>
            /// <exception cref="InvalidOperationException">The collection was modified after the enumerator was created.</exception>
            public void Reset()
            {
                iEnBase.Reset();
            }
			
            /// <seealso cref="IEnumerator.Reset"/>
            void IEnumerator.Reset()
            {
                iEnBase.Reset();
            }
			
            /// <summary>
            /// Gets the current element in the UltraGridColumnFilter.
            /// </summary>
            /// <value>The current element in the UltraGridColumnFilter.</value>
            /// <returns>The current element in the UltraGridColumnFilter.</returns>
            /// <exception cref="InvalidOperationException">The enumerator is positioned before the first element of the collection or after the last element.</exception>
            /// <exception cref="InvalidOperationException">The collection was modified after the enumerator was created.</exception>
            /// <seealso cref="IEnumerator"/>
            public UltraGridColumnFilter Current
            {
                get
                {
                    // Current throws InvalidCastException if the list holds an item of another
                    // type.
                    return (UltraGridColumnFilter)(iEnBase.Current);
                }
            }
			
            /// <seealso cref="IEnumerator.Current"/>
            object IEnumerator.Current
            {
                get
                {
                    return (UltraGridColumnFilter)(iEnBase.Current);
                }
            }
        }
    }
}
