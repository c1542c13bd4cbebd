using System;
using System.Collections;
using System.Drawing;

namespace ElviZa.BLL.Misc
{
	#region Class ItemImageInfo
	/// <summary>
	/// The ItemImageInfo class contains the values for the available item images.
	/// </summary>
	public class ItemImageInfo
	{
		#region class ItemImage
		/// <summary>
		/// The ItemImage class contains the size and the local URL to a item image.
		/// </summary>
		public class ItemImage
		{
            private string _sRelativePath;
			private System.Drawing.Size _Size;

			/// <summary>
			/// Initializes a new instance of the ItemImageInfo.ItemImage class.
			/// </summary>
			public ItemImage() {}

			/// <summary>
			/// Initializes a new instance of the ItemImageInfo.ItemImage class.
			/// </summary>
			/// <param name="x_sRelPath">Relative URL to the item image for the current website</param>
			/// <param name="x_Size">Factual size of the item image file</param>
			public ItemImage( string x_sRelPath, System.Drawing.Size x_Size )
			{
				this._sRelativePath = x_sRelPath;
				this._Size = x_Size;
			}

			/// <summary>
			/// Gets or sets the relative path to an item image for the current website.
			/// </summary>
			public string RelativePath
			{
				get { return this._sRelativePath; }
				set { this._sRelativePath = value; }
			}

			/// <summary>
			/// Gets or sets the size of an available image file.
			/// </summary>
			public Size Size
			{
				get { return this._Size; }
				set { this._Size = value; }
			}
		}
		#endregion

		private ItemImage _LargeImage;
		private ItemImage _DefaultImage;

		/// <summary>
		/// Initializes a new instance of the ItemImageInfo class.
		/// </summary>
		public ItemImageInfo()
		{
		}

		/// <summary>
		/// Gets/Sets the size and the path of the thumbnail picture.
		/// </summary>
		public ItemImage DefaultImage
		{
			get { return _DefaultImage; }
			set { this._DefaultImage = value; }
		}

		/// <summary>
		/// Gets/Sets the size and the path of the large picture.
		/// </summary>
		public ItemImage LargeImage
		{
			get { return _LargeImage; }
			set { this._LargeImage = value; }
		}
	}
	#endregion

	#region Class ItemImageInfoCollection
	/// <summary>
	/// Strongly typed collection of ItemImageInfo objects.
	/// </summary>
	public class ItemImageInfoCollection : System.Collections.CollectionBase 
	{
		/// <summary>
		/// Initializes a new instance of ItemImageInfoCollection
		/// </summary>
		public ItemImageInfoCollection() 
		{ 
			// empty
		}

		/// <summary>
		/// Initializes a new instance of ItemImageInfoCollection based on another ItemImageInfoCollection
		/// </summary>
		/// <param name="iteValue">A ItemImageInfoCollection from which the contents are copied</param>
		public ItemImageInfoCollection( ItemImageInfoCollection iteValue ) 
		{ 
			this.AddRange( iteValue ); 
		}
    
		/// <summary>
		/// Initializes a new instance of ItemImageInfoCollection containing any array of ItemImageInfo
		/// </summary>
		/// <param name="iteValue">
		///    A array of ItemImageInfo to be contained in the ItemImageInfoCollection
		/// </param>
		public ItemImageInfoCollection(ItemImageInfo[] iteValue) 
		{ 
			this.AddRange( iteValue ); 
		}

		/// <summary>
		/// Represents the entry at the specified index of the ItemImageInfo.
		/// </summary>
		/// <param name="intIndex">The zero-based index of the entry to locate in the collection.</param>
		/// <value>The entry at the specified index of the collection.</value>
		/// <exception cref="System.ArgumentOutOfRangeException">intIndex is outside the valid range of indexes for the collection.</exception>
		public ItemImageInfo this[int intIndex]
		{
			get { return( (ItemImageInfo) List[intIndex] ); }
			set { List[intIndex] = value; }
		}

