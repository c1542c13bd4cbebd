using System;
using System.Collections;
using eBay.SDK.Model;

namespace eBay.SDK.Integration
{
	/// <summary>
	/// Property Data
	/// </summary>
	[Serializable(), System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	internal class Property : IProperty
	{
		private SiteIdEnum mSiteId;
		private int mID;
		private string mName;
		private string mDisplayName;
		private string mGroupName;
		private string mValue;

		/// <summary>
		/// A plain holder for one property. The SiteId, ID, Name, DisplayText, Value and Group
		/// fields are filled by whoever builds it; nothing is checked.
		/// </summary>
		public Property()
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

		public int ID
		{
			get
			{ 
				return mID;
			}
			set
			{
				mID = value;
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

		public string DisplayText
		{
			get
			{
				return mDisplayName;
			}
			set
			{
				mDisplayName = value;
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
		/// The display text is returned, so list controls that call ToString show DisplayText
		/// rather than Name, and show nothing while it is null.
		/// </summary>
		public override string ToString()
		{
			return mDisplayName;
		}
	}

	/// <summary>
	/// Property Collection implementation.
	/// </summary>
	[Serializable(), System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public sealed class PropertyCollection: CollectionBase, IPropertyCollection
	{
        /// <summary>
        /// The constructor.
        /// </summary>
        public PropertyCollection() {}

        /// <summary>
        /// The constructor.
        /// </summary>
        /// <param name="value">A IProperty array that are to be added to the collection.</param>
		public PropertyCollection( IProperty[] value )
		{
			// AddRange with a null array throws, because ArrayList.AddRange rejects a null
			// collection.
			AddRange( value );
		}

        /// <summary>
        /// The constructor.
        /// </summary>
        /// <param name="value">A PropertyCollection, containing Property</param>
		public PropertyCollection( IPropertyCollection value )
		{
			// The cast works only if the collection passed in also implements ICollection, which
			// PropertyCollection does through CollectionBase.
			AddRange( value );
		}

        /// <summary>
        /// Indexer. Gets the IProperty at the specified index location.
        /// </summary>
		public IProperty this[int index]  
		{
			get  
			{
				return( ( IProperty )InnerList[index] );
			}
            
			set  
			{
				// Writing to InnerList directly skips the CollectionBase OnSet/OnInsert hooks; no
				// type check is made beyond the IProperty signature.
				InnerList[index] = value;
			}
		}

        /// <summary>
        /// Adds an object to the collection.
        /// </summary>
        /// <param name="value">The IProperty to add to the list.</param>
        public int Add(IProperty value) 
		{
			return( InnerList.Add( value ) );
		}

        /// <summary>
        /// Adds a range items to the list.
        /// </summary>
        /// <param name="items">IProperty Array that specifies the range to add.</param>
        public void AddRange(IProperty[] items) 
		{
			// Items are added by reference and not copied; null entries in the array are kept.
			this.InnerList.AddRange( (ICollection)items );
		} 

		/// <summary>
		/// Adds a range of items to the list.
		/// </summary>
		/// <param name="items">IPropertyCollection that specifies the range to add.</param>
        public void AddRange(IPropertyCollection items) 
		{
			this.InnerList.AddRange( (ICollection)items );
		} 

        /// <summary>
        /// Determines whether the given object is in the collection. Returns true if so, false if not.
        /// </summary>
        /// <param name="value">The object to search for in the collection.  (Type=PropertyCollection)</param>
        public bool Contains( IProperty value )  
		{
			// Contains, IndexOf and Remove compare with Equals, which Property does not override,
			// so they match the same instance only.
			return( InnerList.Contains( value ) );
		}

        /// <summary>
        /// Copies the collection items to given array at specified index.
        /// </summary>
        /// <param name="array">One-dimensional Array that is the destination of the elements copied from the collection.</param>
        /// <param name="index">A 32-bit integer that represents the index in the given array at which the  materialized collection is to be stored.</param>
        public void CopyTo( IProperty[] array, int index ) 
		{
			InnerList.CopyTo(array, index);
		}

        /// <summary>
        /// Returns the index of the first occurrence of the value in the collection, or -1 if not found.
        /// </summary>
        /// <param name="value">The Object to locate in the collection.   (Type=PropertyCollection)</param>
        public int IndexOf( IProperty value )  
		{
			return( InnerList.IndexOf( value ) );
		}

        /// <summary>
        /// Inserts a value into the collection at the given index.  All items above it are moved up one position.
        /// </summary>
        /// <param name="index">A 32-bit integer that represents the specific index where the value should be inserted.</param>
        /// <param name="value">The IProperty value to add to the collection.</param>
        public void Insert( int index, IProperty value )  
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
        /// Returns the IProperty at the specific index.
        /// </summary>
        /// <param name="index">The index of the IProperty to return.</param>
        public IProperty ItemAt( int index )
		{
			return( ( IProperty ) this.InnerList[index] );
        }

        /// <summary>
        /// Removes the given object from the collection, and moves all items above it down one position.
        /// </summary>
        /// <param name="value">The IProperty value to remove to the collection.</param>
        public void Remove( IProperty value )  
		{
			// Removing an item that is not in the collection does nothing and raises no error.
			InnerList.Remove( value );
		}
	}
}
