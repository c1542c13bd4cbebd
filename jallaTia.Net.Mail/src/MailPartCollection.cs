using System;
using System.Collections;

namespace jallaTia.Net.Mail
{
  #region MailPartCollection

  /// <summary>
  /// Encapsulates a collection of mailparts.
  /// </summary>
  [Serializable]
  public class MailPartCollection : CollectionBase, ICloneable
  {
    private MailPart m_ownerMailPart;
    /// <summary>
    /// Dirty flag for changes to the list itself; changes inside parts are tracked by each part's
    /// own Modified flag.
    /// </summary>
    private bool m_modified = false;

    /// <summary>
    /// Constructs MailPartCollection object.
    /// </summary>
    public MailPartCollection()
    {
      // A collection built this way has no parent part until OwnerMailPart is set.
      m_ownerMailPart = null;
    }

    /// <summary>
    /// Constructs MailPartCollection object.
    /// </summary>
    /// <param name="ownerMailPart">Parent mailpart.</param>
    internal MailPartCollection(MailPart ownerMailPart)
    {
      m_ownerMailPart = ownerMailPart;
    }

    /// <summary>
    /// Gets or sets specific element from the collection.
    /// </summary>
    /// <param name="index">Element index.</param>
    public MailPart this[int index]
    {
      get
      {
        // The cast fails with InvalidCastException if the list holds something other than a
        // MailPart.
        return (MailPart)InnerList[index];
      }
      set
      {
        // Replacing an element here does not set the modified flag, so the change is not reported
        // by Modified unless the new part reports it.
        InnerList[index] = value;
      }
    }

    /// <summary>
    /// Gets or sets modify flag.
    /// </summary>
    public bool Modified
    {
      get
      {
        // The collection's own flag is checked first, so a structural change reports true without
        // walking the parts.
        if (m_modified)
        {
          return true;
        }

        // A single modified part anywhere in the list makes the whole collection report modified;
        // null entries are skipped.
        for (int i = 0; i < this.InnerList.Count; i++)
        {
          if (this.InnerList[i] != null)
          {
            if (this[i].Modified)
            {
              return true;
            }
          }
        }

        return false;
      }
      set
      {
        // Setting the flag pushes the same value down to every non-null part, so clearing it here
        // also clears it on each part.
        m_modified = value;

        for (int i = 0; i < this.InnerList.Count; i++)
        {
          if (this.InnerList[i] != null)
          {
            this[i].Modified = value;
          }
        }
      }
    }

    /// <summary>
    /// Gets or sets parent mailpart in hierarchy
    /// </summary>
    public MailPart OwnerMailPart
    {
      get
      {
        return m_ownerMailPart;
      }
      set
      {
        m_ownerMailPart = value;
      }
    }

    /// <summary>
    /// True if fixed size, false otherwise.
    /// </summary>
    public new bool IsFixedSize
    {
      get
      {
        return InnerList.IsFixedSize;
      }
    }

    /// <summary>
    /// True if read only, false otherwise.
    /// </summary>
    public new bool IsReadOnly
    {
      get
      {
        return InnerList.IsReadOnly;
      }
    }

    /// <summary>
    /// True if synchronized, false otherwise.
    /// </summary>
    public new bool IsSynchronized
    {
      get
      {
        return InnerList.IsSynchronized;
      }
    }

    /// <summary>
    /// Gets an object that can be used to synchronize access to the collection.
    /// </summary>
    public new object SyncRoot
    {
      get
      {
        return InnerList.SyncRoot;
      }
    }

    /// <summary>
    /// Clears the collection of any mailparts.
    /// </summary>
    public new void Clear()
    {
      // Clearing an empty list is not counted as a change, so the flag stays as it was.
      if (Count != 0)
      {
        m_modified = true;
      }

      // This goes to the inner list directly, so the CollectionBase clear hooks are not raised.
      InnerList.Clear();
    }

    /// <summary>
    /// Appends mailpart to the end of the collection.
    /// </summary>
    /// <param name="mailPart">A mailpart to append.</param>
    /// <returns>The position where the appended mailpart is placed in the collection.</returns>
    public int Add(MailPart mailPart)
    {
      // Single adds set the modified flag, like the range methods below.
      m_modified = true;

      return InnerList.Add(mailPart);
    }

    /// <summary>
    /// Adds the elements of the specified collection to the end of the collection.
    /// </summary>
    /// <param name="mailPartCollection">The collection whose elements should be added to the end of the collection.</param>
    public void Add(MailPartCollection mailPartCollection)
    {
      // A null source collection is ignored rather than raising an error.
      if (mailPartCollection != null)
      {
        for (int i = 0; i < mailPartCollection.Count; i++)
        {
          // Each part is added by reference, so both collections then share the same MailPart
          // objects.
          this.Add(mailPartCollection[i]);
        }
      }
    }

