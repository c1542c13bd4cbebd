using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;

namespace ElviZa.Config.Data
{
    /// <summary>
    /// Excludes the type and its members from renaming so names stay stable for reflection or
    /// serialization.
    /// </summary>
    [System.Reflection.Obfuscation(Exclude = true, Feature = "renaming", ApplyToMembers = true, StripAfterObfuscation = true)]
    [Remotesoft.ObfuscatorAttribute(Obfuscate = false)]
    public class UltraGridTextExportOptionsCollection : CollectionBase
    {
        /// <summary>
        /// Initializes a new instance of the UltraGridTextExportOptionsCollection class with no objects in the collection.
        /// </summary>
        public UltraGridTextExportOptionsCollection()
        {
        }

        /// <summary>
        /// Initializes a new instance of the UltraGridTextExportOptionsCollection class with the contents of another UltraGridTextExportOptionsCollection class.
        /// </summary>
        /// <param name="ultValue">An existing UltraGridTextExportOptionsCollection class from which the contents will be copied..</param>
        public UltraGridTextExportOptionsCollection(UltraGridTextExportOptionsCollection ultValue)
        {
            // Throws if the source is null; elements are added by reference, not cloned.
            this.AddRange(ultValue);
        }

        /// <summary>
        /// Initializes a new instance of the UltraGridTextExportOptionsCollection class with the specified array of objects.
        /// </summary>
        /// <param name="ultValue">An array of UltraGridTextExportOptions class objects with which to initialize the collection.</param>
        public UltraGridTextExportOptionsCollection(UltraGridTextExportOptions[] ultValue)
        {
            this.AddRange(ultValue);
        }

        /// <summary>
        /// Represents the object at the specified index in the collection.
        /// </summary>
        /// <param name="intIndex">The index within the collection to be set/retrieved.</param>
        /// <value>The UltraGridTextExportOptions class object to be set/retrieved.</value>
        /// <remarks>
        /// <para class="body">
        /// The indexer (indexer) is the default member of UltraGridTextExportOptionsCollection class, which means that, if you 
        /// declare a variable to be of type UltraGridTextExportOptionsCollection, you can use array notation with your object 
        /// reference to index the collection.
        /// </para>
        /// <para class="body">
        /// Also, indexers present the UltraGridTextExportOptions elements contained in your collection to other .NET languages as a 
        /// parameterized property.
        /// </para>
        /// </remarks>
        public UltraGridTextExportOptions this[int intIndex]
        {
            get { return (UltraGridTextExportOptions)this.List[intIndex]; }
            // Goes through CollectionBase.List, so the OnSet and OnValidate hooks run; no type
            // check is added here, the indexer signature enforces it.
            set { this.List[intIndex] = value; }
        }

        /// <summary>
        /// Adds a UltraGridTextExportOptions class object to the end of the collection.
        /// </summary>
        /// <param name="ultValue">The UltraGridTextExportOptions class object to be added to the collection.</param>
        /// <returns>The position into which the new element was inserted.</returns>
        public int Add(UltraGridTextExportOptions ultValue)
        {
            return this.List.Add(ultValue);
        }

        /// <summary>
        /// Copies the elements of an array to the end of the collection.
        /// </summary>
        /// <param name="ultValue">An array of UltraGridTextExportOptions class objects to be added to the end of the collection.</param>
        public void AddRange(UltraGridTextExportOptions[] ultValue)
        {
            // A null array throws; null elements are added as they are.
            for (int index = 0; index < ultValue.Length; index++)
            {
                this.Add(ultValue[index]);
            }
        }

        /// <summary>
        /// Adds the contents of another UltraGridTextExportOptionsCollection class object to the end of the 
        /// collection.
        /// </summary>
        /// <param name="ultValue">A UltraGridTextExportOptionsCollection class object containing the objects to be added to the 
        /// collection.</param>
        public void AddRange(UltraGridTextExportOptionsCollection ultValue)
        {
            // Passing this collection to itself would loop indefinitely because Count grows while
            // adding.
            for (int index = 0; index < ultValue.Count; index++)
            {
                this.Add(ultValue[index]);
            }
        }

