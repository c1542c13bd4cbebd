/*
 * Keeps ICategory items in a typed list built on CollectionBase. The constructors and AddRange
 * copy items in one at a time through Add. The indexer and lookup methods cast to and from the
 * untyped inner List, and a nested enumerator wraps the base enumerator so foreach yields
 * ICategory values. The clear and remove hooks are overridden only to pass the call on to the
 * base.
 */
using System;
using System.Collections;
using eBay.Service.SDK.Integration;
using System.Reflection;

namespace ElviZa.BLL.SdkUtils
{
    /// <summary>
    ///  a strongly-typed collection of ICategory objects
    /// </summary>
    [Serializable()]
    [Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
    public class CategoryCollection : CollectionBase
    {
        public CategoryCollection ()
        {
        }

        /// <summary>
        /// Copies each item of the other collection in order; a null argument throws when its Count
        /// is read.
        /// </summary>
        public CategoryCollection (CategoryCollection iCaValue)
        {
            this.AddRange (iCaValue);
        }

        public CategoryCollection (ICategory[] iCaValue)
        {
            this.AddRange (iCaValue);
        }

        /// <summary>
        /// The cast assumes every stored item is an ICategory; an item of another type put in
        /// through the untyped IList interface makes the getter throw InvalidCastException.
        /// </summary>
        public ICategory this[int intIndex]
        {
            get
            {
                return  ((ICategory)(List[intIndex]));
            }
            set
            {
                List[intIndex] = value;
            }
        }

        /// <summary>
        /// Returns the position the item was stored at, which is the old Count, so the first Add
        /// into an empty collection returns 0.
        /// </summary>
        public int Add (ICategory iCaValue)
        {
            return List.Add (iCaValue);
        }

        public void AddRange (ICategory[] iCaValue)
        {
            for (int i = 0; (i < iCaValue.Length); i = (i + 1))
            {
                this.Add (iCaValue[i]);
            }
        }

        public void AddRange (CategoryCollection iCaValue)
        {
            for (int i = 0; (i < iCaValue.Count); i = (i + 1))
            {
                this.Add (iCaValue[i]);
            }
        }

        public bool Contains (ICategory iCaValue)
        {
            return List.Contains (iCaValue);
        }

        public void CopyTo (ICategory[] iCaArray, int intIndex)
        {
            List.CopyTo (iCaArray, intIndex);
        }

        public int IndexOf (ICategory iCaValue)
        {
            return List.IndexOf (iCaValue);
        }

        public void Insert (int intIndex, ICategory iCaValue)
        {
            List.Insert (intIndex, iCaValue);
        }

        /// <summary>
        /// Hides the base GetEnumerator, so foreach over a CategoryCollection variable gets the
        /// typed enumerator; code that sees the collection only as IEnumerable still gets the
        /// untyped base one.
        /// </summary>
        public new ICategoryEnumerator GetEnumerator()
        {
            return new ICategoryEnumerator(this);
        }

        public void Remove (ICategory iCaValue)
        {
            List.Remove (iCaValue);
        }

        protected override void OnClear ()
        {
            base.OnClear ();
        }

        protected override void OnRemove (int intIndex, object objValue)
        {
            base.OnRemove (intIndex, objValue);
        }

        public class ICategoryEnumerator : IEnumerator
        {
            private IEnumerator iEnBase;
            private IEnumerable iEnLocal;

            public ICategoryEnumerator (CategoryCollection iCaMappings)
            {
                this.iEnLocal = iCaMappings;
                // Casting to IEnumerable reaches CollectionBase's own enumerator; calling
                // GetEnumerator on the collection directly would pick the hiding method and build
                // another wrapper instead.
                this.iEnBase = ((IEnumerable)( iCaMappings)).GetEnumerator();
            }

            public ICategory Current
            {
                get
                {
                    return  ((ICategory)(this.iEnBase.Current));
                }
            }

            object System.Collections.IEnumerator.Current
            {
                get
                {
                    return  this.iEnBase.Current;
                }
            }

            public bool MoveNext ()
            {
                return  this.iEnBase.MoveNext();
            }

            bool System.Collections.IEnumerator.MoveNext()
            {
                return this.MoveNext ();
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
