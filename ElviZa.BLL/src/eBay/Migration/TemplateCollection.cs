/*
 * Typed list of ITemplate objects built on CollectionBase and exposed through ITemplateCollection.
 * Its members read and write the inner ArrayList directly, so duplicates and null entries are
 * accepted and CollectionBase's validation hooks are not invoked.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;
using eBay.SDK.Integration;

namespace eBay.Migration;

[Serializable]
[ClassInterface(ClassInterfaceType.None)]
[Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
[Remotesoft.ObfuscatorAttribute(Obfuscate = false)]
public class TemplateCollection : System.Collections.CollectionBase, ITemplateCollection
{
    // constructors
    public TemplateCollection()
    {
        // empty collection
    }

    /// <summary>
    /// Copies the array's entries in order; a null array throws when AddRange reads its Length.
    /// </summary>
    public TemplateCollection(ITemplate[] value)
    {
        this.AddRange(value);
    }

    public TemplateCollection(ITemplateCollection value)
    {
        this.AddRange(value);
    }

    // indexer
    public ITemplate this[int index]
    {
        get
        {
            // Casts back from object; an index outside 0..Count-1 makes the ArrayList throw
            // ArgumentOutOfRangeException.
            return (ITemplate)this.InnerList[index];
        }
        set
        {
            this.InnerList[index] = value;
        }
    }

    /// <summary>
    /// Returns the zero-based position of the new entry, for example 0 for the first Add.
    /// </summary>
    public int Add(ITemplate value)
    {
        return this.InnerList.Add(value);
    }

    public void AddRange(ITemplate[] items)
    {
        for (int i = 0; i < items.Length; i++)
        {
            this.Add(items[i]);
        }
    }


    public void AddRange(ITemplateCollection items)
    {
        for (int i = 0; i < items.Count; i++)
        {
            this.Add(items[i]);
        }
    }

    public bool Contains(ITemplate value)
    {
        return this.InnerList.Contains(value);
    }

    public void CopyTo(ITemplate[] array, int index)
    {
        this.InnerList.CopyTo(array, index);
    }

    public int IndexOf(ITemplate value)
    {
        return this.InnerList.IndexOf(value);
    }

    public void Insert(int index, ITemplate value)
    {
        this.InnerList.Insert(index, value);
    }

    public int ItemCount()
    {
        return Count;
    }

    public ITemplate ItemAt(int index)
    {
        return (ITemplate)this.InnerList[index];
    }

    public void Remove(ITemplate value)
    {
        // Compares with Equals and removes only the first match; an absent value is ignored.
        this.InnerList.Remove(value);
    }
}
