/*
 * Typed list of IAppUser objects built on CollectionBase, with each member forwarding to the
 * underlying ArrayList. Because it works on InnerList rather than List, CollectionBase's OnInsert,
 * OnSet and OnRemove hooks are not invoked. ItemCount and ItemAt give the same results as Count
 * and the indexer.
 */
using System;
using System.Collections;

namespace eBay.SDK.Integration
{
    /// <summary>
    /// Summary description for AppUserCollection.
    /// </summary>
    [Serializable()]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class AppUserCollection :System.Collections.CollectionBase, IAppUserCollection
    {

        public AppUserCollection()
        {
        }

        /// <summary>
        /// A null array makes ArrayList.AddRange throw ArgumentNullException, so this constructor
        /// does not accept null.
        /// </summary>
        public AppUserCollection(IAppUser[] value)
        {
            AddRange(value);
        }

        public AppUserCollection(IAppUserCollection value)
        {
            AddRange(value);
        }

        public IAppUser this[int index]
        {
            get { return ((IAppUser)(base.InnerList[index])); }
            set { base.InnerList[index] = value; }
        }

        public int Add(IAppUser value)
        {
            return base.InnerList.Add(value);
        }

        public void AddRange(IAppUser[] items)
        {
            base.InnerList.AddRange(items);
        }

        public void AddRange(IAppUserCollection items)
        {
            // ArrayList.AddRange takes an ICollection, so the items are appended in the source
            // collection's enumeration order.
            base.InnerList.AddRange(items);
        }

        public bool Contains(IAppUser value)
        {
            return base.InnerList.Contains(value);
        }

        public void CopyTo(IAppUser[] array, int index)
        {
            base.InnerList.CopyTo(array, index);
        }

        public int IndexOf(IAppUser value)
        {
            return base.InnerList.IndexOf(value);
        }

        public void Insert(int index, IAppUser value)
        {
            base.InnerList.Insert(index, value);
        }

        public int ItemCount()
        {
            return base.InnerList.Count;
        }

        public IAppUser ItemAt(int index)
        {
            return (IAppUser)base.InnerList[index];
        }

        public void Remove(IAppUser value)
        {
            // Removes only the first element equal to value; an absent value leaves the list
            // unchanged.
            base.InnerList.Remove(value);
        }

    } // class AppUserCollection
}