        /// <summary>
        /// Gets a value indicating whether the collection contains the specified UltraGridTextExportOptions class object.
        /// </summary>
        /// <param name="ultValue">The UltraGridTextExportOptions class object being searched for.</param>
        /// <returns><b>true</b> if the object is found in the collection; otherwise, <b>false</b>.</returns>
        public bool Contains(UltraGridTextExportOptions ultValue)
        {
            // Uses the element's Equals, which is reference equality unless the options type
            // overrides it.
            return this.List.Contains(ultValue);
        }

        /// <summary>
        /// Copies the entire collection to a compatible one-dimensional array, starting at the specified index of the target array.
        /// </summary>
        /// <param name="ultArray">The one-dimensional UltraGridTextExportOptions Array that is the destination of the values copied from the collection.</param>
        /// <param name="intIndex">The index in array at which copying begins.</param>
        public void CopyTo(UltraGridTextExportOptions[] ultArray, int intIndex)
        {
            this.List.CopyTo(ultArray, intIndex);
        }

        /// <summary>
        /// Gets the index in the collection of the specified UltraGridTextExportOptions class object.
        /// </summary>
        /// <param name="ultValue">The UltraGridTextExportOptions class object to locate in the collection.</param>
        /// <returns>The zero-based index of the value in the collection, or -1 if the value is not found.</returns>
        public int IndexOf(UltraGridTextExportOptions ultValue)
        {
            return this.List.IndexOf(ultValue);
        }

        /// <summary>
        /// Inserts a UltraGridTextExportOptions class object into the collection at the specified index.
        /// </summary>
        /// <param name="intIndex">The zero-based index at which the object should be inserted.</param>
        /// <param name="ultValue">The UltraGridTextExportOptions class object to insert.</param>
        public void Insert(int intIndex, UltraGridTextExportOptions ultValue)
        {
            this.List.Insert(intIndex, ultValue);
        }

        /// <summary>
        /// Removes the first occurrence of the specified UltraGridTextExportOptions Class object from the collection.
        /// </summary>
        /// <param name="ultValue">The UltraGridTextExportOptions Class object to remove from the collection.</param>
        public void Remove(UltraGridTextExportOptions ultValue)
        {
            this.List.Remove(ultValue);
        }

        /// <summary>
        /// Returns an object that can be used to iterate through the collection.
        /// </summary>
        /// <returns></returns>
        public UltraGridTextExportOptionsEnumerator GetEnumerator()
        {
            // Returns the typed enumerator so foreach yields UltraGridTextExportOptions without
            // casting at each use.
            return new UltraGridTextExportOptionsEnumerator(this);
        }

        /// <summary>
        /// An enumerator that can be used to iterate through a UltraGridTextExportOptionsCollection.
        /// </summary>
        public class UltraGridTextExportOptionsEnumerator : System.Collections.IEnumerator
        {
            private System.Collections.IEnumerator iEnBase;
            private System.Collections.IEnumerable iEnLocal;

            /// <summary>
            /// Initializes a new instance of the enumerator. 
            /// </summary>
            /// <param name="ultMappings">UltraGridTextExportOptionsCollection to enumerate.</param>
            public UltraGridTextExportOptionsEnumerator(UltraGridTextExportOptionsCollection ultMappings)
            {
                iEnLocal = ultMappings;
                // Wraps the CollectionBase enumerator, so changing the collection during
                // enumeration throws as with the base list.
                iEnBase = iEnLocal.GetEnumerator();
            }

            /// <summary>
            /// Gets the current element in the collection.
            /// </summary>
            public UltraGridTextExportOptions Current
            {
                // Before MoveNext or after the end this throws, as the base enumerator does.
                get { return (UltraGridTextExportOptions)iEnBase.Current; }
            }

            object System.Collections.IEnumerator.Current
            {
                get { return iEnBase.Current; }
            }

            /// <summary>
            /// Advances the enumerator to the next element of the UltraGridTextExportOptionsCollection.
            /// </summary>
            /// <returns><b>true</b> if the enumerator was successfully advanced to the next element; 
            /// <b>false</b> if the enumerator has passed the end of the collection.</returns>
            public bool MoveNext()
            {
                return iEnBase.MoveNext();
            }

            bool System.Collections.IEnumerator.MoveNext()
            {
                return iEnBase.MoveNext();
            }

            /// <summary>
            /// Sets the enumerator to its initial position, which is before the first element in the collection.
            /// </summary>
            public void Reset()
            {
                iEnBase.Reset();
            }

            void System.Collections.IEnumerator.Reset()
            {
                iEnBase.Reset();
            }
        }
    }
}