		/// <summary>
		/// Adds an element to the collection.
		/// </summary>
		/// <returns>Index of the new element</returns>
		public int Add(ItemImageInfo iteValue) 
		{ 
			return( List.Add( iteValue ) );
		}

		/// <summary>
		/// Adds all elements of the array to the collection.
		/// </summary>
		public void AddRange(ItemImageInfo[] iteValue) 
		{ 
			for (int i = 0; (i < iteValue.Length); i = (i + 1))
			{
				this.Add(iteValue[i]);
			}
		}

		/// <summary>
		/// Adds all elements of another collection to the collection.
		/// </summary>
		public void AddRange(ItemImageInfoCollection iteValue) 
		{ 
			for (int i = 0; (i < iteValue.Count); i = (i + 1))
			{
				this.Add(iteValue[i]);
			}
		}

		/// <summary>
		/// Checks whether the element is contained in the collection.
		/// </summary>
		public bool Contains(ItemImageInfo iteValue) 
		{ 
			return( List.Contains( iteValue ) );
		}

		/// <summary>
		/// Copies the elements to an array starting at the given index.
		/// </summary>
		public void CopyTo(ItemImageInfo[] iteArray, int intIndex) 
		{ 
			List.CopyTo(iteArray, intIndex);
		}

		/// <summary>
		/// Gets the index of an element.
		/// </summary>
		/// <returns>Element index or -1 if undefined</returns>
		public int IndexOf(ItemImageInfo iteValue) 
		{ 
			return( List.IndexOf( iteValue ) );
		}
    
		/// <summary>
		/// Inserts an element at the given index.
		/// </summary>
		public void Insert(int intIndex, ItemImageInfo iteValue) 
		{ 
			List.Insert(intIndex, iteValue);
		}

		/// <summary>
		/// Returns an Enumerator for the ItemImageInfoCollection
		/// </summary>
		/// <returns>An IEnumerator for this Collection</returns>
		public new ItemImageInfoEnumerator GetEnumerator() 
		{ 
			return new ItemImageInfoEnumerator(this); 
		}

		/// <summary>
		/// Removes an element from the collection.
		/// </summary>
		public void Remove(ItemImageInfo iteValue) 
		{ 
			List.Remove(iteValue);
		}

		/// <summary>
		/// Called before the collection is cleared.
		/// </summary>
		protected override void OnClear() 
		{ 
			base.OnClear();
		}

		/// <summary>
		/// Called before an element is removed from the collection.
		/// </summary>
		protected override void OnRemove(int intIndex, object objValue) 
		{ 
			base.OnRemove(intIndex, objValue);
		}

		/// <summary>
		/// Represents the enumerator over a ItemImageInfoCollection
		/// </summary>
		public class ItemImageInfoEnumerator : IEnumerator 
		{
			private IEnumerator iEnBase;
			private IEnumerable iEnLocal;
    		
			/// <summary>
			/// Initializes a new enumerator over the passed collection.
			/// </summary>
			/// <param name="iteMappings">The collection to enumerate</param>
			public ItemImageInfoEnumerator(ItemImageInfoCollection iteMappings) 
			{
				this.iEnLocal = iteMappings;
				this.iEnBase = this.iEnLocal.GetEnumerator();
			}
    		
			/// <summary>
			/// Gets the current element.
			/// </summary>
			public ItemImageInfo Current 
			{
				get { return( (ItemImageInfo) iEnBase.Current ); }
			}

			object IEnumerator.Current {
				get { return( iEnBase.Current ); }
			}

			/// <summary>
			/// Advances to the next element.
			/// </summary>
			public bool MoveNext() { return iEnBase.MoveNext(); }

			bool IEnumerator.MoveNext() { return iEnBase.MoveNext(); }

			/// <summary>
			/// Sets the enumerator to its initial position.
			/// </summary>
			public void Reset() { iEnBase.Reset(); }