    /// <summary>
    /// Inserts an element into the collection at a specified index.
    /// </summary>
    /// <param name="index">The index at which element should be inserted. </param>
    /// <param name="mailPart">The Object to insert.</param>
    public void Insert(int index, MailPart mailPart)
    {
      // Like Add, a single insert sets the modified flag.
      m_modified = true;

      InnerList.Insert(index, mailPart);
    }

    /// <summary>
    /// Searches for specified mailpart and returns an index of zero-based index of the first occurence in the
    /// collection.
    /// </summary>
    /// <param name="mailPart">The Object to locate.</param>
    /// <returns>Index of the first occurrence in the collection, if found; otherwise, -1.</returns>
    public int IndexOf(MailPart mailPart)
    {
      return InnerList.IndexOf(mailPart);
    }

    /// <summary>
    /// Returns zero-based index of the specified mailpart
    /// </summary>
    /// <param name="mailPart">The Object to locate</param>
    /// <param name="startIndex">The zero-based starting index.</param>
    /// <returns>Index of mailpart, if successful; otherwise, -1.</returns>
    public int IndexOf(MailPart mailPart, int startIndex)
    {
      return InnerList.IndexOf(mailPart, startIndex);
    }

    /// <summary>
    /// Searches for specified mailpart within a range of elements and returns an index of zero-based index of the
    /// first occurence in the range of collection.
    /// </summary>
    /// <param name="mailPart">The Object to locate.</param>
    /// <param name="startIndex">The zero-based starting index.</param>
    /// <param name="count">The number of elements in the section to search.</param>
    /// <returns>Index of the first occurrence in the range of the collection, if found; otherwise, -1.</returns>
    public int IndexOf(MailPart mailPart, int startIndex, int count)
    {
      return InnerList.IndexOf(mailPart, startIndex, count);
    }

    /// <summary>
    /// Searches for specified mailpart and returns an index of zero-based index of the last occurence in the
    /// collection.
    /// </summary>
    /// <param name="mailPart">The Object to locate.</param>
    /// <returns>Index of the last occurrence in the collection, if found; otherwise, -1.</returns>
    public int LastIndexOf(MailPart mailPart)
    {
      return InnerList.LastIndexOf(mailPart);
    }

    /// <summary>
    /// Returns zero-based index of the specified mailpart
    /// </summary>
    /// <param name="mailPart">The Object to locate</param>
    /// <param name="startIndex">The zero-based starting index.</param>
    /// <returns>Index of mailpart, if successful; otherwise, -1.</returns>
    public int LastIndexOf(MailPart mailPart, int startIndex)
    {
      return InnerList.LastIndexOf(mailPart, startIndex);
    }

    /// <summary>
    /// Searches for specified mailpart within a range of elements and returns an index of zero-based index of the
    /// last occurence in the range of collection.
    /// </summary>
    /// <param name="mailPart">The Object to locate.</param>
    /// <param name="startIndex">The zero-based starting index.</param>
    /// <param name="count">The number of elements in the section to search.</param>
    /// <returns>Index of the last occurrence in the range of the collection, if found; otherwise, -1.</returns>
    public int LastIndexOf(MailPart mailPart, int startIndex, int count)
    {
      return InnerList.LastIndexOf(mailPart, startIndex, count);
    }

    /// <summary>
    /// Adds the elements of an array to the end of the collection.
    /// </summary>
    /// <param name="mailParts">The mailparts to add.</param>
    public void AddRange(MailPart[] mailParts)
    {
      // The flag is set before the call, so it stays set even if AddRange throws, for example on a
      // null array.
      m_modified = true;

      InnerList.AddRange(mailParts);
    }

    /// <summary>
    /// Adds the elements of another collection to the end of the collection.
    /// </summary>
    /// <param name="mailParts">The mailparts to append.</param>
    public void AddRange(MailPartCollection mailParts)
    {
      m_modified = true;

      // The other collection is enumerated as an ICollection, so its parts are shared by
      // reference, not copied.
      InnerList.AddRange(mailParts);
    }

    /// <summary>
    /// Range insert to a specific location.
    /// </summary>
    /// <param name="index">The index at which element should be inserted.</param>
    /// <param name="mailParts">The array of mailparts to insert.</param>
    public void InsertRange(int index, MailPart[] mailParts)
    {
      m_modified = true;

      InnerList.InsertRange(index, mailParts);
    }

    /// <summary>
    /// Range insert to a specific location.
    /// </summary>
    /// <param name="index">The index at which element should be inserted. </param>
    /// <param name="mailParts">The collection of mailparts to insert.</param>
    public void InsertRange(int index, MailPartCollection mailParts)
    {
      m_modified = true;

      InnerList.InsertRange(index, mailParts);
    }

