/*
 * Typed list of System.Xml XmlElement built on CollectionBase, used as the type of WebObject.Any
 * for elements that a derived type does not map. Each member forwards to the protected List, so
 * CollectionBase's validation and hooks run on every change. The constructors fill the list
 * through AddRange, and ToArray copies the items out in their current order.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Security.Permissions;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using Utils;

namespace ElviZa.Web {
  [Serializable]
  [Remotesoft.Obfuscator(Obfuscate = false)]
  [Obfuscation(Exclude = true, Feature = "renaming", ApplyToMembers = true, StripAfterObfuscation = true)]
  public sealed class XmlElementCollection : CollectionBase {
    [MethodImpl(MethodImplOptions.NoInlining)] public XmlElementCollection() {

    }

    [MethodImpl(MethodImplOptions.NoInlining)] public XmlElementCollection(XmlElement[] items) {
      AddRange(items);
    }

    [MethodImpl(MethodImplOptions.NoInlining)] public XmlElementCollection(XmlElementCollection items) {
      AddRange(items);
    }

    /// <summary>
    /// Entries added through the untyped IList interface are not type-checked, so this cast throws
    /// InvalidCastException for anything that is not an XmlElement.
    /// </summary>
    public XmlElement this[int index] { [MethodImpl(MethodImplOptions.NoInlining)] get => ((XmlElement)List[index]); [MethodImpl(MethodImplOptions.NoInlining)] set => List[index] = value; }
    /// <summary>
    /// These report constants and do not restrict changes to the list. Callers that use IList see
    /// CollectionBase's own values, because these members do not implement that interface.
    /// </summary>
    public bool IsFixedSize { [MethodImpl(MethodImplOptions.NoInlining)] get => true; }
    public bool IsReadOnly { [MethodImpl(MethodImplOptions.NoInlining)] get => true; }
    public bool IsSynchronized { [MethodImpl(MethodImplOptions.NoInlining)] get => true; }
    public object SyncRoot { [MethodImpl(MethodImplOptions.NoInlining)] get => null; }

    [MethodImpl(MethodImplOptions.NoInlining)] public int Add(XmlElement item) => List.Add(item);

    /// <summary>
    /// A null array throws NullReferenceException. A null element throws from CollectionBase's
    /// validation, and the elements already added stay in the list.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] public void AddRange(XmlElement[] items) {
      for(var i = 0; i < items.Length; i++) {
        Add((XmlElement)items[i]);
      }
    }

    /// <summary>
    /// Passing this same collection fails after the first Add, because the list is modified during
    /// its own enumeration.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void AddRange(XmlElementCollection items) {
      foreach(XmlElement fabTransfer2Item in items) {
        Add(fabTransfer2Item);
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)] public bool Contains(XmlElement item) => List.Contains(item);
    [MethodImpl(MethodImplOptions.NoInlining)] public void CopyTo(XmlElement[] items, int index) => List.CopyTo(items, index);
    [MethodImpl(MethodImplOptions.NoInlining)] public int IndexOf(XmlElement item) => List.IndexOf(item);
    [MethodImpl(MethodImplOptions.NoInlining)] public void Insert(int index, XmlElement item) => List.Insert(index, item);
    [MethodImpl(MethodImplOptions.NoInlining)] public XmlElement ItemAt(int index) => ((XmlElement)List[index]);
    [MethodImpl(MethodImplOptions.NoInlining)] public void Remove(XmlElement item) => List.Remove(item);
    /// <summary>
    /// The array length equals Count at the start. An empty collection yields an empty array, never
    /// null.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)] public XmlElement[] ToArray() {
      XmlElement[] array = new XmlElement[Count];
      int num = 0;
      foreach(XmlElement fabTransfer2Item in this) {
        array[num++] = fabTransfer2Item;
      }
      return array;
    }
  }
}
