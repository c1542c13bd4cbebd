/*
 * Strongly typed list of EbayAccountAction objects built on CollectionBase: every member forwards
 * to the inherited List and casts elements back, and the nested enumerator gives foreach a typed
 * Current. The copy constructors add the same object references rather than copies, so an edit
 * made through one collection shows in the other.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Reflection;
using System.Xml.Serialization;
using Remotesoft;

namespace ElviZa.Config.Data
{
    [Obfuscation(Feature = "renaming", Exclude = true, ApplyToMembers = true, StripAfterObfuscation = true)]
    [ObfuscatorAttribute(Obfuscate = false)]
    public class EbayAccountActionCollection : System.Collections.CollectionBase
    {
        public EbayAccountActionCollection()
        { }
        public EbayAccountActionCollection(EbayAccountActionCollection ebaValue)
        { this.AddRange(ebaValue); }
        public EbayAccountActionCollection(EbayAccountAction[] ebaValue)
        { this.AddRange(ebaValue); }

        public EbayAccountAction this[int intIndex] 
        {
            get { return (EbayAccountAction)this.List[intIndex]; }
            set { this.List[intIndex] = value; }
        }

        /// <summary>
        /// Returns the index the item was stored at, which equals Count before the call.
        /// </summary>
        public int Add(EbayAccountAction ebaValue)
        { return this.List.Add(ebaValue); }
        /// <summary>
        /// Items are appended in source order; a null argument throws on the Length or Count
        /// access.
        /// </summary>
        public void AddRange(EbayAccountAction[] ebaValue)
        {
            for (int intCounter = 0; intCounter < ebaValue.Length; intCounter++)
            {
                this.Add((EbayAccountAction)ebaValue[intCounter]);
            }
        }
        public void AddRange(EbayAccountActionCollection ebaValue)
        {
            for (int intCounter = 0; intCounter < ebaValue.Count; intCounter++)
            {
                this.Add((EbayAccountAction)ebaValue[intCounter]);
            }
        }

        /// <summary>
        /// Contains, IndexOf and Remove compare with Equals, which EbayAccountAction does not
        /// override, so only the very same instance matches.
        /// </summary>
        public bool Contains(EbayAccountAction ebaValue)
        { return this.List.Contains(ebaValue); }
        public void CopyTo(EbayAccountAction[] ebaArray, int intIndex)
        { this.List.CopyTo(ebaArray, intIndex); }
        public int IndexOf(EbayAccountAction ebaValue)
        { return this.List.IndexOf(ebaValue); }
        public void Insert(int intIndex, EbayAccountAction ebaValue)
        { this.List.Insert(intIndex, ebaValue); }

        /// <summary>
        /// Hides CollectionBase.GetEnumerator so that foreach over this type yields
        /// EbayAccountAction, while code holding the object as IEnumerable still gets the base
        /// enumerator.
        /// </summary>
        public new EbayAccountActionEnumerator GetEnumerator()
        {
            return new EbayAccountActionEnumerator(this);
        }
        /// <summary>
        /// Checks Contains first because CollectionBase's Remove throws ArgumentException for an
        /// absent item; only the first occurrence is removed.
        /// </summary>
        public void Remove(EbayAccountAction ebaValue)
        {
            if (this.Contains(ebaValue) == true)
                this.List.Remove(ebaValue);
        }

        public class EbayAccountActionEnumerator : System.Collections.IEnumerator
        {
            private System.Collections.IEnumerator iEnBase;
            private System.Collections.IEnumerable iEnLocal;

            public EbayAccountActionEnumerator(EbayAccountActionCollection ebaMappings)
            {
                // Casting to IEnumerable calls the inherited GetEnumerator, not the hiding one, so
                // this does not recurse; changing the collection during enumeration makes the base
                // enumerator throw.
                this.iEnLocal = (System.Collections.IEnumerable)ebaMappings;
                this.iEnBase = iEnLocal.GetEnumerator();
            }
            public EbayAccountAction Current
            {
                get { return (EbayAccountAction)(this.iEnBase.Current); }
            }

            object System.Collections.IEnumerator.Current
            {
                get { return (EbayAccountAction)(iEnBase.Current); }
            }

            public bool MoveNext()
            {
                return this.iEnBase.MoveNext();
            }

            bool System.Collections.IEnumerator.MoveNext()
            {
                return this.iEnBase.MoveNext();
            }

            public void Reset()
            {
                this.iEnBase.Reset();
            }

            void System.Collections.IEnumerator.Reset()
            {
                this.iEnBase.Reset();
            }   
        }
    }
}
