using System;
using System.Collections.Generic;
using System.Xml;
using System.Collections;
using Utils;
using Utils.DataManipulation;

namespace ElviZa.Config.Data
{
    #region class ParagraphCollection
    /// <summary>
    /// A class to collect multiple paragraphs
    /// </summary>
    [Serializable]
    [Remotesoft.ObfuscatorAttribute(Obfuscate = false)]
    [System.Reflection.Obfuscation(
        Feature = "renaming",
        Exclude = true,
        StripAfterObfuscation = true,
        ApplyToMembers = true)]
    public class ParagraphCollection : CollectionBase, IXmlPersistence
    {
        #region constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="ParagraphCollection"/> class.
        /// </summary>
        public ParagraphCollection()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ParagraphCollection"/> class.
        /// </summary>
        /// <param name="parValue">The par value.</param>
        public ParagraphCollection(ParagraphCollection parValue)
        {
            // Adds the same Paragraph references as the source, so both collections share the
            // items. A null source throws NullReferenceException.
            this.AddRange(parValue);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ParagraphCollection"/> class.
        /// </summary>
        /// <param name="parValue">The par value.</param>
        public ParagraphCollection(Paragraph[] parValue)
        {
            // A null array throws NullReferenceException. The paragraphs are added by reference,
            // not copied.
            this.AddRange(parValue);
        }
        #endregion

        #region properties
        /// <summary>
        /// Gets or sets the <see cref="ParagraphCollection"/> at the specified index.
        /// </summary>
        public Paragraph this[int intIndex]
        {
            // The cast throws InvalidCastException if a non-Paragraph object got into the list
            // through the untyped IList.
            get { return ((Paragraph) (this.List[intIndex])); }
            set { this.List[intIndex] = value; }
        }

        /// <summary>
        /// Saved and loaded with the collection as a flag next to the paragraph elements.
        /// </summary>
        public bool UseParagraphComments { get; set; }
        #endregion

        #region methods
        /// <summary>
        /// Adds an instance of type Paragraph to the end of this ParagraphCollection.
        /// </summary>
        /// <param name="parValue">The Paragraph to be added to the end of this ParagraphCollection.</param>
        /// <returns>The index at which the value has been added.</returns>
        public int Add(Paragraph parValue)
        {
            return (this.List.Add(parValue));
        }

        /// <summary>
        /// Copies the elements of an array to the end of this ParagraphCollection.
        /// </summary>
        /// <param name="parValue">
        /// An array of type Paragraph containing the objects to add to this ParagraphCollection.
        /// </param>
        public void AddRange(Paragraph[] parValue)
        {
            // Items are added one at a time through List, so the CollectionBase hooks run for each
            // item.
            for (int i = 0; (i < parValue.Length); i = (i + 1))
            {
                this.List.Add(parValue[i]);
            }
        }

        /// <summary>
        /// Adds the contents of another ParagraphCollection to the end of this ParagraphCollection.
        /// </summary>
        /// <param name="parValue">
        /// A ParagraphCollection containing the objects to add to this ParagraphCollection.
        /// </param>
        public void AddRange(ParagraphCollection parValue)
        {
            for (int i = 0; (i < parValue.Count); i = (i + 1))
            {
                this.List.Add(parValue[i]);
            }
        }

        /// <summary>
        /// Gets a value indicating whether this ParagraphCollection contains a specific Paragraph.
        /// </summary>
        /// <param name="parValue">The Paragraph to locate in this ParagraphCollection.</param>
        /// <returns>
        /// <see langword="true"/> if the ParagraphCollection contains the specified object; otherwise, <see langword="false"/>.
        /// </returns>
        public bool Contains(Paragraph parValue)
        {
            return (this.List.Contains(parValue));
        }

        /// <summary>
        /// Copies the entire ParagraphCollection to a one-dimensional Array.
        /// </summary>
        /// <param name="parArray">The one-dimensional Array to copy to.</param>
        /// <param name="intIndex">The zero-based index in the array at which copying begins.</param>
        public void CopyTo(Paragraph[] parArray, int intIndex)
        {
            this.List.CopyTo(parArray, intIndex);
        }

        /// <summary>
        /// Returns the index of a Paragraph item in this ParagraphCollection.
        /// </summary>
        /// <param name="parValue">The Paragraph to locate in the ParagraphCollection.</param>
        /// <returns>
        /// If <paramref name="parValue"/> is found in the collection, the index of <paramref name="parValue"/>; otherwise, -1.
        /// </returns>
        public int IndexOf(Paragraph parValue)
        {
            return (base.List.IndexOf(parValue));
        }

        /// <summary>
        /// Inserts a Paragraph item into this ParagraphCollection at the specified index.
        /// </summary>
        /// <param name="intIndex">The zero-based index at which parValue should be inserted.</param>
        /// <param name="parValue">The Paragraph to insert.</param>
        public void Insert(int intIndex, Paragraph parValue)
        {
            this.List.Insert(intIndex, parValue);
        }

        /// <summary>
        /// Returns an enumerator that can iterate through ParagraphCollection.
        /// </summary>
        /// <returns>The <see cref="ParagraphCollection.ParagraphEnumerator"/> class.</returns>
        public new ParagraphEnumerator GetEnumerator()
        {
            return new ParagraphEnumerator(this);
        }

        /// <summary>
        /// Removes a specific Paragraph from this ParagraphCollection.
        /// </summary>
        /// <param name="parValue">The Paragraph to remove from the ParagraphCollection.</param>
        public void Remove(Paragraph parValue)
        {
            this.List.Remove(parValue);
        }

        /// <summary>
        /// Sorts this instance.
        /// </summary>
        public void Sort()
        {
            // Array.Sort uses IComparable on the elements. Paragraph shows no comparison here, so
            // the sort throws InvalidOperationException unless an IComparable implementation
            // exists elsewhere in its class hierarchy.
            object[] objParagraphs = InnerList.ToArray();
            Array.Sort(objParagraphs);

            //Remove the overhang
            base.List.Clear();

            //Add all paragrpahs again:
            for (int i = 0; i < objParagraphs.Length; i++)
            {
                // Clearing and re-adding through List goes through the CollectionBase hooks.
                // OnClear and OnRemove are empty, so this only rebuilds the order.
                base.List.Add(objParagraphs[i]);
            }
        }

        /// <summary>
        /// Performs additional custom processes when clearing the contents of the CollectionBase instance.
        /// </summary>
        /// <exception cref="T:System.NotSupportedException">The collection is read-only.</exception>
        protected override void OnClear()
        {
            
        }

        /// <summary>
        /// Performs additional custom processes when removing an element from the CollectionBase instance.
        /// </summary>
        /// <param name="intIndex">
        /// The zero-based index at which <paramref name="objValue"/> can be found.
        /// </param>
        /// <param name="objValue">
        /// The value of the element to remove from <paramref name="intIndex"/>.
        /// </param>
        /// <exception cref="T:System.NotSupportedException">The collection is read-only.</exception>
        /// <exception cref="T:System.ArgumentOutOfRangeException">
        /// <para>
        /// index is less than zero.
        /// </para>
        /// <para>
        /// -or-
        /// </para>
        /// <para>
        /// index is equal to or greater than <see cref="P:System.Collections.CollectionBase.Count"/>.
        /// </para>
        /// </exception>
        protected override void OnRemove(int intIndex, object objValue)
        {
            
        }

        /// <summary>
        /// Writes the state of a SerializeableCollection object to an XmlNode
        /// </summary>
        /// <param name="x_Node"></param>
        public void WriteXml(XmlNode x_Node)
        {
            // A wrapper element holds the paragraphs and the UseParagraphComments flag. ReadXml
            // expects this exact name and nesting.
            XmlNode xmlNode = x_Node.OwnerDocument.CreateElement("ParagraphCollection");
            x_Node.AppendChild(xmlNode);

            // The loop runs in list order, so the saved order is the current order, not the Pos
            // values.
            foreach (Paragraph para in this)
            {
                para.WriteXml(xmlNode);
            }

            // Written after the paragraphs, as a value under the same wrapper node.
            SerializerHelper.Instance.WriteValue<bool>(xmlNode, "UseParagraphComments", this.UseParagraphComments);

        }

        /// <summary>
        /// Reads the state of a SerializeableCollection from an XmlNode
        /// </summary>
        /// <param name="x_Node"></param>
        public void ReadXml(XmlNode x_Node)
        {
            // The XPath is relative, so only the ParagraphCollection element directly below
            // x_Node is searched.
            XmlNodeList xmlNodes = x_Node.SelectNodes("ParagraphCollection/ParagraphCollection.Paragraph");
            // Read paragraphs are appended to the existing items without clearing first, so
            // reading twice duplicates them.
            foreach (XmlNode xmlNode in xmlNodes)
            {
                Paragraph para = new Paragraph();
                para.ReadXml(xmlNode);
                this.Add(para);
            }

            bool bParagraphComments = false;

            // The flag is only assigned when ReadValue returns true. Otherwise the current value
            // is kept.
            XmlNode xmlCollectionNode = x_Node.SelectSingleNode("ParagraphCollection");
            if (xmlCollectionNode != null && SerializerHelper.Instance.ReadValue<bool>(xmlCollectionNode, "UseParagraphComments", out bParagraphComments))
                this.UseParagraphComments = bParagraphComments;


        }

        /// <summary>
        /// Fills the paragraph collection with standard(standing) entries
        /// </summary>
        public void FillWithDefaults()
        {
            return;
        }

        /// <summary>
        /// Fills the paragraph collection with standard(standing) entries
        /// </summary>
        public void FillWithDefaults2()
        {
        }

        #endregion

        #region underlying types
        /// <summary>
        /// Supports a simple iteration over a ParagraphCollection.
        /// </summary>
        public class ParagraphEnumerator : System.Collections.IEnumerator
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="ParagraphEnumerator"/> class.
            /// </summary>
            /// <param name="parMappings">The par mappings.</param>
            public ParagraphEnumerator(ParagraphCollection parMappings)
            {
                // Enumerates through the non-generic IEnumerable of CollectionBase. Changing the
                // collection during a foreach makes MoveNext throw InvalidOperationException.
                this.iEnLocal = ((System.Collections.IEnumerable)(parMappings));
                this.iEnBase = this.iEnLocal.GetEnumerator();
            }


            /// <summary>
            /// Gets the current element in the collection.
            /// </summary>
            /// <returns>The current element in the collection.</returns>
            /// <exception cref="T:System.InvalidOperationException">
            /// The enumerator is positioned before the first element of the collection or after the last element.
            /// </exception>
            public Paragraph Current
            {
                // The cast throws if a non-Paragraph item was put in through the untyped IList.
                get { return ((Paragraph)(this.iEnBase.Current)); }
            }

            /// <summary>
            /// Gets the current element in the collection.
            /// </summary>
            /// <returns>The current element in the collection.</returns>
            /// <exception cref="T:System.InvalidOperationException">
            /// The enumerator is positioned before the first element of the collection or after the last element.
            /// </exception>
            object System.Collections.IEnumerator.Current
            {
                get { return this.iEnBase.Current; }
            }

            /// <summary>
            /// Advances the enumerator to the next element of the collection.
            /// </summary>
            /// <returns>
            /// True if the enumerator was successfully advanced 
            /// to the next element; false if the enumerator has 
            /// passed the end of the collection.
            /// </returns>
            /// <exception cref="T:System.InvalidOperationException">
            /// The collection was modified after the enumerator was created.
            /// </exception>
            public bool MoveNext()
            {
                return this.iEnBase.MoveNext();
            }

            /// <summary>
            /// Advances the enumerator to the next element of the collection.
            /// </summary>
            /// <returns>
            /// True if the enumerator was successfully advanced 
            /// to the next element; false if the enumerator has 
            /// passed the end of the collection.
            /// </returns>
            /// <exception cref="T:System.InvalidOperationException">
            /// The collection was modified after the enumerator was created.
            /// </exception>
            bool System.Collections.IEnumerator.MoveNext()
            {
                return this.iEnBase.MoveNext();
            }

            /// <summary>
            /// Sets the enumerator to its initial position, 
            /// which is before the first element in the collection.
            /// </summary>
            /// <exception cref="T:System.InvalidOperationException">
            /// The collection was modified after the enumerator was created.
            /// </exception>
            public void Reset()
            {
                this.iEnBase.Reset();
            }

            /// <summary>
            /// Sets the enumerator to its initial position, 
            /// which is before the first element in the collection.
            /// </summary>
            /// <exception cref="T:System.InvalidOperationException">
            /// The collection was modified after the enumerator was created.
            /// </exception>
            void System.Collections.IEnumerator.Reset()
            {
                this.iEnBase.Reset();
            }


            private System.Collections.IEnumerator iEnBase;
            private System.Collections.IEnumerable iEnLocal;
        }
        #endregion
    }
    #endregion
}
