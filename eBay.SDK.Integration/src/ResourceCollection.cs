using System;
using System.Collections;
using eBay.SDK.Model;

namespace eBay.SDK.Integration
{
	/// <summary>
	/// Resource Data.
	/// </summary>
	[Serializable(), System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	internal class Resource : IResource
	{
		private SiteIdEnum mSiteId;
		private string mName;
		private string mGroupName;
		private string mValue;

		/// <summary>
		/// A plain holder for one resource. The SiteId, Name, Value and Group fields are filled by
		/// whoever builds it; nothing is checked.
		/// </summary>
		public Resource()
		{
		}

		public SiteIdEnum SiteId
		{
			get
			{ 
				return mSiteId;
			}
			set
			{
				mSiteId = value;
			}
		}

		public string Name
		{
			get
			{
				return mName;
			}
			set
			{
				mName = value;
			}
		}

		public string Value
		{
			get
			{
				return mValue;
			}
			set
			{
				mValue = value;
			}
		}

		public string Group
		{
			get
			{
				return mGroupName;
			}
			set
			{
				mGroupName = value;
			}
		}

		/// <summary>
		/// Returns Name, unlike Property, which shows its display text.
		/// </summary>
		public override string ToString()
		{
			return mName;
		}
	}

	/// <summary>
	/// Resource Collection implementation.
	/// </summary>
	[Serializable(), System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public sealed class ResourceCollection: CollectionBase, IResourceCollection
	{
        /// <summary>
        /// The constructor.
        /// </summary>
        public ResourceCollection() {}

        /// <summary>
        /// The constructor.
        /// </summary>
        /// <param name="value">A IResource array that are to be added to the collection.</param>
		public ResourceCollection( IResource[] value )
		{
			// AddRange with a null array throws, because ArrayList.AddRange rejects a null
			// collection.
			AddRange( value );
		}

        /// <summary>
        /// The constructor.
        /// </summary>
        /// <param name="value">A ResourceCollection, containing Resource</param>
		public ResourceCollection( IResourceCollection value )
		{
			// The cast works only if the collection passed in also implements ICollection, which
			// ResourceCollection does through CollectionBase.
			AddRange( value );
		}

        /// <summary>
        /// Indexer. Gets the IResource at the specified index location.
        /// </summary>
		public IResource this[int index]  
		{
			get  
			{
				return( ( IResource )InnerList[index] );
			}
            
			set  
			{
				// Writing to InnerList directly skips the CollectionBase change hooks, so nothing
				// validates the value or is told of the change.
				InnerList[index] = value;
			}
		}

        /// <summary>
        /// Adds an object to the collection.
        /// </summary>
        /// <param name="value">The IResource to add to the list.</param>
        public int Add(IResource value) 
		{
			return( InnerList.Add( value ) );
		}

        /// <summary>
        /// Adds a range items to the list.
        /// </summary>
        /// <param name="items">IResource Array that specifies the range to add.</param>
        public void AddRange(IResource[] items) 
		{
			// Items are added by reference and not copied; null entries in the array are kept.
			this.InnerList.AddRange( (ICollection)items );
		} 

		/// <summary>
		/// Adds a range of items to the list.
		/// </summary>
		/// <param name="items">IResourceCollection that specifies the range to add.</param>
        public void AddRange(IResourceCollection items) 
		{
			this.InnerList.AddRange( (ICollection)items );
		} 

        /// <summary>
        /// Determines whether the given object is in the collection. Returns true if so, false if not.
        /// </summary>
        /// <param name="value">The object to search for in the collection.  (Type=ResourceCollection)</param>
        public bool Contains( IResource value )  
		{
			// Matching uses reference equality, because Resource does not override Equals; two
			// resources with the same name are still different items.
			return( InnerList.Contains( value ) );
		}

        /// <summary>
        /// Copies the collection items to given array at specified index.
        /// </summary>
        /// <param name="array">One-dimensional Array that is the destination of the elements copied from the collection.</param>
        /// <param name="index">A 32-bit integer that represents the index in the given array at which the  materialized collection is to be stored.</param>
        public void CopyTo( IResource[] array, int index ) 
		{
			InnerList.CopyTo(array, index);
		}

        /// <summary>
        /// Returns the index of the first occurrence of the value in the collection, or -1 if not found.
        /// </summary>
        /// <param name="value">The Object to locate in the collection.   (Type=ResourceCollection)</param>
        public int IndexOf( IResource value )  
		{
			return( InnerList.IndexOf( value ) );
		}

        /// <summary>
        /// Inserts a value into the collection at the given index.  All items above it are moved up one position.
        /// </summary>
        /// <param name="index">A 32-bit integer that represents the specific index where the value should be inserted.</param>
        /// <param name="value">The IResource value to add to the collection.</param>
        public void Insert( int index, IResource value )  
		{
			InnerList.Insert( index, value );
		}

        /// <summary>
        /// Returns the number of objects currently in the collection.
        /// </summary>
        public int ItemCount()
		{
			// Gives the same value as Count.
			return this.InnerList.Count;
		}

        /// <summary>
        /// Returns the IResource at the specific index.
        /// </summary>
        /// <param name="index">The index of the IResource to return.</param>
        public IResource ItemAt( int index )
		{
			return( ( IResource ) this.InnerList[index] );
        }

        /// <summary>
        /// Removes the given object from the collection, and moves all items above it down one position.
        /// </summary>
        /// <param name="value">The IResource value to remove to the collection.</param>
        public void Remove( IResource value )  
		{
			// Removing an item that is not in the collection does nothing and raises no error.
			InnerList.Remove( value );
		}
	}
}