			void IEnumerator.Reset() { iEnBase.Reset(); }
		}
	}
	#endregion

	public partial class TemplateParser
	{
        #region event: BeforeReplacePlaceholders
        public event BeforeReplacePlaceholdersEventHandler BeforeReplacePlaceholders;
		protected virtual void OnBeforeReplacePlaceholders(BeforeReplacePlaceholdersEventArgs e)
		{
            // The handler runs on the caller's thread, and changes it makes to the event args are
            // visible straight after this returns.
            if (this.BeforeReplacePlaceholders != null) BeforeReplacePlaceholders(this, e);
		}
		public delegate void BeforeReplacePlaceholdersEventHandler(object x_Sender, BeforeReplacePlaceholdersEventArgs x_Event);
		#endregion

		#region class BeforeReplacePlaceholdersEventArgs
		/// <summary>
		/// BeforeReplacePlaceholdersEventArgs extends System.EventArg by some properties used within a 
		/// BeforeReplacePlaceholdersEventArgsHandler 
		/// </summary>
		public class BeforeReplacePlaceholdersEventArgs : EventArgs
		{
			/// <summary>
			/// Initializes a new instance with the placeholder table to be filled.
			/// </summary>
			/// <param name="hasPlaceholderTable"></param>
			public BeforeReplacePlaceholdersEventArgs(Hashtable hasPlaceholderTable)
			{
                PlaceholderTable = hasPlaceholderTable;
			}
			public Hashtable PlaceholderTable;
		}

		private Hashtable _htPlaceholder = new Hashtable();
		#endregion

		/// <summary>
		/// The local server-side path to the folder where the template configuration file is stored.
		/// The stylesheet include files referenced by the template usually lay in a subfolder of
		/// the folder where the template config file is stored in.
		/// Only the site design template subfolder must be included (e.g., "css/BSIStandard.css").
		/// </summary>
		private string _sLocalBasePath = "";

        #region event: BeforeInsertItemImages
        public event BeforeInsertItemImagesEventHandler BeforeInsertItemImages;
		protected virtual void OnBeforeInsertItemImages(BeforeInsertItemImagesEventArgs e)
		{
            if (this.BeforeInsertItemImages != null) BeforeInsertItemImages(this, e);
		}
		public delegate void BeforeInsertItemImagesEventHandler(object x_Sender, BeforeInsertItemImagesEventArgs x_Event);
		#endregion

		#region class BeforeInsertItemImagesEventArgs
		/// <summary>
		/// BeforeInsertItemImagesEventArgs extends System.EventArg by some properties used within a 
		/// BeforeInsertItemImagesEventArgsHandler 
		/// </summary>
		public class BeforeInsertItemImagesEventArgs : EventArgs
		{
			public BeforeInsertItemImagesEventArgs(bool bCancel, bool bSupportsLargeImages, System.Drawing.Size sizDefaultImageSize, System.Drawing.Size sizLargeImageSize, bool obeyMaxImageSize)
			{
				Cancel = bCancel;
				SupportsLargeImages = bSupportsLargeImages;
				DefaultImageSize = sizDefaultImageSize;
				LargeImageSize = sizLargeImageSize;
				ObeyMaxImageSize = obeyMaxImageSize;
			}
			public bool Cancel;
			public readonly bool SupportsLargeImages;
			/// <summary>
			/// The default image (thumbnail) size
			/// </summary>
			public readonly System.Drawing.Size DefaultImageSize;
			/// <summary>
			/// The largest image available
			/// </summary>
			public readonly System.Drawing.Size LargeImageSize;
			/// <summary>
			/// This is writable, so a handler can turn the max-size calculation on or off per call.
			/// </summary>
			public bool ObeyMaxImageSize;

			/// <summary>
			/// Get/Set the URLs of the images
			/// </summary>
			public ItemImageInfoCollection Images;
		}
		#endregion
	}
}
