/*
 * Wraps CollectionBase as a typed list of ITemplate and passes every call to InnerList, which
 * bypasses CollectionBase's OnInsert and OnValidate hooks, so null entries are accepted.
 */
using System;
using System.Collections;

namespace eBay.SDK.Integration
{
	/// <summary>
	/// Summary description for TemplateCollection.
	/// </summary>
    [Serializable]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public sealed class TemplateCollection: System.Collections.CollectionBase, ITemplateCollection
	{		
		public TemplateCollection() {}
		/// <summary>
		/// A null array or collection makes the underlying AddRange throw ArgumentNullException.
		/// </summary>
		public TemplateCollection(ITemplate[] value) {AddRange(value);}
		public TemplateCollection(ITemplateCollection value) {AddRange(value);}
		public ITemplate this[int index] {
			get {return (ITemplate) InnerList[index];}
			set {InnerList[index] = value;}
		}

		public int Add(ITemplate value) {return InnerList.Add(value);}

		public void AddRange(ITemplate[] items) {
			InnerList.AddRange(items);
		}
		public void AddRange(ITemplateCollection items) {
			InnerList.AddRange(items);
		}

		public bool Contains(ITemplate value) {return InnerList.Contains(value);}
		public void CopyTo(ITemplate[] array, int index) {InnerList.CopyTo(array, index);}
		public int IndexOf(ITemplate value) {return InnerList.IndexOf(value);}
		public void Insert(int index, ITemplate value) {InnerList.Insert(index, value);}
		
		/// <summary>
		/// ItemCount and ItemAt return the same results as Count and the indexer. Contains, IndexOf
		/// and Remove match elements by Equals, and Remove ignores a template that is not in the
		/// list.
		/// </summary>
		public int ItemCount() {return InnerList.Count;}
		public ITemplate ItemAt(int index) {return (ITemplate)InnerList[index];}
		public void Remove(ITemplate value) {InnerList.Remove(value);}
	}

}
