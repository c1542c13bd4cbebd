/*
 * A serializable, strongly typed collection of IResource values, built on CollectionBase, which
 * supplies Count, Clear, RemoveAt and enumeration.
 */
using System;
using System.Runtime.CompilerServices;

namespace eBay.SDK.Integration
{
    /// <summary>
    /// With ClassInterfaceType.None no class interface is generated for COM, so COM clients reach
    /// the collection only through the interfaces it implements.
    /// </summary>
    [Serializable()]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class ResourceCollection
        : System.Collections.CollectionBase, IResourceCollection
    {
        #region constructors
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ResourceCollection() : base()
        {
        }

        /// <summary>
        /// Runs the parameterless constructor first, so the base collection is set up before
        /// anything else happens.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ResourceCollection(IResource[] value)
            : this()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ResourceCollection(IResourceCollection value)
            : this()
        {
        }
        #endregion

        #region IResourceCollection Members
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int Add(IResource value)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddRange(IResource[] items)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddRange(IResourceCollection items)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Contains(IResource value)
        {
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void CopyTo(IResource[] array, int index)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int IndexOf(IResource value)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Insert(int index, IResource value)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public IResource ItemAt(int index)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int ItemCount()
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Remove(IResource value)
        {
        }

        public IResource this[int index]
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return null; }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        #endregion
    }
}
