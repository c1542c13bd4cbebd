/*
 * Wraps CollectionBase as a typed list of IItemImage and passes every operation straight to
 * InnerList; ItemCount and ItemAt give the same answers as Count and the indexer.
 */
using System;

namespace eBay.SDK.Integration
{
	/// <summary>
	/// Summary description for ItemImageCollection.
	/// </summary>
    [Serializable]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public sealed class ItemImageCollection: System.Collections.CollectionBase, IItemImageCollection
	{		
		public ItemImageCollection() {}
		/// <summary>
		/// A null array or collection makes the underlying AddRange throw ArgumentNullException.
		/// </summary>
		public ItemImageCollection(IItemImage[] value) {AddRange(value);}
		public ItemImageCollection(IItemImageCollection value) {AddRange(value);}
		/// <summary>
		/// Reads cast the stored element to IItemImage; an index outside 0..Count-1 throws
		/// ArgumentOutOfRangeException from the underlying list.
		/// </summary>
		public IItemImage this[int index] {
			get {return (IItemImage) InnerList[index];}
			set {InnerList[index] = value;}
		}

		/// <summary>
		/// Going through InnerList skips CollectionBase's OnInsert and OnValidate hooks, so nulls
		/// and duplicates are accepted.
		/// </summary>
		public int Add(IItemImage value) {return InnerList.Add(value);}

		public void AddRange(IItemImage[] items) {
            InnerList.AddRange(items);
		}
		public void AddRange(IItemImageCollection items) {
			InnerList.AddRange(items);
		}

		/// <summary>
		/// Contains, IndexOf and Remove match by Equals, which ItemImage does not override, so
		/// ItemImage entries are compared by reference; removing an absent image does nothing.
		/// </summary>
		public bool Contains(IItemImage value) {return InnerList.Contains(value);}
		public void CopyTo(IItemImage[] array, int index) {InnerList.CopyTo(array, index);}
		public int IndexOf(IItemImage value) {return InnerList.IndexOf(value);}
		public void Insert(int index, IItemImage value) {InnerList.Insert(index, value);}
		
		public int ItemCount() {return InnerList.Count;}
		public IItemImage ItemAt(int index) {return (IItemImage)InnerList[index];}
		public void Remove(IItemImage value) {InnerList.Remove(value);}
	}
}
