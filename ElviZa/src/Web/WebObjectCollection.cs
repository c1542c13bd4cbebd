/*
 * Typed list of WebObject built on CollectionBase. Each member forwards to the protected List, so
 * CollectionBase's validation and change hooks still run. XmlInclude registers Address, so the XML
 * serializer accepts it as an element type. The constructors copy from an array or from another
 * collection through AddRange, and ToArray copies the items back out in order.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Security.Permissions;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using Utils;

namespace ElviZa.Web {
  [Serializable]
  [Remotesoft.Obfuscator(Obfuscate = false)]
  [XmlInclude(typeof(Address)), Obfuscation(Exclude = true, Feature = "renaming", ApplyToMembers = true, StripAfterObfuscation = true)]
  public sealed class WebObjectCollection : CollectionBase {
    [MethodImpl(MethodImplOptions.NoInlining)] public WebObjectCollection() {

    }

    [MethodImpl(MethodImplOptions.NoInlining)] public WebObjectCollection(WebObject[] items) {
      AddRange(items);
    }

    [MethodImpl(MethodImplOptions.NoInlining)] public WebObjectCollection(WebObjectCollection items) {
      AddRange(items);
    }

    /// <summary>
    /// Items added through the untyped IList interface are not type-checked, so this cast throws
    /// InvalidCastException for anything that is not a WebObject.
    /// </summary>
    public WebObject this[int index] { [MethodImpl(MethodImplOptions.NoInlining)] get => ((WebObject)List[index]); [MethodImpl(MethodImplOptions.NoInlining)] set => List[index] = value; }
    /// <summary>
    /// These four members return fixed constants and do not stop Add, Insert or Remove. Code that
    /// reaches the collection through IList gets CollectionBase's own answers instead, because
    /// these members do not implement that interface.
    /// </summary>
    public bool IsFixedSize { [MethodImpl(MethodImplOptions.NoInlining)] get => true; }
    public bool IsReadOnly { [MethodImpl(MethodImplOptions.NoInlining)] get => true; }
    public bool IsSynchronized { [MethodImpl(MethodImplOptions.NoInlining)] get => true; }
    public object SyncRoot { [MethodImpl(MethodImplOptions.NoInlining)] get => null; }

    [MethodImpl(MethodImplOptions.NoInlining)] public int Add(WebObject item) => List.Add(item);

    /// <summary>
    /// A null array throws NullReferenceException. A null element throws from CollectionBase's
    /// validation, and the items added before it stay in the list.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] public void AddRange(WebObject[] items) {
      for(var i = 0; i < items.Length; i++) {
        Add((WebObject)items[i]);
      }
    }

    /// <summary>
    /// Passing this same collection fails as soon as the first item is added, because the list
    /// changes while it is being enumerated.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void AddRange(WebObjectCollection items) {
      foreach(WebObject fabTransfer2Item in items) {
        Add(fabTransfer2Item);
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)] public bool Contains(WebObject item) => List.Contains(item);
    [MethodImpl(MethodImplOptions.NoInlining)] public void CopyTo(WebObject[] items, int index) => List.CopyTo(items, index);
    [MethodImpl(MethodImplOptions.NoInlining)] public int IndexOf(WebObject item) => List.IndexOf(item);
    [MethodImpl(MethodImplOptions.NoInlining)] public void Insert(int index, WebObject item) => List.Insert(index, item);
    [MethodImpl(MethodImplOptions.NoInlining)] public WebObject ItemAt(int index) => (WebObject)List[index];
    [MethodImpl(MethodImplOptions.NoInlining)] public void Remove(WebObject item) => List.Remove(item);
    /// <summary>
    /// The array length equals Count at the start, so an empty collection gives an empty array, not
    /// null.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] public WebObject[] ToArray() {
      WebObject[] array = new WebObject[Count];
      int num = 0;
      foreach(WebObject fabTransfer2Item in this) {
        array[num++] = fabTransfer2Item;
      }
      return array;
    }
  }
}
