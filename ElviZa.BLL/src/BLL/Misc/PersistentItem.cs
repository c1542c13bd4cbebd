/*
 * Abstract base for named items that can be serialized, persisted and sorted by name. Subclasses
 * supply IsSystemItem, IsPersistable and Name. Caption and Clone return null unless a subclass
 * overrides them, and both ToString and CompareTo work through Name.
 */
using System;
using Utils.DataManipulation;

namespace ElviZa.BLL.Misc
{
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
    [Remotesoft.ObfuscatorAttribute(Obfuscate = false)]
    public abstract class PersistentItem : SerializeableObject, IPersistentItem, IComparable
    {
        public abstract bool IsSystemItem
        {
            get;
            set;
        }

        public abstract bool IsPersistable
        {
            get;
            set;
        }

        public abstract string Name
        {
            get;
            set;
        }

        public virtual string Caption
        {
            get { return null; }
        }
        
        public override string ToString()
        {
            return Name;
        }

        /// <summary>
        /// Compares by Name with string.CompareTo, which is culture-sensitive; "Alpha" against
        /// "Beta" is negative, and any object that is not a PersistentItem, null included, gives
        /// -1.
        /// </summary>
        public int CompareTo(object obj)
        {
            if (obj is PersistentItem)
                return Name.CompareTo(((PersistentItem)obj).Name);

            return -1;
        }

        /// <summary>
        /// Callers get null unless a subclass overrides this.
        /// </summary>
        public virtual PersistentItem Clone()
        {
            return null;
        }
    }
}
