using System;
using System.Collections;

namespace Utils
{
    /// <summary>
    /// Beinhaltet / verwaltet alle Objekte vom Typ TextValuePair.
    /// </summary>
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
    public class TextValuePairCollection : CollectionBase
    {
        /// <summary>
        /// Initialisiert eine neue Instanz der TextValuePairCollection-Klasse.
        /// </summary>
		public TextValuePairCollection()
        {
        }

        /// <summary>
        /// Kopiert die Elemente eines TextValuePair-Arrays an das Ende der Liste.
        /// </summary>
        public TextValuePairCollection(TextValuePairCollection texValue)
        {
            // Only references are copied: both collections then hold the same TextValuePair
            // instances, and editing a pair in one shows in the other.
            this.AddRange(texValue);
        }

        /// <summary>
        /// Initialisiert eine neue Instanz der TextValuePairCollection-Klasse.
        /// </summary>
        public TextValuePairCollection(TextValuePair[] texValue)
        {
            // A null array throws when the loop reads Length. An empty array adds nothing.
            this.AddRange(texValue);
        }

        /// <summary>
        /// Fügt der Liste ein Element mit bestimmtem Wert hinzu, oder gibt ihm den vorhandenen Wert.
        /// </summary>
        public TextValuePair this[int intIndex]
        {
            // The cast fails if something other than a TextValuePair was put in through the
            // untyped IList. An index outside 0..Count-1 throws.
            get { return ((TextValuePair)(List[intIndex])); }
            set { List[intIndex] = value; }
        }

        /// <summary>
        /// Fügt der Liste ein Element mit bestimmtem Wert hinzu, oder gibt ihm den vorhandenen Wert.
        /// </summary>
        public int Add(TextValuePair texValue)
        {
            return (List.Add(texValue));
        }

        /// <summary>
        /// Kopiert die Elemente eines TextValuePair-Arrays an das Ende der Liste.
        /// </summary>
        public void AddRange(TextValuePair[] texValue)
        {
            // Elements are appended one by one through Add, in array order, so null entries are
            // added as null items.
            for (int i = 0; (i < texValue.Length); i = (i + 1))
            {
                this.Add(texValue[i]);
            }
        }

        /// <summary>
        /// Kopiert die Elemente eines TextValuePair-Arrays an das Ende der Liste.
        /// </summary>
        public void AddRange(TextValuePairCollection texValue)
        {
            // This reads Count on every pass, so the loop runs over the source's current length.
            for (int i = 0; (i < texValue.Count); i = (i + 1))
            {
                this.Add(texValue[i]);
            }
        }

        /// <summary>
        /// Sagt aus, ob sich ein bestimmter Wert in der Liste befindet.
        /// </summary>
        public bool Contains(TextValuePair texValue)
        {
            // TextValuePair does not override Equals, so this matches the same instance only, not
            // a pair with equal Text and Value.
            return List.Contains(texValue);
        }

        /// <summary>
        /// Kopiert die Liste oder einen Teil davon in ein zuvor definiertes eindimensionales
        /// Array.
        /// </summary>
        public void CopyTo(TextValuePair[] texArray, int intIndex)
        {
            List.CopyTo(texArray, intIndex);
        }

        /// <summary>
        /// Gibt den in einer Liste enthaltenen Index eines bestimmten Werts an.
        /// </summary>
        public int IndexOf(TextValuePair texValue)
        {
            // This returns -1 when the instance is absent. As with Contains, the match is by
            // reference.
            return List.IndexOf(texValue);
        }

        /// <summary>
        /// Fügt der Liste einen Eintrag an einer vorhandenen Position hinzu, oder gibt ihm einen zuvor definierten Wert.
        /// </summary>
        public void Insert(int intIndex, TextValuePair texValue)
        {
            // The index may equal Count, which appends. A larger index throws.
            List.Insert(intIndex, texValue);
        }

        /// <summary>
        /// Gibt den Enumerator zurück.
        /// </summary>
        public new TextValuePairEnumerator GetEnumerator()
        {
            // The typed enumerator lets foreach yield TextValuePair without a cast at the call
            // site.
            return new TextValuePairEnumerator(this);
        }

        /// <summary>
        /// Entfernt aus der Liste ein bestimmtes Element.
        /// </summary>
        public void Remove(TextValuePair texValue)
        {
            // Removing an instance that is not in the list does nothing. Equal-looking pairs are
            // not matched.
            List.Remove(texValue);
        }

        /// <summary>
        /// IEnumerator für TextValuePairCollection
        /// </summary>
        public class TextValuePairEnumerator : IEnumerator
        {
            /// <summary>
            /// Enthält die IEnumerator der Liste TextValuePairMappings.
            /// </summary>
            private System.Collections.IEnumerator iEnBase;

            /// <summary>
            /// Enthält die IEnumerable der Liste TextValuePairMappings.
            /// </summary>
            private System.Collections.IEnumerable iEnLocal;

            /// <summary>
            /// Initialisiert eine neue Instanz der textValuePairEnumerator-Klasse.
            /// </summary>
            public TextValuePairEnumerator(TextValuePairCollection texMappings)
            {
                // This wraps the inner list's enumerator. Changing the collection during
                // enumeration makes the next MoveNext throw.
                this.iEnBase = ((IEnumerable)(texMappings)).GetEnumerator();
                this.iEnLocal = ((IEnumerable)(texMappings));
            }

            /// <summary>
            /// Holt den aktuellen Eintrag.
            /// </summary>
            public TextValuePair Current
            {
                // Before the first MoveNext or after the last element, the inner enumerator throws
                // here.
                get { return ((TextValuePair)(iEnBase.Current)); }
            }

            #region IEnumerator-Methoden

            /// <summary>
            /// Holt den aktuellen Eintrag in der mit der Auflistung verknüpften Auflistung.
            /// </summary>
            object IEnumerator.Current
            {
                get { return iEnBase.Current; }
            }

            /// <summary>
            /// Setzt die Enumerator auf das nächste Element innerhalb der Auflistung, und gibt bei einem
            /// erfolgreichen Setzen true zurück.
            /// </summary>
            public bool MoveNext()
            {
                return iEnBase.MoveNext();
            }

            /// <summary>
            /// Setzt die Enumerator auf das nächste Element innerhalb der Auflistung, und gibt bei einem
            /// erfolgreichen Setzen true zurück.
            /// </summary>
            bool IEnumerator.MoveNext()
            {
                return iEnBase.MoveNext();
            }

            /// <summary>
            /// Setzt den Iterator auf seinen Ausgangsort zurück.
            /// </summary>
            public void Reset()
            {
                iEnBase.Reset();
            }

            /// <summary>
            /// Setzt den Iterator auf seinen Ausgangsort zurück.
            /// </summary>
            void IEnumerator.Reset()
            {
                iEnBase.Reset();
            }

            #endregion
        }
    }
}
