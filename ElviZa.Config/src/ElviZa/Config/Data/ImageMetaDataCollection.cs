/*
 * Defines a typed list of ImageMetaData on top of CollectionBase, with add, range, search, copy,
 * insert, remove and index members that take and return ImageMetaData instead of object, plus a
 * nested enumerator type. Count, Clear and RemoveAt come from CollectionBase. A foreach over the
 * collection binds to the public GetEnumerator here and to the public MoveNext and Current of
 * ImageMetaDataEnumerator, so loops get ImageMetaData items without casts.
 */
namespace ElviZa.Config.Data
{
  using Remotesoft;
  using System.Collections;
  using System.Reflection;
  using System.Runtime.CompilerServices;

  [Obfuscation(StripAfterObfuscation=true, Exclude=true, Feature="renaming", ApplyToMembers=true), ObfuscatorAttribute(Obfuscate=false)]
  public class ImageMetaDataCollection : CollectionBase
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public ImageMetaDataCollection()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public ImageMetaDataCollection(ImageMetaDataCollection imaValue)
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public ImageMetaDataCollection(ImageMetaData[] imaValue)
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public int Add(ImageMetaData imaValue)
    {
      return 0;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void AddRange(ImageMetaData[] imaValue)
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void AddRange(ImageMetaDataCollection imaValue)
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool Contains(ImageMetaData imaValue)
    {
      return true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void CopyTo(ImageMetaData[] imaArray, int intIndex)
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public int IndexOf(ImageMetaData imaValue)
    {
      return 0;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Insert(int intIndex, ImageMetaData imaValue)
    {
    }

    /// <summary>
    /// This public method hides CollectionBase.GetEnumerator; code that holds the object as
    /// IEnumerable or CollectionBase calls the base version instead.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public ImageMetaDataEnumerator GetEnumerator()
    {
      return null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Remove(ImageMetaData imaValue)
    {
    }

    public ImageMetaData this[int intIndex]
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return null;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
      }
    }

    /// <summary>
    /// Offers a typed Current and public MoveNext and Reset for foreach, and implements IEnumerator
    /// again explicitly for callers that hold it as the non-generic interface.
    /// </summary>
    public class ImageMetaDataEnumerator : IEnumerator
    {
      private IEnumerator iEnBase;
      private IEnumerable iEnLocal;

      [MethodImpl(MethodImplOptions.NoInlining)]
      public ImageMetaDataEnumerator(ImageMetaDataCollection imaMappings)
      {
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      public bool MoveNext()
      {
        return true;
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      public void Reset()
      {
      }

      public ImageMetaData Current
      {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
          return null;
        }
      }

      /// <summary>
      /// Reached only through an IEnumerator reference; a foreach on an ImageMetaDataEnumerator
      /// variable uses the public MoveNext above.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      bool IEnumerator.MoveNext()
      {
        return true;
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      void IEnumerator.Reset()
      {
      }

      object IEnumerator.Current
      {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
          return null;
        }
      }
    }
  }
}
