/*
 * Keeps a typed list of Photo objects on top of CollectionBase, and each member casts to or from
 * Photo and forwards to the base List. The nested enumerator wraps the base enumerator, so a
 * foreach loop gets Photo items without casts.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices.ComTypes;

namespace Utils.Controls.PhotoListViewCtrl {
    public class Photos : CollectionBase {
        //Enumerator
        public class PhotoEnumerator : IEnumerator {
            /// <summary>
            /// This is the base collection's enumerator, and every move, reset and read goes to it.
            /// </summary>
            IEnumerator iEnBase;
            IEnumerable iEnLocal;

            public PhotoEnumerator(Photos phoMappings) {
                iEnLocal = (IEnumerable)phoMappings;
                iEnBase = ((IEnumerable)(phoMappings)).GetEnumerator();
            }
            public Photo Current {
                // Casts the current base element to Photo, which is only valid after MoveNext has
                // returned true.
                get { return ((Photo)(iEnBase.Current)); }
            }
            object IEnumerator.Current {
                get { return iEnBase.Current; }
            }
            public bool MoveNext() {
                return iEnBase.MoveNext();
            }
            bool IEnumerator.MoveNext() {
                return iEnBase.MoveNext();
            }
            public void Reset() {
                iEnBase.Reset();
            }
            void IEnumerator.Reset() {
                iEnBase.Reset();
            }

        }

        public Photos() {
        }
        /// <summary>
        /// Copies the source's items by reference into the new list, and a null source throws when
        /// AddRange reads its Count.
        /// </summary>
        public Photos(Photos phoValue) {
            this.AddRange(phoValue);
        }
        public Photos(Photo[] phoValue) {
            this.AddRange(phoValue);
        }


        public Photo this[int intIndex] {
            get { return ((Photo)(List[intIndex])); }
            set { List[intIndex] = value; }
        }
        public int Add(Photo phoValue) {
            return List.Add(phoValue);
        }
        public void AddRange(Photo[] phoValue) {
            // Appends items one at a time in array order through Add, so a null array throws at
            // Length.
            for (int i = 0; i < phoValue.Length; i++) {
                this.Add(phoValue[i]);
            }
        }
        public void AddRange(Photos phoValue) {
            for (int i = 0; i < phoValue.Count; i++) {
                this.Add(phoValue[i]);
            }
        }

        public bool Contains(Photo phoValue) {
            return List.Contains(phoValue);
        }
        public void CopyTo(Photo[] phoArray, int intIndex) {
            List.CopyTo(phoArray, intIndex);
        }
        public int IndexOf(Photo phoValue) {
            return List.IndexOf(phoValue);
        }
        public void Insert(int intIndex, Photo phoValue) {
            List.Insert(intIndex, phoValue);
        }

        /// <summary>
        /// Hides the base GetEnumerator, so foreach over a Photos variable uses the typed
        /// PhotoEnumerator.
        /// </summary>
        new public PhotoEnumerator GetEnumerator() {
            return new PhotoEnumerator(this);
        }
        /// <summary>
        /// Removes only the first item that equals the given Photo.
        /// </summary>
        public void Remove(Photo phoValue) {
            List.Remove(phoValue);
        }
    }
}