    /// <summary>
    /// Returns collection subrange.
    /// </summary>
    /// <param name="index">The zero-based starting index of the range of elements to get.</param>
    /// <param name="count">The number of elements to return.</param>
    /// <returns>A subrange of elements in the source System.Collections.ArrayList.</returns>
    public ArrayList GetRange(int index, int count)
    {
      return InnerList.GetRange(index, count);
    }

    /// <summary>
    /// Range replace.
    /// </summary>
    /// <param name="index">The zero-based starting index in this list at where the range of MailParts will be set.</param>
    /// <param name="mailParts">The array of MailParts to add to this list.</param>
    public void SetRange(int index, MailPart[] mailParts)
    {
      // Checked here so a null argument fails before the modified flag is touched.
      if (mailParts == null)
      {
        throw new ArgumentNullException("mailParts");
      }

      m_modified = true;

      // SetRange overwrites existing slots and needs index plus the array length to fit within
      // Count, or it throws.
      InnerList.SetRange(index, mailParts);
    }

    /// <summary>
    /// Range replace.
    /// </summary>
    /// <param name="index">The zero-based starting index in this list at where the range of MailParts will be set.</param>
    /// <param name="mailParts">The array of MailParts to add to this list.</param>
    public void SetRange(int index, MailPartCollection mailParts)
    {
      if (mailParts == null)
      {
        throw new ArgumentNullException("mailParts");
      }

      m_modified = true;

      InnerList.SetRange(index, mailParts);
    }

    /// <summary>
    /// Removes the first occurrence of a specific mailpart from the collection.
    /// </summary>
    /// <param name="mailPart">The mail part to remove.</param>
    public void Remove(MailPart mailPart)
    {
      // The flag is set even when the part is not found and nothing is removed.
      m_modified = true;

      InnerList.Remove(mailPart);
    }

    /// <summary>
    /// Remove an element from the collection.
    /// </summary>
    /// <param name="index">The zero-based index of element to remove.</param>
    public new void RemoveAt(int index)
    {
      m_modified = true;

      InnerList.RemoveAt(index);
    }

    /// <summary>
    /// Removes a range of elements from the collection.
    /// </summary>
    /// <param name="index">The zero-based starting index of the range of elements to remove.</param>
    /// <param name="count">The number of elements to remove.</param>
    public new void RemoveRange(int index, int count)
    {
      m_modified = true;

      InnerList.RemoveRange(index, count);
    }

    /// <summary>
    /// Returns true if specified collection contains specified MailPart, false otherwise.
    /// </summary>
    /// <param name="mailPart">The MailPart to locate in the collection.</param>
    /// <returns>True if object is found in the collection; otherwise, false.</returns>
    public bool Contains(MailPart mailPart)
    {
      return InnerList.Contains(mailPart);
    }

    /// <summary>
    /// Reverses the order of elements in the collection.
    /// </summary>
    public new void Reverse()
    {
      // Reordering counts as a change because part order is part of the message content.
      m_modified = true;

      InnerList.Reverse();
    }

    /// <summary>
    /// Reverses the order of the elements in the specified range.
    /// </summary>
    /// <param name="index">The zero-based index of where range starts.</param>
    /// <param name="count">The number of elements in the range to reverse.</param>
    public void Reverse(int index, int count)
    {
      m_modified = true;

      InnerList.Reverse(index, count);
    }

    /// <summary>
    /// Copies the collection to a one-dimensional array of mailparts.
    /// </summary>
    /// <returns>An array of mailparts.</returns>
    public MailPart[] ToArray()
    {
      // Throws InvalidCastException if any element cannot be stored in a MailPart array.
      return (MailPart[])InnerList.ToArray(typeof(MailPart));
    }

    /// <summary>
    /// Sets the capacity to the actual number of elements in the collection.
    /// </summary>
    public new void TrimToSize()
    {
      InnerList.TrimToSize();
    }

    object ICloneable.Clone()
    {
      // Explicit interface form so the public Clone can return the typed collection.
      return Clone();
    }

    /// <summary>
    /// Creates a copy of the MailPartCollection with cloned mailparts.
    /// </summary>
    /// <returns>Cloned MailPartCollection.</returns>
    public MailPartCollection Clone()
    {
      // The copy is created without an owner part and with its modified flag clear.
      MailPartCollection collection = new MailPartCollection();

      foreach (MailPart mailpart in this.InnerList)
      {
        // Null entries are dropped, so the clone can have fewer elements than the source and
        // indexes may shift.
        if (mailpart != null)
        {
          // Each part is cloned, so edits to the copy do not reach the source parts.
          collection.Add(mailpart.Clone());
        }
      }

      collection.m_modified = false;

      return collection;
    }
  }
  #endregion
}
